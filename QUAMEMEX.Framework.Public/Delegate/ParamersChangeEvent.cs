using System;

namespace QUAMEMEX.Framework.Public.Delegate
{

    /// <summary>
    /// 参数改变事件委托
    /// </summary>
    /// <param name="sender">事件源对象</param>
    /// <param name="e">事件参数</param>
    public delegate void ParamersChangeDeleagte(object sender, EventArgs e);

}
