/*
 * Carries a patch version string together with arrays of file names and hashes; both arrays stay
 * null until they are assigned.
 */
namespace AccountManager
{
    /// <summary>
    /// 패치파일 리스트 구조
    /// </summary>
    public class PatchFileList
    {
        public string patchVer = string.Empty;
        public string[] files = null;
        public string[] hashs = null;

        public PatchFileList()
        {
        }
    }
}
