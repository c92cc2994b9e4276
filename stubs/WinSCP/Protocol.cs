// Stand-in for WinSCP .NET (not available here): see Session.cs.
namespace WinSCP
{
    /// <summary>Protocol of a session. Only FTP is served by this stand-in.</summary>
    public enum Protocol
    {
        Ftp
    }
}
