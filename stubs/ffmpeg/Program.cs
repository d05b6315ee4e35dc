// 替身（stand-in）：外部程序 ffmpeg.exe，本机没有该程序。
// 按 ImageOpreate.CatchImg 传入的参数（-i 视频 ... -s 宽x高 输出）在输出路径写一张该尺寸的空白 JPEG。
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace ffmpeg
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                return 1;
            }
            int width = 120;
            int height = 90;
            int index = Array.IndexOf(args, "-s");
            if (index >= 0 && index + 1 < args.Length)
            {
                string[] size = args[index + 1].Split('x');
                width = int.Parse(size[0]);
                height = int.Parse(size[1]);
            }
            string output = args[args.Length - 1].Replace('\\', Path.DirectorySeparatorChar);
            using (Bitmap bitmap = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(bitmap))
            using (FileStream stream = new FileStream(output, FileMode.Create))
            {
                g.Clear(Color.White);
                bitmap.Save(stream, ImageFormat.Jpeg);
            }
            return 0;
        }
    }
}
