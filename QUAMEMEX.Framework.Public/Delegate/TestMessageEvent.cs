namespace QUAMEMEX.Framework.Public.Delegate
{
    /// <summary>
    /// 显示测试信息事件
    /// </summary>
    /// <param name="sender">事件源</param>
    /// <param name="e">信息</param>
    public delegate void TestMessageEventHandler(object sender, TestMessageEventArgs e);
}
