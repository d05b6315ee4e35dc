/*
 * Helpers for the UI tests. Make creates a temporary device disk and puts its path into
 * USB_OCX_DISK, with an Info.dat under DCIM/100MEDIA. Writing or deleting USB_OCX.ini plugs the
 * disk in or out, and both files can be read back. The rest drive Windows Forms while a test
 * waits: WaitFor and Pump keep messages flowing through Application.DoEvents, OnDialog answers a
 * window from timer ticks, and Find digs out a named control. Parallel runs are off because tests
 * share the process-wide variable and Application.OpenForms.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QUAMEMEX.Tests
{
    /// <summary>
    /// A recorder for the stand-in device control: a temporary folder named by USB_OCX_DISK,
    /// plugged in while it holds USB_OCX.ini. Also pumps the window's messages while a test waits.
    /// </summary>
    static class TestDevice
    {
        public const string Pwd = "12345678";
        public const string RootPwd = "15935728";

        public static string Make(string infoDat)
        {
            string disk = Path.Combine(Path.GetTempPath(), "quamemex-dev-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(disk + "/DCIM/100MEDIA");
            Directory.CreateDirectory(disk + "/DCIM/LOG");
            File.WriteAllText(disk + "/DCIM/100MEDIA/Info.dat", infoDat);
            // Process-wide, so the most recent Make decides which disk is read.
            Environment.SetEnvironmentVariable("USB_OCX_DISK", disk);
            return disk;
        }

        public static string InfoDat(string disk)
        {
            return File.ReadAllText(disk + "/DCIM/100MEDIA/Info.dat");
        }

        public static void PlugIn(string disk)
        {
            // One key=value per line: the device id and both passwords.
            File.WriteAllText(disk + "/USB_OCX.ini", "devid=1001\npwd=" + Pwd + "\nrootpwd=" + RootPwd + "\n");
        }

        public static void Unplug(string disk)
        {
            File.Delete(disk + "/USB_OCX.ini");
        }

        public static string Ini(string disk)
        {
            return File.ReadAllText(disk + "/USB_OCX.ini");
        }

        /// <summary>
        /// Searches nested controls as well, and throws when no control has the name.
        /// </summary>
        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Polls about every 50 ms while pumping messages, and fails the test once the given
        /// seconds pass.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Pump(50);
            }
        }

        /// <summary>
        /// Answers the first open window that matches, once the window's modal loop is running.
        /// </summary>
        public static void OnDialog(Func<Form, bool> match, Action<Form> answer)
        {
            // A Forms timer ticks from inside a modal window's own message loop, so it can answer
            // a dialog while ShowDialog or MessageBox.Show blocks the test.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (match(form))
                    {
                        // Stopped before answer runs, so a later tick cannot answer a second time.
                        timer.Stop();
                        answer(form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        public static bool IsMessageBox(Form form)
        {
            // Matched by type name.
            return form.GetType().Name == "MessageBoxForm";
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                // Handles pending window messages, then sleeps briefly so the loop does not spin.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            while (DateTime.Now < end);
        }
    }
}
