/*
 * Moves video files between local folders and an FTP server and reports progress through two
 * events. Connection settings (server, credentials, remote and local folders) are set through
 * properties before any transfer, and each request builds its own FtpWebRequest from them. Uploads
 * walk a folder tree, skip names already in the cached server listing (fileList), send each file
 * in blocks and raise FileEvent with percentages and then a final upload record. Download counts
 * bytes and follows Playtype, while DownloadProcess counts blocks. Both raise
 * DownLoadVideoProcessEvent through an OnDownLoadVideoProcessEvent overload that filters which
 * updates pass. Errors are logged and swallowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;
using QUAMEMEX.Framework.Public.Base;
using QUAMEMEX.Framework.Public.Model;
using QUAMEMEX.Framework.Public.Delegate;
using System.Windows;
using System.Windows.Forms;

namespace QUAMEMEX.Framework.Public.Other
{
    public class FtpOpreate
    {


        #region 属性
        # region Ftp属性

        /// <summary>
        /// Ftp服务器的IP
        /// </summary>
        private string ftpServerIP;
        public string FtpServerIP
        {
            get
            {
                return ftpServerIP;
            }
            set
            {
                ftpServerIP = value;
            }
        }

        /// <summary>
        /// Ftp的登陆用户名
        /// </summary>
        private string ftpUserID;
        public string FtpUserID
        {
            get
            {
                return ftpUserID;
            }
            set
            {
                ftpUserID = value;
            }
        }

        /// <summary>
        /// Ftp的登陆密码
        /// </summary>
        private string ftpPassword;
        public string FtpPassword
        {
            get
            {
                return ftpPassword;
            }
            set
            {
                ftpPassword = value;
            }
        }

        /// <summary>
        /// Ftp的目的地址
        /// </summary>
        private string ftpdstinationDir;
        /// <summary>
        /// Remote folder, placed directly before the file name in the upload and download URIs, so
        /// it needs a trailing '/' for the file to land inside it.
        /// </summary>
        public string FtpdstinationDir
        {
            get
            {
                return ftpdstinationDir;
            }
            set
            {
                ftpdstinationDir = value;
            }
        }

        /// <summary>
        /// Ftp的原始地址
        /// </summary>
        private string ftporiginDir;
        public string FtporiginDir
        {
            get
            {
                return ftporiginDir;
            }
            set
            {
                ftporiginDir = value;
            }
        }

        /// <summary>
        /// Local folder for downloads; file names are appended to it directly, so it must end with
        /// a path separator.
        /// </summary>
        private string ftpdowndstinationDir;
        public string FtpdowndstinationDir
        {
            get
            {
                return ftpdowndstinationDir;
            }
            set
            {
                ftpdowndstinationDir = value;
            }
        }

        /// <summary>
        /// Ftp是否自动上传
        /// </summary>
        private string ftpautoUpload;
        public string FtpautoUpload
        {
            get
            {
                return ftpautoUpload;
            }
            set
            {
                ftpautoUpload = value;
            }
        }

        /// <summary>
        /// Ftp传输完毕后是否自动删除
        /// </summary>
        private string ftpcompleteAutoDelete;
        /// <summary>
        /// Compared with the literal "是" after a successful upload; only that exact value deletes
        /// the local file.
        /// </summary>
        public string FtpcompleteAutoDelete
        {
            get
            {
                return ftpcompleteAutoDelete;
            }
            set
            {
                ftpcompleteAutoDelete = value;
            }
        }


        /// <summary>
        /// Copied unchanged into every download progress event; nothing here reads it otherwise.
        /// </summary>
        private int selectRow;
        public int SelectRow
        {
            get
            {
                return selectRow;
            }
            set
            {
                selectRow = value;
            }
        }

        /// <summary>
        /// Chooses how Download behaves: Play only looks for an existing local copy and never
        /// transfers, and any other value downloads when no local copy exists.
        /// </summary>
        private PlayType playtype;
        public PlayType Playtype
        {
            get
            {
                return playtype;
            }
            set
            {
                playtype = value;
            }
        }






        # endregion
        #endregion




        #region 显示文件复制进度条的委托及其事件
        public delegate void dfShowInfo(CopyFileEventArgs copyFileEventArgs);
        /// <summary>
        /// Raised by Upload with the same CopyFileEventArgs instance for each progress step and
        /// once more when the file is done.
        /// </summary>
        public event CopyFileEventHandler FileEvent;
        /// <summary>
        /// 是否存在某字符串
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private bool InFileList(string s)
        {
            // A null list, as left by a failed listing, counts as empty, so every file is then
            // uploaded.
            if (fileList == null) return false;
            if (fileList.Length <= 0) return false;
            for (int i = 0; i < fileList.Length; i++)
            {
                // Exact, case-sensitive match of the local file name against each line the server
                // listed.
                if (s == fileList[i])
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 遍历文件目录，上传文件
        /// </summary>
        /// <param name="filepath"></param>
        public void UploadFiles(string filepath)
        {
            DirectoryInfo dir;
            // A missing folder uploads nothing but still refreshes the server listing below.
            if (Directory.Exists(filepath))
            {
                dir = new DirectoryInfo(filepath);
                // Each subfolder is first searched recursively and then its own files are
                // uploaded, so every folder below filepath is handled once. For root/a/b, the
                // files of b go before those of a. Files lying directly in filepath itself are not
                // passed to Upload.
                foreach (DirectoryInfo d in dir.GetDirectories())
                {
                    UploadFiles(d.FullName);
                    DirectoryInfo d1 = new DirectoryInfo(d.FullName);
                    foreach (FileInfo f1 in d1.GetFiles("*.*"))
                    {
                        Upload(f1.FullName, f1.Name);

                    }
                }
            }
            // Refreshes fileList after each call, nested calls included, so later folders skip
            // files that earlier ones just sent.
            InitFileList();
        }

        /// <summary>
        /// 将FileList初始化
        /// </summary>
        public void InitFileList()
        {
            //判断程序启动的时候服务器上有哪些文件，到FileList数组中
            fileList = GetFileList();
        }

        /// <summary>
        /// 将文件上传到FTP服务器
        /// </summary>
        /// <param name="filepath">文件路径</param>
        /// <param name="filename">文件名</param>
        private void Upload(string filepath, string filename)
        {
            // A file whose name already appears in the cached listing is skipped without any
            // event.
            if (InFileList(filename))
            {
                return;
            }

            FileInfo file = new FileInfo(filepath);

            //FTP上文件的地址
            string dstinationFile = "ftp://" + ftpServerIP + "/" + ftpdstinationDir + file.Name;

            //建立FTP连接
            FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(dstinationFile));
            //设置参数
            //指定数据传输类型

            reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
            // KeepAlive false makes each upload log in on its own connection, which closes when
            // the request finishes.
            reqFTP.KeepAlive = false;
            reqFTP.Method = WebRequestMethods.Ftp.UploadFile;
            reqFTP.UseBinary = true;
            reqFTP.ContentLength = file.Length;

            // The local file is opened before the try, so an error opening it is not logged here
            // and propagates to the caller.
            FileStream fs = file.OpenRead();

            try
            {
                //获得文件流
                Stream strm = reqFTP.GetRequestStream();

                CopyFileEventArgs copyFileEventArgs = new CopyFileEventArgs();
                copyFileEventArgs.OriginFile = filepath;
                copyFileEventArgs.DstinationFile = dstinationFile;
                copyFileEventArgs.SDateTime = DateTime.Now.ToString();

                //判断是否传完
                int offset = 0;
                double FinishSize = 0;
                double allSize = fs.Length;

                long lastBlockSize = 0;
                // Splits the file into whole blocks of Common.UploadFile_Buffer_Leng bytes plus a
                // remainder. For a 10-byte file and a block length of 4, blockCount is 2 and
                // lastBlockSize is 2, so the loop below runs for s = 0, 1 and 2 and writes 4, 4
                // and 2 bytes. When the length divides evenly, the last pass writes zero bytes.
                long blockCount = Math.DivRem(fs.Length, Common.UploadFile_Buffer_Leng, out lastBlockSize);
                long s = 0;
                int i = 0;
                for (; s <= blockCount; s++)
                {
                    if (s < blockCount)
                    {
                        i = Common.UploadFile_Buffer_Leng;
                    }
                    else
                    {
                        i = Convert.ToInt32(lastBlockSize);
                    }

                    byte[] buffer = new byte[i];

                    // offset stays 0 because it indexes the buffer, not the file; the stream's own
                    // position advances with each read.
                    fs.Read(buffer, offset, i);//将流读到buffer中
                    strm.Write(buffer, 0, i);
                    FinishSize = FinishSize + i;
                    // The fraction is rounded to two places and then scaled, so 4 of 10 bytes
                    // gives 0.4 and then 40. A fraction below 0.005 rounds to 0, and such steps
                    // raise no event.
                    double perSize = FinishSize / allSize;
                    double permise = Math.Round(perSize, 2);
                    permise = permise * 100;
                    int nowpersent = (int)Math.Round(permise);
                    if (nowpersent > 0)
                    {
                        copyFileEventArgs.State = nowpersent.ToString() + "%";
                        copyFileEventArgs.EDateTime = DateTime.Now.ToString();
                        OnFileEvent(copyFileEventArgs);
                    }
                }

                //关闭流操作
                strm.Close();
                fs.Close();

                // The final raise carries State "OK" and the upload record, after the progress
                // raises have already shared this object.
                copyFileEventArgs.State = "OK";
                copyFileEventArgs.EDateTime = DateTime.Now.ToString();

                List<DVUploadRecord> dvUploadRecordList = new List<DVUploadRecord>();
                DVUploadRecord dVUploadRecord = new DVUploadRecord();
                dVUploadRecord.ID = System.Guid.NewGuid();
                // The device id is taken from the file name before the first '_'. A name without
                // '_' has no device id.
                dVUploadRecord.DVID = filename.IndexOf('_') < 0 ? string.Empty : filename.Substring(0, filename.IndexOf('_'));
                dVUploadRecord.UploadTime = System.DateTime.Now;
                dVUploadRecord.FileName = filename;
                dVUploadRecord.SourcePath = copyFileEventArgs.OriginFile;
                dVUploadRecord.TargetPath = copyFileEventArgs.DstinationFile;
                dVUploadRecord.UploadPCName = System.Net.Dns.GetHostName();
                // Mode and result are fixed literals here, because this point is reached only
                // after every block was written.
                dVUploadRecord.UploadMode = "自动";
                dVUploadRecord.UploadResult = "成功";
                dVUploadRecord.Description = "";
                dvUploadRecordList.Add(dVUploadRecord);
                copyFileEventArgs.DVUploadRecordInfoList = dvUploadRecordList;


                OnFileEvent(copyFileEventArgs);

                // Deletion runs after the final event, so handlers still see the local file when
                // they receive "OK".
                if (ftpcompleteAutoDelete == "是")
                {

                    //上传完成后删除本地文件
                    if (File.Exists(filepath))
                    {
                        File.Delete(filepath);
                    }
                }


            }
            catch (Exception err)
            {
                // The file and the request are released; errors are only logged, never rethrown.
                // The listing refresh in UploadFiles still runs afterwards.
                fs.Close();
                reqFTP.Abort();
                WriteExLog.WriteExceptionLog(err.Message, "QUAMEMEX.Framework.Public--FtpOpreate--Upload");
            }
        }

        /// <summary>
        /// Raises FileEvent synchronously on the calling thread; with no subscribers the call does
        /// nothing.
        /// </summary>
        public void OnFileEvent(CopyFileEventArgs e)
        {
            if (FileEvent != null)
            {

                FileEvent(e);

            }
        }

        /// <summary>
        /// 获取文件列表
        /// </summary>
        /// <returns></returns>
        public string[] GetFileList()
        {
            // Any failure, including a refused login or a missing folder, yields null instead of
            // an exception, and InFileList treats null as an empty listing.
            try
            {
                FtpWebRequest ftpWebRequest = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ftpServerIP + ftpdstinationDir));
                // ListDirectory returns one name per line, and each line is kept as read, with no
                // trimming.
                ftpWebRequest.Method = WebRequestMethods.Ftp.ListDirectory;
                ftpWebRequest.Credentials = new NetworkCredential(ftpUserID, ftpPassword);

                FtpWebResponse ftpWebResponse = (FtpWebResponse)ftpWebRequest.GetResponse();
                Stream stream = ftpWebResponse.GetResponseStream();
                StreamReader streamReader = new StreamReader(stream);
                List<string> infoNameList = new List<string>();
                while (!streamReader.EndOfStream)
                {
                    string s = streamReader.ReadLine();
                    infoNameList.Add(s);
                }
                streamReader.Close();
                stream.Close();
                return infoNameList.ToArray();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        public void Download(string fileName)
        {
            // fs and response are declared outside the try so that the catch can close them and
            // delete a partial local file.
            FileStream fs = null;
            FtpWebResponse response = null;
            try
            {

                // In Play mode nothing is transferred: the event reports the local path when a
                // copy exists, or an empty name when none does, with count and max of 1 and isHave
                // set.
                if (playtype == PlayType.Play)
                {
                    if (File.Exists(ftpdowndstinationDir + fileName))
                    {
                        OnDownLoadVideoProcessEvent(ftpdowndstinationDir + fileName, 1, 1, false, true, PlayType.Play);
                    }
                    else
                    {
                        OnDownLoadVideoProcessEvent("", 1, 1, false, true, PlayType.Play);
                    }
                    return;
                }
                else
                {
                    // In download mode an existing local copy ends the call without contacting the
                    // server.
                    if (File.Exists(ftpdowndstinationDir + fileName))
                    {
                        OnDownLoadVideoProcessEvent(ftpdowndstinationDir + fileName, 1, 1, false, true, PlayType.DownLoad);
                        return;
                    }
                }

                // The local file is created before the size request; on a failure the catch below
                // removes the empty or partial file.
                fs = new FileStream(ftpdowndstinationDir + fileName, FileMode.Create);
                //获取要下载的文件的大小
                FtpWebRequest sizerequest = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ftpServerIP + "/" + ftpdstinationDir + fileName));
                // maxsize from this separate size request is the denominator for every percentage
                // reported below.
                sizerequest.Method = WebRequestMethods.Ftp.GetFileSize;

                sizerequest.UseBinary = true;
                sizerequest.Credentials = new NetworkCredential(ftpUserID, ftpPassword);

                WebResponse sizeresponse = sizerequest.GetResponse();
                long maxsize = sizeresponse.ContentLength;
                sizeresponse.Close();

                //FTP上文件的地址
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ftpServerIP + "/" + ftpdstinationDir + fileName));
                request.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                // 指定数据传输类型
                request.KeepAlive = false;
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                response = (FtpWebResponse)request.GetResponse();
                Stream responseStream = response.GetResponseStream();
                byte[] buffer = new byte[Common.DownloadFile_Buffer_Leng];
                // The first read happens before the loop and is reported at once. Each later pass
                // writes the previous chunk, reads the next one and reports the running total j.
                int readCount = responseStream.Read(buffer, 0, Common.DownloadFile_Buffer_Leng);

                //判断是否下载完
                long j = readCount;
                OnDownLoadVideoProcessEvent(ftpdowndstinationDir + fileName, j, maxsize, false, false, PlayType.DownLoad);
                // A read of 0 marks the end of the stream, and j then equals the bytes received;
                // chunks of 4, 4 and 2 give j = 10.
                while (readCount > 0)
                {
                    fs.Write(buffer, 0, readCount);
                    readCount = responseStream.Read(buffer, 0, Common.DownloadFile_Buffer_Leng);//继续读缓存，判断是否下载完核心
                    j = j + readCount;
                    OnDownLoadVideoProcessEvent(ftpdowndstinationDir + fileName, j, maxsize, false, false, PlayType.DownLoad);
                }

                responseStream.Close();
                fs.Close();
                response.Close();
                // The last report sets isFinished, so the filter in OnDownLoadVideoProcessEvent
                // passes it even when the percentage is 0, as for an empty file.
                OnDownLoadVideoProcessEvent(ftpdowndstinationDir + fileName, j, maxsize, true, false, PlayType.DownLoad);
            }
            catch (Exception er)
            {
                if (response != null) response.Close();
                if (fs != null)
                {
                    fs.Close();
                    File.Delete(ftpdowndstinationDir + fileName);
                }
                WriteExLog.WriteExceptionLog(er.Message, "QUAMEMEX.Framework.Public--FtpOpreate--Download");
            }
        }

        /// <summary>
        /// Builds a byte-based progress event and decides whether to raise it; each raise here
        /// passes null as the sender.
        /// </summary>
        public void OnDownLoadVideoProcessEvent(string filename, long count, long max, bool isFinished, bool isHave, PlayType playtype)
        {
            if (DownLoadVideoProcessEvent != null)
            {
                DownLoadVideoProcessEventArgs downLoadVideoProcessEventArgs = new DownLoadVideoProcessEventArgs();
                downLoadVideoProcessEventArgs.Lcount = count;
                downLoadVideoProcessEventArgs.Lmax = max;
                downLoadVideoProcessEventArgs.IsFinished = isFinished;
                downLoadVideoProcessEventArgs.IsHave = isHave;
                downLoadVideoProcessEventArgs.Downloadfilename = filename;
                int Persent = 0;
                // The percentage is computed only for real transfers with a positive count, as
                // count * 100 / max in long arithmetic, so 512 of 2048 bytes gives 25. Reports of
                // an existing copy keep 0.
                if (!isHave)
                {
                    if (count > 0)
                    {
                        Persent = (int)((count * 100) / max);
                    }
                }
                downLoadVideoProcessEventArgs.Persent = Persent;
                downLoadVideoProcessEventArgs.SelectRow = selectRow;
                downLoadVideoProcessEventArgs.Playtype = playtype;
                // Any non-zero percentage is reported, duplicates included.
                if (Persent != 0)
                {
                    DownLoadVideoProcessEvent(null, downLoadVideoProcessEventArgs);
                }
                else
                {
                    // At 0%, only Play-mode reports and finished reports are raised.
                    if (playtype == PlayType.Play)
                    {
                        DownLoadVideoProcessEvent(null, downLoadVideoProcessEventArgs);
                    }

                    if (downLoadVideoProcessEventArgs.IsFinished == true)
                    {
                        DownLoadVideoProcessEvent(null, downLoadVideoProcessEventArgs);
                    }
                }
            }
        }

        /// <summary>
        /// Block-counting download: progress is counted in 100 KB blocks, not bytes. On any error
        /// it closes what it opened, logs the error and returns false.
        /// </summary>
        private bool DownloadFileByFtpWebRequest(string fileName, string ftpServerIP, string path, string userName, string password, string fileNameSaveAs)
        {
            FtpWebResponse response = null;
            FileStream outputStream = null;
            try
            {
                int totalDownloadedTimes = 0;
                // Unlike Download, the URI puts '/' on both sides of path, and the local target is
                // the full fileNameSaveAs path.
                string ftpUri = string.Format("ftp://{0}/{1}/{2}",
                        ftpServerIP, path, fileName);
                // 根据uri创建FtpWebRequest对象

                FtpWebRequest request = (FtpWebRequest)
                WebRequest.Create(ftpUri);
                request.Credentials = new NetworkCredential(userName,
                password);

                // The size request and the download are two separate requests to the same URI;
                // contentLen drives the block arithmetic below.
                request.Method = WebRequestMethods.Ftp.GetFileSize;
                WebResponse sizeResponse = request.GetResponse();
                long contentLen = sizeResponse.ContentLength;
                sizeResponse.Close();


                FtpWebRequest req = (FtpWebRequest)WebRequest.Create(ftpUri);
                req.Credentials = new NetworkCredential(userName, password);

                req.KeepAlive = false;
                req.Method = WebRequestMethods.Ftp.DownloadFile;
                response = (FtpWebResponse)req.GetResponse();
                Stream stream = response.GetResponseStream();

                // The local file is created only after the server's download response has arrived.
                outputStream = new FileStream(fileNameSaveAs, FileMode.Create);

                int fileReadingBufferSize = Common.DownloadFile_Buffer_Leng;
                // With a block length of 4 and a 10-byte file, this gives 2 full blocks and a
                // remainder of 2, so totalBufferingTimes is 3.
                int fullFileBufferingTimes =
                (int)(contentLen / fileReadingBufferSize);
                int leftBufferingSize = (int)(contentLen %
                fileReadingBufferSize);
                // Progress is measured against every block, the partial last one included.
                int totalBufferingTimes = leftBufferingSize != 0 ? fullFileBufferingTimes + 1 : fullFileBufferingTimes;

                // Announces the number of full blocks with count -1, which the int overload passes
                // at 0%. When a partial block exists, a second announcement follows with the full
                // total.
                OnDownLoadVideoProcessEvent(-1, fullFileBufferingTimes, fileNameSaveAs, fullFileBufferingTimes, false);

                if (leftBufferingSize != 0)
                {
                    OnDownLoadVideoProcessEvent(-1, fullFileBufferingTimes + 1, fileNameSaveAs, fullFileBufferingTimes + 1, false);
                }



                // Each full block is filled by ReadBlock, which loops until the buffer is full or
                // the stream ends, so a short network read does not shorten a block.
                for (int i = 0; i < fullFileBufferingTimes; i++)
                {
                    byte[] buffer = new byte[fileReadingBufferSize];
                    int readLength = ReadBlock(stream, buffer);
                    outputStream.Write(buffer, 0, readLength);
                    // Holds the number of blocks read so far.
                    totalDownloadedTimes = i + 1;
                    // Reports blocks done out of the total that includes the partial block. With 3
                    // blocks the steps are 33%, 66% and 100%, and of these the int overload raises
                    // only 100% as a multiple of 10.
                    OnDownLoadVideoProcessEvent(totalDownloadedTimes, -1, fileNameSaveAs, totalBufferingTimes, false);
                }

                if (leftBufferingSize != 0)
                {
                    byte[] buffer = new byte[leftBufferingSize];
                    int readLength = ReadBlock(stream, buffer);
                    outputStream.Write(buffer, 0, readLength);
                    totalDownloadedTimes = totalDownloadedTimes + 1;

                    OnDownLoadVideoProcessEvent(totalDownloadedTimes, -1, fileNameSaveAs, totalBufferingTimes, false);
                }

                //完成所有对象的释放
                stream.Close();
                outputStream.Close();
                response.Close();
                // The finished report repeats the last count. At 100% it passes the multiple-of-10
                // filter, and for an empty file it passes as a finished 0% report.
                OnDownLoadVideoProcessEvent(totalDownloadedTimes, -1, fileNameSaveAs, totalBufferingTimes, true);
                return true;

            }
            catch (Exception er)
            {
                if (outputStream != null) outputStream.Close();
                if (response != null) response.Close();
                WriteExLog.WriteExceptionLog(er.Message, "QUAMEMEX.Framework.Public--FtpOpreate--DownloadProcess");
                return false;
            }
        }

        /// <summary>
        /// Fills buffer from the stream by looping over partial reads. It returns fewer bytes than
        /// buffer.Length only when the stream ends first, and 0 when nothing is left.
        /// </summary>
        private static int ReadBlock(Stream stream, byte[] buffer)
        {
            int total = 0;
            while (total < buffer.Length)
            {
                int read = stream.Read(buffer, total, buffer.Length - total);
                if (read <= 0) break;
                total += read;
            }
            return total;
        }

        //下载的函数
        public void DownloadProcess(string fileName)
        {
            // Downloads fileName from the remote folder into the local download folder with
            // block-based progress; the success flag is not returned.
            DownloadFileByFtpWebRequest(fileName, ftpServerIP, ftpdstinationDir, ftpUserID, ftpPassword, ftpdowndstinationDir + fileName);
        }

        public delegate void dfShowDownLoadInfo(DownLoadVideoProcessEventArgs downLoadVideoProcessEventArgs);

        /// <summary>
        /// Block-based counterpart of the byte-based overload. Count and Max are copied as given
        /// (either may be -1), and maxsize is the block total used for the percentage.
        /// </summary>
        public void OnDownLoadVideoProcessEvent(int count, int max, string downloadfilename, int maxsize, bool isFinished)
        {


            if (DownLoadVideoProcessEvent != null)
            {
                DownLoadVideoProcessEventArgs downLoadVideoProcessEventArgs = new DownLoadVideoProcessEventArgs();
                downLoadVideoProcessEventArgs.Max = max;
                downLoadVideoProcessEventArgs.Count = count;
                downLoadVideoProcessEventArgs.Downloadfilename = downloadfilename;
                int Persent = 0;
                // Progress is measured against the block count.
                if (count > 0 && maxsize > 0)
                {
                    // Uses integer division, so block 7 of 20 gives 35.
                    Persent = (int)((count * 100) / maxsize);
                }
                downLoadVideoProcessEventArgs.Persent = Persent;
                downLoadVideoProcessEventArgs.SelectRow = selectRow;
                downLoadVideoProcessEventArgs.Maxsize = maxsize;
                downLoadVideoProcessEventArgs.IsFinished = isFinished;


                // Non-zero percentages pass only at multiples of 10, so with 20 blocks every
                // second block is reported (10%, 20%, ...).
                if (Persent != 0)
                {
                    if (Persent % 10 == 0)
                    {
                        DownLoadVideoProcessEvent(null, downLoadVideoProcessEventArgs);
                    }
                }
                else
                {

                    // The final event and the announcement of the block total (count -1) are
                    // passed on at 0%.
                    if (downLoadVideoProcessEventArgs.IsFinished == true || count == -1)
                    {
                        DownLoadVideoProcessEvent(null, downLoadVideoProcessEventArgs);
                    }

                }

            }


        }

        /// <summary>
        /// 自定义回调函数中的事件
        /// </summary>
        public event DownLoadVideoProcessEventHandler DownLoadVideoProcessEvent;


        /// <summary>
        /// Cached server listing used by InFileList. InitFileList refreshes it, FileList can
        /// replace it, and it is null after a failed listing.
        /// </summary>
        private string[] fileList;
        public string[] FileList
        {
            get
            {
                return fileList;
            }
            set
            {
                fileList = value;
            }
        }
        #endregion
    }
}
