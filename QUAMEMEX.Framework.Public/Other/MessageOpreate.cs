/*
 * Serializable carrier of a message kind, ID and text, with a TestMessageEvent that OnMessageEvent
 * raises only when it has subscribers.
 */
using System;
using QUAMEMEX.Framework.Public.Delegate;

namespace QUAMEMEX.Framework.Public.Other
{
    [Serializable]
    public class MessageOpreate
    {
        public event TestMessageEventHandler TestMessageEvent;

        private string messageKind;
        public string MessageKind
        {
            get { return messageKind; }
            set { messageKind = value; }
        }

        private string messageID;
        public string MessageID
        {
            get { return messageID; }
            set { messageID = value; }
        }

        private string message;
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        //以下是事件激活方法
        public void OnMessageEvent(TestMessageEventArgs e)
        {
            if (TestMessageEvent != null)
            {
                // The sender argument is always null, so handlers must take all their data from
                // the event args; the three properties are not passed along.
                TestMessageEvent(null, e);
            }
        }
    }
}
