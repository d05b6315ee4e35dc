/*
 * Holds the data of one file transfer and is passed to each handler of the upload progress event.
 * In the shown upload code one instance is reused for a whole file. Its State is overwritten with
 * each percentage and then with "OK", and EDateTime is refreshed on each raise. The upload record
 * list is attached only before the last raise. It does not derive from EventArgs.
 */
using System;
using System.Collections.Generic;
using QUAMEMEX.Framework.Public.Model;

namespace QUAMEMEX.Framework.Public.Delegate
{
    public class CopyFileEventArgs
    {
        private string originFile;
        public string OriginFile
        {
            get
            {
                return originFile;
            }
            set
            {
                originFile = value;
            }
        }

        private string originPath;
        public string OriginPath
        {
            get
            {
                return originPath;
            }
            set
            {
                originPath = value;
            }
        }


        private string dstinationFile;
        public string DstinationFile
        {
            get
            {
                return dstinationFile;
            }
            set
            {
                dstinationFile = value;
            }
        }

        /// <summary>
        /// Dvid starts as an empty string, while the other string fields start as null.
        /// </summary>
        private string dvid = String.Empty;
        public string Dvid
        {
            get
            {
                return dvid;
            }
            set
            {
                dvid = value;
            }
        }

        /// <summary>
        /// The upload code sets this to a percentage text such as "40%" during the transfer and to
        /// "OK" once the file is sent.
        /// </summary>
        private string state;
        public string State
        {
            get
            {
                return state;
            }
            set
            {
                state = value;
            }
        }

        /// <summary>
        /// Both times are stored as text from DateTime.Now.ToString(), so their format follows the
        /// current culture.
        /// </summary>
        private string sDateTime;
        public string SDateTime
        {
            get
            {
                return sDateTime;
            }
            set
            {
                sDateTime = value;
            }
        }
        private string eDateTime;
        public string EDateTime
        {
            get
            {
                return eDateTime;
            }
            set
            {
                eDateTime = value;
            }
        }

        private List<DVCollectRecord> dVCollectRecordInfoList;
        public List<DVCollectRecord> DVCollectRecordInfoList
        {
            get
            {
                return dVCollectRecordInfoList;
            }
            set
            {
                dVCollectRecordInfoList = value;
            }
        }

        /// <summary>
        /// Upload sets this to a new list holding one record for the finished file; it is still
        /// null during the progress raises before that.
        /// </summary>
        private List<DVUploadRecord> dVUploadRecordInfoList;
        public List<DVUploadRecord> DVUploadRecordInfoList
        {
            get
            {
                return dVUploadRecordInfoList;
            }
            set
            {
                dVUploadRecordInfoList = value;
            }
        }






    }
}
