using System;

namespace QUAMEMEX.Framework.Public.Delegate
{
    /// <summary>
    /// 播放类型
    /// </summary>
    public enum PlayType
    {
        /// <summary>
        /// 下载
        /// </summary>
        DownLoad = 0,
        /// <summary>
        /// 播放
        /// </summary>
        Play = 1,
        /// <summary>
        /// 下载并播放
        /// </summary>
        DownLoadAndPlay = 2,
        /// <summary>
        /// 无法识别
        /// </summary>
        Unknown = 3
    }
}
