/*
 * Opens the program's menu screens from the main window on the demo company and checks what the
 * menu gives. The import item must yield the file import screen, shown, with no message box other
 * than a licence one. Every menu item in each of the three languages must open screens whose
 * titles match the item's caption. Both facts work from the callback Dialogs.Start calls for each
 * form: the login is passed with btnFreeWare and pop-ups are closed before the main window is
 * used.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AccountManager;
using StartTests;
using Utils;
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
                        // Each screen is reported as its full type name and whether it became
                        // visible, so both a wrong type and a hidden screen show in the failed
                        // comparison.
                        return child.GetType().FullName + ":" + child.Visible;
                    }).ToArray();
                    m.Close();
                    return true;
                });
                Assert.Equal(new[] { "AccountManager.frmFileIOManagement:True" }, opened);
                // Message boxes leave entries starting with Ne_MessageBox in the dialog log; only
                // those that mention the licence are allowed.
                Assert.Empty(Dialogs.Log.Where(l => l.StartsWith("Ne_MessageBox") && !l.Contains("licence")));
            });
        }

        [Fact]
        public void EveryScreenIsTitledWithItsMenuItemInEachLanguage()
        {
            InProgram.Run(() =>
            {
                List<string> wrong = new List<string>();
                Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                    frmMain m = f as frmMain;
                    if (m == null)
                    {
                        // A message box is not closed here, and the callback returns false for it.
                        // Other top-level forms, apart from wait forms, are closed.
                        if (f.Name == "Ne_MessageBox") return false;
                        if (!f.IsMdiChild && !f.GetType().Name.StartsWith("WaitForm")) f.Close();      // the pop-up, the bank sign-in
                        return true;
                    }
                    foreach (string language in new[] { "ENG", "KOR", "VIET" })
                    {
                        // The program starts in English, so only the other two languages are
                        // switched to, through their menu items.
                        if (language != "ENG") Dialogs.Click(m, "TSLanguage_" + language);
                        foreach (DataRow row in Dialogs.Field<MenuManager>(m, "menuList").Menus.Rows)
                        {
                            string name = row["MenuName"].ToString();
                            Dialogs.Click(m, name);
                            // Twenty passes of the message loop let the clicked item's screen open
                            // before the MDI children are read.
                            for (int i = 0; i < 20; i++) Application.DoEvents();
                            foreach (Form screen in m.MdiChildren)
                            {
                                // the title, less the menu's "[G-I] " that the screen keeps; the item's caption as the menu gives it
                                string title = Regex.Replace(screen.Text, @"^\[[A-Z]-[A-Z]\] ", ""), caption = LanguageManager.Instance.getLanguage(name);
                                // Only a leading prefix is removed, made of one capital letter, a
                                // dash and one capital letter in brackets, followed by a space.
                                // The rest of the title must equal the caption of the active
                                // language. Every child is then closed, so the next item starts
                                // with no screens open.
                                if (title != caption) wrong.Add(language + " " + name + ": " + title + " / " + caption);
                                screen.Close();
                            }
                        }
                    }
                    m.Close();
                    return true;
                });
                Assert.Empty(wrong);
            });
        }
    }
}
