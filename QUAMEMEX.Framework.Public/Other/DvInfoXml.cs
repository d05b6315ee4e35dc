/*
 * Holds one device's settings as plain strings: id, password, root password, user number and name,
 * and unit number and name. It has no behaviour of its own, and DvInfoXmlList collects these
 * records into a list.
 */
namespace QUAMEMEX.Framework.Public.Other
{
    /// <summary>
    /// 记录设备控制器上信息的类
    /// </summary>
    public class DvInfoXml
    {
        /// <summary>
        /// Every field starts as an empty string, so a new instance never returns null, though each
        /// setter accepts null unchanged.
        /// </summary>
        private string id = string.Empty;
        /// <summary>
        /// 设备ID
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        private string pwd = string.Empty;
        /// <summary>
        /// 密码
        /// </summary>
        public string Pwd
        {
            get { return pwd; }
            set { pwd = value; }
        }

        private string rootpwd = string.Empty;
        /// <summary>
        /// ROOT密码
        /// </summary>
        public string Rootpwd
        {
            get { return rootpwd; }
            set { rootpwd = value; }
        }

        /// <summary>
        /// The user number and the user name are separate fields, and nothing here keeps them in
        /// step; the same holds for the unit fields.
        /// </summary>
        private string userNO = string.Empty;
        /// <summary>
        /// 用户编号
        /// </summary>
        public string UserNO
        {
            get { return userNO; }
            set { userNO = value; }
        }

        private string user = string.Empty;
        /// <summary>
        /// 用户
        /// </summary>
        public string User
        {
            get { return user; }
            set { user = value; }
        }

        private string unitNO = string.Empty;
        /// <summary>
        /// 单位编号
        /// </summary>
        public string UnitNO
        {
            get { return unitNO; }
            set { unitNO = value; }
        }

        private string unit = string.Empty;
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit
        {
            get { return unit; }
            set { unit = value; }
        }


    }


}
