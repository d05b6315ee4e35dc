/*
 * A fixed-size dialog that lists file names in a grid, one row each with a number, the name and a
 * delete button, and deletes the chosen file from the folder in Path. The caller sets NameList,
 * Path and Frmmain before showing it. Load fills the grid from NameList. Each confirmed delete
 * removes the file, drops the row, renumbers the rows left and hands the shortened list back to
 * the main form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace QUAMEMEX.Framework.OBLEVIO.View.Manager
{
    /// <summary>
    /// 文件管理：以表格列出 NameList 中设备的媒体文件，每行可删除
    /// </summary>
    public class FrmFile : Office2007Form
    {
        private DataGridViewX dataGridViewX1;
        private DataGridViewTextBoxColumn NO;
        private DataGridViewTextBoxColumn Name;
        private DataGridViewButtonColumn Delete;

        /// <summary>
        /// Holds the same list object the caller assigned, so removals in UpdateNameList also
        /// shrink the caller's list before it is handed to Frmmain.
        /// </summary>
        List<string> nameList;
        /// <summary>
        /// Folder of the listed files; a row's name is appended after a backslash to get the file
        /// to delete.
        /// </summary>
        string path = string.Empty;
        FrmMain frmmain;

        #region 属性
        public List<string> NameList
        {
            get { return nameList; }
            set { nameList = value; }
        }

        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        public FrmMain Frmmain
        {
            get { return frmmain; }
            set { frmmain = value; }
        }
        #endregion


        public FrmFile()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dataGridViewX1 = new DataGridViewX();
            this.NO = new DataGridViewTextBoxColumn();
            this.Name = new DataGridViewTextBoxColumn();
            this.Delete = new DataGridViewButtonColumn();
            ((ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] {
            this.NO,
            this.Name,
            this.Delete});
            this.dataGridViewX1.Location = new Point(12, 11);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.Size = new Size(451, 496);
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
            this.Name.Width = 230;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "删除";
            this.Delete.Name = "Delete";
            this.Delete.Width = 50;
            // 
            // FrmFile
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(475, 519);
            this.Controls.Add(this.dataGridViewX1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "文件管理";
            this.Load += new EventHandler(this.FrmFile_Load);
            ((ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }

        private void FrmFile_Load(object sender, EventArgs e)
        {
            // Starts from an empty grid so that each name from NameList gives exactly one row.
            dataGridViewX1.Rows.Clear();
            InitGrid();
        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header has row index -1.
            if (e.RowIndex < 0)
                return;
            try
            {
                // 第2列（Delete）为删除按钮
                if (e.ColumnIndex == 2)
                {
                    // Column 1 holds the name that InitGrid stored for every row.
                    string tempname = dataGridViewX1.Rows[e.RowIndex].Cells[1].Value.ToString();
                    string filename = path + "\\" + tempname;
                    // Only OK deletes; Cancel or closing the box leaves the file, the grid and the
                    // list as they were.
                    if (MessageBox.Show("确认要删除选择的文件(" + tempname + ")?", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // If the file is already gone, nothing happens: its row stays in the grid
                        // and its name stays in NameList.
                        if (File.Exists(filename))
                        {
                            File.Delete(filename);
                            UpdateGrid(e.RowIndex);
                            UpdateNameList(tempname);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the cell, from File.Delete (for example a file in use) or from
                // updating the main form are shown in a message box rather than ending the
                // program.
                MessageBox.Show(ex.Message);
            }
        }

        private void UpdateNameList(string name)
        {
            // Remove drops only the first entry equal to the name, so other copies of a duplicate
            // name stay in the list.
            nameList.Remove(name);
            // Needs Frmmain set. Otherwise this throws, and the click handler reports the error
            // after the file and the row are already gone.
            this.frmmain.NameList = nameList;
        }

        private void UpdateGrid(int row)
        {
            // Renumbers the rows left from 1 upward so no gap remains: after deleting the first of
            // three rows, the other two show 1 and 2.
            dataGridViewX1.Rows.RemoveAt(row);
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                dataGridViewX1.Rows[i].Cells[0].Value = (i + 1).ToString();
            }
        }

        private void InitGrid()
        {
            // Turns off the empty new-row line. Otherwise Rows.Count would include it and the
            // numbering below would be off by one.
            dataGridViewX1.AllowUserToAddRows = false;
            foreach (string filename in nameList)
            {
                int index = dataGridViewX1.Rows.Add();
                DataGridViewRow row = dataGridViewX1.Rows[index];
                // Right after Add, Rows.Count is the new row's 1-based number, so the third name
                // gets 3.
                row.Cells["NO"].Value = dataGridViewX1.Rows.Count.ToString();
                row.Cells["Name"].Value = filename;
                row.Cells["Delete"].Value = "删除";
            }
        }
    }
}
