namespace QUAMEMEX.Framework.Public.Delegate
{
    /// <summary>
    /// 设备管理操作类型
    /// </summary>
    public enum DevManagerType
    {
        /// <summary>
        /// 保存设备信息
        /// </summary>
        Save = 0,
        /// <summary>
        /// 普通加密
        /// </summary>
        NormalEncrypt = 1,
        /// <summary>
        /// 超级加密
        /// </summary>
        RootEncrypt = 2
    }
}
