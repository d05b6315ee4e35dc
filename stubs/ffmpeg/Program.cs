// 替身（stand-in）：外部程序 ffmpeg.exe。转交给本机（Debian）的 ffmpeg 完成视频截图。
// 按 ImageOpreate.CatchImg 传入的参数（-i "视频" -y -f image2 -t 0.001 -s 120x90 "输出"）原样调用 ffmpeg，
// 两个路径参数中的 '\' 改为 '/'（MONO_IOMAP 不作用于其他程序），等待其结束并返回其退出码。
using System;
using System.Diagnostics;
using System.Text;

namespace ffmpeg
{
    static class Program
    {
        static int Main(string[] args)
        {
            int input = Array.IndexOf(args, "-i") + 1;
            StringBuilder arguments = new StringBuilder();
            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];
                if ((input > 0 && i == input) || i == args.Length - 1)
                {
                    // Unlike ffmpeg itself, this stub turns backslashes into slashes in the input
                    // path and the last argument.
                    arg = arg.Replace('\\', '/');
                }
                arguments.Append(" \"" + arg + "\"");
            }
            ProcessStartInfo start = new ProcessStartInfo("ffmpeg", arguments.ToString());
            start.UseShellExecute = false;
            using (Process process = Process.Start(start))
            {
                process.WaitForExit();
                return process.ExitCode;
            }
        }
    }
}
