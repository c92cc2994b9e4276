// Stand-in for WinSCP .NET (not available here): see Session.cs.
using System;

namespace WinSCP
{
    /// <summary>An error the server answered (or a failed connection to it).</summary>
    public class SessionRemoteException : Exception
    {
        public SessionRemoteException(string message) : base(message) { }
        public SessionRemoteException(string message, Exception inner) : base(message, inner) { }
    }
}
