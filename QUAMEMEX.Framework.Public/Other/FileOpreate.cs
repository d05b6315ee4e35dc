/*
 * Copies collected files from a device folder and its log folder into a dated tree on the PC and
 * reports progress through FileEvent. It also lists file names on the device and on the PC.
 * FindFile first totals the matching sizes with GetAllFileSize, then calls CopyFile for each file
 * that matches a pattern from GetFormatList. CopyFile adds to curSize so its percentages cover the
 * whole run, and for non-log files it asks ImageOpreate for a JPG preview in a sibling IMG folder.
 * ReadWriteFile is a separate single-file copy that attaches a DVCollectRecord. FindLogFile and
 * FindPCLogFile fill name lists and dictionaries that callers read back through properties.
 */
using System;
using System.IO;
using System.Collections.Generic;
using QUAMEMEX.Framework.Public.Base;
using QUAMEMEX.Framework.Public.Delegate;
using QUAMEMEX.Framework.Public.Model;


namespace QUAMEMEX.Framework.Public.Other
{
    /// <summary>
    /// Copies pattern-matched files from the device into Destination\yyyyMMdd\EXT\ and raises
    /// FileEvent for start, progress and end. GetFormatList must run first, because format is null
    /// until then.
    /// </summary>
    public class FileOpreate
    {   
        /// <summary>
        /// Each copy moves whole chunks of this size plus one final remainder chunk.
        /// </summary>
        private const int bufsLeng = Common.CollectFile_Buffer_Leng;
        private const Int64 fileLeng = 1024*1024*1024;
        public event CopyFileEventHandler FileEvent;
        string destination = string.Empty;
        string guiddevid = string.Empty;
        string devid = string.Empty;
        string devFilePath = string.Empty;
        private string[] format;
        private bool completeAutoDelete;
        /// <summary>
        /// FindPCLogFile fills this with the file name as key and the full path as value. Add
        /// throws on a name that is already present.
        /// </summary>
        Dictionary<string, string> logfilenamelist = new Dictionary<string, string>();
        Dictionary<string, string> filenamelist = new Dictionary<string, string>();
        /// <summary>
        /// FindFile sets allSize before copying and CopyFile grows curSize. GetAllFileSize resets
        /// curSize to 0, so every FindFile call restarts progress from zero.
        /// </summary>
        private Int64 allSize;
        private Int64 curSize;
        /// <summary>
        /// 基础数据路径
        /// </summary>
        public string Destination
        {
            set { destination = value; }
            get { return destination; }
        }
        /// <summary>
        /// 采集仪启动检测生成的GuidDevid编号
        /// </summary>
        public string GuidDevid
        {
            set { guiddevid = value; }
            get { return guiddevid; }
        }
        /// <summary>
        /// 采集仪设备编号
        /// </summary>
        public string Devid
        {
            set { devid = value; }
            get { return devid; }
        }
        /// <summary>
        /// 拷贝完成是完成自动删除
        /// </summary>
        public bool CompleteAutoDelete
        {
            set { completeAutoDelete = value; }
            get { return completeAutoDelete; }
        }
        /// <summary>
        /// 采集仪文件路径
        /// </summary>
        public string DevFilePath
        {
            set { devFilePath = value; }
            get { return devFilePath; }
        }

        /// <summary>
        /// 采集仪日志文件名路径
        /// </summary>
        List<string> logFileNameList;

         /// <summary>
        /// 采集仪日志文件名路径
        /// </summary>
        public List<string> LogFileNameList
        {
            set { logFileNameList = value; }
            get { return logFileNameList; }
        }

        List<string> nameList;
        /// <summary>
        /// 采集仪文件
        /// </summary>
        public List<string> NameList
        {
            set { nameList = value; }
            get { return nameList; }
        }

        string userNO;
        /// <summary>
        /// 用户编号
        /// </summary>
        public string UserNO
        {
            set { userNO = value; }
            get { return userNO; }
        }

        /// <summary>
        /// 事件
        /// </summary>
        public delegate void dfShowInfo(CopyFileEventArgs copyFileEventArgs);  
        /// <summary>
        /// 文件检索
        /// </summary>
        public FileOpreate()
        {
            logFileNameList = new List<string>();
            nameList = new List<string>();
        }
      
