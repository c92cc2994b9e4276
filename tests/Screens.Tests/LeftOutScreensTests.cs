/*
 * Opens each of these screens and dialogs once, inside one start of the program on the demo
 * company, and records in order the type name of each form that shows or the exception it threw.
 * Four come through the menu manager's CreateChildForm by menu name and four are built directly
 * with sample arguments. The fact compares the whole record with the expected list, so a failure
 * shows which entry went wrong and what it threw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AccountManager;
using StartTests;
using Xunit;

namespace ScreensTests
{
    /// <summary>
    /// The menu screens that came into AccountManager.dll once their missing dialogs were written
    /// (company, inventory ledger by product, stock summary, product opening balances), opened as the
    /// menu opens them on the demo company 1483, with the dialogs they open.
    /// </summary>
    public class LeftOutScreensTests
    {
        [Fact]
        public void TheScreensAndTheirNewDialogsAreCreated()
        {
            InProgram.Run(() =>
            {
                List<string> created = new List<string>();
                Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                    if (f is frmpopup) { f.Close(); return true; }
                    frmMain m = f as frmMain;
                    if (m == null) return false;
                    MenuManager menus = Dialogs.Field<MenuManager>(m, "menuList");
                    // Forms with a FixedDialog border are shown on their own and the rest as MDI
                    // children of the main window. Each is shown, given one pass of the message
                    // loop, recorded and closed. An exception is recorded as its type and message
                    // instead of ending the run, so the later entries still run.
                    Action<Func<Form>> open = make =>
                    {
                        try
                        {
                            Form child = make();
                            if (child.FormBorderStyle != FormBorderStyle.FixedDialog) child.MdiParent = m;
                            child.Show();
                            Application.DoEvents();
                            created.Add(child.GetType().Name);
                            child.Close();
                        }
                        catch (Exception ex) { created.Add(ex.GetType().Name + " " + ex.Message); }
                    };
                    foreach (string name in new[] { "TSCompanyManager", "TSInventoryLedger_Product", "TSInventorySummary", "TSProduct_Transfer" })
                        open(() => menus.CreateChildForm(name));
                    open(() => new frmInventoryAssets_Product("P001", new DateTime(DateTime.Today.Year, 1, 1), DateTime.Today, new stDisplayCurrency { DCWayCode = DisplayCurrencyWay.VND_FC, FC_TYPE = "USD" }));
                    open(() => new frmEInvoiceConfigConnect());
                    open(() => new frmTransferOnline_Security_SetupQuestion());
                    open(() => new frmInventoryManager("P001", null, AM_Enums.입력상태.수정));
                    m.Close();
                    return true;
                });
                // The first four names follow the menu names in order: TSCompanyManager gives
                // frmCompanyInfo, TSInventoryLedger_Product gives frmInventoryAssets_Product, and
                // so on. frmInventoryAssets_Product appears twice because the fifth entry builds
                // that form directly.
                Assert.Equal(new[] { "frmCompanyInfo", "frmInventoryAssets_Product", "frmInventoryAssets_Stock", "frmInvenCarryForwardInfo",
                    "frmInventoryAssets_Product", "frmEInvoiceConfigConnect", "frmTransferOnline_Security_SetupQuestion", "frmInventoryManager" }, created);
            });
        }
    }
}
