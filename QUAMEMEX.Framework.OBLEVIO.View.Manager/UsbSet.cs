/*
 * Copies values entered on a settings screen into the ParaInfo object handed to the constructor,
 * with one setter per field. The class keeps no other state and does not check or store anything
 * itself. A later call simply overwrites whatever an earlier call put into the same field.
 */
using QUAMEMEX.Framework.Public.Other;

namespace QUAMEMEX.Framework.OBLEVIO.View.Manager
{
    /// <summary>
    /// 把设置界面输入的值写入设备信息（Info.dat 由 ParaInfo 保存）
    /// </summary>
    public class UsbSet
    {
        private ParaInfo paraInfo;

        public UsbSet(ParaInfo paraInfo)
        {
            this.paraInfo = paraInfo;
        }

        /// <summary>
        /// 录像分辨率
        /// </summary>
        public void SetResolution(string resolution)
        {
            // Strings pass through unchanged, so null or empty input reaches ParaInfo as is; each
            // of the other setters works the same way.
            paraInfo.Resolution = resolution;
        }

        /// <summary>
        /// 设备编号
        /// </summary>
        public void SetDVNO(string devNO)
        {
            paraInfo.DevNO = devNO;
        }

        /// <summary>
        /// 用户姓名
        /// </summary>
        public void SetUser(string user)
        {
            paraInfo.User = user;
        }

        /// <summary>
        /// 用户编号
        /// </summary>
        public void SetUserNO(string userNO)
        {
            paraInfo.UserNO = userNO;
        }

        /// <summary>
        /// 单位编号
        /// </summary>
        public void SetUnitNO(string unitNO)
        {
            paraInfo.UnitNO = unitNO;
        }

        /// <summary>
        /// 单位名称
        /// </summary>
        public void SetUnit(string unit)
        {
            paraInfo.Unit = unit;
        }
    }
}
