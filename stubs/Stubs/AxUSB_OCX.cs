// 替身（stand-in）：记录仪的 USB 设备 ActiveX 控件 AxUSB_OCXLib.AxUSB_OCX。
// 设备即环境变量 USB_OCX_DISK 指定的文件夹：其中有 USB_OCX.ini（key=value 行：devid、pwd、rootpwd）即为已插入，
// 控件写入 devno、date、time。事件来自后台线程（沿用窗体线程的界面语言），窗体自行 BeginInvoke。
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace AxUSB_OCXLib
{
    #region 事件参数与委托
    public class _DUSB_OCXEvents_UsbInEvent
    {
        public int devid;
        public string diskname;

        public _DUSB_OCXEvents_UsbInEvent(int devid, string diskname)
        {
            this.devid = devid;
            this.diskname = diskname;
        }
    }

    public class _DUSB_OCXEvents_UsbOutEvent
    {
        public int devid;
        public string diskname;

        public _DUSB_OCXEvents_UsbOutEvent(int devid, string diskname)
        {
            this.devid = devid;
            this.diskname = diskname;
        }
    }

    public class _DUSB_OCXEvents_EncryptReportEvent
    {
        public int result;
        public int devid;
        public string diskname;

        public _DUSB_OCXEvents_EncryptReportEvent(int result, int devid, string diskname)
        {
            this.result = result;
            this.devid = devid;
            this.diskname = diskname;
        }
    }

    public delegate void _DUSB_OCXEvents_UsbInEventHandler(object sender, _DUSB_OCXEvents_UsbInEvent e);
    public delegate void _DUSB_OCXEvents_UsbOutEventHandler(object sender, _DUSB_OCXEvents_UsbOutEvent e);
    public delegate void _DUSB_OCXEvents_EncryptReportEventHandler(object sender, _DUSB_OCXEvents_EncryptReportEvent e);
    #endregion

    /// <summary>
    /// Derives from Control, while ActiveX wrappers generated by aximp derive from AxHost. No
    /// ActiveX control is hosted here, and the events come from a polling timer.
    /// </summary>
    public class AxUSB_OCX : Control, ISupportInitialize
    {
        private const string IniName = "USB_OCX.ini";

        #region 私有变量
        private System.Threading.Timer watchTimer;
        private string watchDisk = string.Empty;
        private bool plugged = false;
        private int pluggedDevid = 0;
        private readonly object watchLock = new object();
        // 真实控件在窗体线程上报告事件：事件线程沿用启动检测时窗体线程的界面语言
        private CultureInfo uiCulture = CultureInfo.CurrentUICulture;
        #endregion

        #region 事件
        public event _DUSB_OCXEvents_UsbInEventHandler UsbIn;
        public event _DUSB_OCXEvents_UsbOutEventHandler UsbOut;
        public event _DUSB_OCXEvents_EncryptReportEventHandler EncryptReport;
        #endregion

        #region 属性
        private AxHost.State ocxState;
        /// <summary>
        /// Only stored here. In AxHost, OcxState carries the ActiveX control's persisted state and
        /// is applied when the control is created.
        /// </summary>
        public AxHost.State OcxState
        {
            get { return ocxState; }
            set { ocxState = value; }
        }
        #endregion

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #region 控件方法
        /// <summary>
        /// 开始每半秒检测设备的插入与拔出
        /// </summary>
        public void QUAMEMEXInit()
        {
            watchDisk = Environment.GetEnvironmentVariable("USB_OCX_DISK") ?? string.Empty;
            plugged = false;
            uiCulture = Thread.CurrentThread.CurrentUICulture;
            watchTimer = new System.Threading.Timer(Watch, null, 0, 500);
        }

        /// <summary>
        /// 停止检测
        /// </summary>
        public void QUAMEMEXExit()
        {
            if (watchTimer != null)
            {
                watchTimer.Dispose();
                watchTimer = null;
            }
        }

        /// <summary>
        /// 验证密码：无设备返回0，否则返回1，并由另一线程报告结果（4 正确，2 错误）
        /// </summary>
        public int EncryptRoot(string disk, int devid, string pwd)
        {
            Dictionary<string, string> ini = ReadIni(disk);
            if (ini == null)
            {
                return 0;
            }
            int result = (pwd == GetValue(ini, "pwd") || pwd == GetValue(ini, "rootpwd")) ? 4 : 2;
            Thread report = new Thread(() =>
            {
                Thread.CurrentThread.CurrentUICulture = uiCulture;
                if (EncryptReport != null)
                {
                    EncryptReport(this, new _DUSB_OCXEvents_EncryptReportEvent(result, devid, disk));
                }
            });
            report.IsBackground = true;
            report.Start();
            return 1;
        }

        /// <summary>
        /// 以验证通过的密码（用户密码或超级密码）重设用户密码
        /// </summary>
        public int ResetUserPwd(string disk, int devid, string oldpwd, string newpwd)
        {
            Dictionary<string, string> ini = ReadIni(disk);
            if (ini == null || (oldpwd != GetValue(ini, "pwd") && oldpwd != GetValue(ini, "rootpwd")))
            {
                return 0;
            }
            ini["pwd"] = newpwd;
            WriteIni(disk, ini);
            return 1;
        }

        /// <summary>
        /// 设置设备编号
        /// </summary>
        public int SetDeviceInfo(string disk, int no, string pwd)
        {
            Dictionary<string, string> ini = ReadIni(disk);
            if (ini == null || pwd != GetValue(ini, "pwd"))
            {
                return 0;
            }
            ini["devno"] = no.ToString();
            WriteIni(disk, ini);
            return 1;
        }

        /// <summary>
        /// 设置设备日期（yyyyMMdd）与时间（HHmmss）
        /// </summary>
        public int SetDateTime(string disk, int devid, string date, string time)
        {
            Dictionary<string, string> ini = ReadIni(disk);
            if (ini == null || !IsDigits(date, 8) || !IsDigits(time, 6))
            {
                return 0;
            }
            ini["date"] = date;
            ini["time"] = time;
            WriteIni(disk, ini);
            return 1;
        }
        #endregion

        #region 辅助代码
        private void Watch(object state)
        {
            if (!Monitor.TryEnter(watchLock))
            {
                return;
            }
            try
            {
                Thread.CurrentThread.CurrentUICulture = uiCulture;
                Dictionary<string, string> ini = watchDisk == string.Empty ? null : ReadIni(watchDisk);
                if (ini != null && !plugged)
                {
                    plugged = true;
                    int.TryParse(GetValue(ini, "devid"), out pluggedDevid);
                    if (UsbIn != null)
                    {
                        UsbIn(this, new _DUSB_OCXEvents_UsbInEvent(pluggedDevid, watchDisk));
                    }
                }
                else if (ini == null && plugged)
                {
                    plugged = false;
                    if (UsbOut != null)
                    {
                        UsbOut(this, new _DUSB_OCXEvents_UsbOutEvent(pluggedDevid, watchDisk));
                    }
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                Monitor.Exit(watchLock);
            }
        }

        private static Dictionary<string, string> ReadIni(string disk)
        {
            string file = Path.Combine(disk ?? string.Empty, IniName);
            if (!File.Exists(file))
            {
                return null;
            }
            Dictionary<string, string> ini = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(file))
            {
                int index = line.IndexOf('=');
                if (index > 0)
                {
                    ini[line.Substring(0, index).Trim()] = line.Substring(index + 1).Trim();
                }
            }
            return ini;
        }

        private static void WriteIni(string disk, Dictionary<string, string> ini)
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> item in ini)
            {
                lines.Add(item.Key + "=" + item.Value);
            }
            File.WriteAllLines(Path.Combine(disk, IniName), lines.ToArray());
        }

        private static string GetValue(Dictionary<string, string> ini, string key)
        {
            string value;
            return ini.TryGetValue(key, out value) ? value : string.Empty;
        }

        private static bool IsDigits(string text, int length)
        {
            if (text == null || text.Length != length)
            {
                return false;
            }
            foreach (char c in text)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                QUAMEMEXExit();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
