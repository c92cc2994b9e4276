// Stand-in for WinSCP .NET (not available here): see Session.cs.
namespace WinSCP
{
    /// <summary>One entry of a remote directory listing.</summary>
    public class RemoteFileInfo
    {
        public string Name { get; internal set; }
        public string FullName { get; internal set; }
        public bool IsDirectory { get; internal set; }
        /// <summary>The ".." entry that every listing starts with.</summary>
        public bool IsParentDirectory { get; internal set; }
        public long Length { get; internal set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