        #region 装置发布版
       public void FindFile(string path, string logpath)
       {
           string dtime = string.Empty;
           string sourceFile = string.Empty;
           string newfilename = string.Empty;
           string finalfilename = string.Empty;
           string targetDir = string.Empty;
           // Targets written in this run, so that no file of the run replaces another.
           List<string> finalfilenames = new List<string>();
           // Does nothing when path is missing, even if logpath exists.
           if (Directory.Exists(path))
           {
               // Both folders are totalled before any copy, so allSize stays fixed for the whole
               // run.
               allSize = GetAllFileSize(path);
               allSize += GetAllFileSize(logpath);
   
               // A file that matches two patterns, such as *.* and *.MP4, is copied twice; the
               // second copy gets a (1) suffix.
               for (int i = 0; i < format.Length; i++)
               {
                   FileInfo[] files = new DirectoryInfo(path).GetFiles(format[i]);
                   foreach (FileInfo currentFile in files)
                   {
                       dtime = currentFile.CreationTime.ToString("yyyyMMddHHmmss");
                       sourceFile = currentFile.FullName;
                       // The target is named devid_userNO@<creation time as 14 digits>.EXT. For
                       // example, devid D01, user 7 and extension .MP4 give D01_7@<time>.MP4. Of two
                       // files with the same extension created in the same second, the later gets
                       // (1), (2)... after the time.
                       newfilename = devid + "_" + userNO + "@" + dtime + currentFile.Extension;
                       // The subfolder name is the extension without its dot. A file with no
                       // extension makes Substring(1, -1) throw, and nothing in FindFile catches
                       // it.
                       finalfilename = destination + "\\" + currentFile.CreationTime.ToString("yyyyMMdd") + "\\" + currentFile.Extension.Substring(1, currentFile.Extension.Length - 1) + "\\" + newfilename;
                       targetDir = destination + "\\" + currentFile.CreationTime.ToString("yyyyMMdd") + "\\" + currentFile.Extension.Substring(1, currentFile.Extension.Length - 1) + "\\";
                       // Raises k until the name is free among this run's targets. Files left in
                       // the folder by earlier runs are not checked here; CopyFile deletes such a
                       // file before writing.
                       for (int k = 1; finalfilenames.Contains(finalfilename); k++)
                       {
                           newfilename = devid + "_" + userNO + "@" + dtime + "(" + k + ")" + currentFile.Extension;
                           finalfilename = targetDir + newfilename;
                       }
                       finalfilenames.Add(finalfilename);
                       CopyFile(sourceFile, finalfilename, newfilename, targetDir);
                   }
               }

               // Log files go through the same patterns and naming and share finalfilenames, so
               // log and data targets cannot collide. logpath is not checked for existence, so a
               // missing log folder makes GetFiles throw.
               for (int i = 0; i < format.Length; i++)
               {
                   FileInfo[] files = new DirectoryInfo(logpath).GetFiles(format[i]);
                   foreach (FileInfo currentFile in files)
                   {
                       dtime = currentFile.CreationTime.ToString("yyyyMMddHHmmss");
                       sourceFile = currentFile.FullName;
                       newfilename = devid + "_" + userNO + "@" + dtime + currentFile.Extension;
                       finalfilename = destination + "\\" + currentFile.CreationTime.ToString("yyyyMMdd") + "\\" + currentFile.Extension.Substring(1, currentFile.Extension.Length - 1) + "\\" + newfilename;
                       targetDir = destination + "\\" + currentFile.CreationTime.ToString("yyyyMMdd") + "\\" + currentFile.Extension.Substring(1, currentFile.Extension.Length - 1) + "\\";
                       for (int k = 1; finalfilenames.Contains(finalfilename); k++)
                       {
                           newfilename = devid + "_" + userNO + "@" + dtime + "(" + k + ")" + currentFile.Extension;
                           finalfilename = targetDir + newfilename;
                       }
                       finalfilenames.Add(finalfilename);
                       CopyFile(sourceFile, finalfilename, newfilename, targetDir);
                   }
               }
           }
       }
        #endregion

