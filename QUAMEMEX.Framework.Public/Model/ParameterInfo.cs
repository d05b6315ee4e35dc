/*
 * Serializable model of one named parameter, keeping its name, value, kind and description as
 * plain strings, each shown under a Chinese display name in bound grids. ParameterInfoList is a
 * serializable List of these records and adds no members of its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace QUAMEMEX.Framework.Public.Model
{
    [Serializable]
    public class ParameterInfo:BaseModel
    {
        #region Variable Delclare

        /// <summary>
        /// These backing fields have no initializers and the constructor sets nothing, so every
        /// property reads null until a caller assigns it.
        /// </summary>
        private string name;
        private string paraValue;
        private string paraKind;
        private string description;
        #endregion
        #region constructors

        public ParameterInfo() { }
        #endregion

        #region Property Members

        /// <summary>
        /// 参数名称
        /// </summary>
        [DisplayName("参数名称")]
        public string Name
        {
            set { name = value; }
            get { return name; }
        }
        /// <summary>
        /// 参数值
        /// </summary>
        [DisplayName("参数值")]
        public string ParaValue
        {
            set { paraValue = value; }
            get { return paraValue; }
        }
        /// <summary>
        /// 参数种类
        /// </summary>
        [DisplayName("参数种类")]
        public string ParaKind
        {
            set { paraKind = value; }
            get { return paraKind; }
        }
        /// <summary>
        /// 参数描述
        /// </summary>
        [DisplayName("参数描述")]
        public string Description 
        {
            set { description = value; }
            get { return description; }
        }
        #endregion
    }
    [Serializable]
    public class ParameterInfoList : List<ParameterInfo>
    { }
}
