namespace QUAMEMEX.Framework.OBLEVIO.View.Manager
{
    /// <summary>
    /// 修改设备密码：沿用 FrmRootPwd 的两次8位密码输入，结果由 DialogResult1 与 NewPwd 返回
    /// </summary>
    public class FrmPwd : FrmRootPwd
    {
        private string oldPwd = string.Empty;

        /// <summary>
        /// 原密码
        /// </summary>
        public string OldPwd
        {
            get { return oldPwd; }
            set { oldPwd = value; }
        }

        public FrmPwd()
        {
            this.Text = "修改密码";
        }
    }
}
