/*
 * Remotable object that forwards a message string to the handlers of LocalBroadCastEvent;
 * returning null from InitializeLifetimeService gives it an unlimited remoting lease.
 */
using System;
using QUAMEMEX.Framework.Public.Delegate;

namespace QUAMEMEX.Framework.Public.Other
{
    [Serializable]
    public class EventWrapper : MarshalByRefObject
    {
        public event BroadCastEventHandler LocalBroadCastEvent;

        public void BroadCasting(string message)
        {
            LocalBroadCastEvent(message);
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
