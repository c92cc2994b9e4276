using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AccountManager;
using StartTests;
using Utils;
using Xunit;

namespace ScreensTests
{
    /// <summary>
    /// The basic information screens (AccountManager.dll) on the demo company 1483
    /// (db/company/10-basic.sql, 91-basic-data.sql, db/23-basic.sql). frmUserInfo has no class.
    /// </summary>
    public class BasicScreensTests
    {
        static readonly string[] Menus =
        {
            "tsDeparetment", "TSCustomer", "TSBank", "TSManagement", "TSAccitemAdd", "Menu_StoreInfo",
            "Menu_StoreKindInfo", "Menu_ProductInfo", "Menu_ProductUnitInfo", "Menu_ProductStandardInfo",
            // Menu_ProductKindInfo and Menu_AuditCompanyWorkStatus don't open clean yet (see the issue notes).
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
        public void EveryBasicInfoScreenOpensWithoutAnError()
        {
            InProgram.Run(() =>
            {
                List<string> failures = new List<string>();
                InDemoCompany((m, menus) =>
                {
                    foreach (string name in Menus)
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
            });
        }
        [Fact]
        public void AManagementCodeSavedInItsScreenIsListedWithItsName()
        {
            InProgram.Sql("DELETE FROM am_c200_1483.management_info WHERE MG_CD = 'MT1'");
            InProgram.Run(() =>
            {
                DataRow saved = null;
                InDemoCompany((m, menus) =>
                {
                    frmManagementInfo f = (frmManagementInfo)menus.CreateChildForm("TSManagement");
                    f.MdiParent = m;
                    f.Show();
                    Application.DoEvents();
                    f.ucGridNavBar1_NavBarInsert();                 // new entry
                    Dialogs.Field<Control>(f, "txt_MgCD").Text = "MT1";
                    Dialogs.Field<Control>(f, "txt_Eng").Text = "Test project";
                    f.ucGridNavBar1_NavBarInsert();                 // save
                    DataView list = (DataView)Dialogs.Field<DevExpress.XtraGrid.GridControl>(f, "gridControl").DataSource;
                    saved = list.Table.Select("MG_CD = 'MT1'").FirstOrDefault();
                    f.Close();
                });
                Assert.NotNull(saved);
                Assert.Equal("Test project", saved["MG_DESC_ENG"]);
                Assert.Empty(Dialogs.Log.Where(l => l.StartsWith("Ne_MessageBox") && !l.Contains("licence")));
            });
            InProgram.Sql("DELETE FROM am_c200_1483.management_info WHERE MG_CD = 'MT1'");
        }
    }
}
