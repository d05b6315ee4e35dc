// 替身（stand-in）：采集程序 QUAMEMEXCollector.exe，本机没有该程序。
// 启动时在自身旁边的 QUAMEMEXCollector.log 追加一行启动时间，然后退出。
using System;
using System.IO;
using System.Reflection;

namespace QUAMEMEXCollector
{
    static class Program
    {
        static void Main()
        {
            // 启动路径可能带反斜杠（由设备管理程序拼出）
            string exe = Assembly.GetEntryAssembly().Location.Replace('\\', Path.DirectorySeparatorChar);
            File.AppendAllText(Path.Combine(Path.GetDirectoryName(exe), "QUAMEMEXCollector.log"),
                "QUAMEMEXCollector started " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine);
        }
    }
}
