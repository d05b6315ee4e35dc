/*
 * Carries the outcome of a login as event data: user id and name strings, which are null until
 * set, and a LoginResult value.
 */
using System;

namespace QUAMEMEX.Framework.Public.Delegate
{
    public class LoginEventArgs : EventArgs
    {
        private string userID;
        public string UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        private string userName;
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        private LoginResult loginResult;
        public LoginResult LoginResult
        {
            get { return loginResult; }
            set { loginResult = value; }
        }
    }

}
