using System;

namespace QUAMEMEX.Framework.Public.Delegate
{
    /// <summary>
    /// 撤销注册事件
    /// </summary>
    /// <param name="sender">源对象</param>
    /// <param name="e">事件参数</param>
    public delegate void RegisterCancelEventHandler(object sender, RegisterCancleEventArgs e);
}
