// Stand-in for WinSCP .NET (not available here): see Session.cs.
namespace WinSCP
{
    /// <summary>Options of one GetFiles/PutFiles call.</summary>
    public class TransferOptions
    {
        public TransferMode TransferMode { get; set; }
    }
}
