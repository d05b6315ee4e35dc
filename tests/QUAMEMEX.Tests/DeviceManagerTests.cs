/*
 * UI tests for the device manager window and its file and log dialogs. A device is a folder made
 * by TestDevice.Make with Info as its Info.dat. Tests plug it in, fill boxes and click buttons by
 * control name, then check the result text, which controls are enabled, and the device files.
 * Dialogs and message boxes are answered by handlers registered with TestDevice.OnDialog before
 * the click that opens them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using QUAMEMEX.Framework.OBLEVIO.View.Manager;
using QUAMEMEX.Framework.Public.Other;
using Xunit;

namespace QUAMEMEX.Tests
{
    public class DeviceManagerTests
    {
        /// <summary>
        /// Info.dat fields end in ';'. The asserts below read them as resolution, device
        /// number/user number, user name, user number, unit number and unit name.
        /// </summary>
        private const string Info = "1080P;8888/00001;张三;00001;00001;某单位;";

        /// <summary>
        /// SystemName is expected as the window title, as the first test checks.
        /// </summary>
        private static FrmMain Start()
        {
            ConfigParas configParas = new ConfigParas();
            configParas.SystemName = "记录仪设备管理";
            FrmMain frm = new FrmMain();
            frm.ConfigParas = configParas;
            frm.Show();
            return frm;
        }

        private static string Result(FrmMain frm)
        {
            return TestDevice.Find<TextBoxX>(frm, "txtResult").Text;
        }

        private static void Type(FrmMain frm, string box, string text)
        {
            TestDevice.Find<TextBoxX>(frm, box).Text = text;
        }

        private static void Click(FrmMain frm, string button)
        {
            TestDevice.Find<ButtonX>(frm, button).PerformClick();
        }

        /// <summary>
        /// Order matters. A password is only accepted once the plug-in message is shown, and the
        /// settings are used only after verification, which the tests take as finished at clock
        /// sync.
        /// </summary>
        private static FrmMain StartVerified(string disk)
        {
            FrmMain frm = Start();
            TestDevice.PlugIn(disk);
            TestDevice.WaitFor(() => Result(frm) == "设备已插入!");
            Type(frm, "txtPwd", TestDevice.Pwd);
            Click(frm, "btnConfigPwd");
            TestDevice.WaitFor(() => Result(frm) == "时钟同步成功!");
            return frm;
        }

        [Fact]
        public void PasswordVerificationFillsTheBoxesAndUnplugDisablesThemAgain()
        {
            string disk = TestDevice.Make(Info);
            FrmMain frm = Start();
            try
            {
                Assert.Equal("记录仪设备管理", frm.Text);
                Type(frm, "txtPwd", TestDevice.Pwd);
                Click(frm, "btnConfigPwd");
                // Verifying before any device is plugged in gives the connect prompt.
                Assert.Equal("请连接设备!", Result(frm));

                TestDevice.PlugIn(disk);
                TestDevice.WaitFor(() => Result(frm) == "设备已插入!");
                Type(frm, "txtPwd", "");
                Click(frm, "btnConfigPwd");
                // An empty password gives the same prompt even with the device present.
                Assert.Equal("请连接设备!", Result(frm));

                Type(frm, "txtPwd", TestDevice.Pwd);
                Click(frm, "btnConfigPwd");
                // EncryptRoot returns 1 at once and reports the result later from another thread.
                // So the waiting text appears first, and the boxes fill only when that report
                // arrives.
                Assert.Equal("正在验证密码,请等待...", Result(frm));
                TestDevice.WaitFor(() => Result(frm) == "时钟同步成功!");
                // The device number box shows only the part of the second field before '/': 8888
                // from 8888/00001.
                Assert.Equal("8888", TestDevice.Find<TextBoxX>(frm, "txtDvNO").Text);
                Assert.Equal("张三", TestDevice.Find<TextBoxX>(frm, "txtUser").Text);
                Assert.Equal("某单位", TestDevice.Find<TextBoxX>(frm, "txtUnit").Text);
                Assert.True(TestDevice.Find<ButtonX>(frm, "btnFBL1").Enabled);
                Assert.True(TestDevice.Find<TextBoxX>(frm, "txtUnitNO").Enabled);
                Assert.Contains("date=" + DateTime.Now.ToString("yyyyMMdd"), TestDevice.Ini(disk));

                // Unplugging is expected to disable the buttons again and clear the password box,
                // so a new verification is needed.
                TestDevice.Unplug(disk);
                TestDevice.WaitFor(() => Result(frm) == "设备已拔出!");
                Assert.False(TestDevice.Find<ButtonX>(frm, "btnFBL1").Enabled);
                Assert.False(TestDevice.Find<ButtonX>(frm, "btnUpdatePwd").Enabled);
                Assert.Equal("", TestDevice.Find<TextBoxX>(frm, "txtPwd").Text);
            }
            finally
            {
                frm.Close();
            }
        }

        [Fact]
        public void WrongPasswordEndsInPasswordErrorAfterItsRetry()
        {
            string disk = TestDevice.Make(Info);
            FrmMain frm = Start();
            try
            {
                TestDevice.PlugIn(disk);
                TestDevice.WaitFor(() => Result(frm) == "设备已插入!");
                // 00000000 matches neither pwd nor rootpwd in the ini, so EncryptRoot reports 2.
                Type(frm, "txtPwd", "00000000");
                Click(frm, "btnConfigPwd");

                TestDevice.WaitFor(() => Result(frm) == "密码错误!");
                // After a failed verification the settings buttons stay disabled.
                Assert.False(TestDevice.Find<ButtonX>(frm, "btnUser").Enabled);
            }
            finally
            {
                frm.Close();
            }
        }

        [Fact]
        public void InfoDatThatCannotBeWrittenShowsTheError()
        {
            string disk = TestDevice.Make(Info);
            FrmMain frm = Start();
            try
            {
                TestDevice.PlugIn(disk);
                TestDevice.WaitFor(() => Result(frm) == "设备已插入!");
                // While this handle is open with FileShare.Read, other opens may read Info.dat but
                // any write to it fails.
                using (new FileStream(disk + "/DCIM/100MEDIA/Info.dat", FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    Type(frm, "txtPwd", TestDevice.Pwd);
                    Click(frm, "btnConfigPwd");
                    // Waits for any result other than the waiting text while the file is still
                    // locked. The error text is then expected in the result box.
                    TestDevice.WaitFor(() => Result(frm) != "正在验证密码,请等待...");
                }
                Assert.Contains("Sharing violation", Result(frm));
                Assert.False(TestDevice.Find<ButtonX>(frm, "btnUser").Enabled);
            }
            finally
            {
                frm.Close();
            }
        }

        [Fact]
        public void SettingsGoToInfoDatAndEmptyBoxesLeaveItAlone()
        {
            string disk = TestDevice.Make(Info);
            FrmMain frm = StartVerified(disk);
            try
            {
                // btnFBL3 replaces only the first field: 1080P becomes 720P60.
                Click(frm, "btnFBL3");
                Assert.Equal("720P60;8888/00001;张三;00001;00001;某单位;", TestDevice.InfoDat(disk));

                TextBoxX txtDvNO = TestDevice.Find<TextBoxX>(frm, "txtDvNO");
                KeyPressEventArgs letter = new KeyPressEventArgs('a');
                // Calls the protected OnKeyPress by reflection to simulate a typed key. Handled
                // set to true means the box rejects letters.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(txtDvNO, new object[] { letter });
                Assert.True(letter.Handled);
                // The box takes at most 4 characters. As the next asserts show, it drops leading
                // zeros when its text is set, so 0012 becomes 12.
                Assert.Equal(4, txtDvNO.MaxLength);
                txtDvNO.Text = "0012";
                Assert.Equal("12", txtDvNO.Text);
                Click(frm, "btnDvNO");
                Assert.Equal("设置设备编号成功!", Result(frm));
                // The device number goes to the ini as devno through SetDeviceInfo, and also into
                // Info.dat before '/'.
                Assert.Contains("devno=12", TestDevice.Ini(disk));

                Type(frm, "txtUser", "李四");
                Click(frm, "btnUser");
                Type(frm, "txtUserNO", "00002");
                Click(frm, "btnUserNO");
                Type(frm, "txtUnitNO", "00003");
                Click(frm, "btnUnitNO");
                Type(frm, "txtUnit", "公安局");
                Click(frm, "btnUnit");
                Assert.Equal("设置单位名称成功!", Result(frm));
                // 12 comes from the number box. 00002 from the user number box fills both the part
                // after '/' and the fourth field.
                string saved = "720P60;12/00002;李四;00002;00003;公安局;";
                Assert.Equal(saved, TestDevice.InfoDat(disk));

                // Each row is a box, its save button and the error shown when that box is empty.
                // None of these clicks may change Info.dat.
                string[][] empties =
                {
                    new[] { "txtDvNO", "btnDvNO", "输入设备编号错误!" },
                    new[] { "txtUser", "btnUser", "输入用户姓名错误!" },
                    new[] { "txtUserNO", "btnUserNO", "输入用户编号错误!" },
                    new[] { "txtUnitNO", "btnUnitNO", "输入单位编号错误!" },
                    new[] { "txtUnit", "btnUnit", "输入单位名称错误!" }
                };
                foreach (string[] empty in empties)
                {
                    Type(frm, empty[0], "");
                    Click(frm, empty[1]);
                    Assert.Equal(empty[2], Result(frm));
                }
                Assert.Equal(saved, TestDevice.InfoDat(disk));

                // Pasted text that is not a number stays in the box and is refused.
                Type(frm, "txtDvNO", "88A8");
                Click(frm, "btnDvNO");
                Assert.Equal("输入设备编号错误!", Result(frm));
            }
            finally
            {
                frm.Close();
            }
        }

        [Fact]
        public void NewPasswordThroughFrmPwdReachesTheDevice()
        {
            string disk = TestDevice.Make(Info);
            FrmMain frm = StartVerified(disk);
            try
            {
                // The password that passed verification is sent, whatever the super password is.
                File.WriteAllText(disk + "/USB_OCX.ini", TestDevice.Ini(disk).Replace("rootpwd=" + TestDevice.RootPwd, "rootpwd=11111111"));
                // The handler fills both new password boxes with the same eight digits and presses
                // OK. It is registered before the click that opens FrmPwd.
                TestDevice.OnDialog(f => f is FrmPwd, f =>
                {
                    Assert.Equal("修改密码", f.Text);
                    TestDevice.Find<TextBoxX>(f, "txtNewPwd").Text = "87654321";
                    TestDevice.Find<TextBoxX>(f, "txtConfigPwd").Text = "87654321";
                    TestDevice.Find<ButtonX>(f, "btnOK").PerformClick();
                });
                Click(frm, "btnUpdatePwd");
                // ResetUserPwd accepts an old password equal to pwd or rootpwd. With rootpwd now
                // 11111111, success means the form sent the verified pwd.
                Assert.Equal("修改密码成功!", Result(frm));
                Assert.Contains("pwd=87654321", TestDevice.Ini(disk));

                // Later device calls use the new password.
                Type(frm, "txtDvNO", "77");
                Click(frm, "btnDvNO");
                // SetDeviceInfo checks only pwd, so success shows that the form now sends
                // 87654321.
                Assert.Equal("设置设备编号成功!", Result(frm));

                // A password changed elsewhere is refused.
                File.WriteAllText(disk + "/USB_OCX.ini", TestDevice.Ini(disk).Replace("\npwd=87654321", "\npwd=33333333"));
                TestDevice.OnDialog(f => f is FrmPwd, f =>
                {
                    TestDevice.Find<TextBoxX>(f, "txtNewPwd").Text = "22222222";
                    TestDevice.Find<TextBoxX>(f, "txtConfigPwd").Text = "22222222";
                    TestDevice.Find<ButtonX>(f, "btnOK").PerformClick();
                });
                Click(frm, "btnUpdatePwd");
                // Before this click the ini was edited to pwd=33333333; the leading "\n" keeps
                // that edit off the rootpwd line. The form sends 87654321, which matches neither
                // 33333333 nor 11111111, so ResetUserPwd returns 0 and pwd stays 33333333.
                Assert.Equal("修改密码失败!", Result(frm));
                Assert.Contains("pwd=33333333", TestDevice.Ini(disk));
            }
            finally
            {
                frm.Close();
            }
        }

        [Fact]
        public void UploadStartsTheCollectorBesideTheProgram()
        {
            string disk = TestDevice.Make(Info);
            string folder = Path.GetDirectoryName(Application.ExecutablePath);
            string collector = Path.Combine(folder, "QUAMEMEXCollector.exe");
            string log = Path.Combine(folder, "QUAMEMEXCollector.log");
            FrmMain frm = StartVerified(disk);
            try
            {
                string shown = null;
                // Records the message box text and answers OK. With the collector missing,
                // clicking upload is expected to show a message box.
                TestDevice.OnDialog(TestDevice.IsMessageBox, f => { shown = f.Text; f.DialogResult = DialogResult.OK; });
                // File.Delete does nothing when the file is absent, so the first click always runs
                // without a collector.
                File.Delete(collector);
                Click(frm, "btnUpload");
                TestDevice.WaitFor(() => shown != null);

                // Copies the collector from the test output folder next to the program. The second
                // click should start it, and the line it writes to its log shows that it ran.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QUAMEMEXCollector.exe"), collector, true);
                Click(frm, "btnUpload");
                TestDevice.WaitFor(() => File.Exists(log));
                Assert.StartsWith("QUAMEMEXCollector started", File.ReadAllText(log));
            }
            finally
            {
                frm.Close();
                File.Delete(collector);
                File.Delete(log);
            }
        }

        /// <summary>
        /// Calls the protected OnCellContentClick by reflection, which raises CellContentClick as a
        /// click on the cell's content would.
        /// </summary>
        private static void ClickCell(DataGridView grid, int column, int row)
        {
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        [Fact]
        public void FrmLogReadsAndDeletesALog()
        {
            string disk = TestDevice.Make(Info);
            File.WriteAllText(disk + "/DCIM/LOG/L0001.LOG", "第一条日志");
            File.WriteAllText(disk + "/DCIM/LOG/L0002.LOG", "第二条日志");
            FrmMain frmMain = new FrmMain();
            FrmLog frm = new FrmLog();
            frm.LogNameList = new List<string> { "L0001.LOG", "L0002.LOG" };
            // Backslash-separated, because the forms append a name to this folder after a
            // backslash.
            frm.Logpath = disk + "\\DCIM\\LOG";
            frm.Frmmain = frmMain;
            frm.Show();
            try
            {
                DataGridViewX grid = TestDevice.Find<DataGridViewX>(frm, "dataGridViewX1");
                // Column 2 of FrmLog shows the chosen log's text in txtLog. Column 3 deletes the
                // log after the message box is answered OK.
                ClickCell(grid, 2, 0);
                Assert.Equal("第一条日志", TestDevice.Find<TextBoxX>(frm, "txtLog").Text);

                TestDevice.OnDialog(TestDevice.IsMessageBox, f => f.DialogResult = DialogResult.OK);
                ClickCell(grid, 3, 0);
                Assert.False(File.Exists(disk + "/DCIM/LOG/L0001.LOG"));
                Assert.Single(grid.Rows);
                // The remaining row is renumbered to 1, and the main form gets the shortened list.
                Assert.Equal("1", grid.Rows[0].Cells[0].Value);
                Assert.Equal("L0002.LOG", grid.Rows[0].Cells[1].Value);
                Assert.Equal(new[] { "L0002.LOG" }, frmMain.LogNameList);
            }
            finally
            {
                frm.Close();
                frmMain.Dispose();
            }
        }

        [Fact]
        public void FrmFileDeletesAFile()
        {
            string disk = TestDevice.Make(Info);
            File.WriteAllText(disk + "/DCIM/100MEDIA/P0001.JPG", "jpg");
            File.WriteAllText(disk + "/DCIM/100MEDIA/V0001.MOV", "mov");
            FileOpreate op = new FileOpreate();
            op.FindLogFile(disk + "\\DCIM\\100MEDIA", disk + "\\DCIM\\LOG");
            // Sorting puts P0001.JPG in row 0, the file deleted below.
            op.NameList.Sort();
            FrmMain frmMain = new FrmMain();
            FrmFile frm = new FrmFile();
            frm.NameList = op.NameList;
            frm.Path = disk + "\\DCIM\\100MEDIA";
            frm.Frmmain = frmMain;
            frm.Show();
            try
            {
                DataGridViewX grid = TestDevice.Find<DataGridViewX>(frm, "dataGridViewX1");
                Assert.Equal(2, grid.Rows.Count);

                TestDevice.OnDialog(TestDevice.IsMessageBox, f => f.DialogResult = DialogResult.OK);
                // Column 2 is FrmFile's delete button. With the message box answered OK, the file
                // in row 0 is removed.
                ClickCell(grid, 2, 0);
                Assert.False(File.Exists(disk + "/DCIM/100MEDIA/P0001.JPG"));
                Assert.Single(grid.Rows);
                Assert.Equal("1", grid.Rows[0].Cells[0].Value);
                // UpdateNameList hands the list with the name removed to frmMain, so only
                // V0001.MOV is left.
                Assert.Equal(new[] { "V0001.MOV" }, frmMain.NameList);
            }
            finally
            {
                frm.Close();
                frmMain.Dispose();
            }
        }
    }
}