        #region 装置测试版
        /// <summary>
        /// 测试用功能
        /// </summary>
        /// <param name="path"></param>
        public void FindTestFile(string path)
        { 
        }
        #endregion
        /// <summary>
        /// 按bufsLeng一次读写文件的bufsLeng大小
        /// </summary>
        /// <param name="file">源文件</param>
        /// <param name="outfile">输出文件</param>
        /// <param name="filename">文件名</param>
        public void ReadWriteFile(String file, String outfile,string filename)
        {
            //定义变量
            FileStream rdfs = null;
            FileStream wtfs = null;
            try
            {
                // Copies a single file, reports that file's own percentage, and then raises a
                // final event carrying a collect record. Any exception closes both streams and is
                // logged and swallowed.
                CopyFileEventArgs args = new CopyFileEventArgs();
                rdfs = new FileStream(file, FileMode.Open, FileAccess.Read,FileShare.Read);
                // Creates destination itself, not the folder of outfile, so outfile must sit in a
                // folder that already exists or in destination directly.
                if (!Directory.Exists(destination))
                {
                    Directory.CreateDirectory(destination);
                }
                // Deletes an existing target first, because FileMode.CreateNew throws when the
                // file already exists.
                if (File.Exists(outfile))
                {
                    File.Delete(outfile);
                }
                wtfs = new FileStream(outfile, FileMode.CreateNew, FileAccess.ReadWrite);
                args.OriginFile = file;
                args.DstinationFile = outfile;
                args.SDateTime = DateTime.Now.ToString();

                int curReadLen = 0;
                double tempLen = 0;
                double rdfsLength = rdfs.Length;
                Int64 reminder;
                // n full chunks plus one remainder chunk: a file of 2*bufsLeng+100 bytes gives n=2
                // and reminder=100, so the reads are bufsLeng, bufsLeng and 100. A zero remainder
                // still makes one empty pass.
                Int64 n = Math.DivRem(rdfs.Length, bufsLeng, out reminder);
                int l;//记录实际一次Read的大小                
                for (long i = 0; i <= n; i++)
                {
                    if (i < n)
                        l = bufsLeng;
                    else l = (int)reminder;
                    byte[] bytes = new byte[l];
                    // curReadLen stays 0, so every chunk fills a new buffer from its start. l
                    // bytes are written whatever Read returns.
                    rdfs.Read(bytes, curReadLen, l);
                    wtfs.Write(bytes, curReadLen, l);
                    tempLen += l;
                    // An empty file counts as fully copied.
                    double ratio = rdfsLength > 0 ? tempLen / rdfsLength : 1;
                    // The ratio is rounded to two decimals before scaling, so 0.456 gives 46. A
                    // ratio under 0.005 gives 0 and raises no event.
                    ratio = Math.Round(ratio, 2) * 100;
                    int percent = Convert.ToInt32(ratio);
                    if (percent > 0)
                    {
                        args.State = percent.ToString() + "%";
                        args.EDateTime = DateTime.Now.ToString();
                        OnFileEvent(args);
                    }
                }
                rdfs.Close();
                wtfs.Close();
                args.State = "OK";
                args.EDateTime = DateTime.Now.ToString();
                // The final event carries a one-item list describing this copy, with the collect
                // mode and result fixed and the host name as the collecting PC.
                List<DVCollectRecord> dvCollectRecordInfoList = new List<DVCollectRecord>();
                DVCollectRecord dvCollectRecordInfoItem = new DVCollectRecord();
                dvCollectRecordInfoItem.ID = Guid.NewGuid();
                dvCollectRecordInfoItem.DVID = devid;
                dvCollectRecordInfoItem.CollectTime = DateTime.Now;
                dvCollectRecordInfoItem.FileName = filename;
                dvCollectRecordInfoItem.SourcePath = args.OriginFile;
                dvCollectRecordInfoItem.TargetPath = args.DstinationFile;
                dvCollectRecordInfoItem.CollectPCName = System.Net.Dns.GetHostName();
                dvCollectRecordInfoItem.CollectMode = "自动";
                dvCollectRecordInfoItem.CollectResult = "成功";
                dvCollectRecordInfoItem.Description = "";
                dvCollectRecordInfoList.Add(dvCollectRecordInfoItem);
                args.DVCollectRecordInfoList = dvCollectRecordInfoList;
                OnFileEvent(args);
                // The source is deleted only after the copy finished and the final event handlers
                // returned.
                if (completeAutoDelete)//如果选择由经文件修改成为经过拷贝修改
                    if (File.Exists(file))
                        File.Delete(file);
            }
            catch (Exception ex)
            {
                if (rdfs != null) rdfs.Close();
                if (wtfs != null) wtfs.Close();
                //log
                WriteExLog.WriteExceptionLog(ex.Message, "QUAMEMEX.Framework.Public--FileOpreate--ReadWriteFile");
            }
        }

