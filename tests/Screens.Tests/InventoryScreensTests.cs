using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AccountManager;
using StartTests;
using Xunit;

namespace ScreensTests
{
    /// <summary>
    /// The inventory, fixed asset and salary screens (AccountManager.dll) on the demo company 1483
    /// (db/company/30-inventory.sql, 93-inventory-data.sql). The salary screens are not on the menu
    /// but MenuManager creates them by name.
    /// </summary>
    public class InventoryScreensTests
    {
        // The asset book (TSFixedAssetsBook), the inventory and the salary screens don't open clean yet
        // (see the issue notes).
        static readonly string[] FixedAssetMenus = { "TSFixedAssets", "TSFixedAssetsSpec" };

        /// <summary>Logs in to 1483 and hands the main window's menus to <paramref name="job"/>.</summary>
        static void InDemoCompany(Action<frmMain, MenuManager> job)
        {
            Dialogs.Start("1483", "admin", "ENG", f =>
            {
                if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                if (f is frmpopup) { f.Close(); return true; }
                frmMain m = f as frmMain;
                if (m == null) return false;
                job(m, Dialogs.Field<MenuManager>(m, "menuList"));
                m.Close();
                return true;
            });
        }

        /// <summary>Opens each screen as the menu does; every exception and message box is a failure.</summary>
        static void OpensClean(string[] names)
        {
            List<string> failures = new List<string>();
            InDemoCompany((m, menus) =>
            {
                foreach (string name in names)
                {
                    int seen = Dialogs.Log.Count;
                    try
                    {
                        Dialogs.Click(m, name);                  // as the menu opens it
                        Application.DoEvents();
                        foreach (Form child in m.MdiChildren) child.Close();
                    }
                    catch (Exception ex) { failures.Add(name + ": " + ex.GetType().Name + " " + ex.Message + " @ " + ex.StackTrace.Split('\n')[0]); }
                    failures.AddRange(Dialogs.Log.Skip(seen).Where(l => l.StartsWith("Ne_MessageBox")).Select(l => name + ": " + l));
                }
            });
            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }

        [Fact]
        public void TheFixedAssetScreensOpenWithoutAnError()
        {
            InProgram.Run(() => OpensClean(FixedAssetMenus));
        }
    }
}
