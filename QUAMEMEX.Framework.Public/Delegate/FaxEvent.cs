namespace QUAMEMEX.Framework.Public.Delegate
{
    /// <summary>
    /// 传真事件委托
    /// </summary>
    /// <param name="fax">传真文件</param>
    public delegate void FaxEventHandler(string fax);
}
