/*
 * Carries a query by device id, with a start and an end bound, as event data. All three are plain
 * strings that start empty, so any date format is left to the code that reads them.
 */
using System;

namespace QUAMEMEX.Framework.Public.Delegate
{
    public class QueryVideoEventArgs : EventArgs
    {

        private string devid=String.Empty;
        public string Devid
        {
            get
            {
                return devid;
            }
            set
            {
                devid = value;
            }
        }


        private string dtStart=String.Empty;
        public string DtStart
        {
            get
            {
                return dtStart;
            }
            set
            {
                dtStart = value;
            }
        }

        private string dtEnd=String.Empty;
        public string DtEnd
        {
            get
            {
                return dtEnd;
            }
            set
            {
                dtEnd = value;
            }
        }

    }
}
