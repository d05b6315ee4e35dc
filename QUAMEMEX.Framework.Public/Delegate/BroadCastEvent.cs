namespace QUAMEMEX.Framework.Public.Delegate
{
    /// <summary>
    /// 播报信息事件委托
    /// </summary>
    /// <param name="info">播报信息</param>
    public delegate void BroadCastEventHandler(string info);
}
