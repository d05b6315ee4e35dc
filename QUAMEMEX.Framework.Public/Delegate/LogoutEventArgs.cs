/*
 * Event data with no fields; only the raise itself carries meaning.
 */
using System;

namespace QUAMEMEX.Framework.Public.Delegate
{
    public class LogoutEventArgs : EventArgs
    {

    }
}
