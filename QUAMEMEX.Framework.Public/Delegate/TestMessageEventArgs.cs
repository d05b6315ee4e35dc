/*
 * Carries an id and a message string as event data. The class is marked Serializable, so instances
 * can go through the runtime's binary serialization; both fields start as null.
 */
using System;

namespace QUAMEMEX.Framework.Public.Delegate
{
    [Serializable]
    public class TestMessageEventArgs : EventArgs
    {

        private string id;
        public string Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        private string message;
        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                message = value;
            }
        }
    }
}
