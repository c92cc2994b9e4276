using System.IO;
using System.Text.RegularExpressions;
using AccountManager;
using Xunit;
namespace StartTests
{
    public class ZzMainWindowScratch
    {
        [Fact]
        public void UpdateAtStart()
        {
            InProgram.Run(() => { });
            string list = Path.Combine(Path.GetDirectoryName(typeof(InProgram).Assembly.Location), "..", "ftp", "home", "amnote", "Update", "patch_list.xml");
            File.WriteAllText(list, Regex.Replace(File.ReadAllText(list), "<patchVer>[^<]*</patchVer>", "<patchVer>9.9.9</patchVer>"));
            InProgram.Run(() =>
            {
                bool login = false;
                frmMain main = Dialogs.Start("1483", "admin", "ENG", f => { if (f is frmLogin) { login = true; f.Close(); return true; } return false; });
                Assert.Equal("", string.Join(" | ", Dialogs.Log));
                Assert.False(login);
                Assert.True(main.IsDisposed);
            });
        }
    }
}
