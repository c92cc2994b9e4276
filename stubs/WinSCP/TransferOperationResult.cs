// Stand-in for WinSCP .NET (not available here): see Session.cs.
using System.Collections.Generic;

namespace WinSCP
{
    /// <summary>One transferred file: where it came from and where it went.</summary>
    public class TransferEventArgs
    {
        public string FileName { get; internal set; }
        public string Destination { get; internal set; }
    }

    /// <summary>
    /// Result of GetFiles/PutFiles: the files that went over (Transfers) and the errors of those that
    /// did not (Failures). Check() throws the first error.
    /// </summary>
    public class TransferOperationResult
    {
        private readonly List<TransferEventArgs> transfers = new List<TransferEventArgs>();
        private readonly List<SessionRemoteException> failures = new List<SessionRemoteException>();

        public List<TransferEventArgs> Transfers
        {
            get { return transfers; }
        }

        public List<SessionRemoteException> Failures
        {
            get { return failures; }
        }

        public bool IsSuccess
        {
            get { return failures.Count == 0; }
        }

        public void Check()
        {
            if (failures.Count > 0)
                throw failures[0];
        }
    }
}
