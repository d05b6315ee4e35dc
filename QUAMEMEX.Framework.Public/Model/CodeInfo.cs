/*
 * Serializable data holder for one code entry: a name, a code value and a description, each
 * starting as an empty string, plus the ID and Sql inherited from BaseModel.
 */
using System;
using System.ComponentModel;

namespace QUAMEMEX.Framework.Public.Model
{
    [Serializable]
    public class CodeInfo : BaseModel
    {
        private string name = string.Empty;
        /// <summary>
        /// Components that read type descriptors, such as grid columns, show these DisplayName
        /// captions instead of the property names.
        /// </summary>
        [DisplayName("代码名称")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string codeValue = string.Empty;
        [DisplayName("代码值")]
        public string CodeValue
        {
            get { return codeValue; }
            set { codeValue = value; }
        }

        private string description = string.Empty;
        [DisplayName("代码描述")]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
    }
}
