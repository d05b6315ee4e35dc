/*
 * Tests the library's local side without a server: FileOpreate collecting device media and logs
 * into dated folders with previews, its copy routine and its index of collected files, ParaInfo
 * and CarcamInfo reading .dat files, the event relays, XmlHandle persistence, the reversible
 * string cipher and the registration check. Helpers write real JPEGs through GDI+, videos through
 * an ffmpeg process, and zero-filled files, then set each file's last write time. Collected
 * rebuilds the target path expected for a source file, so assertions can find each copy.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using QUAMEMEX.Framework.Public.Base;
using QUAMEMEX.Framework.Public.Delegate;
using QUAMEMEX.Framework.Public.Other;
using Xunit;

namespace QUAMEMEX.Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// A unique empty temp folder per call, so tests never share files.
        /// </summary>
        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "quamemex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// A 240x180 blank JPEG, whose 4:3 shape matches the 120x90 preview checked later.
        /// </summary>
        private static void WritePhoto(string file, DateTime time)
        {
            using (Bitmap bitmap = new Bitmap(240, 180))
            using (FileStream stream = new FileStream(file, FileMode.Create))
            {
                bitmap.Save(stream, ImageFormat.Jpeg);
            }
            File.SetLastWriteTime(file, time);
        }

        private static void WriteData(string file, int length, DateTime time)
        {
            File.WriteAllBytes(file, new byte[length]);
            File.SetLastWriteTime(file, time);
        }

        /// <summary>
        /// ffmpeg renders one second of solid red at 320x240, choosing the container from the
        /// extension; the red is what the video preview's middle pixel is checked against.
        /// WaitForExit ensures the file is complete before its time is set.
        /// </summary>
        private static void WriteVideo(string file, DateTime time)
        {
            ProcessStartInfo start = new ProcessStartInfo("ffmpeg", "-loglevel error -f lavfi -i color=c=red:s=320x240:d=1 \"" + file + "\"");
            start.UseShellExecute = false;
            using (Process process = Process.Start(start))
            {
                process.WaitForExit();
            }
            File.SetLastWriteTime(file, time);
        }

        private static string Collected(string destination, string file, string folder, string extension)
        {
            DateTime time = new FileInfo(file).CreationTime;
            return Path.Combine(destination, time.ToString("yyyyMMdd"), folder, "D01_7@" + time.ToString("yyyyMMddHHmmss") + extension);
        }

        /// <summary>
        /// One photo under DCIM/100MEDIA and a 1000-byte log under DCIM/LOG, the two folders
        /// FindFile takes.
        /// </summary>
        private static void MakeDevice(out string media, out string log)
        {
            string device = NewFolder();
            media = device + "/DCIM/100MEDIA";
            log = device + "/DCIM/LOG";
            Directory.CreateDirectory(media);
            Directory.CreateDirectory(log);
            WritePhoto(media + "/P0001.JPG", new DateTime(2026, 3, 1, 8, 0, 0));
            WriteData(log + "/L0001.LOG", 1000, new DateTime(2026, 3, 2, 10, 0, 0));
        }

        [Fact]
        public void FindFileCollectsMediaAndLogsWithPreviews()
        {
            string media, log;
            MakeDevice(out media, out log);
            WriteVideo(media + "/V0001.MOV", new DateTime(2026, 3, 1, 9, 0, 0));
            WriteData(media + "/V0002.MP4", 2000, new DateTime(2026, 3, 1, 9, 30, 0));

            string destination = NewFolder();

            // A program's own domain ends its base folder with a separator; CatchImg finds ffmpeg.exe there.
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
            // FindFile runs inside this domain through the static Collect. Paths go in and event
            // states come out through SetData and GetData.
            AppDomain program = AppDomain.CreateDomain("program", null, setup);
            program.SetData("media", media);
            program.SetData("log", log);
            program.SetData("destination", destination);
            program.DoCallBack(Collect);
            // The states are copied out before Unload, since the domain's data goes with it.
            List<string> states = new List<string>((string[])program.GetData("states"));
            AppDomain.Unload(program);

            FileOpreate op = new FileOpreate();
            op.Destination = destination;
            Assert.True(File.Exists(Collected(op.Destination, media + "/P0001.JPG", "JPG", ".JPG")));
            Assert.Equal(new FileInfo(media + "/V0001.MOV").Length, new FileInfo(Collected(op.Destination, media + "/V0001.MOV", "MOV", ".MOV")).Length);
            Assert.Equal(2000, new FileInfo(Collected(op.Destination, media + "/V0002.MP4", "MP4", ".MP4")).Length);
            Assert.Equal(1000, new FileInfo(Collected(op.Destination, log + "/L0001.LOG", "LOG", ".LOG")).Length);
            // Four files (the photo, two videos and the log) each raise one start event and one
            // end event.
            Assert.Equal(4, states.FindAll(s => s == "CopyFileStart").Count);
            Assert.Equal(4, states.FindAll(s => s == "CopyFileEnd").Count);
            Assert.Contains("100%", states);
            // Previews land in an IMG folder as lower-case .jpg at 120x90, for both the 240x180
            // photo and the 320x240 video.
            using (Image preview = Image.FromFile(Collected(op.Destination, media + "/P0001.JPG", "IMG", ".jpg")))
            {
                Assert.Equal(new Size(120, 90), preview.Size);
            }
            using (Bitmap preview = new Bitmap(Collected(op.Destination, media + "/V0001.MOV", "IMG", ".jpg")))
            {
                Assert.Equal(new Size(120, 90), preview.Size);
                // A red middle pixel shows the preview was taken from a video frame.
                Color middle = preview.GetPixel(60, 45);
                Assert.True(middle.R > 200 && middle.G < 60 && middle.B < 60, middle.ToString());
            }
            // Logs get no preview.
            Assert.False(File.Exists(Collected(op.Destination, log + "/L0001.LOG", "IMG", ".jpg")));
            // Without CompleteAutoDelete, the sources stay.
            Assert.True(File.Exists(media + "/P0001.JPG"));
            Assert.True(File.Exists(media + "/V0001.MOV"));
        }

        /// <summary>
        /// Runs in the other domain, so it takes its inputs by GetData and reports by SetData. It
        /// is static, so the callback delegate has no instance to carry across.
        /// </summary>
        private static void Collect()
        {
            AppDomain domain = AppDomain.CurrentDomain;
            FileOpreate op = new FileOpreate();
            op.Destination = (string)domain.GetData("destination");
            op.Devid = "D01";
            op.UserNO = "7";
            List<string> states = new List<string>();
            op.FileEvent += e => states.Add(e.State);
            op.GetFormatList(Common.FILEFORMAT);
            op.FindFile((string)domain.GetData("media"), (string)domain.GetData("log"));
            domain.SetData("states", states.ToArray());
        }

        /// <summary>
        /// Both photos share a creation second and so map to the same collected name.
        /// </summary>
        [Fact]
        public void FindFileRemovesCollectedMediaWithCompleteAutoDelete()
        {
            string media, log;
            MakeDevice(out media, out log);
            // Taken in the same second as P0001.JPG.
            WritePhoto(media + "/P0002.JPG", new DateTime(2026, 3, 1, 8, 0, 0));
            FileOpreate op = new FileOpreate();
            op.Destination = NewFolder();
            op.Devid = "D01";
            op.UserNO = "7";
            op.CompleteAutoDelete = true;
            op.GetFormatList(Common.FILEFORMAT);
            // Computed before FindFile, while P0002.JPG still exists to supply its creation time.
            string photos = Path.GetDirectoryName(Collected(op.Destination, media + "/P0002.JPG", "JPG", ".JPG"));
            op.FindFile(media, log);

            Assert.False(File.Exists(media + "/P0001.JPG"));
            Assert.False(File.Exists(media + "/P0002.JPG"));
            // Two files despite equal names by time, so the second copy does not overwrite the
            // first.
            Assert.Equal(2, Directory.GetFiles(photos).Length);
            // Auto-delete leaves the log source in place.
            Assert.True(File.Exists(log + "/L0001.LOG"));
        }

        [Fact]
        public void FindFileLogsACopyThatFails()
        {
            string media, log;
            MakeDevice(out media, out log);
            FileOpreate op = new FileOpreate();
            // A file stands where the dated folders would go.
            op.Destination = NewFolder() + "/file";
            File.WriteAllText(op.Destination, "not a folder");
            op.GetFormatList(Common.FILEFORMAT);
            string logFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", DateTime.Now.ToString("yyyyMMdd") + ".log");
            Func<int> logged = () => File.Exists(logFile) ? Array.FindAll(File.ReadAllLines(logFile), l => l.Contains("FileOpreate--CopyFile")).Length : 0;
            int before = logged();

            op.FindFile(media, log);

            // One logged failure each for the photo and the log.
            Assert.Equal(before + 2, logged());
            Assert.True(File.Exists(media + "/P0001.JPG"));
        }

        /// <summary>
        /// The last FileEvent must be OK and carry a collect record with Devid, the given file name
        /// and the target path.
        /// </summary>
        [Fact]
        public void ReadWriteFileEndsWithItsCollectRecord()
        {
            string source = NewFolder() + "/V0002.MOV";
            WriteData(source, 250000, DateTime.Now);
            FileOpreate op = new FileOpreate();
            op.Destination = NewFolder();
            op.Devid = "D02";
            string target = op.Destination + "/copy.MOV";
            CopyFileEventArgs last = null;
            op.FileEvent += e => last = e;

            op.ReadWriteFile(source, target, "copy.MOV");

            Assert.Equal(250000, new FileInfo(target).Length);
            Assert.Equal("OK", last.State);
            Assert.Equal("D02", last.DVCollectRecordInfoList[0].DVID);
            Assert.Equal("copy.MOV", last.DVCollectRecordInfoList[0].FileName);
            Assert.Equal(target, last.DVCollectRecordInfoList[0].TargetPath);

            string empty = NewFolder() + "/V0003.MOV";
            WriteData(empty, 0, DateTime.Now);
            // A zero-byte source still ends with an OK event carrying its own record.
            op.ReadWriteFile(empty, op.Destination + "/empty.MOV", "empty.MOV");
            Assert.Equal("OK", last.State);
            Assert.Equal("empty.MOV", last.DVCollectRecordInfoList[0].FileName);
        }

        /// <summary>
        /// Below root, .LOG files go to Logfilenamelist and other media to Filenamelist. The IMG
        /// preview and the loose top-level file go into neither.
        /// </summary>
        [Fact]
        public void FindPCLogFileKeepsLogsApartAndSkipsPreviews()
        {
            string root = NewFolder();
            Directory.CreateDirectory(root + "/20260301/LOG");
            Directory.CreateDirectory(root + "/20260301/JPG");
            Directory.CreateDirectory(root + "/20260301/IMG");
            File.WriteAllText(root + "/20260301/LOG/D01_7@20260301080000.LOG", "log");
            File.WriteAllText(root + "/20260301/JPG/D01_7@20260301080000.JPG", "jpg");
            File.WriteAllText(root + "/20260301/IMG/D01_7@20260301080000.jpg", "img");
            File.WriteAllText(root + "/top.JPG", "top");

            FileOpreate op = new FileOpreate();
            op.FindPCLogFile(root);

            Assert.Equal(new[] { "D01_7@20260301080000.LOG" }, op.Logfilenamelist.Keys);
            Assert.Equal(new[] { "D01_7@20260301080000.JPG" }, op.Filenamelist.Keys);
        }

        [Fact]
        public void InfoDatFillsMissingFieldsWithDefaults()
        {
            string folder = NewFolder();
            // Fields split on ';' and '/': resolution, then device and user numbers, then user
            // name; the absent unit takes its default.
            File.WriteAllText(folder + "/Info.dat", "720P30;12/00001;张三");
            ParaInfo para = new ParaInfo();
            para.LoadInfoDat(folder, folder + "/Info.dat");
            Assert.Equal("720P30", para.Resolution);
            Assert.Equal("12", para.DevNO);
            Assert.Equal("张三", para.User);
            Assert.Equal("00001", para.UserNO);
            Assert.Equal("未设置单位", para.Unit);

            // A missing folder and file are created, and the fields take the defaults checked
            // below.
            ParaInfo fresh = new ParaInfo();
            fresh.LoadInfoDat(folder + "/new", folder + "/new/Info.dat");
            Assert.True(File.Exists(folder + "/new/Info.dat"));
            Assert.Equal("1080P", fresh.Resolution);
            Assert.Equal("8888", fresh.DevNO);

            // Plate and type only; the absent owner field takes its default.
            File.WriteAllText(folder + "/Car.dat", "粤A12345;Truck");
            CarcamInfo car = new CarcamInfo();
            car.LoadInfoDat(folder, folder + "/Car.dat");
            Assert.Equal("粤A12345", car.CarNumber);
            Assert.Equal("Truck", car.CarType);
            Assert.Equal("QUAMEMEX888", car.CarMaster);
        }

        [Fact]
        public void MessageOpreateAndEventWrapperPassTheirEventsOn()
        {
            // MessageOpreate hands the same args object to TestMessageEvent, and EventWrapper
            // passes the broadcast text on unchanged.
            MessageOpreate messages = new MessageOpreate();
            TestMessageEventArgs received = null;
            messages.TestMessageEvent += (sender, e) => received = e;
            TestMessageEventArgs sent = new TestMessageEventArgs();
            messages.OnMessageEvent(sent);
            Assert.Same(sent, received);

            EventWrapper wrapper = new EventWrapper();
            string broadcast = null;
            wrapper.LocalBroadCastEvent += info => broadcast = info;
            wrapper.BroadCasting("设备已插入");
            Assert.Equal("设备已插入", broadcast);
        }

        [Fact]
        public void DvInfosSavedByOneXmlHandleAreLoadedByTheNext()
        {
            // Deleting the file first means the second handle can only hold what the first one
            // saved. A new XmlHandle has already loaded it when constructed.
            File.Delete(AppDomain.CurrentDomain.BaseDirectory + "/DvInfos.xml");
            XmlHandle first = new XmlHandle();
            DvInfoXml dv = new DvInfoXml();
            dv.Id = "1001";
            dv.Pwd = "12345678";
            dv.User = "张三";
            dv.Unit = "某单位";
            first.DvList.Add(dv);
            first.SaveDvInfos();

            XmlHandle second = new XmlHandle();

            Assert.Single(second.DvList);
            Assert.Equal("1001", second.DvList[0].Id);
            Assert.Equal("12345678", second.DvList[0].Pwd);
            Assert.Equal("张三", second.DvList[0].User);
            Assert.Equal("某单位", second.DvList[0].Unit);
        }

        [Fact]
        public void EncryptThenDecryptGivesTheTextBack()
        {
            string secret = EncrypDecryp.Encrypt("设备密码12345678");

            // The cipher changes the text and restores it exactly, non-ASCII characters included.
            Assert.NotEqual("设备密码12345678", secret);
            Assert.Equal("设备密码12345678", EncrypDecryp.Decrypt(secret));
        }

        [Fact]
        public void RegistrationCheckAnswersFalseHere()
        {
            // The machine number is 24 characters, and the test machine is expected to be
            // unregistered.
            Assert.Equal(24, Computer.getMNum().Length);
            Assert.False(Computer.isRegister());
        }
    }
}
