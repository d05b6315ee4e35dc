using System;

namespace QUAMEMEX.Framework.Public.Delegate
{
    /// <summary>
    /// 取消参数设置的事件
    /// </summary>
    /// <param name="sender">源对象</param>
    /// <param name="e">事件参数</param>
    public delegate void CancleParamersEventHandler(object sender, CancleParamersEventArgs e);
}
