namespace QUAMEMEX.Framework.Public.Delegate
{
    /// <summary>
    /// 登录结果
    /// </summary>
    public enum LoginResult
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success = 1,

        /// <summary>
        /// 失败
        /// </summary>
        Fail = 2,
        /// <summary>
        /// 用户空
        /// </summary>
        NullUser = 3,

        /// <summary>
        /// 密码空
        /// </summary>
        NullPassword = 4,
        /// <summary>
        /// 其它
        /// </summary>
        Other = 5
    }
}
