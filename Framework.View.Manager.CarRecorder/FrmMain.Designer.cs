namespace Framework.View.Manager.CarRecorder
{
    partial class FrmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.txtResult = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.axUSB_OCX1 = new AxUSB_OCXLib.AxUSB_OCX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.btnUserNO = new DevComponents.DotNetBar.ButtonX();
            this.txtUserNO = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnUser = new DevComponents.DotNetBar.ButtonX();
            this.txtUser = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnDvNO = new DevComponents.DotNetBar.ButtonX();
            this.txtDvNO = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axUSB_OCX1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtResult
            // 
            this.txtResult.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.txtResult, "txtResult");
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.axUSB_OCX1);
            this.groupPanel3.Controls.Add(this.labelX3);
            this.groupPanel3.Controls.Add(this.btnUserNO);
            this.groupPanel3.Controls.Add(this.txtUserNO);
            this.groupPanel3.Controls.Add(this.labelX2);
            this.groupPanel3.Controls.Add(this.btnUser);
            this.groupPanel3.Controls.Add(this.txtUser);
            this.groupPanel3.Controls.Add(this.labelX1);
            this.groupPanel3.Controls.Add(this.btnDvNO);
            this.groupPanel3.Controls.Add(this.txtDvNO);
            resources.ApplyResources(this.groupPanel3, "groupPanel3");
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.Class = "";
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.Class = "";
            this.groupPanel3.StyleMouseOver.Class = "";
            // 
            // axUSB_OCX1
            // 
            resources.ApplyResources(this.axUSB_OCX1, "axUSB_OCX1");
            this.axUSB_OCX1.Name = "axUSB_OCX1";
            this.axUSB_OCX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axUSB_OCX1.OcxState")));
            this.axUSB_OCX1.UsbIn += new AxUSB_OCXLib._DUSB_OCXEvents_UsbInEventHandler(this.axUSB_OCX1_UsbIn);
            this.axUSB_OCX1.UsbOut += new AxUSB_OCXLib._DUSB_OCXEvents_UsbOutEventHandler(this.axUSB_OCX1_UsbOut);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.Name = "labelX3";
            // 
            // btnUserNO
            // 
            this.btnUserNO.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUserNO.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnUserNO, "btnUserNO");
            this.btnUserNO.Name = "btnUserNO";
            this.btnUserNO.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUserNO.Click += new System.EventHandler(this.btnUserNO_Click);
            // 
            // txtUserNO
            // 
            this.txtUserNO.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.txtUserNO, "txtUserNO");
            this.txtUserNO.Name = "txtUserNO";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.Name = "labelX2";
            // 
            // btnUser
            // 
            this.btnUser.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUser.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnUser, "btnUser");
            this.btnUser.Name = "btnUser";
            this.btnUser.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUser.Click += new System.EventHandler(this.btnUser_Click);
            // 
            // txtUser
            // 
            this.txtUser.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.txtUser, "txtUser");
            this.txtUser.Name = "txtUser";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.Name = "labelX1";
            // 
            // btnDvNO
            // 
            this.btnDvNO.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDvNO.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnDvNO, "btnDvNO");
            this.btnDvNO.Name = "btnDvNO";
            this.btnDvNO.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDvNO.Click += new System.EventHandler(this.btnDvNO_Click);
            // 
            // txtDvNO
            // 
            this.txtDvNO.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.txtDvNO, "txtDvNO");
            this.txtDvNO.Name = "txtDvNO";
            // 
            // FrmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.groupPanel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.groupPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axUSB_OCX1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.TextBoxX txtResult;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX btnUserNO;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUserNO;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btnUser;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUser;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnDvNO;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDvNO;
        private AxUSB_OCXLib.AxUSB_OCX axUSB_OCX1;
    }
}
