/*
 * Keeps one device's settings (resolution, device, user and unit numbers and names, passwords) in
 * memory and moves them to and from a small text file of ';'-separated fields. LoadInfoDat reads
 * the file, creating the folder and the file when they are missing. SplitInfo then fills the
 * fields from the parts and uses fixed defaults for any part that is missing. SaveInfoDat writes
 * the fields back in the order SplitInfo expects. The password and date fields are neither read
 * nor written by these methods.
 */
using System;
using System.Text;
using System.IO;
using QUAMEMEX.Framework.Public.Model;
using System.Windows.Forms;

namespace QUAMEMEX.Framework.Public.Other
{
    public class ParaInfo
    {

        private string devNO = String.Empty;
        public string DevNO
        {
            get { return devNO; }
            set { devNO = value; }
        }

        private string userNO = String.Empty;
        public string UserNO
        {
            get { return userNO; }
            set { userNO = value; }
        }

        private string user = String.Empty;
        public string User
        {
            get { return user; }
            set { user = value; }
        }

        private string unitNO = String.Empty;
        public string UnitNO
        {
            get { return unitNO; }
            set { unitNO = value; }
        }

        private string unit = String.Empty;
        public string Unit
        {
            get { return unit; }
            set { unit = value; }
        }

        private string dt;
        public string Date
        {
            get { return dt; }
            set { dt = value; }
        }
        private string resolution;
        public string Resolution
        {
            get { return resolution; }
            set { resolution = value; }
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




        /// <summary>
        /// path only names a folder to create if missing; file is used as given and is not combined
        /// with path.
        /// </summary>
        public void LoadInfoDat(string path, string file)
        {
            try
            {


                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                if (!File.Exists(file))
                {

                    // A new empty file gets the defaults through SplitInfo(""), the same as an
                    // existing empty file.
                    File.Create(file).Close();
                    SplitInfo("");
                }
                else
                {
                    FileStream FS = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read); //以只读方式打开文件      
                    byte[] ByteArray = new byte[FS.Length];
                    // Reads the whole file in one call.
                    FS.Read(ByteArray, 0, ByteArray.Length);
                    // Encoding.Default matches the encoding SaveInfoDat writes with.
                    string info = Encoding.Default.GetString(ByteArray);
                    FS.Close();
                    SplitInfo(info);

                }

            }
            catch (Exception ex)
            {

                // Any error, such as a denied folder or a locked file, is shown in a message box
                // instead of being thrown.
                MessageBox.Show(ex.Message);
            }
        }

        public void SaveInfoDat(string path)
        {

            string str = string.Empty;
            #region 设置分辨率仪器设备编号上级仪器设备编号
            // Writes the resolution, then the device number joined to the user number by '/', then
            // the user, user number, unit number and unit, each followed by ';'. Example values
            // give "720P;12/7;A;7;3;B;", which splits into seven parts, the last one empty.
            str = Resolution + ";" + DevNO+"/"+userNO + ";" + User + ";" +UserNO + ";" +UnitNO + ";" +Unit + ";";
            #endregion

            if (File.Exists(path) == false)
            {
                File.Create(path).Close();
            }


            FileStream FS = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            byte[] ByteArray = Encoding.Default.GetBytes(str);
            // SetLength(0) truncates the old contents, so a shorter new string leaves no leftover
            // bytes, and the seek then lands at position 0.
            FS.SetLength(0);
            FS.Seek(0, SeekOrigin.End);
            FS.Write(ByteArray, 0, ByteArray.Length);
            FS.Close();

        }

        private void SplitInfo(string info)
        {
            if (info != string.Empty)
            {
                // Only a ';' after the first character counts; text with no ';', or whose first
                // ';' is at the start, gets the defaults.
                if (info.IndexOf(';') > 0)
                {

                    // The part count decides how many fields come from the file, and missing
                    // trailing parts get defaults. A string ending in ';' adds an empty last part,
                    // so "720P;12;" has three parts and sets User to an empty string.
                    string[] s = info.Split(';');
                    if (s.Length == 2)
                    {
                        Resolution = s[0];
                        DevNO = GetStr(s[1]);
                        User = "未设置";
                        UserNO = "00001";

                        UnitNO = "00001";
                        Unit = "未设置单位";
                    }
                    if (s.Length == 3)
                    {
                        Resolution = s[0];
                        DevNO = GetStr(s[1]);
                        User = s[2];
                        UserNO = "00001";

                        UnitNO = "00001";
                        Unit = "未设置单位";
                    }
                    if (s.Length == 4)
                    {
                        Resolution = s[0];
                        DevNO = GetStr(s[1]);
                        User = s[2];
                        UserNO = s[3];
                        UnitNO = "00001";
                        Unit = "未设置单位";
                    }
                    if (s.Length == 5)
                    {
                        Resolution = s[0];
                        DevNO = GetStr(s[1]);
                        User = s[2];
                        UserNO = s[3];
                        UnitNO = s[4];
                        Unit = "未设置单位";

                    }
                    // Six or more parts fill every field; parts past the sixth, such as the empty
                    // one after SaveInfoDat's trailing ';', are ignored.
                    if (s.Length >= 6)
                    {
                        Resolution = s[0];
                        DevNO = GetStr(s[1]);
                        User = s[2];
                        UserNO = s[3];
                        UnitNO = s[4];
                        Unit = s[5];

                    }


                }
                else
                {
                    Resolution = "1080P";
                    DevNO = "8888";
                    User = "未设置";
                    UserNO = "00001";
                    UnitNO = "00001";
                    Unit = "未设置单位";
                }

            }
            else
            {
                Resolution = "1080P";
                DevNO = "8888";
                User = "未设置";
                UserNO = "00001";
                UnitNO = "00001";
                Unit = "未设置单位";
            }
        }

        /// <summary>
        /// 获得指定数组中的子字符串（以一个指定字符结束）
        /// </summary>
        /// <param name="allstring"></param>
        /// <param name="substring"></param>
        /// <returns></returns>
        private string GetSubstr(string allstring, string substring)
        {
            // Returns the text between the first match of substring and the next ';' after it, so
            // "a=1;b=2;" with "b=" returns "2". A ';' must follow the match, and no match gives an
            // empty string.
            int index = allstring.IndexOf(substring);

            if (index >= 0)
            {
                string s = allstring.Substring(index, allstring.Length - index);
                int i = s.IndexOf(";");
                string ss = allstring.Substring(index + substring.Length, i - substring.Length);
                return ss;
            }
            else { return ""; }

        }

        /// <summary>
        /// 获取ID  判断是否有/
        /// </summary>
        /// <param name="allstring"></param>
        /// <returns></returns>
        private string GetStr(string allstring)
        {
            // An empty part gives the default device number. Otherwise the text before the first
            // '/' is kept, so "12/7" yields "12" and "12" stays as it is.
            if (allstring == String.Empty)
            {
                return "8888";
            }

            int index = allstring.IndexOf("/");
            if (index >= 0)
            {
                return allstring.Substring(0, index);
            }
            else { return allstring; }

        }

    }
}
