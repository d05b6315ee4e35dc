/*
 * Runs FtpOpreate against a live FTP server named by QUAMEMEX_FTP, checking uploads, the optional
 * removal of local copies after upload, and downloads both whole and block by block. Each test
 * gets a fresh FtpOpreate from NewFtp. Collected lays out a temporary tree of dated MOV and JPG
 * subfolders plus one loose top-level file. Uploaded sends such a tree and then points downloads
 * at a new empty folder. Results are read from FileEvent and DownLoadVideoProcessEvent handlers,
 * FileList, local files and the daily exception log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using QUAMEMEX.Framework.Public.Delegate;
using QUAMEMEX.Framework.Public.Other;
using Xunit;

namespace QUAMEMEX.Tests
{
    /// <summary>
    /// Against the FTP server named by QUAMEMEX_FTP (.ci/run starts vsftpd on 127.0.0.1 with a writable /upload/).
    /// </summary>
    public class FtpTests
    {
        /// <summary>
        /// An unset or empty QUAMEMEX_FTP fails the calling test through the assertion rather than
        /// skipping it; every test here depends on this helper.
        /// </summary>
        private static FtpOpreate NewFtp()
        {
            string server = Environment.GetEnvironmentVariable("QUAMEMEX_FTP");
            Assert.False(string.IsNullOrEmpty(server), "QUAMEMEX_FTP names no FTP server (see README)");
            FtpOpreate ftp = new FtpOpreate();
            ftp.FtpServerIP = server;
            ftp.FtpUserID = "anonymous";
            ftp.FtpPassword = "quamemex@localhost";
            ftp.FtpdstinationDir = "/upload/";
            return ftp;
        }

        /// <summary>
        /// Every call uses a new random tag, so names never match files left on the server by
        /// earlier runs, which the upload counts rely on. The video is 250000 zero bytes, the exact
        /// length the download tests check. Names follow the device pattern D01_7@tag, from which
        /// D01 is read back as the device id.
        /// </summary>
        private static string Collected(out string video, out string photo)
        {
            string root = Path.Combine(Path.GetTempPath(), "quamemex-up-" + Guid.NewGuid().ToString("N"));
            string tag = Guid.NewGuid().ToString("N");
            video = "D01_7@" + tag + ".MOV";
            photo = "D01_7@" + tag + ".JPG";
            Directory.CreateDirectory(root + "/20260301/MOV");
            Directory.CreateDirectory(root + "/20260301/JPG");
            File.WriteAllBytes(root + "/20260301/MOV/" + video, new byte[250000]);
            File.WriteAllText(root + "/20260301/JPG/" + photo, "jpg");
            File.WriteAllText(root + "/D01_top@" + tag + ".JPG", "top");
            return root;
        }

        /// <summary>
        /// Of four files, three sit in subfolders and one at the top, so exactly three OK events
        /// show that only subfolder files are sent.
        /// </summary>
        [Fact]
        public void UploadFilesSendsTheSubFoldersOnce()
        {
            string video, photo;
            string root = Collected(out video, out photo);
            // Lacks the device@ pattern, so its upload record carries an empty DVID.
            string plain = "P" + Guid.NewGuid().ToString("N") + ".JPG";
            File.WriteAllText(root + "/20260301/JPG/" + plain, "no device id");
            FtpOpreate ftp = NewFtp();
            List<CopyFileEventArgs> done = new List<CopyFileEventArgs>();
            List<string> states = new List<string>();
            ftp.FileEvent += e => { states.Add(e.State); if (e.State == "OK") done.Add(e); };

            ftp.UploadFiles(root);

            Assert.Equal(3, done.Count);
            Assert.Contains("100%", states);
            Assert.Equal("D01", done.Find(e => e.OriginFile.EndsWith(video)).DVUploadRecordInfoList[0].DVID);
            Assert.Equal("", done.Find(e => e.OriginFile.EndsWith(plain)).DVUploadRecordInfoList[0].DVID);
            Assert.Contains(video, ftp.FileList);
            Assert.Contains(photo, ftp.FileList);
            // The root holds only the loose top-level JPG, so GetFiles(root)[0] is that file.
            Assert.DoesNotContain(Path.GetFileName(Directory.GetFiles(root)[0]), ftp.FileList);
            // Without auto-delete, the local copy survives the upload.
            Assert.True(File.Exists(root + "/20260301/MOV/" + video));

            done.Clear();
            // Uploading the same tree again through the same object sends nothing.
            ftp.UploadFiles(root);
            Assert.Empty(done);
        }

        [Fact]
        public void UploadFilesRemovesLocalCopiesWhenAskedTo()
        {
            string video, photo;
            string root = Collected(out video, out photo);
            FtpOpreate ftp = NewFtp();
            // With this value, UploadFiles deletes each local file once it is sent.
            ftp.FtpcompleteAutoDelete = "是";

            ftp.UploadFiles(root);

            Assert.Contains(video, ftp.FileList);
            Assert.False(File.Exists(root + "/20260301/MOV/" + video));
            Assert.False(File.Exists(root + "/20260301/JPG/" + photo));

            // A failed upload keeps the local file and lets go of it.
            ftp.FtpdstinationDir = "/missing/";
            root = Collected(out video, out photo);
            ftp.UploadFiles(root);
            Assert.True(File.Exists(root + "/20260301/MOV/" + video));
            // FileShare.None throws if the failed upload still holds a handle on the file.
            using (File.Open(root + "/20260301/MOV/" + video, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
            }
        }

        /// <summary>
        /// Uploads a fresh tree so the server has the video, then returns a new download folder
        /// ending in a separator, because callers append file names directly to it.
        /// </summary>
        private static string Uploaded(FtpOpreate ftp, out string video)
        {
            string photo;
            ftp.UploadFiles(Collected(out video, out photo));
            string local = Path.Combine(Path.GetTempPath(), "quamemex-down-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(local);
            ftp.FtpdowndstinationDir = local;
            return local;
        }

        [Fact]
        public void DownloadWritesTheFileAndPlayModeReportsTheLocalCopy()
        {
            FtpOpreate ftp = NewFtp();
            string video;
            string local = Uploaded(ftp, out video);
            List<DownLoadVideoProcessEventArgs> events = new List<DownLoadVideoProcessEventArgs>();
            ftp.DownLoadVideoProcessEvent += (sender, e) => events.Add(e);

            // A failed download leaves no local file that a later call would take as done.
            ftp.Download("D01_7@missing.MOV");
            Assert.False(File.Exists(local + "D01_7@missing.MOV"));

            ftp.Download(video);

            Assert.Equal(250000, new FileInfo(local + video).Length);
            DownLoadVideoProcessEventArgs last = events[events.Count - 1];
            Assert.True(last.IsFinished);
            Assert.Equal(100, last.Persent);
            Assert.Equal(250000, last.Lmax);

            events.Clear();
            // In Play mode a file already present locally is not fetched again; one event reports
            // it as present, with its local path.
            ftp.Playtype = PlayType.Play;
            ftp.Download(video);
            Assert.Single(events);
            Assert.True(events[0].IsHave);
            Assert.Equal(local + video, events[0].Downloadfilename);
        }

        [Fact]
        public void DownloadProcessCountsBlocks()
        {
            FtpOpreate ftp = NewFtp();
            string video;
            string local = Uploaded(ftp, out video);
            List<DownLoadVideoProcessEventArgs> events = new List<DownLoadVideoProcessEventArgs>();
            ftp.DownLoadVideoProcessEvent += (sender, e) => events.Add(e);

            ftp.DownloadProcess(video);

            Assert.Equal(250000, new FileInfo(local + video).Length);
            DownLoadVideoProcessEventArgs last = events[events.Count - 1];
            Assert.True(last.IsFinished);
            // Maxsize counts blocks here, not bytes; a 250000-byte file gives 3.
            Assert.Equal(3, last.Maxsize);
            Assert.Equal(100, last.Persent);

            // A failure is written to the exception log.
            string logFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", DateTime.Now.ToString("yyyyMMdd") + ".log");
            // Counts lines mentioning FtpOpreate--DownloadProcess in that day's file under the
            // base folder's Log directory, and gives 0 while no file exists.
            Func<int> logged = () => File.Exists(logFile) ? Array.FindAll(File.ReadAllLines(logFile), l => l.Contains("FtpOpreate--DownloadProcess")).Length : 0;
            int before = logged();
            ftp.DownloadProcess("D01_7@missing.MOV");
            Assert.Equal(before + 1, logged());
        }
    }
}
