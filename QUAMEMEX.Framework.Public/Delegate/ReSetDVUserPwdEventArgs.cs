/*
 * Carries a disk name, a device id and two password strings as event data. All four start as empty
 * strings and are stored exactly as assigned, with no checks.
 */
using System;

namespace QUAMEMEX.Framework.Public.Delegate
{
    public class ReSetDVUserPwdEventArgs : EventArgs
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

        private string rootpwd = String.Empty;
        public string Rootpwd
        {
            get { return rootpwd; }
            set { rootpwd = value; }
        }

    }
}
