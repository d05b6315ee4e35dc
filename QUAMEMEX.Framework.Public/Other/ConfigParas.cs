/*
 * Plain holder for connection and storage settings: an IP string, a port, a system name, a save
 * path and an auto-delete setting kept as text.
 */
namespace QUAMEMEX.Framework.Public.Other
{
    public class ConfigParas
    {
        private string ip = string.Empty;
        public string Ip
        {
            get { return ip; }
            set { ip = value; }
        }

        /// <summary>
        /// Port starts at 0 and is not range-checked here.
        /// </summary>
        private int port;
        public int Port
        {
            get { return port; }
            set { port = value; }
        }

        private string systemName = string.Empty;
        public string SystemName
        {
            get { return systemName; }
            set { systemName = value; }
        }

        private string savePath = string.Empty;
        public string SavePath
        {
            get { return savePath; }
            set { savePath = value; }
        }

        /// <summary>
        /// CompleteAutoDelete is a string starting empty, not a bool, and its accepted values are
        /// not checked here.
        /// </summary>
        private string completeAutoDelete = string.Empty;
        public string CompleteAutoDelete
        {
            get { return completeAutoDelete; }
            set { completeAutoDelete = value; }
        }
    }
}
