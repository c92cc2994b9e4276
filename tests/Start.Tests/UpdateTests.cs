/*
 * Exercises the updater and the update check at start against a local FTP tree, located relative
 * to the folder holding the test binaries. Each test first calls FreshUpdateServer, which runs the
 * harness once with an empty action and then the ftp.sh script with AM_BUILD set, so every test
 * begins from the files that script serves. Tests that change the served tree or stop the server
 * restore it in a finally block with another FreshUpdateServer. The updater test runs AMUpdate.exe
 * under mono in a temporary copy of the binaries. The start tests drive the program through
 * Dialogs.Start and then check the files and the dialog log it leaves behind.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using AccountManager;
using Xunit;

namespace StartTests
{
    /// <summary>
    /// The updater (AMUpdate.exe) and the update check at the program's start, against the local
    /// FTP server of db/ftp.sh, which serves a small test update (patch_list.xml and two files).
    /// </summary>
    public class UpdateTests
    {
        static readonly string bin = Path.GetDirectoryName(typeof(UpdateTests).Assembly.Location);
        /// <summary>
        /// Two levels are stepped: bin/../ftp/home/amnote. Its Update and AMUpdate subfolders are
        /// what the tests read and change.
        /// </summary>
        static readonly string ftp = Path.GetFullPath(Path.Combine(bin, "..", "ftp", "home", "amnote"));

        /// <summary>Lays the update folders anew and starts the FTP server, as the start command does.</summary>
        static void FreshUpdateServer()
        {
            InProgram.Run(() => { });
            // The script path is quoted so that a repository path with spaces reaches bash as one
            // argument.
            Run("bash", "\"" + Path.Combine(RepoRoot(), "db", "ftp.sh") + "\"");
        }

        static void Run(string file, string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo(file, args) { UseShellExecute = false };
            // AM_BUILD is the parent of the test binaries' folder, and the child process sees it
            // in its environment.
            psi.EnvironmentVariables["AM_BUILD"] = Path.GetFullPath(Path.Combine(bin, ".."));
            // Blocks until the process exits. The exit code is ignored, so a pkill that matches no
            // process does not fail the test.
            using (Process p = Process.Start(psi)) p.WaitForExit();
        }

        /// <summary>
        /// CallerFilePath fills path with this source file's path at compile time, so two levels up
        /// from tests/Start.Tests is the repository root.
        /// </summary>
        static string RepoRoot([System.Runtime.CompilerServices.CallerFilePath] string path = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(path), "..", ".."));
        }

        /// <summary>
        /// Polls done every 100 ms for seconds*10 rounds and then checks once more after the last
        /// sleep; with seconds = 60 it returns true as soon as done holds, or false after about a
        /// minute.
        /// </summary>
        static bool WaitFor(Func<bool> done, int seconds)
        {
            for (int i = 0; i < seconds * 10; i++)
            {
                if (done()) return true;
                Thread.Sleep(100);
            }
            return done();
        }

        static string Read(string path)
        {
            // While the updater is still writing the file, reading can throw; returning null makes
            // the poll compare unequal and retry instead of failing.
            try { return File.ReadAllText(path); } catch (IOException) { return null; }
        }

        [Fact]
        public void TheUpdaterDownloadsTheListedFilesThatDifferAndKeepsTheOnesThatMatch()
        {
            FreshUpdateServer();
            // AMUpdate.exe writes beside itself: run a copy of the program's folder.
            string dir = Path.Combine(Path.GetTempPath(), "amupdate-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Files starting with update_ and patch_list.xml are left out, so the copy starts
            // without the served update and the test seeds its own versions below.
            foreach (string f in Directory.GetFiles(bin).Where(f => !Path.GetFileName(f).StartsWith("update_") && !f.EndsWith("patch_list.xml")))
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            // A file whose content differs from the served one, which the updater must replace.
            File.WriteAllText(Path.Combine(dir, "update_notes.txt"), "old notes");
            // A copy of the served file with the same content; its write time is set back so that
            // a rewrite would show.
            File.Copy(Path.Combine(ftp, "Update", "update_readme.txt"), Path.Combine(dir, "update_readme.txt"));
            DateTime kept = new DateTime(2020, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            File.SetLastWriteTimeUtc(Path.Combine(dir, "update_readme.txt"), kept);

            // AMUpdate.exe resolves against the working directory, so the copy in dir runs and
            // writes there.
            Process updater = Process.Start(new ProcessStartInfo("mono", "AMUpdate.exe") { WorkingDirectory = dir, UseShellExecute = false });
            try
            {
                string served = File.ReadAllText(Path.Combine(ftp, "Update", "update_notes.txt"));
                // Waits up to 60 s for the served content to appear; Read yields null while the
                // file is locked.
                Assert.True(WaitFor(() => Read(Path.Combine(dir, "update_notes.txt")) == served, 60), "update_notes.txt was not replaced");
                Assert.True(File.Exists(Path.Combine(dir, "patch_list.xml")));
                // An unchanged write time shows the matching file was not downloaded again.
                Assert.Equal(kept, File.GetLastWriteTimeUtc(Path.Combine(dir, "update_readme.txt")));
            }
            finally
            {
                // The updater may still be running; it is stopped before the folder is deleted so
                // its files are not in use.
                if (!updater.HasExited) updater.Kill();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void AtStartANewerAMUpdateIsDownloadedAndTheSameProgramVersionGoesOnToTheLogin()
        {
            FreshUpdateServer();
            // Single() requires exactly one version folder under AMUpdate, which the fresh layout
            // from ftp.sh provides.
            string listed = Directory.GetDirectories(Path.Combine(ftp, "AMUpdate")).Single();
            Version v = new Version(Path.GetFileName(listed));
            string newer = Path.Combine(ftp, "AMUpdate", new Version(v.Major, v.Minor, v.Build, v.Revision + 1).ToString());
            Directory.CreateDirectory(newer);
            File.Copy(Path.Combine(listed, "AMUpdate.exe"), Path.Combine(newer, "AMUpdate.exe"));
            // before is one second in the past to absorb timestamp granularity, and bin's
            // AMUpdate.exe is set a day earlier still, so only a rewrite during start can put it
            // at or after before.
            DateTime before = DateTime.UtcNow.AddSeconds(-1);
            File.SetLastWriteTimeUtc(Path.Combine(bin, "AMUpdate.exe"), before.AddDays(-1));

            InProgram.Run(() =>
            {
                bool login = false;
                // The callback returns true when it has handled a form; closing the login form
                // ends the start.
                Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    if (!(f is frmLogin)) return false;
                    login = true;
                    f.Close();
                    return true;
                });
                Assert.True(login);
            });
            // A write time at or after before shows that the newer AMUpdate.exe was downloaded
            // into bin.
            Assert.True(File.GetLastWriteTimeUtc(Path.Combine(bin, "AMUpdate.exe")) >= before);
        }

        [Fact]
        public void AtStartANewerPatchVersionStartsTheUpdater()
        {
            FreshUpdateServer();
            string list = Path.Combine(ftp, "Update", "patch_list.xml");
            // Every patchVer element is set to 9.9.9 so that the served patch counts as newer than
            // the installed one.
            File.WriteAllText(list, Regex.Replace(File.ReadAllText(list), "<patchVer>[^<]*</patchVer>", "<patchVer>9.9.9</patchVer>"));
            // Removed so that its reappearance in bin can only come from the updater.
            File.Delete(Path.Combine(bin, "update_notes.txt"));
            try
            {
                InProgram.Run(() =>
                {
                    Dialogs.Start("1483", "admin", "ENG", f =>
                    {
                        if (!(f is frmLogin)) return false;
                        f.Close();
                        return true;
                    });
                    // No log entry may say a form closed while it was loading.
                    Assert.DoesNotContain("closed during Load", Dialogs.Log);
                });
                // The updater that frmMain started fetches the update into the program's folder.
                Assert.True(WaitFor(() => File.Exists(Path.Combine(bin, "update_notes.txt")), 60), "AMUpdate.exe did not run");
            }
            finally
            {
                // pkill -f matches the whole command line, which catches the mono process running
                // AMUpdate.exe; FreshUpdateServer then lays down the unpatched list again.
                Run("pkill", "-f AMUpdate.exe");
                FreshUpdateServer();
            }
        }

        [Fact]
        public void AtStartAnUnreachableUpdateServerShowsTheMessageAndClosesTheProgram()
        {
            // With the FTP server process killed, the update check at start cannot reach it.
            Run("pkill", "-f pyftpdlib");
            try
            {
                InProgram.Run(() =>
                {
                    bool login = false;
                    frmMain main = Dialogs.Start("1483", "admin", "ENG", f =>
                    {
                        if (f is frmLogin) { login = true; f.Close(); return true; }
                        return false;
                    });
                    Assert.False(login);
                    // A disposed main form with no login shown means the program closed after the
                    // message.
                    Assert.True(main.IsDisposed);
                    Assert.Contains(Dialogs.Log, l => l.StartsWith("Ne_MessageBox: Close the Software : Download Fail"));
                });
            }
            finally
            {
                // Restarts the server for the tests that follow.
                FreshUpdateServer();
            }
        }
    }
}
