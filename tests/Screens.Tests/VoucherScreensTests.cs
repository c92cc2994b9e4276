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
    /// The voucher, book, ledger and currency menu screens on the demo company 1483
    /// (db/company/20-vouchers.sql, 92-vouchers-data.sql).
    /// </summary>
    public class VoucherScreensTests
    {
        // The trial balance, journal, ledgers, diaries and currency screens don't open clean yet (see the
        // issue notes).
        static readonly string[] Menus = { "lblChit", "rptCASHBOOK", "rptBANKBOOK", "MgStatement" };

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
        public void TheVoucherAndCashAndBankBookScreensOpenWithoutAnError()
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

        /// <summary>The voucher list (FormCHIT) searching the days of <paramref name="day"/>; the CHIT_NOs it shows.</summary>
        static string[] Listed(frmMain m, MenuManager menus, DateTime day)
        {
            Form list = menus.CreateChildForm("lblChit");
            list.MdiParent = m;
            list.Show();
            Dialogs.Field<DateTimePicker>(list, "dateTimePickerBegin").Value = day;
            Dialogs.Field<DateTimePicker>(list, "dateTimePickerEnd").Value = day;
            ((FormCHIT)list).buttonSearch_Click(null, EventArgs.Empty);
            DataView rows = (DataView)Dialogs.Field<DevExpress.XtraGrid.GridControl>(list, "gridControl").DataSource;
            string[] numbers = rows.Cast<DataRowView>().Select(r => r["CHIT_NO"] + " " + r["AMOUNT"] + " " + r["DESCRIPTION"]).ToArray();
            list.Close();
            return numbers;
        }

        [Fact]
        public void AVoucherSavedByTheEntryScreenIsListedUntilItIsDeleted()
        {
            InProgram.Run(() =>
            {
                DateTime day = new DateTime(2026, 11, 20);
                string[] before = null, saved = null, deleted = null, demo = null;
                string chitNo = null;
                InDemoCompany((m, menus) =>
                {
                    demo = Listed(m, menus, new DateTime(2026, 12, 1));
                    before = Listed(m, menus, day);

                    // The entry screen numbers the voucher (getCD_info) and builds its header; the
                    // common save code writes header, line and description.
                    FormCHIT_INPUT input = new FormCHIT_INPUT(AM_Enums.전표종류.입금전표, day, true);
                    chit_Insert chit = input.checkValidWithGetChitData("", true, "", AM_Enums.전표종류.입금전표, 1200000.0, 1200000.0, day, "");
                    input.Dispose();
                    chitNo = chit.CHIT_NO;
                    var line = new chitDetail_Insert { CHITDETAIL_CD = chit.CHIT_CD + "-1", CHIT_CD = chit.CHIT_CD, CHIT_YMD = chit.CHIT_YMD,
                        DEBIT = "1111", CREDIT = "131", AMOUNT = 1200000, CUSTOMER_CD = "C0001", FC_TYPE = "VND", FC_DATETIME = day, INVENTORY_YMD = day };
                    var text = new chitDescription_Insert { DESC_CD = 1, CHIT_CD = chit.CHIT_CD, LANG_TYPE = "ENG", DESCRIPTION = "Customer pays" };
                    Assert.True(CommonFunc.InputDataProcess(AM_Enums.입력상태.입력, chit,
                        new List<chitDetail_Insert> { line }, new List<chitDescription_Insert> { text }));
                    saved = Listed(m, menus, day);

                    Assert.True(CommonFunc.InputDataProcess<chit_Delete>(AM_Enums.입력상태.삭제,
                        new List<chit_Delete> { new chit_Delete { CHIT_CD = chit.CHIT_CD, RECENT_IP = "127.0.0.1" } }));
                    deleted = Listed(m, menus, day);
                });
                Assert.Contains("IN-000001 5500000 Cash sale", demo);
                Assert.StartsWith("IN-", chitNo);
                Assert.DoesNotContain(before, r => r.StartsWith(chitNo + " "));
                Assert.Contains(chitNo + " 1200000 Customer pays", saved);
                Assert.DoesNotContain(deleted, r => r.StartsWith(chitNo + " "));
            });
        }
    }
}
