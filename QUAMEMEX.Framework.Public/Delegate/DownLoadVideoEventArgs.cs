/*
 * Carries a file name, an integer row and a play type as event data. The file name starts empty
 * rather than null, the row starts at zero, and the play type starts at the enum's default value.
 */
using System;

namespace QUAMEMEX.Framework.Public.Delegate
{
    public class DownLoadVideoEventArgs : EventArgs
    {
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

        private int selectRow;
        public int SelectRow
        {
            get
            {
                return selectRow;
            }
            set
            {
                selectRow = value;
            }
        }

        private PlayType playtype;
        public PlayType PlayType
        {
            get
            {
                return playtype;
            }
            set
            {
                playtype = value;
            }
        }
    }
}
