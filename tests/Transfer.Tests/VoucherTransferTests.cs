using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AccountManager;
using AMBelbevexTransfer;
using StartTests;
using Xunit;

namespace TransferTests
{
    /// <summary>
    /// The voucher list's (menu lblChit) transfer button of the firm-banking demo company 2089: the focused voucher
    /// paying one supplier (VT-1 paying VT-S1, db/company/96-banking-data.sql) opens the transfer window
    /// (frmTransferMoney) to the supplier's bank account, whose OK sends it to the bank (the user's button Tag 1);
    /// outside the bank's hours the window's date message.
    /// </summary>
    public class VoucherTransferTests : IClassFixture<FirmBankingProgram>
    {
        readonly FirmBankingProgram program;

        public VoucherTransferTests(FirmBankingProgram program)
        {
            this.program = program;
        }

        [Fact]
        public void AVoucherPayingASupplierIsSentToTheBankFromTheVoucherList()
        {
            program.Run(GetType(), nameof(SendVoucher));
        }

        static void SendVoucher(frmMain m, MenuManager menus)
        {
            Net_Procedur.Instance.execute("DELETE FROM transfer_history WHERE Chit_CD = 'VT-1'; DELETE FROM transfer_request WHERE Chit_CD = 'VT-1'");     // sent or asked for by an earlier run
            int seen = Dialogs.Log.Count, count = FirmBankingProgram.Count();
            Form list = Voucher(m, menus, "VT-1");
            Control button = Dialogs.Field<Control>(list, "btnTransferBankAccount");
            Assert.True(button.Visible && button.Enabled);
            Press(list, "frmTransferMoney");
            if (!FirmBankingProgram.BankOpen)
            {
                Assert.Contains("Ne_MessageBox: " + LanguageManager.Instance.getLanguage("MSG_ERR_DateTime1", true), Dialogs.Log.Skip(seen));
                Assert.Equal(count, FirmBankingProgram.Count());
                return;
            }
            Assert.Contains("Ne_MessageBox: " + LanguageManager.Instance.getLanguage("btn_Finish", true), Dialogs.Log.Skip(seen));
            DataRow sent = Net_Procedur.Instance.executeTable("SELECT FileNM, Amount, Customer_ACCOUNT_NUM FROM transfer_history WHERE Chit_CD = 'VT-1'").Rows[0];
            Assert.Equal(new object[] { 5000000d, "1900111333" }, new object[] { Convert.ToDouble(sent["Amount"]), sent["Customer_ACCOUNT_NUM"] });
            Assert.True(File.Exists(FirmBankingProgram.BankFile(AMServerConfig.PathSvr_Request_Done + sent["FileNM"] + ".asc")));
            Assert.False(button.Enabled);       // the list searched again: the voucher is sent
        }

        [Fact]
        public void AVoucherPayingTwoCustomersIsToBeChecked()
        {
            program.Run(GetType(), nameof(TwoCustomers));
        }

        static void TwoCustomers(frmMain m, MenuManager menus)
        {
            int seen = Dialogs.Log.Count;
            Press(Voucher(m, menus, "VT-2"), null);
            Assert.Equal(new[] { "Ne_MessageBox: " + LanguageManager.Instance.getLanguage("msgPleaseTestVoucher") }, Dialogs.Log.Skip(seen).ToArray());
        }

        /// <summary>The voucher list of today's transfer vouchers, the voucher focused.</summary>
        public static Form Voucher(frmMain m, MenuManager menus, string chitCD)
        {
            Form list = FirmBankingProgram.Open(m, menus, "lblChit");
            Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(list, "lookUpEditChitType").EditValue = "3";
            Dialogs.Field<DateTimePicker>(list, "dateTimePickerBegin").Value = DateTime.Today;
            Dialogs.Field<DateTimePicker>(list, "dateTimePickerEnd").Value = DateTime.Today;
            Dialogs.Press(list, "buttonSearch");
            var view = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grdView");
            view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).Single(i => view.GetRowCellValue(i, "CHIT_CD") + "" == chitCD);
            return list;
        }

        /// <summary>Presses the transfer button; the window it opens (of the type named) gets OK once it is the last one open, then is closed.</summary>
        public static void Press(Form list, string window)
        {
            FirmBankingProgram.Host.Also = f =>
            {
                if (f.GetType().Name != window) return false;
                Timer later = new Timer { Interval = 100 };
                later.Tick += delegate
                {
                    if (Application.OpenForms[Application.OpenForms.Count - 1] != f) return;      // the sign-in's windows first
                    later.Dispose();
                    Dialogs.Press(f, "btnOK");
                    if (!f.IsDisposed) f.Close();
                };
                later.Start();
                return true;
            };
            try { Dialogs.Press(list, "btnTransferBankAccount"); }
            finally { FirmBankingProgram.Host.Also = null; }
        }
    }
}
