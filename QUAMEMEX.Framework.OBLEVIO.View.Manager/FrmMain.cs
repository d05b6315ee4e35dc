/*
 * Manages one USB-connected device through the AxUSB_OCX control. UsbIn and UsbOut keep a list of
 * connected device ids and the current id and disk. A password click sends EncryptRoot, and the
 * answer comes back later in EncryptReport. On success that handler loads Info.dat from the
 * device's disk into paraInfo, fills the text boxes, sets the device clock and enables the editing
 * controls. Each setting button then writes its value into paraInfo through usbSet and saves
 * Info.dat at once. UI work from the control's event handlers is posted with BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using QUAMEMEX.Framework.Public.Base;
using QUAMEMEX.Framework.Public.Other;
using DevComponents.DotNetBar;

namespace QUAMEMEX.Framework.OBLEVIO.View.Manager
{
    public partial class FrmMain : Office2007Form
    {
        /// <summary>
        /// BeginInvoke takes a Delegate, not a bare lambda, so this parameterless delegate type
        /// wraps the lambdas passed to it.
        /// </summary>
        private delegate void DoSomething();

        #region Private 变量定义...

        /// <summary>
        /// Supplied through the ConfigParas property. FrmMain_Load reads SystemName from it, so it
        /// must be set before the form loads.
        /// </summary>
        private ConfigParas configParas;
        /// <summary>
        /// Device ids are kept as the decimal string of devid. The InusbInDvIDList check in UsbIn
        /// keeps out duplicates.
        /// </summary>
        private List<string> usbInDvIDList;//插在USB上的设备列表
        /// <summary>
        /// Built in Load around paraInfo, so its Set* calls change the same object that SaveInfoDat
        /// writes out.
        /// </summary>
        private UsbSet usbSet;
        /// <summary>
        /// In-memory copy of Info.dat. It is loaded after a successful verification and saved after
        /// each setting change.
        /// </summary>
        private ParaInfo paraInfo;
        /// <summary>
        /// Set by UsbIn and by EncryptReport. The password handlers pass it through int.Parse, so
        /// it must hold digits when they run.
        /// </summary>
        private string curDevid =string.Empty;//当前设备的ID
        /// <summary>
        /// Disk name reported by the control. The settings file path is built as curDisk +
        /// "\\DCIM\\100MEDIA\\Info.dat".
        /// </summary>
        private string curDisk = string.Empty;
        /// <summary>
        /// Password last entered for verification. It is replaced after a successful password
        /// change and passed to SetDeviceInfo, ResetUserPwd and EncryptRoot.
        /// </summary>
        private string oldPwd = string.Empty;
        /// <summary>
        /// Holds the value taken from FrmPwd and is cleared after a successful change.
        /// </summary>
        private string newPwd = string.Empty;
        private string newrootPwd = string.Empty;
        private string strInfo = string.Empty;
        /// <summary>
        /// curPath and curLogPath are set after verification and handed to FrmFile and FrmLog.
        /// </summary>
        private string curPath = string.Empty;
        private string curLogPath = string.Empty;
        /// <summary>
        /// Records that the one automatic EncryptRoot retry after a failed report has been made.
        /// Only UsbOut resets it, so a success does not reset it.
        /// </summary>
        private bool isEncrypt = false;
        /// <summary>
        /// Both lists are replaced with FileOpreate's results after verification and are handed to
        /// FrmLog and FrmFile.
        /// </summary>
        private List<string> logNameList = new List<string>();
        private List<string> nameList = new List<string>();

        #endregion

        #region Constructed Method ...
        public FrmMain()
        {
            // Builds the controls only. usbSet, paraInfo and usbInDvIDList are created later, in
            // Load.
            InitializeComponent();
        }

        #endregion


        #region Event Response...
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Throws if ConfigParas was not assigned before the form was shown.
            this.Text = configParas.SystemName;
            usbInDvIDList = new List<string>();
            paraInfo = new ParaInfo();
            // usbSet and this form share one paraInfo, so values set through usbSet are the ones
            // saved.
            usbSet = new UsbSet(paraInfo);
            // Called after the fields above exist, because the UsbIn handler adds to
            // usbInDvIDList. It is paired with QUAMEMEXExit in FormClosing.
            axUSB_OCX1.QUAMEMEXInit();
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Counterpart of QUAMEMEXInit in Load.
            axUSB_OCX1.QUAMEMEXExit();
        }


        /// <summary>
        /// 密码认证按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfigPwd_Click(object sender, EventArgs e)
        {
            if (txtPwd.Text =="")
            {
                txtResult.Text = "请连接设备!";
                return;
            }

            // This passes when either a device is listed or curDevid is set. The next check still
            // requires curDevid, so the combined rule is that curDevid is not empty.
            if (usbInDvIDList.Count <= 0 && curDevid == "")
            {
                txtResult.Text = "请连接设备!";
                return;
            }

            if (curDevid == String.Empty)
            {
                txtResult.Text = "请连接设备!";
                return;
            }

            // Stored before the call, because EncryptReport's retry and its success path both
            // reuse oldPwd.
            oldPwd = txtPwd.Text;
            //设备的密码是根密码
            int result = axUSB_OCX1.EncryptRoot(curDisk, int.Parse(curDevid), oldPwd);

            // A return of 0 is treated as no device. Any other value only means the request went
            // out; the verdict arrives later in axUSB_OCX1_EncryptReport.
            if (result == 0)
            {
                txtResult.Text = "请连接设备!";
                return;
            }
            else
            {
                // This waiting text stays until EncryptReport replaces it.
                txtResult.Text = "正在验证密码,请等待...";            
            }
        }

        /// <summary>
        /// 用户修改密码按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdatePwd_Click(object sender, EventArgs e)
        {
            // FrmPwd is shown modally with the current password. The result is read from its
            // DialogResult1 property after ShowDialog returns.
            FrmPwd frm = new FrmPwd();
            frm.OldPwd = oldPwd;
            //设置设备的密码
            frm.ShowDialog();

            if (frm.DialogResult1 == DialogResult.OK)
            {
                newPwd = frm.NewPwd;
                // The button is only enabled by SetControlEnable(true) after verification, which
                // has set curDevid, so int.Parse gets digits here.
                int result = axUSB_OCX1.ResetUserPwd(curDisk, int.Parse(curDevid), oldPwd, newPwd);
                // Only 1 counts as success. oldPwd then follows the new password, so later
                // SetDeviceInfo, ResetUserPwd and EncryptRoot calls use it.
                if (result == 1)
                {
                    txtResult.Text = "修改密码成功!";
                    oldPwd = newPwd;
                    newPwd = "";
                }
                else
                {
                    txtResult.Text = "修改密码失败!";
                }
            }
            // Called after ShowDialog returns, whether or not the change was made.
            frm.Close();
        }

        /// <summary>
        /// 录像尺寸设置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFBL1_Click(object sender, EventArgs e)
        {
            // The designer wires all five resolution buttons to this handler. The button's own
            // Text, such as "720P60", is the value passed on, so editing a button's Text changes
            // what is written.
            usbSet.SetResolution(((ButtonX)sender).Text);
            // Info.dat is rewritten with the whole of paraInfo, not only the resolution.
            paraInfo.SaveInfoDat(curDisk+"\\DCIM\\100MEDIA\\Info.dat");
            txtResult.Text = "录像尺寸设置为" + ((ButtonX)sender).Text + "成功!";

        }

        private void btnFBL2_Click(object sender, EventArgs e)
        {

        }

        private void btnFBL3_Click(object sender, EventArgs e)
        {

        }

        private void btnFBL4_Click(object sender, EventArgs e)
        {

        }

        private void btnFBL5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 设备序列号设置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDvNO_Click(object sender, EventArgs e)
        {
            // KeyPress limits typing to digits, and MaxLength 4 caps the length. TryParse still
            // catches empty or pasted text.
            string str = txtDvNO.Text.Trim();

            Int32 NO = 0;
            if (str == string.Empty || !int.TryParse(str, out NO))
            {
                txtResult.Text = "输入设备编号错误!";
                return;
            }
            else
            {
                //修改设备的编号
               int result= axUSB_OCX1.SetDeviceInfo(curDisk, NO, oldPwd);

               // Only 1 counts as success, and only then is Info.dat updated. NO.ToString() drops
               // leading zeros, so "0042" is saved as "42".
               if (result == 1)
               {
                   usbSet.SetDVNO(NO.ToString());
                   paraInfo.SaveInfoDat(curDisk + "\\DCIM\\100MEDIA\\Info.dat");
                   txtResult.Text = "设置设备编号成功!";
               }
               else
               {
                   txtResult.Text = "设置设备编号失败!";
               }           
            }
        }

        /// <summary>
        /// 用户姓名设置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUser_Click(object sender, EventArgs e)
        {
            // Only empty or blank text is rejected. The length is capped at 30 by the designer's
            // MaxLength.
            string str = txtUser.Text.Trim();
            if (str == string.Empty)
            {
                txtResult.Text = "输入用户姓名错误!";
                return;
            }
            
            // Same pattern as the other setting buttons: update paraInfo through usbSet, then save
            // the whole file.
            usbSet.SetUser(str);
            paraInfo.SaveInfoDat(curDisk + "\\DCIM\\100MEDIA\\Info.dat");
            txtResult.Text = "设置用户姓名成功!";
        }

        /// <summary>
        /// 用户标识号设置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUserNO_Click(object sender, EventArgs e)
        {
            // Stored as the trimmed string, so leading zeros are kept, unlike the device number.
            string str = txtUserNO.Text.Trim();
            if (str == string.Empty)
            {
                txtResult.Text = "输入用户编号错误!";
                return;
            }
           
            usbSet.SetUserNO(str);
            paraInfo.SaveInfoDat(curDisk + "\\DCIM\\100MEDIA\\Info.dat");
            txtResult.Text = "设置用户编号成功!";
        }

        /// <summary>
        /// 单位编号设置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUnitNO_Click(object sender, EventArgs e)
        {
            // Digits only via KeyPress, with at most 5 characters from MaxLength.
            string str = txtUnitNO.Text.Trim();
            if (str == string.Empty)
            {
                txtResult.Text = "输入单位编号错误!";
                return;
            }
            usbSet.SetUnitNO(str);
            paraInfo.SaveInfoDat(curDisk + "\\DCIM\\100MEDIA\\Info.dat");
            txtResult.Text = "设置单位编号成功!";
        }

        /// <summary>
        /// 单位名称设置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUnit_Click(object sender, EventArgs e)
        {
            // Any characters are accepted, up to MaxLength 30. Blank text is rejected.
            string str = txtUnit.Text.Trim();
            if (str == string.Empty)
            {
                txtResult.Text = "输入单位名称错误!";
                return;
            }
            usbSet.SetUnit(str);
            paraInfo.SaveInfoDat(curDisk + "\\DCIM\\100MEDIA\\Info.dat");
            txtResult.Text = "设置单位名称成功!";

        }

        /// <summary>
        /// 收集程序按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                // Looks for QUAMEMEXCollector.exe in the folder of the running executable. If it
                // is missing, Start throws and the catch shows the message.
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\QUAMEMEXCollector.exe";
                //执行收集程序
                proc.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// 日志管理按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLog_Click(object sender, EventArgs e)
        {
            // Passes the log names and log folder found during the last verification, plus this
            // form.
            FrmLog frm = new FrmLog();
            frm.LogNameList = logNameList;
            frm.Logpath = curLogPath;
            frm.Frmmain = this;
            frm.ShowDialog();
        }

        /// <summary>
        /// 文件管理按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFile_Click(object sender, EventArgs e)
        {
            // Passes the media names and media folder from the last verification, plus this form.
            FrmFile frm = new FrmFile();
            frm.NameList = nameList;
            frm.Path = curPath;
            frm.Frmmain = this;
            frm.ShowDialog();
        }

        #endregion

        #region 辅助代码...
        /// <summary>
        /// 设备编号输入限制
        /// </summary>
        /// <param name="e"></param>
        private void txtDvNO_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character codes 48 to 57 are '0' to '9'. Apart from those, only Backspace gets
            // through; Handled = true drops every other key.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != (byte)Keys.Back)
            {
                e.Handled = true;
            }
            // Calls the form's own OnKeyPress, which raises the form's KeyPress event, not the
            // text box's.
            base.OnKeyPress(e);
        }

        /// <summary>
        /// 设备编号修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDvNO_TextChanged(object sender, EventArgs e)
        {
            int no;
            // Only text that parses as an int is rewritten. Empty text is left alone.
            if (txtDvNO.Text != string.Empty && int.TryParse(txtDvNO.Text, out no))
            {
                // Strips leading zeros, e.g. "0012" becomes "12". Text that is not a number
                // (from Info.dat or pasted) stays as it is.
                txtDvNO.Text = no.ToString();
            }
        }

        /// <summary>
        /// No filtering, so any character can be typed into the user name.
        /// </summary>
        private void txtUser_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// 用户编号输入限制
        /// </summary>
        /// <param name="e"></param>
        private void txtUserNO_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-and-Backspace filter as the device number box.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != (byte)Keys.Back)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        private void txtUserNO_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 单位编号输入限制
        /// </summary>
        /// <param name="e"></param>
        private void txtUnitNO_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-and-Backspace filter as the device number box.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != (byte)Keys.Back)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// No filtering for the unit name.
        /// </summary>
        private void txtUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// 大部分设置按钮设置可用性
        /// </summary>
        /// <param name="enable"></param>
        public void SetControlEnable(bool enable)
        {
            // Called with true after a successful verification and with false on UsbOut. txtPwd
            // and btnConfigPwd are never changed here, so password entry stays available. btnLog,
            // btnFile and btnSetMove stay hidden by their Visible settings even when enabled.
            try
            {
                btnUpdatePwd.Enabled = enable;
                btnSetMove.Enabled = enable;
                btnFBL1.Enabled = enable;
                btnFBL2.Enabled = enable;
                btnFBL3.Enabled = enable;
                btnFBL4.Enabled = enable;
                btnFBL5.Enabled = enable;

                btnDvNO.Enabled = enable;
                btnUser.Enabled = enable;
                btnUserNO.Enabled = enable;
                btnUnit.Enabled = enable;
                btnUnitNO.Enabled = enable;

                btnLog.Enabled = enable;
                btnFile.Enabled = enable;
                btnUpload.Enabled = enable;

                txtDvNO.Enabled = enable;
                txtUser.Enabled = enable;
                txtUserNO.Enabled = enable;
                txtUnitNO.Enabled = enable;
                txtUnit.Enabled = enable;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 对程序完成初始化的一些数据
        /// </summary>
        /// <param name="para">从ifo.dat文件中获取到的数据</param>
        public void SetText(ParaInfo para)
        {
            //设置设备编号
            if (para.DevNO.Length > 4)
            {
                // Setting Text from code bypasses MaxLength, so the value is cut to the box's
                // 4-character limit: "123456" becomes "1234". Then txtDvNO_TextChanged strips
                // leading zeros.
                txtDvNO.Text = para.DevNO.Substring(0, 4);
            }
            else
            {
                txtDvNO.Text = para.DevNO;
            }

            //设置用户姓名
            txtUser.Text = para.User;

            //设置用户标识号
            if (para.UserNO.Length > 5)
            {
                // Cut to the 5-character limit of txtUserNO. The user name, unit name and unit
                // number are copied without truncation.
                txtUserNO.Text = para.UserNO.Substring(0, 5);
            }
            else
            {
                txtUserNO.Text = para.UserNO;
            }
            

            //设置单位名称
            txtUnit.Text = para.Unit;

            //设置单位标识号
            txtUnitNO.Text = para.UnitNO;
        }


        #region USBOCX 控件相关代码
        /// <summary>
        /// 密码验证结果回调
        /// 结果为4时表示验证成功，读取设备信息并同步时钟
        /// 否则先尝试一次根密码验证，再次失败则提示密码错误
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axUSB_OCX1_EncryptReport(object sender, AxUSB_OCXLib._DUSB_OCXEvents_EncryptReportEvent e)
        {
            // The catch covers the Info.dat load and save on the event's thread; UI updates happen
            // later through BeginInvoke.
            try
            {
                if (e.result == 4)
                {
                    // Blocks the thread raising the event for Common.DV_ENCRYPT_SLEEPTIME
                    // milliseconds before the disk is read.
                    System.Threading.Thread.Sleep(Common.DV_ENCRYPT_SLEEPTIME);

                    // The id and disk from the report replace whatever UsbIn set.
                    curDevid = Convert.ToString(e.devid);
                    curDisk =  e.diskname;
                    // LoadInfoDat receives both the media folder and the file path.
                    paraInfo.LoadInfoDat(curDisk + "\\DCIM\\100MEDIA", curDisk + "\\DCIM\\100MEDIA\\Info.dat");
                    
                    // The loaded data is written back at once.
                    paraInfo.SaveInfoDat(curDisk + "\\DCIM\\100MEDIA\\Info.dat");

                    // The lambda captures e and the paraInfo fields. It runs later on the UI
                    // thread, after this handler has returned.
                    DoSomething ds = new DoSomething(
                                      () =>
                                      {
                                          // Stores the password that passed verification into
                                          // paraInfo before the boxes are filled.
                                          paraInfo.Pwd = oldPwd;
                                          this.SetText(paraInfo);
                                          txtResult.Text = "密码验证成功!";
                                          //设备可以用的时候顺便初始化一次时钟程序
                                          //格式化日期  
                                          string tempDate = DateTime.Now.ToString("yyyyMMdd");
                                          //格式化时间  
                                          string tempTime = DateTime.Now.ToString("HHmmss");

                                          //设置设备的日期和时间
                                          int result2 = axUSB_OCX1.SetDateTime(e.diskname, e.devid, tempDate, tempTime);

                                          // Only 1 counts as success. Otherwise the verification
                                          // message stays and no clock error is shown. The time
                                          // strings are six digits, for example 9:30:05 gives
                                          // "093005".
                                          if (result2 == 1)
                                          {
                                              txtResult.Text = "时钟同步成功!";
                                          }

                                          // Enabling happens after the clock attempt, whatever its
                                          // result.
                                          SetControlEnable(true);
                                          curPath = e.diskname + "\\DCIM\\100MEDIA";
                                          curLogPath = e.diskname + "\\DCIM\\LOG";
                                          // FileOpreate scans the media and log folders. Its two
                                          // lists replace the ones shown by FrmFile and FrmLog.
                                          FileOpreate op = new FileOpreate();
                                          op.FindLogFile(curPath, curLogPath);
                                          logNameList = op.LogFileNameList;
                                          nameList = op.NameList;


                                      }
                                      );
                    this.BeginInvoke(ds);

                }
                else
                {
                    // The first failure after an insertion retries EncryptRoot once with the same
                    // oldPwd, and that report comes back to this handler. Later failures go
                    // straight to the error text until UsbOut clears isEncrypt.
                    if (!isEncrypt)
                    {
                        axUSB_OCX1.EncryptRoot(e.diskname, e.devid, oldPwd);
                        isEncrypt = true;
                    }
                    else
                    {
                        DoSomething ds = new DoSomething(
                                     () =>
                                     {
                                         txtResult.Text = "密码错误!";
                                         return;
                                     }
                                     );
                        this.BeginInvoke(ds);
                    }
                }
               
            }
            catch(Exception ex)
            {
                // A failure to read or write Info.dat replaces the "verifying" text.
                this.BeginInvoke(new DoSomething(() => { txtResult.Text = ex.Message; }));
            }

        }

      
 
        private void axUSB_OCX1_UsbIn(object sender, AxUSB_OCXLib._DUSB_OCXEvents_UsbInEvent e)
        {
            // Repeated UsbIn events for a listed id are ignored, so curDevid and curDisk only move
            // to newly seen devices.
            if (!InusbInDvIDList(e.devid.ToString()))
            {
                usbInDvIDList.Add(e.devid.ToString());

                // The most recently inserted device becomes the current one.
                curDevid = e.devid.ToString();
                curDisk = e.diskname;

                DoSomething ds = new DoSomething(
                                () =>
                                {
                                    txtResult.Text = "设备已插入!";
                                    return;
                                }
                                );
                this.BeginInvoke(ds);
            }
        }

        private void axUSB_OCX1_UsbOut(object sender, AxUSB_OCXLib._DUSB_OCXEvents_UsbOutEvent e)
        {
            
            // Removal of an id that was never listed is ignored.
            if (InusbInDvIDList(e.devid.ToString()))
            {
                usbInDvIDList.Remove(e.devid.ToString());

                DoSomething ds = new DoSomething(
                                 () =>
                                 {
                                     // Locks the editing controls, re-arms the one-time retry and
                                     // clears the typed password.
                                     this.SetControlEnable(false);
                                     isEncrypt = false;
                                     txtPwd.Text = "";
                                     txtResult.Text = "设备已拔出!";
                                     return;
                                 }
                                 );
                this.BeginInvoke(ds);
            }
        }

        /// <summary>
        /// 是否在插入设备列表里
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private bool InusbInDvIDList(string id)
        {
            // The list is null if the control reports before Load has created it.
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
                    return true;
            }
            return false;
        }
        #endregion

        #endregion

        #region 属性区...

        /// <summary>
        /// 配置信息
        /// </summary>
        public ConfigParas ConfigParas
        {
            // Must be assigned before the form is shown, because Load reads it.
            set { configParas = value; }
            get { return configParas; }
        }

        /// <summary>
        /// 日志文件名列表
        /// </summary>
        public List<string> LogNameList
        {
            // Replaced after each successful verification by the log names found under DCIM\LOG.
            set { logNameList = value; }
            get { return logNameList; }
        }

        /// <summary>
        /// 媒体文件名列表
        /// </summary>
        public List<string> NameList
        {
            // Replaced after each successful verification by the names found under DCIM\100MEDIA.
            set { nameList = value; }
            get { return nameList; }
        }
        #endregion

    }
}
