// Stand-in for WinSCP .NET (not available here): see Session.cs.
namespace WinSCP
{
    /// <summary>The server a Session opens: protocol, host, port (0 = the protocol's default) and account.</summary>
    public class SessionOptions
    {
        public Protocol Protocol { get; set; }
        public string HostName { get; set; }
        public int PortNumber { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
