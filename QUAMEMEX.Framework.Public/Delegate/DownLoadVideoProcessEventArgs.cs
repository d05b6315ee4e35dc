/*
 * Carries download progress to handlers of the download progress event. The FTP code fills it in
 * two ways: the byte-counting path sets Lcount, Lmax, IsHave and Playtype, while the
 * block-counting path sets Count, Max and Maxsize. Both paths set the file name, Persent,
 * SelectRow and IsFinished.
 */
using System;

namespace QUAMEMEX.Framework.Public.Delegate
{
    public class DownLoadVideoProcessEventArgs : EventArgs
    {
        /// <summary>
        /// Count and Max start at -1, and the block-counting raiser passes -1 for one of them on
        /// each event, so -1 marks the field it did not supply.
        /// </summary>
        private int count=-1;
        public int Count
        {
            get
            {
                return count;
            }
            set
            {
                count = value;
            }
        }

        private int max=-1;
        public int Max
        {
            get
            {
                return max;
            }
            set
            {
                max = value;
            }
        }

        private string downloadfilename=String.Empty;
        public string Downloadfilename
        {
            get
            {
                return downloadfilename;
            }
            set
            {
                downloadfilename = value;
            }
        }

        /// <summary>
        /// Whole percent from 0 to 100, computed by the raiser with integer division, so 999 of
        /// 1000 gives 99.
        /// </summary>
        private int persent;
        public int Persent
        {
            get
            {
                return persent;
            }
            set
            {
                persent = value;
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

        private int maxsize;
        public int Maxsize
        {
            get
            {
                return maxsize;
            }
            set
            {
                maxsize = value;
            }
        }

        private bool isFinished;
        public bool IsFinished
        {
            get
            {
                return isFinished;
            }
            set
            {
                isFinished = value;
            }
        }

        private long lcount;
        public long Lcount
        {
            get
            {
                return lcount;
            }
            set
            {
                lcount = value;
            }
        }

        private long lmax;
        public long Lmax
        {
            get
            {
                return lmax;
            }
            set
            {
                lmax = value;
            }
        }

        /// <summary>
        /// Set when the requested file already exists locally and no transfer ran; the percentage
        /// then stays 0.
        /// </summary>
        private bool isHave;
        public bool IsHave
        {
            get
            {
                return isHave;
            }
            set
            {
                isHave = value;
            }
        }

        private PlayType playtype;
        public PlayType Playtype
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
