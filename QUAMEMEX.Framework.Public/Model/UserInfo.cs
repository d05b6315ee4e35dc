/*
 * Serializable holder of a user ID and password on top of BaseModel, plus a TestSql subclass that
 * adds nothing but its own constructor.
 */
using System;
using System.ComponentModel;

namespace QUAMEMEX.Framework.Public.Model
{
    [Serializable]
    public class UserInfo : BaseModel
    {
        private string userID;
        [DisplayName("用户ID")]
        public string UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        private string userPassword;
        [DisplayName("用户密码")]
        public string UserPassword
        {
            get { return userPassword; }
            set { userPassword = value; }
        }

        public UserInfo()
        {

        }

        /// <summary>
        /// Sets the Guid through the inherited ID property; the parameterless constructor leaves
        /// UserID and UserPassword null.
        /// </summary>
        public UserInfo(Guid id, string userID, string userPassword)
        {
            this.ID = id;
            this.userID = userID;
            this.userPassword = userPassword;
        }
    }

    [Serializable]
    public class TestSql : UserInfo
    {
        public TestSql() { }
    }
}
