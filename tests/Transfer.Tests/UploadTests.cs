/*
 * Checks sending an encrypted transfer file over FTP against the shared FtpServer fixture, whose
 * Local method maps a server path onto a local folder so results can be read straight from disk.
 * Each test instance gets its own temporary source folder, created in the constructor and deleted
 * with its contents in Dispose, and sets the company code on Config.Instance first. One test
 * uploads a file and then sees its name reported as a duplicate. The others seed the server
 * folders and check which number getNew_FileNumber hands out.
 */
using System;
using System.IO;
using AccountManager;
using AMBelbevexTransfer;
using Xunit;

namespace TransferTests
{
    /// <summary>
    /// Sending a transfer: the encrypted file goes to the bank's Request/Pre folder
    /// (InquiryHistory.Upload_File_FTP) under a file number not used yet (getNew_FileNumber).
    /// </summary>
    public class UploadTests : IClassFixture<FtpServer>, IDisposable
    {
        readonly FtpServer ftp;
        /// <summary>
        /// A new GUID per test instance keeps tests from sharing a folder, since xUnit builds a
        /// fresh class instance for every test.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "fbsend-" + Guid.NewGuid().ToString("N"));

        public UploadTests(FtpServer ftp)
        {
            this.ftp = ftp;
            Directory.CreateDirectory(dir);
            // Config.Instance is process-wide, so this value stays set for every test that runs
            // after it.
            Config.Instance.configData.companyCD = "9001";
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Upload_PutsTheFileIntoRequestPre_AndThenItCountsAsDuplicate()
        {
            string name = "S_100_X01_VN_251215_001" + AMServerConfig.ExtensionFile;
            string file = Path.Combine(dir, name);
            File.WriteAllText(file, "-----BEGIN PGP MESSAGE-----\n...\n");

            // The name is not on the server before the upload, so the duplicate check must be
            // false here and true once the upload has succeeded.
            Assert.False(InquiryHistory.Instance.CheckDupplicate_FileName(name));
            Assert.True(InquiryHistory.Instance.Upload_File_FTP(new FileInfo(file)));

            // PathSvr_Request_Pre is joined to the name by plain concatenation, so it has to end
            // with a separator for this path to resolve.
            string onServer = ftp.Local(AMServerConfig.PathSvr_Request_Pre + name);
            Assert.True(File.Exists(onServer));
            Assert.Equal("-----BEGIN PGP MESSAGE-----\n...\n", File.ReadAllText(onServer));
            // the local copy is handed over to the server
            Assert.False(File.Exists(file));
            Assert.True(InquiryHistory.Instance.CheckDupplicate_FileName(name));
        }

        [Fact]
        public void NewFileNumber_FollowsTheHighestOnTheServer()
        {
            Directory.CreateDirectory(ftp.Local(AMServerConfig.PathSvr_Request_Pre));
            Directory.CreateDirectory(ftp.Local(AMServerConfig.PathSvr_Request_Done));
            // Seeds both request folders, because numbers count across Pre and Done together and
            // only for files whose prefix matches.
            File.WriteAllText(ftp.Local(AMServerConfig.PathSvr_Request_Done + "S_110_X02_VN_251214_007.asc"), "");
            File.WriteAllText(ftp.Local(AMServerConfig.PathSvr_Request_Pre + "S_110_X02_VN_251215_003.asc"), "");
            File.WriteAllText(ftp.Local(AMServerConfig.PathSvr_Request_Done + "S_110_X03_VN_251215_050.asc"), "");

            // S_110_X02 has 007 in Done and 003 in Pre, so the next number is 7 + 1 = 8. S_110_X09
            // has no file and starts at 1, and the 050 of S_110_X03 gives 51. The differing date
            // parts do not limit the search.
            Assert.Equal(8, InquiryHistory.Instance.getNew_FileNumber("S_110_X02"));
            Assert.Equal(1, InquiryHistory.Instance.getNew_FileNumber("S_110_X09"));
            Assert.Equal(51, InquiryHistory.Instance.getNew_FileNumber("S_110_X03"));
        }

        [Fact]
        public void NewFileNumber_CreatesTheRequestFoldersWhenMissing()
        {
            string pre = ftp.Local(AMServerConfig.PathSvr_Request_Pre);
            // The folder is removed first so the call has to build it again; with no files for the
            // prefix, the number starts at 1.
            if (Directory.Exists(pre)) Directory.Delete(pre, true);
            Assert.Equal(1, InquiryHistory.Instance.getNew_FileNumber("S_100_X07"));
            Assert.True(Directory.Exists(pre));
        }
    }
}
