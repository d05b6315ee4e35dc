using System;

namespace QUAMEMEX.Framework.Public.Delegate
{
    /// <summary>
    /// 登录事件委托
    /// </summary>
    /// <param name="sender">事件源</param>
    /// <param name="e">事件参数</param>
    public delegate void LoginEventHandler(object sender, LoginEventArgs e);
}
