/*
 * Starts the device manager. It builds a ConfigParas whose SystemName comes from the SystemName
 * app setting, gives it to the main window, then runs that window. The tests show this name as the
 * window title.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using QUAMEMEX.Framework.Public.Other;

namespace QUAMEMEX.Framework.OBLEVIO.View.Manager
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
            ConfigParas configParas = new ConfigParas();
            configParas.SystemName = ConfigurationManager.AppSettings["SystemName"];
            FrmMain frmMain = new FrmMain();
            frmMain.ConfigParas = configParas;
            Application.Run(frmMain);
        }
    }
}
