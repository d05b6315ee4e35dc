/*
 * UI tests for the car recorder main window. Each test starts FrmMain with a language, makes a
 * device folder whose Info.dat holds car number, car type and driver separated by ';', and plugs
 * it in through TestDevice. It waits for the expected result text, then checks the boxes, the
 * title and the files on the device. Every test closes the form in finally so a failed assertion
 * does not leave the window open.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Framework.View.Manager.CarRecorder;
using Xunit;

namespace QUAMEMEX.Tests
{
    public class CarRecorderTests
    {
        /// <summary>
        /// Sets Language before Show, in the same order as Program.Main.
        /// </summary>
        private static FrmMain Start(string language)
        {
            FrmMain frm = new FrmMain();
            frm.Language = language;
            frm.Show();
            return frm;
        }

        private static string Result(FrmMain frm)
        {
            return TestDevice.Find<TextBoxX>(frm, "txtResult").Text;
        }

        [Fact]
        public void PluggingInFillsTheBoxesFromInfoDatAndSyncsTheClock()
        {
            string disk = TestDevice.Make("粤A12345;Truck;Wang;");
            FrmMain frm = Start("zh-CN");
            try
            {
                TestDevice.PlugIn(disk);
                // The test treats the clock sync message as the end of the plug-in handling, and
                // only then checks the boxes and the ini.
                TestDevice.WaitFor(() => Result(frm) == "时钟同步成功!");

                Assert.Equal("车载记录仪管理", frm.Text);
                Assert.Equal("粤A12345", TestDevice.Find<TextBoxX>(frm, "txtDvNO").Text);
                Assert.Equal("Truck", TestDevice.Find<TextBoxX>(frm, "txtUser").Text);
                Assert.Equal("Wang", TestDevice.Find<TextBoxX>(frm, "txtUserNO").Text);
                // The only writer of date= in the ini is AxUSB_OCX.SetDateTime, so today's date
                // there shows the clock was sent to the device.
                Assert.Contains("date=" + System.DateTime.Now.ToString("yyyyMMdd"), TestDevice.Ini(disk));
            }
            finally
            {
                frm.Close();
            }
        }

        [Fact]
        public void SavingEachFieldWritesInfoDatAndAnEmptyBoxLeavesItAlone()
        {
            string disk = TestDevice.Make("粤A12345;Truck;Wang;");
            FrmMain frm = Start("zh-CN");
            try
            {
                TestDevice.PlugIn(disk);
                TestDevice.WaitFor(() => Result(frm) == "时钟同步成功!");

                // Each save rewrites only its own field of Info.dat: after each click the other
                // two fields keep their values.
                TestDevice.Find<TextBoxX>(frm, "txtDvNO").Text = "京B6789";
                TestDevice.Find<ButtonX>(frm, "btnDvNO").PerformClick();
                Assert.Equal("京B6789;Truck;Wang;", TestDevice.InfoDat(disk));
                Assert.Equal("设置车牌号码成功!", Result(frm));

                TestDevice.Find<TextBoxX>(frm, "txtUser").Text = "Bus";
                TestDevice.Find<ButtonX>(frm, "btnUser").PerformClick();
                Assert.Equal("京B6789;Bus;Wang;", TestDevice.InfoDat(disk));
                Assert.Equal("设置车型成功!", Result(frm));

                TestDevice.Find<TextBoxX>(frm, "txtUserNO").Text = "李四";
                TestDevice.Find<ButtonX>(frm, "btnUserNO").PerformClick();
                Assert.Equal("京B6789;Bus;李四;", TestDevice.InfoDat(disk));
                Assert.Equal("设置驾驶员成功!", Result(frm));

                // A box holding only a space counts as empty. It gets the input error, and
                // Info.dat still holds the last saved values at the end.
                TestDevice.Find<TextBoxX>(frm, "txtDvNO").Text = " ";
                TestDevice.Find<ButtonX>(frm, "btnDvNO").PerformClick();
                Assert.Equal("输入车牌号码错误!", Result(frm));
                TestDevice.Find<TextBoxX>(frm, "txtUser").Text = "";
                TestDevice.Find<ButtonX>(frm, "btnUser").PerformClick();
                Assert.Equal("输入车型错误!", Result(frm));
                TestDevice.Find<TextBoxX>(frm, "txtUserNO").Text = "";
                TestDevice.Find<ButtonX>(frm, "btnUserNO").PerformClick();
                Assert.Equal("输入驾驶员错误!", Result(frm));
                Assert.Equal("京B6789;Bus;李四;", TestDevice.InfoDat(disk));
            }
            finally
            {
                frm.Close();
            }
        }

        [Fact]
        public void PluggingInAgainReadsTheDeviceAgain()
        {
            string disk = TestDevice.Make("粤A12345;Truck;Wang;");
            FrmMain frm = Start("zh-CN");
            try
            {
                TestDevice.PlugIn(disk);
                TestDevice.WaitFor(() => Result(frm) == "时钟同步成功!");
                TestDevice.Unplug(disk);
                // The device is polled every 500 ms, so waiting 1500 ms lets the unplug be seen
                // before Info.dat changes.
                TestDevice.Pump(1500);
                // Info.dat lives in DCIM/100MEDIA on the device. Changing it while unplugged
                // checks that the next plug-in reads it again rather than keeping the first
                // values.
                System.IO.File.WriteAllText(disk + "/DCIM/100MEDIA/Info.dat", "沪C1111;Van;Zhao;");
                TestDevice.PlugIn(disk);

                // Waits on the box itself, because the result box may already show the sync
                // message from the first plug-in.
                TestDevice.WaitFor(() => TestDevice.Find<TextBoxX>(frm, "txtDvNO").Text == "沪C1111");
                Assert.Equal("Van", TestDevice.Find<TextBoxX>(frm, "txtUser").Text);
            }
            finally
            {
                frm.Close();
            }
        }

        [Fact]
        public void LanguageEnShowsTheEnglishWindow()
        {
            string disk = TestDevice.Make("粤A12345;Truck;Wang;");
            // With "en", the title, the labels and the result messages are expected in English.
            FrmMain frm = Start("en");
            try
            {
                TestDevice.PlugIn(disk);
                TestDevice.WaitFor(() => Result(frm) == "Clock synchronized!");

                Assert.Equal("Car Recorder Manager", frm.Text);
                Assert.Equal("Car number", TestDevice.Find<LabelX>(frm, "labelX1").Text);
            }
            finally
            {
                frm.Close();
            }
        }
    }
}
