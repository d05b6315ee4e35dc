/*
 * Keeps a car number, type and driver name and stores them as one semicolon-separated text line in
 * the system default encoding. LoadInfoDat creates the folder and file if needed, reads the text
 * and passes it to SplitInfo. SplitInfo fills the three properties or falls back to fixed
 * defaults, and SaveInfoDat writes them back in the same order.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;


namespace QUAMEMEX.Framework.Public.Other
{
    public class CarcamInfo
    {
        //车牌号
        private string carNumber = string.Empty;
        public string CarNumber
        {
            get { return carNumber; }
            set { carNumber = value; }
        }

        //车型
        private string carType = string.Empty;
        public string CarType
        {
            get { return carType; }
            set { carType = value; }
        }

        //驾驶员
        private string carMaster = string.Empty;
        public string CarMaster
        {
            get { return carMaster; }
            set { carMaster = value; }
        }

        //******************************************************
        //
        //      LoadInfoDat & SaveInfoDat模式
        //
        //******************************************************

        //加载系统信息
        public void LoadInfoDat(string path, string file)
        {
            try
            {
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                // The new file stays empty, so the defaults that SplitInfo sets exist only in
                // memory until SaveInfoDat runs.
                if (!File.Exists(file))
                {
                    File.Create(file).Close();
                    SplitInfo("");
                }
                else
                {
                    FileStream fw = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read);
                    byte[] rBuffer = new byte[fw.Length];
                    fw.Read(rBuffer, 0, rBuffer.Length);
                    string calInfo = Encoding.Default.GetString(rBuffer);
                    fw.Close();
                    SplitInfo(calInfo);
                }
            }
            catch (System.Exception e)
            {
                // Errors are shown in a message box and swallowed; a failure before SplitInfo
                // leaves the properties unchanged.
                MessageBox.Show(e.Message);
            }
        }

        //保存系统信息
        public void SaveInfoDat(string path)
        {
            // The trailing semicolon makes "N;T;M;" split into N, T, M and an empty fourth item,
            // which SplitInfo handles in its three-or-more branch. Unlike LoadInfoDat, this method
            // lets errors reach the caller.
            string calInfo = CarNumber + ";" + CarType + ";" + CarMaster + ";";
            if (!File.Exists(path))
            {
                File.Create(path).Close();
            }
            FileStream wf = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            byte[] wBuffer = System.Text.Encoding.Default.GetBytes(calInfo);
            // Truncating first stops a shorter line from leaving old bytes behind; the seek to End
            // then lands at position 0.
            wf.SetLength(0);
            wf.Seek(0, SeekOrigin.End);
            wf.Write(wBuffer, 0, wBuffer.Length);
            wf.Close();
        }

        private void SplitInfo(string info)
        {
            if (info != string.Empty)
            {
                // One semicolon always gives exactly two items and two or more give at least
                // three, so any text containing a semicolon sets all three properties below.
                if(info.IndexOf(';')>=0)
                {
                string[] infoArray = info.Split(';');
                if (infoArray.Length == 2)
                {
                    CarNumber = infoArray[0];
                    CarType = infoArray[1];
                    CarMaster = "QUAMEMEX888";
                }
                else if (infoArray.Length >= 3)
                {
                    CarNumber = infoArray[0];
                    CarType = infoArray[1];
                    CarMaster = infoArray[2];
                }
                }
                else
                {
                    CarNumber = "QUAMEMEX888";
                    CarType = "BMW";
                    CarMaster = "QUAMEMEX";
                }
            }
            else
            {
                CarNumber = "QUAMEMEX888";
                CarType = "BMW";
                CarMaster = "QUAMEMEX";
            }
        }

        
    }
}
