/*
 * Appends one line per call to a daily file Log\yyyyMMdd.log under the application base directory,
 * and creates the Log folder when it is missing. A line is the level in brackets, such as "[3] ",
 * then the local time as yyyy-MM-dd HH:mm:ss plus a space when flag is true, then the text and a
 * newline.
 */
using System;
using System.IO;

namespace QUAMEMEX.Framework.Public.Other
{
    /// <summary>
    /// 运行日志：按天写入程序目录下 Log\yyyyMMdd.log
    /// </summary>
    public static class WriteLog
    {
        /// <summary>
        /// 写入一行日志
        /// </summary>
        /// <param name="text">日志内容</param>
        /// <param name="level">日志级别</param>
        /// <param name="flag">是否写入当前时间</param>
        public static void WriteLine(string text, int level, bool flag)
        {
            string logPath = AppDomain.CurrentDomain.BaseDirectory + "\\Log";
            if (!Directory.Exists(logPath))
            {
                Directory.CreateDirectory(logPath);
            }
            string line = "[" + level.ToString() + "] ";
            if (flag)
            {
                line += DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " ";
            }
            // The file name and the time stamp read DateTime.Now separately, so a call right at
            // midnight can put one day's time into the next day's file. IO errors go to the
            // caller.
            File.AppendAllText(logPath + "\\" + DateTime.Now.ToString("yyyyMMdd") + ".log", line + text + Environment.NewLine);
        }
    }
}
