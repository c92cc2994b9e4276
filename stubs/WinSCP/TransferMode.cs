// Stand-in for WinSCP .NET (not available here): see Session.cs.
namespace WinSCP
{
    /// <summary>How files are sent: Binary sends the bytes unchanged (FTP "TYPE I").</summary>
    public enum TransferMode
    {
        Binary
    }
}
