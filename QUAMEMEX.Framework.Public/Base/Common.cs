namespace QUAMEMEX.Framework.Public.Base
{
    /// <summary>
    /// Holds only compile-time constants, so every value here is baked into callers when they
    /// build; changing one means rebuilding each assembly that uses it, or old and new values will
    /// disagree at run time. The brace-wrapped identifiers are matched as exact strings, so their
    /// letter case and braces must stay as written. The three file buffer sizes are 102400 bytes,
    /// which is 100 × 1024, or 100 KB each. FILEFORMAT joins its patterns with '|', so a caller has
    /// to split it on that character before handing single patterns to a directory search.
    /// OriginDir and OriginLogDir begin with a backslash, so they are meant to be appended to a
    /// drive root such as "E:" and give "E:\DCIM\100MEDIA"; joining them with Path.Combine would
    /// drop the first part, because the second part is rooted. Each DV_INFO key ends in a colon, so
    /// it is a prefix for the value that follows it. DV_ENCRYPT_SLEEPTIME is 10000, which is ten
    /// seconds if it is read as milliseconds.
    /// </summary>
    public static class Common
    {
        #region 构件类型

        /// <summary>
        /// 图像采集器
        /// </summary>
        public const string CLIENTKIND_VIDEOCOLLECTOR = "{F34B0E05-DC60-4ec3-9542-0237F3223FC1}";
        /// <summary>
        /// 图像上传器
        /// </summary>
        public const string CLIENTKIND_VIDEOUPLOADER = "{BB6F6414-4250-49b5-8C18-03C1332367E2}";
        /// <summary>
        /// 数据管理端
        /// </summary>
        public const string CLIENTKIND_DATAMANAGER = "{1ACF7EF0-709F-4bfd-B0D9-C07F4EFF85A1}";
        /// <summary>
        /// 系统管理端
        /// </summary>
        public const string CLIENTKIND_SYSTEMMANAGER = "{96773848-3603-4f24-A182-4AB2F4F5D2CF}";
        /// <summary>
        /// 图像浏览器
        /// </summary>
        public const string CLIENTKIND_VIDEOBROWSER = "{A514BD22-6BBC-4c74-B8D7-BB977B04F5AA}";

        /// <summary>
        /// 图像采集器插件类型
        /// </summary>
        public const string PLUGINKIND_VIDEOCOLLECTOR = "{BFADFEA6-7F9B-4c1a-BE78-0278456B35DC}";
        /// <summary>
        /// 图像上传器插件类型
        /// </summary>
        public const string PLUGINKIND_VIDEOUPLOADER = "{03D74941-9F6E-4c90-9E97-9A6206213BEA}";
        /// <summary>
        /// 数据管理端插件类型
        /// </summary>
        public const string PLUGINKIND_DATAMANAGER = "{1C19F65A-0044-4fac-8124-EE041FDDC58C}";
        /// <summary>
        /// 系统管理端插件类型
        /// </summary>
        public const string PLUGINKIND_SYSTEMMANAGER = "{CF9A4961-D0CB-493b-8F74-6D727458A832}";
        /// <summary>
        /// 视频浏览器插件类型
        /// </summary>
        public const string PLUGINKIND_VIDEOBROWSER = "{516C51E4-F046-48e4-ABE6-452A464A8555}";

        /// <summary>
        /// 数据管理构件名称
        /// </summary>
        public const string DATAMANAGER_NAME = "{DF6EF3E2-7ABD-4f4f-AF6F-5B16012C587F}";
        /// <summary>
        /// 系统管理构件名称
        /// </summary>
        public const string SYSTEMMANAGER_NAME = "{32A7ED07-C073-4ac2-AC2F-E9B40AD2C32E}";

        /// <summary>
        /// 数据管理端设备信息运行时标识
        /// </summary>
        public const string DATAMANAGER_DVINFO_RUNTIMEID = "{0224A5A7-29A9-4a02-B85F-C2672698C3B0}";
        #endregion

        #region 参数信息
        /// <summary>
        /// 系统参数
        /// </summary>
        public const string PARATERINFO_PARAKIND_SYSTEM = "{FE224702-DE66-4a5c-B757-A194188B9E17}";
        /// <summary>
        /// FTP参数
        /// </summary>
        public const string PARATERINFO_PARAKIND_FTP = "{2BEA8A8F-D0DA-41aa-9007-8AD354A2338C}";
        #endregion

        #region 常量
        /// <summary>
        /// 文件采集缓冲区大小
        /// </summary>
        public const int CollectFile_Buffer_Leng = 102400;
        /// <summary>
        /// 文件上传缓冲区大小
        /// </summary>
        public const int UploadFile_Buffer_Leng = 102400;
        /// <summary>
        /// 文件下载缓冲区大小
        /// </summary>
        public const int DownloadFile_Buffer_Leng = 102400;
        /// <summary>
        /// 文件格式过滤
        /// </summary>
        public const string FILEFORMAT = "*.MOV|*.WAV|*.AVI|*.WMV|*.MP4|*.JPG|*.LOG";

        /// <summary>
        /// 媒体文件存储目录
        /// </summary>
        public const string OriginDir = "\\DCIM\\100MEDIA";
        /// <summary>
        /// 日志文件存储目录
        /// </summary>
        public const string OriginLogDir = "\\DCIM\\LOG";

        /// <summary>
        /// 设备管理信息中的设备编号
        /// </summary>
        public const string DV_INFO_DEVNO = "devno:";
        /// <summary>
        /// 设备管理信息中的用户姓名
        /// </summary>
        public const string DV_INFO_USER = "user:";
        /// <summary>
        /// 设备管理信息中的用户编号
        /// </summary>
        public const string DV_INFO_USERNO = "userno:";
        /// <summary>
        /// 设备管理信息中的单位名称
        /// </summary>
        public const string DV_INFO_UNIT = "unit:";
        /// <summary>
        /// 设备管理信息中的单位编号
        /// </summary>
        public const string DV_INFO_UNITNO = "unitno:";
        /// <summary>
        /// 设备管理信息中的分辨率
        /// </summary>
        public const string DV_INFO_RESOLUTION = "resolution:";
        /// <summary>
        /// 设备管理信息中的密码
        /// </summary>
        public const string DV_INFO_PWD = "pwd:";
        /// <summary>
        /// 设备管理信息中的超级密码
        /// </summary>
        public const string DV_INFO_ROOTPWD = "rootpwd:";
        /// <summary>
        /// 设备管理信息中的默认密码
        /// </summary>
        public const string DV_DEFAULT_PWD = "<DEFAULT_DEVICE_PASSWORD>";
        /// <summary>
        /// 第一阶段加密睡眠时间
        /// </summary>
        public const int DV_ENCRYPT_SLEEPTIME = 10000;
        /// <summary>
        /// 第一阶段加密密码
        /// </summary>
        public const string DV_ENCRYPT_PWD = "<ENCRYPT_PASSWORD>";
        #endregion
    }
}
