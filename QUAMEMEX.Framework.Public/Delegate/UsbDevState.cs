using System;

namespace QUAMEMEX.Framework.Public.Delegate
{
    /// <summary>
    /// USB设备状态
    /// </summary>
    public enum UsbDevState
    {
        /// <summary>
        /// 无USB设备
        /// </summary>
        NoUsbDev = 0,
        /// <summary>
        /// 未加密
        /// </summary>
        NoEncrypt = 1,
        /// <summary>
        /// 已加密
        /// </summary>
        Encrypt = 2,
        /// <summary>
        /// 未知状态
        /// </summary>
        Unknow = 3
    }
}
