/*
 * Declares an empty internal class that has no members.
 */
using System;

namespace QUAMEMEX.Framework.Public.Delegate
{
    class DelegateClass
    {
    }
}
