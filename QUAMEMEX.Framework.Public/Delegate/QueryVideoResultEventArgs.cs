/*
 * Carries one query result as event data: a device id, a file name and a file path. Each is a
 * string that starts empty instead of null, and nothing here checks or joins them.
 */
using System;

namespace QUAMEMEX.Framework.Public.Delegate
{
    public class QueryVideoResultEventArgs : EventArgs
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


        private string filename=String.Empty;
        public string Filename
        {
            get
            {
                return filename;
            }
            set
            {
                filename = value;
            }
        }

        private string filepath=String.Empty;
        public string Filepath
        {
            get
            {
                return filepath;
            }
            set
            {
                filepath = value;
            }
        }
    }
}
