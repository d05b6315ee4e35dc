/*
 * Dialog that asks for a new 8-character password, typed twice. On OK each check that fails shows
 * a message, empties both boxes and returns. When every check passes, the trimmed value goes into
 * NewPwd, DialogResult1 becomes OK and the form closes. The caller reads DialogResult1, not
 * Form.DialogResult, and then NewPwd; Cancel sets DialogResult1 to Cancel, and closing from the
 * title bar leaves it at None.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace QUAMEMEX.Framework.OBLEVIO.View.Manager
{
    public class FrmRootPwd : Office2007Form
    {
        /// <summary>
        /// Set only by the two button handlers.
        /// </summary>
        private DialogResult dialogResult;
        private IContainer components;
        private ButtonX btnCancle;
        private ButtonX btnOK;
        private TextBoxX txtConfigPwd;
        private TextBoxX txtNewPwd;
        private LabelX labelX3;
        private LabelX labelX2;
        private string newPwd = string.Empty;

        public string NewPwd
        {
            get { return newPwd; }
            set { newPwd = value; }
        }

        public DialogResult DialogResult1
        {
            get { return dialogResult; }
            set { dialogResult = value; }
        }

        public FrmRootPwd()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtNewPwd.Text.Trim() == "")
            {
                MessageBox.Show("请输入新密码!", "系统提示", MessageBoxButtons.OK);
                InitText();
                return;
            }

            if (txtConfigPwd.Text.Trim() == "")
            {
                MessageBox.Show("请输入确认密码!", "系统提示", MessageBoxButtons.OK);
                InitText();
                return;
            }

            // The length is taken after trimming, so " abcdefg" counts as 7 and is rejected.
            if (txtNewPwd.Text.Trim().Length != 8)
            {
                MessageBox.Show("请输入8位新密码!", "系统提示", MessageBoxButtons.OK);
                InitText();
                return;
            }

            if (txtConfigPwd.Text.Trim().Length != 8)
            {
                MessageBox.Show("请输入8位确认密码!", "系统提示", MessageBoxButtons.OK);
                InitText();
                return;
            }

            // The untrimmed texts are compared; because MaxLength is 8 and each trimmed length is
            // 8, each box already holds exactly its trimmed text.
            if (txtNewPwd.Text != txtConfigPwd.Text)
            {
                MessageBox.Show("新密码和确认密码不一致!", "系统提示", MessageBoxButtons.OK);
                InitText();
                return;
            }

            newPwd = txtConfigPwd.Text.Trim();
            this.DialogResult1 = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Every rejection clears both boxes and puts the cursor back in the first one, so the user
        /// must type both again.
        /// </summary>
        private void InitText()
        {
            this.txtNewPwd.Text = "";
            this.txtConfigPwd.Text = "";
            this.txtNewPwd.Focus();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.DialogResult1 = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnCancle = new ButtonX();
            this.btnOK = new ButtonX();
            this.txtConfigPwd = new TextBoxX();
            this.txtNewPwd = new TextBoxX();
            this.labelX3 = new LabelX();
            this.labelX2 = new LabelX();
            this.SuspendLayout();
            // 
            // btnCancle
            // 
            this.btnCancle.AccessibleRole = AccessibleRole.PushButton;
            this.btnCancle.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnCancle.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnCancle.Location = new Point(181, 100);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new Size(69, 27);
            this.btnCancle.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCancle.TabIndex = 19;
            this.btnCancle.Text = "取  消";
            this.btnCancle.Click += new EventHandler(this.btnCancle_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = AccessibleRole.PushButton;
            this.btnOK.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnOK.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.Location = new Point(39, 100);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(69, 27);
            this.btnOK.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "确  认";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // txtConfigPwd
            // 
            this.txtConfigPwd.Border.Class = "TextBoxBorder";
            this.txtConfigPwd.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtConfigPwd.Location = new Point(123, 56);
            this.txtConfigPwd.MaxLength = 8;
            this.txtConfigPwd.Name = "txtConfigPwd";
            this.txtConfigPwd.PasswordChar = '*';
            this.txtConfigPwd.Size = new Size(127, 23);
            this.txtConfigPwd.TabIndex = 17;
            // 
            // txtNewPwd
            // 
            this.txtNewPwd.Border.Class = "TextBoxBorder";
            this.txtNewPwd.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtNewPwd.Location = new Point(123, 23);
            this.txtNewPwd.MaxLength = 8;
            this.txtNewPwd.Name = "txtNewPwd";
            this.txtNewPwd.PasswordChar = '*';
            this.txtNewPwd.Size = new Size(127, 23);
            this.txtNewPwd.TabIndex = 16;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new Point(39, 56);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(78, 25);
            this.labelX3.TabIndex = 15;
            this.labelX3.Text = "确认密码";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new Point(39, 22);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(78, 25);
            this.labelX2.TabIndex = 14;
            this.labelX2.Text = "新密码";
            // 
            // FrmRootPwd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(302, 150);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtConfigPwd);
            this.Controls.Add(this.txtNewPwd);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRootPwd";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "设置超级密码";
            this.ResumeLayout(false);
        }
    }
}
