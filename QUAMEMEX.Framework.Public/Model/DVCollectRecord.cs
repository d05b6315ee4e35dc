/*
 * Serializable record of one device file collection: which device, when, on which machine, the
 * file name, source and target paths, the mode, the result and a note. It carries no logic.
 * DVCollectRecordInfoConst names a column for each of these properties plus ID, so renaming a
 * property here means checking that list too.
 */
using System;
using System.ComponentModel;

namespace QUAMEMEX.Framework.Public.Model
{
    [Serializable]
    public class DVCollectRecord : BaseModel
    {
        /// <summary>
        /// Unlike the other string fields, dvid has no initializer, so DVID is null until it is
        /// set.
        /// </summary>
        private string dvid;
        [DisplayName("设备编号")]
        public string DVID
        {
            get { return dvid; }
            set { dvid = value; }
        }

        /// <summary>
        /// DateTime is a value type, so an unset CollectTime reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime collectTime;
        [DisplayName("采集时间")]
        public DateTime CollectTime
        {
            get { return collectTime; }
            set { collectTime = value; }
        }

        private string collectPCName = string.Empty;
        [DisplayName("采集机器名称")]
        public string CollectPCName
        {
            get { return collectPCName; }
            set { collectPCName = value; }
        }

        private string fileName = string.Empty;
        [DisplayName("文件名称")]
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        private string sourcePath = string.Empty;
        [DisplayName("源文件路径")]
        public string SourcePath
        {
            get { return sourcePath; }
            set { sourcePath = value; }
        }

        private string targetPath = string.Empty;
        [DisplayName("目标文件路径")]
        public string TargetPath
        {
            get { return targetPath; }
            set { targetPath = value; }
        }

        /// <summary>
        /// Mode and result are free text; nothing in this class limits them to fixed values.
        /// </summary>
        private string collectMode = string.Empty;
        [DisplayName("采集方式")]
        public string CollectMode
        {
            get { return collectMode; }
            set { collectMode = value; }
        }

        private string collectResult = string.Empty;
        [DisplayName("采集结果")]
        public string CollectResult
        {
            get { return collectResult; }
            set { collectResult = value; }
        }

        private string description = string.Empty;
        [DisplayName("备注")]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
    }
}
