using System.Linq;
using System.Windows.Forms;
using AccountManager;
using StartTests;
using Xunit;

namespace ScreensTests
{
    /// <summary>
    /// The menu screens of AccountManager.dll, each opened as the main window's menu opens it
    /// (MenuManager.CreateChildForm loads the DLL and creates AccountManager.&lt;FormName&gt;), on the
    /// demo company 1483 (db/*.sql).
    /// </summary>
    public class ScreensTests
    {
        [Fact]
        public void TheImportMenuOpensItsScreenFromAccountManagerDllWithoutAnError()
        {
            InProgram.Run(() =>
            {
                string[] opened = null;
                Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                    if (f is frmpopup) { f.Close(); return true; }
                    frmMain m = f as frmMain;
                    if (m == null) return false;
                    MenuManager menus = Dialogs.Field<MenuManager>(m, "menuList");
                    opened = new[] { "TSImport" }.Select(name =>
                    {
                        Form child = menus.CreateChildForm(name);
                        child.MdiParent = m;
                        child.Show();
                        return child.GetType().FullName + ":" + child.Visible;
                    }).ToArray();
                    m.Close();
                    return true;
                });
                Assert.Equal(new[] { "AccountManager.frmFileIOManagement:True" }, opened);
                Assert.Empty(Dialogs.Log.Where(l => l.StartsWith("Ne_MessageBox") && !l.Contains("licence")));
            });
        }
    }
}