        /// <summary>
        /// Handlers run synchronously on the copying thread, so a slow handler slows the copy. With
        /// no subscriber, the event is dropped.
        /// </summary>
        public void OnFileEvent(CopyFileEventArgs e)
        {
            if (FileEvent != null)
            {
                FileEvent(e);
            }
        }

        /// <summary>
        /// Splits the list on '|' into search patterns such as *.MP4|*.LOG. A null argument throws.
        /// </summary>
        public void GetFormatList(string list)
        {
            format = list.Split('|');
        }

        public void CopyFile(String file, String outfile, string filename, String outpath)
        { 
            // Any failure in opening, copying or making the preview closes both streams and is
            // logged, without an event. A handler may then see CopyFileStart with no CopyFileEnd.
            FileStream rdfs = null;
            FileStream wtfs = null;
            try
            {
                CopyFileEventArgs args = new CopyFileEventArgs();
                rdfs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read);
                // Creates this file's per-day, per-extension folder if it does not exist yet.
                if (!Directory.Exists(outpath))
                {
                    Directory.CreateDirectory(outpath);
                }
                if (File.Exists(outfile))
                {
                    File.Delete(outfile);
                }
                wtfs = new FileStream(outfile, FileMode.CreateNew, FileAccess.ReadWrite);
                args.Dvid = devid;
                args.OriginFile = file;
                // Here DstinationFile holds only the new file name, whereas ReadWriteFile stores
                // the full path in it.
                args.DstinationFile = filename;
                args.SDateTime = DateTime.Now.ToString();
                args.OriginPath = devFilePath;
                // Events for each file come in this order: CopyFileStart, then percent updates,
                // then CopyFileEnd.
                args.State = "CopyFileStart";
                OnFileEvent(args);

                int curReadLen = 0;
                double tempLen = 0;
                double rdfsLength = rdfs.Length;
                Int64 reminder;
                Int64 n = Math.DivRem(rdfs.Length, bufsLeng, out reminder);
                int l;//记录实际一次Read的大小                
                for (long i = 0; i <= n; i++)
                {
                    if (i < n)
                        l = bufsLeng;
                    else l = (int)reminder;
                    // curSize spans every file of the run, so the percentage is of allSize. For
                    // example, 50 MB of 200 MB gives 25%. With allSize 0 (only empty files) the
                    // run counts as fully copied.
                    curSize += l;
                    byte[] bytes = new byte[l];
                    rdfs.Read(bytes, curReadLen, l);
                    wtfs.Write(bytes, curReadLen, l);
                    tempLen += l;
                    double ratio = allSize > 0 ? (double)curSize / allSize : 1;
                    ratio = Math.Round(ratio, 2) * 100;
                    int percent = Convert.ToInt32(ratio);
                    if (percent > 0)
                    {
                        args.State = percent.ToString() + "%";
                        args.EDateTime = DateTime.Now.ToString();
                        OnFileEvent(args);
                    }

                }
                rdfs.Close();
                wtfs.Close();
                args.State = "CopyFileEnd";
                OnFileEvent(args);
 
                // A name containing ".LOG" (case-sensitive) gets no preview, and its source is
                // never deleted, even when CompleteAutoDelete is set.
                if (filename.IndexOf(".LOG") < 0)
                {
                    string extension = Path.GetExtension(file);
                    // Drops the last four characters of the name and of outpath. For
                    // D01_7@<time>.MP4 in ...\<day>\MP4\ the preview is D01_7@<time>.jpg in
                    // ...\<day>\IMG\. This lines up only for three-letter extensions.
                    string imagename = filename.Substring(0, filename.Length - 4) + ".jpg";
                    string imagepath = outpath.Substring(0, outpath.Length - 4) + "IMG\\";
                    if (!Directory.Exists(imagepath))
                    {
                        Directory.CreateDirectory(imagepath);
                    }
                    ImageOpreate.CreateIamge(extension,file, imagepath + imagename);
                    // The source is deleted only after the preview call returns. If the preview
                    // throws, the catch skips the deletion.
                    if (completeAutoDelete)//如果选择由经文件修改成为经过拷贝修改
                        if (File.Exists(file))
                            File.Delete(file);
                }
            }
            catch (Exception ex)
            {
                if (rdfs != null) rdfs.Close();
                if (wtfs != null) wtfs.Close();
                WriteExLog.WriteExceptionLog(ex.Message, "QUAMEMEX.Framework.Public--FileOpreate--CopyFile");
            }
        }

