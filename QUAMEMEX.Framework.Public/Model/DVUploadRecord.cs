/*
 * Serializable record of one file upload from a device. It mirrors DVCollectRecord field for
 * field, with Upload in place of Collect: device ID, time, machine name, file name, source and
 * target paths, mode, result and a note. Only the property and field names differ, so code that
 * handles both records must map them separately.
 */
using System;
using System.ComponentModel;

namespace QUAMEMEX.Framework.Public.Model
{
    [Serializable]
    public class DVUploadRecord : BaseModel
    {
        /// <summary>
        /// dvid has no initializer, so DVID is null until it is set, while every other string
        /// starts empty.
        /// </summary>
        private string dvid;
        [DisplayName("设备编号")]
        public string DVID
        {
            get { return dvid; }
            set { dvid = value; }
        }

        /// <summary>
        /// An unset UploadTime reads as DateTime.MinValue, since DateTime is a value type.
        /// </summary>
        private DateTime uploadTime;
        [DisplayName("上传时间")]
        public DateTime UploadTime
        {
            get { return uploadTime; }
            set { uploadTime = value; }
        }

        private string uploadPCName = string.Empty;
        [DisplayName("上传机器名称")]
        public string UploadPCName
        {
            get { return uploadPCName; }
            set { uploadPCName = value; }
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
        /// UploadMode and UploadResult are unconstrained strings; this class does not check their
        /// values.
        /// </summary>
        private string uploadMode = string.Empty;
        [DisplayName("上传方式")]
        public string UploadMode
        {
            get { return uploadMode; }
            set { uploadMode = value; }
        }

        private string uploadResult = string.Empty;
        [DisplayName("上传结果")]
        public string UploadResult
        {
            get { return uploadResult; }
            set { uploadResult = value; }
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
