/*
 * Serializable description of one device: number, name, type, specification, brand, unit,
 * description and two passwords, all strings starting empty. Most public names drop the dV prefix
 * of their backing fields, so Name reads dVName and Type reads dVType; only DVNO keeps the prefix.
 */
using System;
using System.ComponentModel;

namespace QUAMEMEX.Framework.Public.Model
{
    [Serializable]
    public class DVInfo : BaseModel
    {
        /// <summary>
        /// DVNO is a string device number, separate from the Guid ID inherited from BaseModel.
        /// </summary>
        private string dVNO = string.Empty;
        [DisplayName("编号")]
        public string DVNO
        {
            get { return dVNO; }
            set { dVNO = value; }
        }

        private string dVName = string.Empty;
        /// <summary>
        /// Data binding and descriptors see the property name Name, while the DisplayName attribute
        /// supplies a separate caption.
        /// </summary>
        [DisplayName("名称")]
        public string Name
        {
            get { return dVName; }
            set { dVName = value; }
        }

        private string dVType = string.Empty;
        [DisplayName("类型")]
        public string Type
        {
            get { return dVType; }
            set { dVType = value; }
        }

        private string dVStandard = string.Empty;
        [DisplayName("规格")]
        public string Standard
        {
            get { return dVStandard; }
            set { dVStandard = value; }
        }

        private string dVSign = string.Empty;
        [DisplayName("品牌")]
        public string Sign
        {
            get { return dVSign; }
            set { dVSign = value; }
        }

        private string dVUnit = string.Empty;
        [DisplayName("单位")]
        public string Unit
        {
            get { return dVUnit; }
            set { dVUnit = value; }
        }

        private string dVDescription = string.Empty;
        [DisplayName("描述")]
        public string Description
        {
            get { return dVDescription; }
            set { dVDescription = value; }
        }

        /// <summary>
        /// Pwd and Rootpwd store whatever string is assigned, with no change on get or set.
        /// </summary>
        private string dVPwd = string.Empty;
        [DisplayName("用户密码")]
        public string Pwd
        {
            get { return dVPwd; }
            set { dVPwd = value; }
        }

        private string dVRootpwd = string.Empty;
        [DisplayName("超级密码")]
        public string Rootpwd
        {
            get { return dVRootpwd; }
            set { dVRootpwd = value; }
        }
    }
}
