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
        static readonly string[] Menus =
        {
            "TSFixedAssets", "TSFixedAssetsBook", "TSFixedAssetsSpec",
            "TSProductionCost", "TSInventoryLedger_ACC", "TSInventoryLedger_Store", "Menu_InventoryAssetJournal",
            "TSInventoryChangeStore", "TSPrintInventory",
            "barButtonItem_Employee_Info", "barButtonItem_Employee_Salary", "barButtonItem_Salary",
        };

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

        [Fact]
        public void EveryInventoryFixedAssetAndSalaryScreenOpensWithoutAnError()
        {
            InProgram.Run(() =>
            {
                List<string> failures = new List<string>();
                InDemoCompany((m, menus) =>
                {
                    foreach (string name in Menus)
                    {
                        int seen = Dialogs.Log.Count; System.IO.File.AppendAllText("/tmp/dbinv-progress.txt", name + "\n");
                        try
                        {
                            Form child = menus.CreateChildForm(name);
                            child.MdiParent = m;
                            child.Show();
                            Application.DoEvents();
                            child.Close();
                        }
                        catch (Exception ex) { failures.Add(name + ": " + ex.GetType().Name + " " + ex.Message + " @ " + ex.ToString()); }
                        failures.AddRange(Dialogs.Log.Skip(seen).Where(l => l.StartsWith("Ne_MessageBox")).Select(l => name + ": " + l));
                    }
                    System.IO.File.AppendAllText("/tmp/dbinv-progress.txt", "done\n" + string.Join("\n", Dialogs.Log) + "\n" + string.Join("\n", failures) + "\n");
                });
                Assert.True(failures.Count == 0, string.Join("\n", failures));
            });
        }
    }
}