        /// <summary>
        /// 判断设备上文件的大小总和
        /// </summary>
        public Int64 GetAllFileSize(string file)
        {
            Int64 totalSize = 0;
            // Returns 0 for a missing folder. Otherwise it sums the matching files in the folder
            // itself and in each of its direct subfolders.
            if (Directory.Exists(file))
            {
                // Zeroing curSize here means that each call starts the run's progress over.
                curSize = 0;
                // A file that matches two patterns is counted twice, just as FindFile copies it
                // twice.
                for (int i = 0; i < format.Length; i++)
                {
                    FileInfo[] files = new DirectoryInfo(file).GetFiles(format[i]);
                    foreach (FileInfo currentFile in files)
                    {
                        totalSize += currentFile.Length;
                    }
                }
                foreach (DirectoryInfo subDir in new DirectoryInfo(file).GetDirectories())
                {
                    GetAllFileSize(subDir.FullName);
                    for (int i = 0; i < format.Length; i++)
                    {
                        FileInfo[] files = new DirectoryInfo(subDir.FullName).GetFiles(format[i]);
                        foreach (FileInfo currentFile in files)
                        {
                            totalSize += currentFile.Length;
                        }
                    }
                }
            }
            return totalSize;  
        }

        /// <summary>
        /// Appends names without clearing either list first, so repeated calls add duplicates.
        /// </summary>
        public void FindLogFile(string path, string logpath)
        {
            if (Directory.Exists(path))
            {
                FileInfo[] files = new DirectoryInfo(path).GetFiles();
                foreach (FileInfo currentFile in files)
                {
                    // Leaves out of nameList any name that contains ".dat"; the log folder list
                    // keeps every file.
                    if (currentFile.Name.IndexOf(".dat") < 0)
                        nameList.Add(currentFile.Name);
                }
            }
            if (Directory.Exists(logpath))
            {
                FileInfo[] files = new DirectoryInfo(logpath).GetFiles();
                foreach (FileInfo currentFile in files)
                {
                    logFileNameList.Add(currentFile.Name);
                }
            }
        }




        #region 返回各目录下文件信息

        /// <summary>
        /// 所有LOG文件列表
        /// </summary>
        public Dictionary<string, string> Logfilenamelist
        {
            get { return logfilenamelist; }
            set { logfilenamelist = value; }
        }
        /// <summary>
        /// 所有文件列表
        /// </summary>
        public Dictionary<string, string> Filenamelist
        {
            get { return filenamelist; }
            set { filenamelist = value; }
        }

        #endregion

        #region  判断PC机上的日志文件
        /// <summary>
        /// 搜索PC机上的文件
        /// </summary>
        /// <param name="path">需要搜索的目录</param>
        public void FindPCLogFile(string path)
        {
            // Walks subfolders depth first and skips any folder named IMG, which is the name
            // CopyFile gives its preview folders. Files lying directly in path are not listed.
            if (Directory.Exists(path))
            {
                foreach (DirectoryInfo di in new DirectoryInfo(path).GetDirectories())
                {
                    if (di.Name != "IMG")
                    {
                        FindPCLogFile(di.FullName);
                        foreach (FileInfo fi in new DirectoryInfo(di.FullName).GetFiles("*.*"))
                        {
                            // A name containing ".LOG" after its first character goes to
                            // logfilenamelist and every other file goes to filenamelist. A
                            // repeated name in either dictionary throws.
                            if (fi.Name.IndexOf(".LOG") > 0)
                                logfilenamelist.Add(fi.Name, fi.FullName);
                            else
                                filenamelist.Add(fi.Name, fi.FullName);
                        }
                    }
                }
            }
        }
        #endregion

    }
}
