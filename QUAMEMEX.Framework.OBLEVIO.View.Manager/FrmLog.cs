/*
 * Lists the log files named in LogNameList in a grid, and lets the user show one file's contents
 * in the text box or delete it. The caller must set LogNameList, Logpath and Frmmain before the
 * form loads, because Load builds one row per name and a delete writes the list back to FrmMain. A
 * delete removes the file, then its grid row (renumbering the rest), then its name from the list,
 * and clears the text box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace QUAMEMEX.Framework.OBLEVIO.View.Manager
{
    public class FrmLog : Office2007Form
    {
        private IContainer components;
        private DataGridViewX dataGridViewX1;
        private TextBoxX txtLog;
        private DataGridViewTextBoxColumn NO;
        private DataGridViewTextBoxColumn Name;
        private DataGridViewButtonColumn Read;
        private DataGridViewButtonColumn Delete;

        /// <summary>
        /// Log file names shown in the grid, one row each in list order; entries are removed here
        /// when their file is deleted.
        /// </summary>
        List<string> logNameList;
        /// <summary>
        /// Directory of the log files; each row's name is joined to it with a backslash to form the
        /// full path.
        /// </summary>
        string logpath = string.Empty;
        FrmMain frmmain;

        #region 属性
        public List<string> LogNameList
        {
            get { return logNameList; }
            set { logNameList = value; }
        }

        public string Logpath
        {
            get { return logpath; }
            set { logpath = value; }
        }

        public FrmMain Frmmain
        {
            get { return frmmain; }
            set { frmmain = value; }
        }
        #endregion


        public FrmLog()
        {
            InitializeComponent();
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
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.dataGridViewX1 = new DataGridViewX();
            this.NO = new DataGridViewTextBoxColumn();
            this.Name = new DataGridViewTextBoxColumn();
            this.Read = new DataGridViewButtonColumn();
            this.Delete = new DataGridViewButtonColumn();
            this.txtLog = new TextBoxX();
            ((ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] {
            this.NO,
            this.Name,
            this.Read,
            this.Delete});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = cellStyle;
            this.dataGridViewX1.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new Point(12, 11);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.Size = new Size(451, 258);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick);
            // 
            // NO
            // 
            this.NO.HeaderText = "编号";
            this.NO.Name = "NO";
            this.NO.ReadOnly = true;
            this.NO.Width = 80;
            // 
            // Name
            // 
            this.Name.HeaderText = "名称";
            this.Name.Name = "Name";
            this.Name.ReadOnly = true;
            this.Name.Width = 180;
            // 
            // Read
            // 
            this.Read.HeaderText = "读取";
            this.Read.Name = "Read";
            this.Read.Text = "";
            this.Read.Width = 50;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "删除";
            this.Delete.Name = "Delete";
            this.Delete.Width = 50;
            // 
            // txtLog
            // 
            this.txtLog.Border.Class = "TextBoxBorder";
            this.txtLog.Location = new Point(12, 275);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ScrollBars = ScrollBars.Vertical;
            this.txtLog.Size = new Size(451, 232);
            this.txtLog.TabIndex = 1;
            this.txtLog.DoubleClick += new EventHandler(this.txtLog_DoubleClick);
            this.txtLog.TextChanged += new EventHandler(this.txtLog_TextChanged);
            // 
            // FrmLog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(475, 519);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.dataGridViewX1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "日志管理";
            this.Load += new EventHandler(this.FrmLog_Load);
            ((ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Rows are cleared first so that a repeated Load does not show every name twice.
        /// </summary>
        private void FrmLog_Load(object sender, EventArgs e)
        {
            dataGridViewX1.Rows.Clear();
            InitGrid();
        }

        /// <summary>
        /// Column 2 holds the read buttons and column 3 the delete buttons; clicks in the number or
        /// name columns build the path and then do nothing. Any I/O error or empty name cell ends
        /// in the catch and is shown as a message box.
        /// </summary>
        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header has row index -1.
            if (e.RowIndex < 0)
                return;
            try
            {
                string filename = logpath + "\\" + dataGridViewX1.Rows[e.RowIndex].Cells[1].Value.ToString();
                if (filename == string.Empty)
                    return;
                if (e.ColumnIndex == 2)
                {
                    // FileShare.Read lets other readers keep the file open while it is read here.
                    using (FileStream stream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        // The whole file goes into one buffer sized by the stream length and is
                        // decoded with the system's default code page.
                        byte[] readbyte = new byte[stream.Length];
                        stream.Read(readbyte, 0, readbyte.Length);
                        txtLog.Text = Encoding.Default.GetString(readbyte);
                    }
                }
                else if (e.ColumnIndex == 3)
                {
                    string tempname = dataGridViewX1.Rows[e.RowIndex].Cells[1].Value.ToString();
                    if (MessageBox.Show("确认要删除选择的日志(" + tempname + ")?", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // If the file is already gone, nothing changes: the row and the list entry
                        // both stay.
                        if (File.Exists(filename))
                        {
                            File.Delete(filename);
                            UpdateGrid(e.RowIndex);
                            UpdateNameList(tempname);
                            txtLog.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Removes the first list entry equal to the name, then hands the list back to FrmMain.
        /// </summary>
        private void UpdateNameList(string name)
        {
            for (int k = 0; k < logNameList.Count; k++)
            {
                if (logNameList[k] == name)
                {
                    logNameList.Remove(name);
                    break;
                }
            }
            this.frmmain.LogNameList = logNameList;
        }

        /// <summary>
        /// Deletes the row and renumbers column NO from 1, so deleting index 1 of three rows leaves
        /// rows numbered "1" and "2".
        /// </summary>
        private void UpdateGrid(int row)
        {
            if (dataGridViewX1.Rows.Count > 0)
            {
                DataGridViewRow selected = dataGridViewX1.Rows[row];
                dataGridViewX1.Rows.Remove(selected);
                for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
                {
                    dataGridViewX1.Rows[i].Cells[0].Value = (i + 1).ToString();
                }
            }
        }

        private void InitGrid()
        {
            if (logNameList.Count > 0)
            {
                for (int k = 0; k < logNameList.Count; k++)
                {
                    AddRows(logNameList[k]);
                }
            }
        }

        private void AddRows(string filename)
        {
            DataGridViewRow row = new DataGridViewRow();
            // With the new-row placeholder off, the last row is always the one just added and the
            // row count is its number, so the third name gets NO "3".
            dataGridViewX1.AllowUserToAddRows = false;
            dataGridViewX1.Rows.Add(row);
            DataGridViewRow added = dataGridViewX1.Rows[dataGridViewX1.Rows.Count - 1];
            added.Cells["NO"].Value = dataGridViewX1.Rows.Count.ToString();
            added.Cells["Name"].Value = filename;
            added.Cells["Read"].Value = "读取";
            added.Cells["Delete"].Value = "删除";
        }

        /// <summary>
        /// Double-clicking only clears the displayed text; the file is left alone.
        /// </summary>
        private void txtLog_DoubleClick(object sender, EventArgs e)
        {
            txtLog.Text = "";
        }

        private void txtLog_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
