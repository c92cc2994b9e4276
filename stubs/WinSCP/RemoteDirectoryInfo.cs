// Stand-in for WinSCP .NET (not available here): see Session.cs.
using System.Collections.Generic;

namespace WinSCP
{
    /// <summary>A remote directory listing: the ".." entry first, then the directory's files and folders.</summary>
    public class RemoteDirectoryInfo
    {
        private readonly List<RemoteFileInfo> files = new List<RemoteFileInfo>();

        public List<RemoteFileInfo> Files
        {
            get { return files; }
        }
    }
}
