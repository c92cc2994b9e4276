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
    /// The VAT, invoice and e-banking menu screens (AccountManager.dll, AMBelbevexHistory.dll,
    /// AMBelbevexTransfer.dll) on the demo company 1483 (db/company/40-bills.sql, 94-bills-data.sql).
    /// </summary>
    public class BillScreensTests
    {
        static readonly string[] Menus =
        {
            "TSvat_list", "TSChitBillRelease", "TSChitBillLoss", "TSReportUseInvoice",
            "TSInvoiceRelease", "TSInvoiceManagement", "TSInvoiceLoss", "TSInvoiceList", "TSReportUsingInvoice",
            "TSTransferMoneyHistory", "TSTransferInquiryHistory", "TSTransferListRequest",
            "TSTransferOnline_SignIn", "TSBeneficiaryAccountManagement",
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
        public void EveryVatInvoiceAndEBankingScreenOpensWithoutAnError()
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
        public void TheInvoiceReleaseScreenListsTheDemoRelease()
        {
            InProgram.Run(() =>
            {
                string[] symbols = null;
                InDemoCompany((m, menus) =>
                {
                    Form child = menus.CreateChildForm("TSInvoiceRelease");
                    child.MdiParent = m;
                    child.Show();
                    DataView rows = (DataView)Dialogs.Field<DevExpress.XtraGrid.GridControl>(child, "gridControl").DataSource;
                    symbols = rows.Cast<DataRowView>().Select(r => r["FORM_SYMBOL"] + "/" + r["BILL_SYMBOL"] + " " + r["BILLKIND_NM_ENG"]).ToArray();
                    child.Close();
                });
                Assert.Contains("01GTKT3/001/AA/17P Value added invoice", symbols);
            });
        }
    }
}
