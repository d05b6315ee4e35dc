/*
 * Lets the user edit three text fields that are stored in an Info.dat file on a USB-attached
 * device. On load the form applies the UI culture from Language, creates the shared CarcamInfo and
 * device-ID list, and starts the USB control. A UsbIn event for an unseen device ID records its
 * disk, reloads and rewrites Info.dat under DCIM\100MEDIA, then moves to the UI thread to fill the
 * text boxes and send the current time to the device. Each button checks its text box, updates one
 * CarcamInfo field and saves the whole file to the last recorded disk.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Threading;
using System.Globalization;
using System.Resources;
using QUAMEMEX.Framework.Public.Other;

namespace Framework.View.Manager.CarRecorder
{
    public partial class FrmMain : Office2007Form
    {
        #region 变量
        /// <summary>
        /// Culture name read by UpDateUILanguage; it must be assigned before the form loads,
        /// because CultureInfo rejects a null name.
        /// </summary>
        private string language;
        public string Language
        {
            get { return language; }
            set { language = value; }
        }
        /// <summary>
        /// Set by UsbIn from the most recent inserted device; a later device replaces the value.
        /// </summary>
        private string curDevid = string.Empty;//纯适配器模式时会用到
        private string curDisk = string.Empty;//纯适配器模式时会用到
        /// <summary>
        /// Looks up strings by key in FrmMain's resources for the current UI culture; a key with no
        /// entry yields null.
        /// </summary>
        ResourceManager rm = new ResourceManager(typeof(FrmMain));
        CarcamInfo carcamInfo;
        List<string> usbInDvIDList;

        #endregion 变量

        #region 初始化
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
           
        }
        /// <summary>
        /// 初始化语言
        /// </summary>
        void UpDateUILanguage()
        {
            CultureInfo culture = new CultureInfo(this.language);
            // Setting the thread's UI culture before any lookup makes UpDateLanguage and every
            // later result message use this language.
            Thread.CurrentThread.CurrentUICulture = culture;
            UpDateLanguage(rm);

            //数据初始化
            carcamInfo = new CarcamInfo();
            usbInDvIDList = new List<string>();
            // Comes after the info object and list are created, since the USB event handlers read
            // both.
            axUSB_OCX1.QUAMEMEXInit();
        }

        void UpDateLanguage(ResourceManager rm)
        {
            this.TitleText = rm.GetString("TitleName");
            this.groupPanel3.Text = rm.GetString("GroupName");
            this.labelX1.Text = rm.GetString("LableName1");
            this.labelX2.Text = rm.GetString("LableName2");
            this.labelX3.Text = rm.GetString("LableName3");
            this.btnDvNO.Text = rm.GetString("ButtonName");
            // All three buttons share one caption key.
            this.btnUser.Text = rm.GetString("ButtonName");
            this.btnUserNO.Text = rm.GetString("ButtonName");

        }

        /// <summary>
        /// text is a resource key, not display text; the box shows the localized string for that
        /// key.
        /// </summary>
        void UpDateResultText(ResourceManager rm,string text)
        {
            this.txtResult.Text = rm.GetString(text);
        }

        #endregion 初始化

        #region 面板事件
        private void FrmMain_Load(object sender, EventArgs e)
        {
            UpDateUILanguage();
            
        }

        void btnDvNO_Click(object sender, EventArgs e)
        {
            string carNumber = this.txtDvNO.Text.Trim();
            // Because of Trim, input made only of spaces also counts as empty, and nothing is
            // saved.
            if (carNumber == string.Empty)
            {
                UpDateResultText(rm, "CarNumberError");
                return;
            }
            //正确
            carcamInfo.CarNumber = carNumber;
            // Writes every field of carcamInfo, not only the car number, to the disk recorded by
            // the last UsbIn.
            carcamInfo.SaveInfoDat(curDisk + "\\DCIM\\100MEDIA\\Info.dat");
            UpDateResultText(rm, "CarNumberOK");
        }

        void btnUser_Click(object sender, EventArgs e)
        {
            string carType = this.txtUser.Text.Trim();
            if (carType == string.Empty)
            {
                UpDateResultText(rm, "CarTypeError");
                return;
            }
            //正确
            carcamInfo.CarType = carType;
            carcamInfo.SaveInfoDat(curDisk + "\\DCIM\\100MEDIA\\Info.dat");
            UpDateResultText(rm, "CarTypeOK");
        }

        private void btnUserNO_Click(object sender, EventArgs e)
        {
            string carMaster = this.txtUserNO.Text.Trim();
            if (carMaster == string.Empty)
            {
                UpDateResultText(rm, "CarMasterError");
                return;
            }
            //正确
            carcamInfo.CarMaster = carMaster;
            carcamInfo.SaveInfoDat(curDisk + "\\DCIM\\100MEDIA\\Info.dat");
            UpDateResultText(rm, "CarMasterOK");
        }

        #endregion 面板事件

        #region 设备插拔代理
        /// <summary>
        /// 设备插入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        ///
        delegate void DoSomething();
        //如果程序检测到新设备插入，将会将设备标识规范化后传入该代理
        void axUSB_OCX1_UsbIn(object sender, AxUSB_OCXLib._DUSB_OCXEvents_UsbInEvent e)
        {
            // Skips repeated insert events for a device already handled; its ID stays listed until
            // UsbOut removes it.
            if (!InusbInDvIDList(e.devid.ToString()))//如果这个id不在列表里，加进去
            {

                usbInDvIDList.Add(e.devid.ToString());
                curDevid = e.devid.ToString();//记录当前devid
                curDisk = e.diskname;//记录当前盘符
                carcamInfo.LoadInfoDat(curDisk + "\\DCIM\\100MEDIA", curDisk + "\\DCIM\\100MEDIA\\Info.dat");

                carcamInfo.SaveInfoDat(curDisk + "\\DCIM\\100MEDIA\\Info.dat");

                // BeginInvoke queues this work on the form's own thread, where the text boxes and
                // the control may be used.
                DoSomething updateForm = delegate
                {
                    SetText(carcamInfo);
                    UpDateResultText(rm, "Verify");
                    //时间同步
                    string strDate = DateTime.Now.ToString("yyyyMMdd");
                    string strTime = DateTime.Now.ToString("HHmmss");
                    // Date is sent as yyyyMMdd and time as HHmmss, so 14:05:09 becomes "140509"; a
                    // return of 1 counts as success, and any other value leaves the Verify message
                    // shown.
                    int ret = axUSB_OCX1.SetDateTime(e.diskname, e.devid, strDate, strTime);
                    if (ret == 1)
                    {
                        UpDateResultText(rm, "Synchronism");
                    }
                };
                this.BeginInvoke(updateForm);
            }
        }

        /// <summary>
        /// 设备拔出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void axUSB_OCX1_UsbOut(object sender, AxUSB_OCXLib._DUSB_OCXEvents_UsbOutEvent e)
        {
            // Only the ID is removed; curDisk, curDevid and the text boxes keep the last device's
            // values.
            if (InusbInDvIDList(e.devid.ToString()))
            {
                usbInDvIDList.Remove(e.devid.ToString());//删除
                this.BeginInvoke(new DoSomething(()=>
                    {

                    }));
            }
        }

        #endregion 设备插拔代理

        #region 自定义方法
        /// <summary>
        /// 判断devid是否存在
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        bool InusbInDvIDList(string id)
        {
            // Returns false when the list is not yet created or is empty; otherwise it does a
            // linear scan with ordinal string equality.
            if (usbInDvIDList == null)
            {
                return false;
            }
            if (usbInDvIDList.Count <= 0)
            {
                return false;
            }
            for (int i = 0; i < usbInDvIDList.Count; i++)
            {
                if (id == usbInDvIDList[i])
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 设置设备信息
        /// </summary>
        /// <param name="carcamInfo"></param>
        public void SetText(CarcamInfo carcamInfo)
       {
           // Overwrites whatever the user typed with the values loaded from the device.
           this.txtDvNO.Text = carcamInfo.CarNumber;
           this.txtUser.Text = carcamInfo.CarType;
           this.txtUserNO.Text = carcamInfo.CarMaster;   
       }

        #endregion 自定义方法

        #region 加载卸载
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pairs with QUAMEMEXInit in UpDateUILanguage.
            axUSB_OCX1.QUAMEMEXExit();
        }
        #endregion 加载卸载
    }
}
