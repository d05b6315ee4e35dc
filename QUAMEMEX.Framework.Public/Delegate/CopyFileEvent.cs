namespace QUAMEMEX.Framework.Public.Delegate
{
    /// <summary>
    /// 拷贝文件的事件
    /// </summary>
    /// <param name="e">信息</param>
    public delegate void CopyFileEventHandler(CopyFileEventArgs e);
}
