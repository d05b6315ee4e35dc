namespace QUAMEMEX.Framework.OBLEVIO.View.Manager
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnUpdatePwd = new DevComponents.DotNetBar.ButtonX();
            this.btnConfigPwd = new DevComponents.DotNetBar.ButtonX();
            this.txtPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnFBL5 = new DevComponents.DotNetBar.ButtonX();
            this.btnFBL4 = new DevComponents.DotNetBar.ButtonX();
            this.btnFBL3 = new DevComponents.DotNetBar.ButtonX();
            this.btnFBL2 = new DevComponents.DotNetBar.ButtonX();
            this.btnFBL1 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.btnUnit = new DevComponents.DotNetBar.ButtonX();
            this.txtUnit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.btnUnitNO = new DevComponents.DotNetBar.ButtonX();
            this.txtUnitNO = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.btnUserNO = new DevComponents.DotNetBar.ButtonX();
            this.txtUserNO = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnUser = new DevComponents.DotNetBar.ButtonX();
            this.txtUser = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnDvNO = new DevComponents.DotNetBar.ButtonX();
            this.txtDvNO = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtResult = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnSetMove = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnUpload = new DevComponents.DotNetBar.ButtonX();
            this.btnFile = new DevComponents.DotNetBar.ButtonX();
            this.btnLog = new DevComponents.DotNetBar.ButtonX();
            this.axUSB_OCX1 = new AxUSB_OCXLib.AxUSB_OCX();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.groupPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axUSB_OCX1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.btnUpdatePwd);
            this.groupPanel1.Controls.Add(this.btnConfigPwd);
            this.groupPanel1.Controls.Add(this.txtPwd);
            this.groupPanel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupPanel1.Location = new System.Drawing.Point(12, 7);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(453, 80);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "设备密码";
            // 
            // btnUpdatePwd
            // 
            this.btnUpdatePwd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdatePwd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpdatePwd.Enabled = false;
            this.btnUpdatePwd.Location = new System.Drawing.Point(356, 16);
            this.btnUpdatePwd.Name = "btnUpdatePwd";
            this.btnUpdatePwd.Size = new System.Drawing.Size(80, 27);
            this.btnUpdatePwd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUpdatePwd.TabIndex = 2;
            this.btnUpdatePwd.Text = "修改密码";
            this.btnUpdatePwd.Click += new System.EventHandler(this.btnUpdatePwd_Click);
            // 
            // btnConfigPwd
            // 
            this.btnConfigPwd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfigPwd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConfigPwd.Location = new System.Drawing.Point(268, 16);
            this.btnConfigPwd.Name = "btnConfigPwd";
            this.btnConfigPwd.Size = new System.Drawing.Size(80, 27);
            this.btnConfigPwd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConfigPwd.TabIndex = 1;
            this.btnConfigPwd.Text = "确认密码";
            this.btnConfigPwd.Click += new System.EventHandler(this.btnConfigPwd_Click);
            // 
            // txtPwd
            // 
            this.txtPwd.Border.Class = "TextBoxBorder";
            this.txtPwd.Location = new System.Drawing.Point(15, 16);
            this.txtPwd.MaxLength = 8;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(240, 23);
            this.txtPwd.TabIndex = 0;
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.btnFBL5);
            this.groupPanel2.Controls.Add(this.btnFBL4);
            this.groupPanel2.Controls.Add(this.btnFBL3);
            this.groupPanel2.Controls.Add(this.btnFBL2);
            this.groupPanel2.Controls.Add(this.btnFBL1);
            this.groupPanel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupPanel2.Location = new System.Drawing.Point(12, 179);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(453, 97);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.Class = "";
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.TabIndex = 1;
            this.groupPanel2.Text = "设置录像分辨率";
            // 
            // btnFBL5
            // 
            this.btnFBL5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFBL5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFBL5.Enabled = false;
            this.btnFBL5.Location = new System.Drawing.Point(356, 21);
            this.btnFBL5.Name = "btnFBL5";
            this.btnFBL5.Size = new System.Drawing.Size(88, 30);
            this.btnFBL5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFBL5.TabIndex = 7;
            this.btnFBL5.Text = "1080P";
            this.btnFBL5.Click += new System.EventHandler(this.btnFBL1_Click);
            // 
            // btnFBL4
            // 
            this.btnFBL4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFBL4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFBL4.Enabled = false;
            this.btnFBL4.Location = new System.Drawing.Point(268, 21);
            this.btnFBL4.Name = "btnFBL4";
            this.btnFBL4.Size = new System.Drawing.Size(82, 30);
            this.btnFBL4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFBL4.TabIndex = 6;
            this.btnFBL4.Text = "960P";
            this.btnFBL4.Click += new System.EventHandler(this.btnFBL1_Click);
            // 
            // btnFBL3
            // 
            this.btnFBL3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFBL3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFBL3.Enabled = false;
            this.btnFBL3.Location = new System.Drawing.Point(180, 21);
            this.btnFBL3.Name = "btnFBL3";
            this.btnFBL3.Size = new System.Drawing.Size(82, 30);
            this.btnFBL3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFBL3.TabIndex = 5;
            this.btnFBL3.Text = "720P60";
            this.btnFBL3.Click += new System.EventHandler(this.btnFBL1_Click);
            // 
            // btnFBL2
            // 
            this.btnFBL2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFBL2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFBL2.Enabled = false;
            this.btnFBL2.Location = new System.Drawing.Point(92, 21);
            this.btnFBL2.Name = "btnFBL2";
            this.btnFBL2.Size = new System.Drawing.Size(82, 30);
            this.btnFBL2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFBL2.TabIndex = 4;
            this.btnFBL2.Text = "720P30";
            this.btnFBL2.Click += new System.EventHandler(this.btnFBL1_Click);
            // 
            // btnFBL1
            // 
            this.btnFBL1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFBL1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFBL1.Enabled = false;
            this.btnFBL1.Location = new System.Drawing.Point(5, 21);
            this.btnFBL1.Name = "btnFBL1";
            this.btnFBL1.Size = new System.Drawing.Size(82, 30);
            this.btnFBL1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFBL1.TabIndex = 3;
            this.btnFBL1.Text = "WVGA";
            this.btnFBL1.Click += new System.EventHandler(this.btnFBL1_Click);
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.labelX5);
            this.groupPanel3.Controls.Add(this.btnUnit);
            this.groupPanel3.Controls.Add(this.txtUnit);
            this.groupPanel3.Controls.Add(this.labelX4);
            this.groupPanel3.Controls.Add(this.btnUnitNO);
            this.groupPanel3.Controls.Add(this.txtUnitNO);
            this.groupPanel3.Controls.Add(this.labelX3);
            this.groupPanel3.Controls.Add(this.btnUserNO);
            this.groupPanel3.Controls.Add(this.txtUserNO);
            this.groupPanel3.Controls.Add(this.labelX2);
            this.groupPanel3.Controls.Add(this.btnUser);
            this.groupPanel3.Controls.Add(this.txtUser);
            this.groupPanel3.Controls.Add(this.labelX1);
            this.groupPanel3.Controls.Add(this.btnDvNO);
            this.groupPanel3.Controls.Add(this.txtDvNO);
            this.groupPanel3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupPanel3.Location = new System.Drawing.Point(12, 282);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(453, 216);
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
            this.groupPanel3.TabIndex = 2;
            this.groupPanel3.Text = "设  置";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(15, 149);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(83, 25);
            this.labelX5.TabIndex = 16;
            this.labelX5.Text = "单位名称";
            // 
            // btnUnit
            // 
            this.btnUnit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUnit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUnit.Enabled = false;
            this.btnUnit.Location = new System.Drawing.Point(358, 148);
            this.btnUnit.Name = "btnUnit";
            this.btnUnit.Size = new System.Drawing.Size(80, 26);
            this.btnUnit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUnit.TabIndex = 17;
            this.btnUnit.Text = "设  置";
            this.btnUnit.Click += new System.EventHandler(this.btnUnit_Click);
            // 
            // txtUnit
            // 
            this.txtUnit.Border.Class = "TextBoxBorder";
            this.txtUnit.Enabled = false;
            this.txtUnit.Location = new System.Drawing.Point(114, 148);
            this.txtUnit.MaxLength = 30;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(227, 23);
            this.txtUnit.TabIndex = 16;
            this.txtUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnit_KeyPress);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(15, 115);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(83, 25);
            this.labelX4.TabIndex = 13;
            this.labelX4.Text = "单位编号";
            // 
            // btnUnitNO
            // 
            this.btnUnitNO.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUnitNO.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUnitNO.Enabled = false;
            this.btnUnitNO.Location = new System.Drawing.Point(358, 114);
            this.btnUnitNO.Name = "btnUnitNO";
            this.btnUnitNO.Size = new System.Drawing.Size(80, 26);
            this.btnUnitNO.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUnitNO.TabIndex = 15;
            this.btnUnitNO.Text = "设  置";
            this.btnUnitNO.Click += new System.EventHandler(this.btnUnitNO_Click);
            // 
            // txtUnitNO
            // 
            this.txtUnitNO.Border.Class = "TextBoxBorder";
            this.txtUnitNO.Enabled = false;
            this.txtUnitNO.Location = new System.Drawing.Point(114, 114);
            this.txtUnitNO.MaxLength = 5;
            this.txtUnitNO.Name = "txtUnitNO";
            this.txtUnitNO.Size = new System.Drawing.Size(227, 23);
            this.txtUnitNO.TabIndex = 14;
            this.txtUnitNO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnitNO_KeyPress);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(15, 82);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(83, 25);
            this.labelX3.TabIndex = 10;
            this.labelX3.Text = "用户编号";
            // 
            // btnUserNO
            // 
            this.btnUserNO.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUserNO.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUserNO.Enabled = false;
            this.btnUserNO.Location = new System.Drawing.Point(358, 81);
            this.btnUserNO.Name = "btnUserNO";
            this.btnUserNO.Size = new System.Drawing.Size(80, 26);
            this.btnUserNO.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUserNO.TabIndex = 13;
            this.btnUserNO.Text = "设  置";
            this.btnUserNO.Click += new System.EventHandler(this.btnUserNO_Click);
            // 
            // txtUserNO
            // 
            this.txtUserNO.Border.Class = "TextBoxBorder";
            this.txtUserNO.Enabled = false;
            this.txtUserNO.Location = new System.Drawing.Point(114, 81);
            this.txtUserNO.MaxLength = 5;
            this.txtUserNO.Name = "txtUserNO";
            this.txtUserNO.Size = new System.Drawing.Size(227, 23);
            this.txtUserNO.TabIndex = 12;
            this.txtUserNO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUserNO_KeyPress);
            this.txtUserNO.TextChanged += new System.EventHandler(this.txtUserNO_TextChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(15, 49);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(83, 25);
            this.labelX2.TabIndex = 7;
            this.labelX2.Text = "用户姓名";
            // 
            // btnUser
            // 
            this.btnUser.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUser.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUser.Enabled = false;
            this.btnUser.Location = new System.Drawing.Point(358, 48);
            this.btnUser.Name = "btnUser";
            this.btnUser.Size = new System.Drawing.Size(80, 26);
            this.btnUser.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUser.TabIndex = 11;
            this.btnUser.Text = "设  置";
            this.btnUser.Click += new System.EventHandler(this.btnUser_Click);
            // 
            // txtUser
            // 
            this.txtUser.Border.Class = "TextBoxBorder";
            this.txtUser.Enabled = false;
            this.txtUser.Location = new System.Drawing.Point(114, 48);
            this.txtUser.MaxLength = 30;
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(227, 23);
            this.txtUser.TabIndex = 10;
            this.txtUser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUser_KeyPress);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(15, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(83, 25);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "设备编号";
            // 
            // btnDvNO
            // 
            this.btnDvNO.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDvNO.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDvNO.Enabled = false;
            this.btnDvNO.Location = new System.Drawing.Point(358, 11);
            this.btnDvNO.Name = "btnDvNO";
            this.btnDvNO.Size = new System.Drawing.Size(80, 26);
            this.btnDvNO.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDvNO.TabIndex = 9;
            this.btnDvNO.Text = "设  置";
            this.btnDvNO.Click += new System.EventHandler(this.btnDvNO_Click);
            // 
            // txtDvNO
            // 
            this.txtDvNO.Border.Class = "TextBoxBorder";
            this.txtDvNO.Enabled = false;
            this.txtDvNO.Location = new System.Drawing.Point(114, 14);
            this.txtDvNO.MaxLength = 4;
            this.txtDvNO.Name = "txtDvNO";
            this.txtDvNO.Size = new System.Drawing.Size(227, 23);
            this.txtDvNO.TabIndex = 8;
            this.txtDvNO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDvNO_KeyPress);
            this.txtDvNO.TextChanged += new System.EventHandler(this.txtDvNO_TextChanged);
            // 
            // txtResult
            // 
            this.txtResult.Border.Class = "TextBoxBorder";
            this.txtResult.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtResult.Location = new System.Drawing.Point(12, 514);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtResult.Size = new System.Drawing.Size(450, 110);
            this.txtResult.TabIndex = 19;
            // 
            // groupPanel4
            // 
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.btnSetMove);
            this.groupPanel4.Location = new System.Drawing.Point(463, 86);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(15, 16);
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.Class = "";
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel4.StyleMouseDown.Class = "";
            this.groupPanel4.StyleMouseOver.Class = "";
            this.groupPanel4.TabIndex = 6;
            this.groupPanel4.Visible = false;
            // 
            // btnSetMove
            // 
            this.btnSetMove.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetMove.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSetMove.Enabled = false;
            this.btnSetMove.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSetMove.Location = new System.Drawing.Point(18, 9);
            this.btnSetMove.Name = "btnSetMove";
            this.btnSetMove.Size = new System.Drawing.Size(409, 34);
            this.btnSetMove.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSetMove.TabIndex = 2;
            this.btnSetMove.Text = "设置为移动磁盘";
            // 
            // groupPanel5
            // 
            this.groupPanel5.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel5.Controls.Add(this.btnUpload);
            this.groupPanel5.Controls.Add(this.btnFile);
            this.groupPanel5.Controls.Add(this.btnLog);
            this.groupPanel5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupPanel5.Location = new System.Drawing.Point(12, 92);
            this.groupPanel5.Name = "groupPanel5";
            this.groupPanel5.Size = new System.Drawing.Size(453, 75);
            this.groupPanel5.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel5.Style.BackColorGradientAngle = 90;
            this.groupPanel5.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderBottomWidth = 1;
            this.groupPanel5.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel5.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderLeftWidth = 1;
            this.groupPanel5.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderRightWidth = 1;
            this.groupPanel5.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderTopWidth = 1;
            this.groupPanel5.Style.Class = "";
            this.groupPanel5.Style.CornerDiameter = 4;
            this.groupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel5.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel5.StyleMouseDown.Class = "";
            this.groupPanel5.StyleMouseOver.Class = "";
            this.groupPanel5.TabIndex = 21;
            this.groupPanel5.Text = "系统管理";
            // 
            // btnUpload
            // 
            this.btnUpload.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpload.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpload.Enabled = false;
            this.btnUpload.Location = new System.Drawing.Point(357, 8);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(82, 30);
            this.btnUpload.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUpload.TabIndex = 6;
            this.btnUpload.Text = "自动上传";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnFile
            // 
            this.btnFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFile.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFile.Enabled = false;
            this.btnFile.Location = new System.Drawing.Point(108, 8);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(82, 30);
            this.btnFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFile.TabIndex = 5;
            this.btnFile.Text = "文件管理";
            this.btnFile.Visible = false;
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // btnLog
            // 
            this.btnLog.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLog.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLog.Enabled = false;
            this.btnLog.Location = new System.Drawing.Point(10, 8);
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(82, 30);
            this.btnLog.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLog.TabIndex = 4;
            this.btnLog.Text = "日志管理";
            this.btnLog.Visible = false;
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // axUSB_OCX1
            // 
            this.axUSB_OCX1.Enabled = true;
            this.axUSB_OCX1.Location = new System.Drawing.Point(79, 0);
            this.axUSB_OCX1.Name = "axUSB_OCX1";
            this.axUSB_OCX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axUSB_OCX1.OcxState")));
            this.axUSB_OCX1.Size = new System.Drawing.Size(44, 28);
            this.axUSB_OCX1.TabIndex = 22;
            this.axUSB_OCX1.Visible = false;
            this.axUSB_OCX1.UsbIn += new AxUSB_OCXLib._DUSB_OCXEvents_UsbInEventHandler(this.axUSB_OCX1_UsbIn);
            this.axUSB_OCX1.EncryptReport += new AxUSB_OCXLib._DUSB_OCXEvents_EncryptReportEventHandler(this.axUSB_OCX1_EncryptReport);
            this.axUSB_OCX1.UsbOut += new AxUSB_OCXLib._DUSB_OCXEvents_UsbOutEventHandler(this.axUSB_OCX1_UsbOut);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 679);
            this.Controls.Add(this.axUSB_OCX1);
            this.Controls.Add(this.groupPanel5);
            this.Controls.Add(this.groupPanel4);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmMain";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axUSB_OCX1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX btnUpdatePwd;
        private DevComponents.DotNetBar.ButtonX btnConfigPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPwd;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX btnFBL4;
        private DevComponents.DotNetBar.ButtonX btnFBL3;
        private DevComponents.DotNetBar.ButtonX btnFBL2;
        private DevComponents.DotNetBar.ButtonX btnFBL1;
        private DevComponents.DotNetBar.ButtonX btnFBL5;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDvNO;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnDvNO;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX btnUnit;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUnit;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX btnUnitNO;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUnitNO;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX btnUserNO;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUserNO;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btnUser;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUser;
        private DevComponents.DotNetBar.Controls.TextBoxX txtResult;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.ButtonX btnSetMove;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        private DevComponents.DotNetBar.ButtonX btnUpload;
        private DevComponents.DotNetBar.ButtonX btnFile;
        private DevComponents.DotNetBar.ButtonX btnLog;
        private AxUSB_OCXLib.AxUSB_OCX axUSB_OCX1;
    }
}
