/*
 * Carries a disk name, a device id and a password as event data, each an empty string until set.
 * It has the same shape as the reset event data, without the root password.
 */
using System;

namespace QUAMEMEX.Framework.Public.Delegate
{
    public class SetDVInfoEventArgs : EventArgs
    {
        private string diskname = String.Empty;
        public string Diskname
        {
            get { return diskname; }
            set { diskname = value; }
        }


        private string devid = String.Empty;
        public string Devid
        {
            get { return devid; }
            set { devid = value; }
        }

        private string pwd = String.Empty;
        public string Pwd
        {
            get { return pwd; }
            set { pwd = value; }
        }

    }
}
