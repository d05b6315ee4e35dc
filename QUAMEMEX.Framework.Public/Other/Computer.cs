/*
 * Reads machine facts through WMI and uses some of them to check a license: the CPU id, the MAC
 * and IP of the first IP-enabled adapter, the disk model, the user name, the system type, the
 * memory size and the computer name. getMNum builds a 24-character machine string from the CPU id
 * plus the disk model. isRegister reads the stored code through Register.GetData and verifies it
 * as an RSA/SHA1 signature of that string against the embedded public key. Register keeps the code
 * under HKLM and creates the key with an empty value on first use. The single-value Get* helpers
 * return "unknow" on any exception, but GetMoc has no catch.
 */
using System;
using System.Management;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace QUAMEMEX.Framework.Public.Other
{
    public class Computer
    {
        #region parameters
        /// <summary>
        /// CPU序列号
        /// </summary>
        private string CpuID;
        private string MacAddress;
        private string DiskID;
        private string IpAddress;
        private string LoginUserName;
        private string ComputerName;
        private string SystemType;
        private string TotalPhysicalMemory;//单位：M
        /// <summary>
        /// Holds the three strings from GetMoc: the CPU id, the volume serial of drive C:, and the
        /// MAC of the first IP-enabled adapter. An entry stays null when nothing matches.
        /// </summary>
        private string[] diskid;

        /// <summary>
        /// 硬件序列号(24位)
        /// </summary>
        static int[] intCode = new int[127];
        /// <summary>
        /// 用于存放Ascii
        /// </summary>
        static int[] intNumber = new int[25];
        /// <summary>
        /// 存放密钥
        /// </summary>
        static char[] Charcode = new char[25];
        #endregion

        #region hard message
        /// <summary>
        /// Native export that fills caller buffers with the disk model and serial. GetRealDiskID
        /// passes the first element of each byte array by ref, which gives the native side a
        /// pointer to the start of that array.
        /// </summary>
        [DllImport("DiskID32.dll")]
        private static extern long DiskID32(ref byte DiskModel, ref byte DiskID);

        /// <summary>
        /// Created on the first call to Instance and reused after that. The constructor is public,
        /// so other code can still build separate instances.
        /// </summary>
        private static Computer _instance;
        /// <summary>
        /// 获取服务器信息实例对象
        /// </summary>
        /// <returns></returns>
        private static Computer Instance()
        {
            if (null == _instance)
            {
                _instance = new Computer();
            }
            return _instance;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Computer()
        {
            // Every query runs once here, so each construction makes several WMI round trips. The
            // stored values are snapshots and are never refreshed.
            CpuID = GetCpuID();
            MacAddress = GetMacAddress();
            DiskID = GetDiskID();
            IpAddress = GetIPAddress();
            LoginUserName = GetUserName();
            SystemType = GetSystemType();
            TotalPhysicalMemory = GetTotalPhysicalMemory();
            ComputerName = GetComputerName();
            diskid = GetMoc();
        }

        #region get message method

        /// <summary>
        /// 获取CPU序列号
        /// </summary>
        /// <returns></returns>
        private static string GetCpuID()
        {
            try
            {
                string cpuInfo = "";//cpu序列号 
                // Takes ProcessorId from the first Win32_Processor instance only. A null
                // ProcessorId makes ToString throw, and the method then returns "unknow".
                ManagementClass mc = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                    break;
                }
                moc = null;
                mc = null;
                return cpuInfo;
            }
            catch
            {
                return "unknow";
            }
        }

        /// <summary>
        /// 获取网卡硬件地址
        /// </summary>
        /// <returns></returns>
        private static string GetMacAddress()
        {
            try
            {
                string mac = "";//MAC地址
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // Uses the first adapter whose IPEnabled is true. When no adapter qualifies,
                    // the result is an empty string rather than "unknow".
                    if ((bool)mo["IPEnabled"] == true)
                    {
                        mac = mo["MacAddress"].ToString();
                        break;
                    }
                }
                moc = null;
                mc = null;
                return mac;
            }
            catch
            {
                return "unknow";
            }
        }


        /// <summary>
        /// 获取IP地址
        /// </summary>
        /// <returns></returns>
        private static string GetIPAddress()
        {
            try
            {
                string st = "";
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    if ((bool)mo["IPEnabled"] == true)
                    {
                        System.Array ar;
                        // IpAddress is an array and only element 0 is kept. An empty array makes
                        // GetValue throw, which yields "unknow".
                        ar = (System.Array)(mo.Properties["IpAddress"].Value);
                        st = ar.GetValue(0).ToString();
                        break;
                    }
                }
                moc = null;
                mc = null;
                return st;
            }
            catch
            {
                return "unknow";
            }
        }

        /// <summary>
        /// 获取硬盘ID
        /// </summary>
        /// <returns></returns>
        private static string GetDiskID()
        {
            try
            {
                string HDid = "";
                ManagementClass mc = new ManagementClass("Win32_DiskDrive");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // Returns the Model text of the first disk drive, not a serial number. A null
                    // Model casts to null, and getMNum then concatenates it as nothing.
                    HDid = (string)mo.Properties["Model"].Value;
                    break;
                }
                moc = null;
                mc = null;
                return HDid;
            }
            catch
            {
                return "unknow";
            }
        }

        /// <summary>
        /// 操作系统的登录用户名
        /// </summary>
        /// <returns></returns>
        private static string GetUserName()
        {
            try
            {
                string un = "";
                ManagementClass mc = new ManagementClass("Win32_ComputerSystem");
                ManagementObjectCollection moc = mc.GetInstances();
                // Loops over every Win32_ComputerSystem instance and keeps the last one. A null
                // UserName makes ToString throw and the method return "unknow".
                foreach (ManagementObject mo in moc)
                {
                    un = mo["UserName"].ToString();
                }
                moc = null;
                mc = null;
                return un;
            }
            catch
            {
                return "unknow";
            }
        }

        /// <summary>
        /// PC类型
        /// </summary>
        /// <returns></returns>
        private static string GetSystemType()
        {
            try
            {
                string st = "";
                ManagementClass mc = new ManagementClass("Win32_ComputerSystem");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    st = mo["SystemType"].ToString();
                }
                moc = null;
                mc = null;
                return st;
            }
            catch
            {
                return "unknow";
            }
        }

        /// <summary>
        /// 物理内存
        /// </summary>
        /// <returns></returns>
        private static string GetTotalPhysicalMemory()
        {
            try
            {
                string st = "";
                ManagementClass mc = new ManagementClass("Win32_ComputerSystem");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // The WMI value is a byte count, and it is stored as returned with no unit
                    // conversion.
                    st = mo["TotalPhysicalMemory"].ToString();
                }
                moc = null;
                mc = null;
                return st;
            }
            catch
            {
                return "unknow";
            }
        }

        /// <summary>
        /// 获取计算机名
        /// </summary>
        /// <returns></returns>
        private static string GetComputerName()
        {
            try
            {
                // Reading an environment variable returns null when the variable is unset, so this
                // method can return null rather than "unknow".
                return System.Environment.GetEnvironmentVariable("ComputerName");
            }
            catch
            {
                return "unknow";
            }
        }

        /// <summary>
        /// 获得和CPU，硬盘ID，本机卡序列号
        /// </summary>
        /// <returns></returns>
        private string[] GetMoc()
        {
            // Unlike the other helpers this method has no try block, so a WMI failure or a null
            // property here propagates out of the constructor.
            String[] input = new String[3];
            ManagementClass cimobject1 = new ManagementClass("win32_Processor");
            ManagementObjectCollection moc1 = cimobject1.GetInstances();
            // Loops over all processors and keeps the last ProcessorId, whereas GetCpuID keeps the
            // first.
            foreach (ManagementObject mo in moc1)
            {
                input[0] = mo["ProcessorId"].ToString();
            }

            ManagementClass cimobject2 = new ManagementClass("win32_logicaldisk");
            ManagementObjectCollection moc2 = cimobject2.GetInstances();

            foreach (ManagementObject mo in moc2)
            {
                // Matches only a logical disk whose DeviceID is exactly "C:". Without one,
                // input[1] stays null.
                if (mo["DeviceID"].ToString() == "C:")
                {
                    input[1] = mo["VolumeSerialNumber"].ToString();
                    break;
                }
            }

            ManagementClass cimobject3 = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc3 = cimobject3.GetInstances();

            foreach (ManagementObject mo in moc3)
            {
                if ((bool)mo["IPEnabled"] == true)
                {
                    input[2] = mo["MacAddress"].ToString();
                    break;
                }
            }
            return input;
        }

        /// <summary>
        /// 获取硬盘ID
        /// </summary>
        /// <returns></returns>
        private static string GetRealDiskID()
        {
            // Uses 31-byte buffers for the model and the serial. The serial is decoded only when
            // DiskID32 returns something other than 1; otherwise the result is "".
            byte[] bModelNo = new byte[31];
            byte[] bSerialNo = new byte[31];

            string Str = "";
            if (DiskID32(ref bModelNo[0], ref bSerialNo[0]) != 1)
            {
                for (int i = 0; i < 31; i++)
                {
                    // Skips NUL bytes anywhere in the buffer instead of stopping at the first one,
                    // then trims spaces. Each byte becomes one char with the same code.
                    if (Convert.ToChar(bSerialNo[i]) != '\0')
                    {
                        Str = Str + Convert.ToChar(bSerialNo[i]);
                    }
                }
                Str = Str.Trim();
            }
            return Str;
        }

        #endregion

        /// <summary>
        /// 组成“绑定硬件信息”：CPU信息+硬盘型号(24位)
        /// </summary>
        /// <returns></returns>
        public static string getMNum()
        {
            // Example: a 16-character CPU id plus a 20-character disk model gives 36 characters,
            // cut to the first 24. "unknow" with a null disk model gives "unknow" followed by
            // eighteen '0's. The result is always exactly 24 characters.
            int MaxLength = 24;
            string FInfo = GetCpuID() + GetDiskID();
            string info = "";
            if (FInfo.Length >= MaxLength)
                info = FInfo.Substring(0, MaxLength);
            else
                info = FInfo.PadRight(MaxLength, '0');
            return info;
        }

        /// <summary>
        /// 得到硬件序列号有所对应的数????
        /// </summary>
        private static void setIntCode()
        {
            // Sets intCode[i] to i mod 9 for i from 1 to 126, leaving index 0 at 0. A character
            // code therefore maps to a value from 0 to 8; for example 'A' (65) gives 2.
            for (int i = 1; i < intCode.Length; i++)
            {
                intCode[i] = i % 9;
            }
        }

        /// <summary>
        /// 生成机器码
        /// </summary>
        /// <returns></returns>
        private static string getRNum()
        {

            // Uses 1-based indexing: Charcode[1..24] takes the 24 characters of getMNum, and slot
            // 0 of each array is unused. The arrays are static and are rewritten on every call, so
            // concurrent calls share them.
            setIntCode();

            string serialnumber = getMNum();

            for (int i = 1; i < Charcode.Length; i++)
            {
                Charcode[i] = Convert.ToChar(serialnumber.Substring(i - 1, 1));
            }
            for (int i = 1; i < intNumber.Length; i++)
            {
                // Raises each character code by its intCode value: '7' (55) plus 1 gives 56, the
                // digit '8'. A character code above 126 indexes past intCode and throws.
                intNumber[i] = intCode[Convert.ToInt32(Charcode[i])] + Convert.ToInt32(Charcode[i]);
            }
            //数字所代表的字母
            string RNum = "";
            for (int i = 1; i < intNumber.Length; i++)
            {

                // Keeps results that land in '0'-'9', 'A'-'Z' or 'a'-'z'. A result above 'z' drops
                // by 10, and any other value drops by 9. Example: 'Z' (90) adds 0 and stays 'Z';
                // '9' (57) adds 3 to give 60, which falls in a gap and becomes 51, the digit '3'.
                if (intNumber[i] >= 48 && intNumber[i] <= 57)
                {
                    RNum += Convert.ToChar(intNumber[i]).ToString();
                }

                else if (intNumber[i] >= 65 && intNumber[i] <= 90)
                {
                    RNum = RNum + Convert.ToChar((intNumber[i])).ToString();
                }

                else if (intNumber[i] >= 97 && intNumber[i] <= 122)
                {
                    RNum += Convert.ToChar(intNumber[i]).ToString();
                }
                else if (intNumber[i] > 122)
                {
                    RNum += Convert.ToChar(intNumber[i] - 10).ToString();
                }
                else
                {
                    RNum += Convert.ToChar(intNumber[i] - 9).ToString();
                }


            }
            return RNum;
        }

        //验证用户是否已经注册 
        private void CheckRegist()
        {
            // Opens HKCU\software for writing and creates the wxk and wxk.INI subkeys if they are
            // absent. It then compares each subkey name under wxk.INI with a freshly computed
            // getRNum; a match only ends the loop, and the method returns nothing.
            RegistryKey software =
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey("software", true);
            RegistryKey key1 =
                software.CreateSubKey("wxk");
            RegistryKey key2 =
                key1.CreateSubKey("wxk.INI");
            string[] names =
                key2.GetSubKeyNames();
            foreach (string s in names)
            {
                if (s == getRNum())
                {
                    break;
                }
            }
        }

        /// <summary>
        /// 比较注册码是否合法(要解密的数据，注册数????)
        /// </summary>
        /// <param name="strMNum"></param>
        /// <param name="strRNum"></param>
        /// <returns></returns>
        private static bool CheakRNum(string strMNum, string strRNum)
        {

            // strMNum is the signed text, hashed with SHA1 over its ASCII bytes, and strRNum is
            // the Base64 signature. Verification needs only the public key currently held in
            // pubkey.
            using (RSACryptoServiceProvider RSA = new RSACryptoServiceProvider())
            {
                RSA.FromXmlString(pubkey);

                RSAPKCS1SignatureDeformatter AS_De = new RSAPKCS1SignatureDeformatter(RSA);
                AS_De.SetHashAlgorithm("SHA1");
                // A signature whose length is not a multiple of 4 is padded with '0' to four times
                // its length, so 10 characters become 40. Invalid Base64 then makes
                // FromBase64String throw, and nothing here catches it.
                if (strRNum.Length % 4 != 0)
                {
                    strRNum = strRNum.PadRight(strRNum.Length * 4, '0');
                }
                byte[] rgbSignature = Convert.FromBase64String(strRNum);
                SHA1Managed sha = new SHA1Managed();
                //哈希运算
                byte[] toSign = sha.ComputeHash(Encoding.ASCII.GetBytes(strMNum));

                string old = Convert.ToBase64String(toSign);
                // True only when the signature matches the SHA1 hash under the loaded public key.
                if (AS_De.VerifySignature(toSign, rgbSignature) == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        //密钥对
        static string pubkey = "<RSAKeyValue><Modulus>xe3teTUwLgmbiwFJwWEQnshhKxgcasglGsfNVFTk0hdqKc9i7wb+gG7HOdPZLh65QyBcFfzdlrawwVkiPEL5kNTX1q3JW5J49mTVZqWd3w49reaLd8StHRYJdyGAL4ZovBhSTThETi+zYvgQ5SvCGkM6/xXOz+lkMaEgeFcjQQs=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        /// <summary>
        ///获取密钥对
        /// </summary>
        private static void getKeys()
        {
            using (RSACryptoServiceProvider rsa =
        new RSACryptoServiceProvider())
            {
                // Replaces pubkey with the public half of a newly generated key pair. After this
                // call, codes signed for the embedded key no longer verify.
                pubkey
                    = rsa.ToXmlString(false);
            }
        }
        
        /// <summary>
        /// 判断是否注册
        /// </summary>
        /// <returns></returns>
        public static bool isRegister()
        {
            // The stored registry string is passed as the signature and the 24-character machine
            // string as the signed data. An empty stored value, which is the state right after
            // GetData creates the key, returns false before any RSA work.
            string MNum = Register.GetData();
            string RNum = getMNum();
            if (MNum == "") return false;
            if (RNum == "") return false;

            return CheakRNum(RNum, MNum);

        }





    }
    /// <summary>
    /// Keeps the code in HKLM\SOFTWARE\QUAMEMEX under the value "OBLEVIO". Opening SOFTWARE for writing
    /// requires write rights on HKLM.
    /// </summary>
    public static class Register
    {
        /// <summary>
        /// 获得授权码
        /// </summary>
        /// <returns></returns>
        private static string GetRegistData()
        {
            string macDate;
            RegistryKey aimdir = Registry.LocalMachine;
            RegistryKey key2 = aimdir.OpenSubKey("SOFTWARE", true);
            RegistryKey key3 = key2.OpenSubKey("QUAMEMEX", true);
            // ToString throws if OBLEVIO is missing, so callers check IsRegeditKeyExist first.
            macDate = key3.GetValue("OBLEVIO").ToString();

            return macDate;

        }

        private static void WTRegedit(string tovalue)
        {
            RegistryKey aimdir = Registry.LocalMachine;
            RegistryKey key2 = aimdir.OpenSubKey("SOFTWARE", true);
            // CreateSubKey opens the key if it already exists, so OBLEVIO is overwritten.
            RegistryKey key3 = key2.CreateSubKey("QUAMEMEX");
            // A string argument is stored as a REG_SZ value.
            key3.SetValue("OBLEVIO", tovalue);
        }

        /// <summary>
        /// 删除注册项
        /// </summary>
        private static void DeleteRegist()
        {
            // Removes a nested key named QUAMEMEX inside HKLM\SOFTWARE\QUAMEMEX, not that key
            // itself.
            string[] aimnames;
            RegistryKey aimdir = Registry.LocalMachine;
            RegistryKey key2 = aimdir.OpenSubKey("SOFTWARE", true);
            RegistryKey key3 = key2.OpenSubKey("QUAMEMEX", true);
            aimnames = key3.GetSubKeyNames();
            foreach (string keyName in aimnames)
            {
                if (keyName == "QUAMEMEX")
                {
                    key3.DeleteSubKeyTree("QUAMEMEX");
                }
            }

        }
        /// <summary>
        /// 判断是否已经创建注册表项
        /// </summary>
        /// <returns></returns>
        private static bool IsRegeditItemExist()
        {
            string[] aimnames;

            RegistryKey aimdir = Registry.LocalMachine;
            // Opens SOFTWARE without write access, so unlike the writing methods this check needs
            // only read rights.
            RegistryKey key2 = aimdir.OpenSubKey("SOFTWARE");
            aimnames = key2.GetSubKeyNames();

            foreach (string keyName in aimnames)
            {
                if (keyName == "QUAMEMEX")
                {
                    aimdir.Close();
                    return true;
                }

            }
            aimdir.Close();
            return false;
        }
        /// <summary>
        /// 判断授权码的注册表项是否存??
        /// </summary>
        /// <returns></returns>
        private static bool IsRegeditKeyExist()
        {
            string[] aimnames;

            RegistryKey aimdir = Registry.LocalMachine;
            // If SOFTWARE\QUAMEMEX is missing, OpenSubKey returns null and GetValueNames throws.
            // GetData and SetData therefore call this only after IsRegeditItemExist returns true.
            RegistryKey key2 = aimdir.OpenSubKey("SOFTWARE\\QUAMEMEX");
            aimnames = key2.GetValueNames();

            foreach (string keyName in aimnames)
            {
                if (keyName == "OBLEVIO")
                {
                    aimdir.Close();
                    return true;
                }

            }
            aimdir.Close();
            return false;
        }
        /// <summary>
        /// 创建注册表
        /// </summary>
        /// <returns></returns>
        private static bool CreateRegist()
        {
            RegistryKey aimdir = Registry.LocalMachine;
            RegistryKey key2 = aimdir.OpenSubKey("SOFTWARE", true);
            key2.CreateSubKey("QUAMEMEX");
            // Leaves OBLEVIO empty, so a fresh install reads as unregistered.
            WTRegedit("");
            // Always returns true; a registry failure throws rather than returning false.
            return true;
        }
        /// <summary>
        /// 获取EES的值
        /// </summary>
        /// <returns></returns>
        public static string GetData()
        {
            // An existing OBLEVIO value is returned. If the value is missing it is created as "", and
            // if the key is missing it is created with OBLEVIO "". Both of those cases return "".
            string macdate = string.Empty;
            bool isextis = IsRegeditItemExist();
            if (isextis)
            {
                isextis = IsRegeditKeyExist();
                if (isextis)
                {
                    macdate = GetRegistData();
                    return macdate;
                }
                else
                {
                    WTRegedit("");
                    return macdate;
                }
            }
            else
            {
                isextis = CreateRegist();
            }
            return macdate;
        }
        /// <summary>
        /// 保存授权码
        /// </summary>
        /// <param name="data">机器码和注册码对比值</param>
        /// <returns></returns>
        public static bool SetData(string data)
        {
            // Writes only when the key and the OBLEVIO value already exist. Otherwise it creates them
            // with "" and returns false, so the first call on a fresh machine saves nothing.
            bool isextis = IsRegeditItemExist();
            if (isextis)
            {
                isextis = IsRegeditKeyExist();
                if (isextis)
                {
                    // Overwrites the stored code. isRegister then verifies the new code against
                    // the current machine string.
                    WTRegedit(data);
                    return true;
                }
                else
                {
                    WTRegedit("");
                    return false;
                }
            }
            else
            {
                isextis = CreateRegist();
            }
            return false;
        }
        #endregion

    }
}
