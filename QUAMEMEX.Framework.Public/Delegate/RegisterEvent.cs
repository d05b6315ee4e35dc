using System;

namespace QUAMEMEX.Framework.Public.Delegate
{
    /// <summary>
    /// 注册移动采集器事件
    /// </summary>
    /// <param name="sender">源对象</param>
    /// <param name="e">事件参数</param>
    public delegate void RegisterEventHandler(object sender, RegisterEventArgs e);
}
