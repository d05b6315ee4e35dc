/*
 * Serializable record for the staff table. It keeps identity text (number, name, sex, nation, ID
 * card, position, remark) as strings, a birth date, and the unit and department as Guid links.
 * Each property is a plain get/set over a private field declared at the end of the class. The
 * DisplayName attributes supply the Chinese labels that bound grids and property views show.
 */
using System;
using System.ComponentModel;
using QUAMEMEX.Framework.Public.Model;

namespace QUAMEMEX.Framework.Public.Model
{
    /// <summary> 
    /// 系统人员表实体类(User) 
    /// </summary>
    [Serializable]
    public class PersonInfo : BaseModel
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        [DisplayName("人员编号")]
        public string PNO
        {
            get { return pno; }
            set { pno = value; }
        }
        /// <summary>
        /// 姓名		 
        /// </summary>
        [DisplayName("姓名")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// 性别
        /// </summary>
        [DisplayName("性别")]
        public string Sex
        {
            get { return sex; }
            set { sex = value; }
        }

        /// <summary>
        /// 民族
        /// </summary>
        [DisplayName("民族")]
        public string Nation
        {
            get { return nation; }
            set { nation = value; }
        }
        /// <summary>
        /// 出生年月
        /// </summary>
        [DisplayName("出生年月")]
        public DateTime Birthday
        {
            get { return birthday; }
            set { birthday = value; }
        }
        /// <summary>
        /// 身份证号码
        /// </summary>
        [DisplayName("身份证号码")]
        public string IDcard
        {
            get { return idcard; }
            set { idcard = value; }
        }

        /// <summary>
        /// 职位
        /// </summary>
        [DisplayName("职位")]
        public string Postion
        {
            get { return postion; }
            set { postion = value; }
        }
        /// <summary>
        /// 描述 描述
        /// </summary>
        [DisplayName("备注")]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        [DisplayName("单位")]
        public Guid UnitID
        {
            get { return unitID; }
            set { unitID = value; }
        }
        /// <summary>
        /// 部门
        /// </summary>
        [DisplayName("部门")]
        public Guid DepartID
        {
            get { return departID; }
            set { departID = value; }
        }
        /// <summary>
        /// The string fields start as empty strings, so a new record returns "" rather than null
        /// until a caller assigns null.
        /// </summary>
        string pno = string.Empty;
        string name = string.Empty;
        string sex = string.Empty;
        string nation = string.Empty;
        /// <summary>
        /// Birthday has no initializer, so an unset birth date reads as DateTime.MinValue rather
        /// than a null or missing value.
        /// </summary>
        DateTime birthday;
        string idcard = string.Empty;
        string postion = string.Empty;
        string description = string.Empty;
        /// <summary>
        /// Unit and department links have no initializer and read as Guid.Empty until they are set.
        /// </summary>
        Guid unitID;
        Guid departID;

    }
}
