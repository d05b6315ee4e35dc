/*
 * Starts the car recorder manager: enables visual styles, creates the main window, passes it the
 * Language value from the app settings, then runs it as the message loop.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace Framework.View.Manager.CarRecorder
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FrmMain frmMain = new FrmMain();
            frmMain.Language = ConfigurationManager.AppSettings["Language"];
            Application.Run(frmMain);
        }
    }
}
