/*
 * Runs each scenario inside the one program that the FirmBankingProgram class fixture shares
 * across all the tests here. Every Fact hands program.Run its own type and the name of a static
 * method that takes the main form and the menu manager. The scenarios open screens through the
 * menus and press buttons with Dialogs. They then check database rows, the bank stub's folders and
 * the Dialogs.Log entries written after a remembered log count. When Transfer or Send return null,
 * nothing was sent, and the scenario stops there.
 */
using System;
using System.Collections.Generic;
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
    /// The online transfer screens (menu [I] Belbevex online, AMBelbevexTransfer.dll) of the firm-banking demo
    /// company 2089 against the bank's server (stubs/BankServer): a transfer goes to the bank as an encrypted
    /// request, and the bank's answer comes back through the poll (the transfer history's search) as an alert
    /// and as the transfer's status; a bulk workbook goes as one request; beneficiaries take their bank from the
    /// bank searches. The bank works only on weekdays 6:00-20:00 Vietnam time (the machine's clock): outside them
    /// the screens refuse a transfer with their own message, and that is what the transfer tests then check.
    /// </summary>
    public class TransferOnlineTests : IClassFixture<FirmBankingProgram>
    {
        readonly FirmBankingProgram program;

        public TransferOnlineTests(FirmBankingProgram program)
        {
            this.program = program;
        }

        [Fact]
        public void ATransferIsSentToTheBankAndItsAnswerComesBackAsAnAlertAndItsStatus()
        {
            // nameof keeps the method reference checked by the compiler when it is passed by name.
            program.Run(GetType(), nameof(TransferAndPoll));
        }

        static void TransferAndPoll(frmMain m, MenuManager menus)
        {
            // The log keeps entries from earlier scenarios, so only those after this count are
            // searched.
            int seen = Dialogs.Log.Count;
            string file = FirmBankingProgram.Transfer(m, menus, "TSTransferOnline_WithinBelbevex", 1500000);
            if (file == null) return;
            Assert.Contains("sms to 84912345089", Dialogs.Log.Skip(seen));   // 0912345089 in international form
            // the bank has the request and has answered it
            Assert.True(File.Exists(FirmBankingProgram.BankFile(AMServerConfig.PathSvr_Request_Done + file + ".asc")));
            // Status is "0" once the request is sent and before the poll, "2" after the poll
            // brings the answer, and "3" when the bank refuses.
            Assert.Equal("0", FirmBankingProgram.History(file)["Status"]);

            seen = Dialogs.Log.Count;
            Form history = FirmBankingProgram.Open(m, menus, "TSTransferMoneyHistory");
            Dialogs.Press(history, "buttonSearch");
            // The alert text is formatted with a count of 1, for the one transfer answered.
            string alert = "alert: " + string.Format(LanguageManager.Instance.getLanguage("BANK_TRANSFER_REASULT", true), 1);
            // Up to 50 rounds of DoEvents and a 20 ms sleep, about one second, for the alert to
            // arrive through the message loop.
            for (int i = 0; i < 50 && !Dialogs.Log.Skip(seen).Any(l => l.StartsWith(alert)); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            // Only the first line of each log entry is compared, so text after a line break in the
            // alert does not matter.
            Assert.Contains(alert, Dialogs.Log.Skip(seen).Select(l => l.Split('\r', '\n')[0]));
            Assert.Equal("2", FirmBankingProgram.History(file)["Status"]);
            object status = Dialogs.Field<object>(history, "ucType12");
            // Called through reflection on the field's runtime type; the value "2" lists the
            // completed transfers, so the row appears.
            status.GetType().GetMethod("setSelectValue").Invoke(status, new object[] { "2" });      // the done ones
            Dialogs.Press(history, "buttonSearch");
            DataRow row = FirmBankingProgram.Rows(history).Select("FILENM = '" + file + "'").Single();
            Assert.Equal(LanguageManager.Instance.getLanguage("msg_Complete"), row["MSG_STATUS"]);
            // The bank's answer file carries the request name with its first letter replaced by R,
            // e.g. S_100_… becomes R_100_….
            Assert.True(File.Exists(FirmBankingProgram.BankFile(AMServerConfig.PathSvr_Done + "R" + file.Substring(1) + ".asc")));
        }

        [Fact]
        public void AnOverseasTransferTheBalanceDoesNotCoverIsRefusedByTheBankWithItsReason()
        {
            program.Run(GetType(), nameof(TransferRefused));
        }

        static void TransferRefused(frmMain m, MenuManager menus)
        {
            string file = FirmBankingProgram.Transfer(m, menus, "TSTransferOnline_Overseas", 900000, "700100208902");
            if (file == null) return;
            Assert.StartsWith("S_103_FB2089_VN_", file);
            Dialogs.Press(FirmBankingProgram.Open(m, menus, "TSTransferMoneyHistory"), "buttonSearch");
            DataRow h = FirmBankingProgram.History(file);
            Assert.Equal("3", h["Status"]);
            // Adding "" turns a DBNull into an empty string, so StartsWith fails cleanly instead
            // of throwing.
            Assert.StartsWith("59088: Số dư tài khoản ngân hàng không đủ", h["ErrorMessage"] + "");
        }

        [Fact]
        public void ABulkWorkbookIsSentAsOneRequestWhoseTransfersTheBankAnswersEach()
        {
            program.Run(GetType(), nameof(Bulk));
        }

        static void Bulk(frmMain m, MenuManager menus)
        {
            // a bank code that no Vietnamese bank has: the row is refused before anything is sent
            int seen = Dialogs.Log.Count, before = FirmBankingProgram.Count();
            Form f = FirmBankingProgram.Open(m, menus, "TSTransferOnline_Domestic_Bulk");
            // Each array is one workbook row; this one carries the unknown bank code 99999999.
            FirmBankingProgram.OpenWorkbook(f, new[] { "0071000123456", "HANOI SUPPLY JSC", "99999999", "Unknown bank", "1000000", "" });
            Dialogs.Press(f, "btnOK");
            f.Close();
            // The expected message reproduces the screen's exact spacing around the code in
            // parentheses.
            Assert.Contains("Ne_MessageBox: 2: " + LanguageManager.Instance.getLanguage("MGS_NO_EXIST", true) + "   (99999999) ", Dialogs.Log.Skip(seen));
            Assert.Equal(before, FirmBankingProgram.Count());

            f = FirmBankingProgram.Open(m, menus, "TSTransferOnline_WithinBelbevex_Bulk");
            FirmBankingProgram.OpenWorkbook(f, new[] { "700300400501", "SAIGON TRADING CO LTD", "", "", "1200000", "invoice 11" },
                new[] { "700300400777", "BEN THANH TRADING", "", "", "800000", "invoice 12" });
            // The amount field sums the rows: 1200000 + 800000 = 2000000.
            Assert.Equal(2000000m, Convert.ToDecimal(Dialogs.Field<DevExpress.XtraEditors.TextEdit>(f, "txtAmount").EditValue));
            string file = FirmBankingProgram.Send(f, 2000000);
            if (file == null) return;
            Assert.StartsWith("S_110_FB2089_VN_", file);
            Assert.True(File.Exists(FirmBankingProgram.BankFile(AMServerConfig.PathSvr_Request_Done + file + ".asc")));

            Form history = FirmBankingProgram.Open(m, menus, "TSTransferMoneyHistory");
            object status = Dialogs.Field<object>(history, "ucType12");
            status.GetType().GetMethod("setSelectValue").Invoke(status, new object[] { "2" });      // the done ones
            Dialogs.Press(history, "buttonSearch");      // the poll brings the bank's answer to each transfer
            // Sorting by AMOUNT DESC puts the 1200000 row first and the 800000 row at index 1.
            DataRow[] rows = FirmBankingProgram.Rows(history).Select("FILENM = '" + file + "'", "AMOUNT DESC");
            // The amount is compared as a double, so the check does not depend on the column's
            // numeric type.
            Assert.Equal(new object[] { "BEN THANH TRADING", 800000d, "2" }, new object[] { rows[1]["BeneficiaryName"], Convert.ToDouble(rows[1]["AMOUNT"]), rows[1]["STATUS"] });
            Assert.Equal(new[] { "2", "2" }, rows.Select(r => r["STATUS"] + "").ToArray());
            // Transfer_Type holds the translated text of the bulk menu entry.
            Assert.Equal(LanguageManager.Instance.getLanguage("TSTransferOnline_WithinBelbevex_Bulk"), rows[0]["Transfer_Type"]);
        }

        [Fact]
        public void ABeneficiaryTakesItsBankFromTheDomesticOrOverseasBankSearch()
        {
            program.Run(GetType(), nameof(Beneficiaries));
        }

        static void Beneficiaries(frmMain m, MenuManager menus)
        {
            // Deleting both accounts first lets the scenario run again without meeting the rows it
            // saved before.
            Net_Procedur.Instance.execute("DELETE FROM beneficiary_account_management WHERE Beneficiary_Account IN ('1900111222', 'KR7788')");
            var f = (frmBeneficiaryAccountManagement)FirmBankingProgram.Open(m, menus, "TSBeneficiaryAccountManagement");
            // domestic: the branch found by its bank name in the Vietnamese banks' CITAD list
            Save(f, 2, "1900111222", "ACB CUSTOMER", d =>
            {
                Dialogs.Field<DevExpress.XtraEditors.TextEdit>(d, "txtSearch").Text = "Á Châu";
                Dialogs.Press(d, "btnInquiry");
                Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(d, "grdView").FocusedRowHandle = 0;
                Dialogs.Press(d, "btnselect");
            });
            // overseas: the bank found by its BIC in the foreign banks' list, ticked
            Save(f, 3, "KR7788", "HANA CUSTOMER", d =>
            {
                Dialogs.Field<DevExpress.XtraEditors.TextEdit>(d, "txtSWIFT_BIC").Text = "KOEX";
                Dialogs.Press(d, "btnInquiry");
                ((DataTable)Dialogs.Field<DevExpress.XtraGrid.GridControl>(d, "gridControl").DataSource).Rows[0]["CHOICE"] = true;
                Dialogs.Press(d, "btnselect");
            });
            DataTable saved = Net_Procedur.Instance.executeTable("SELECT TrxType, BankCode_BIC, ReceivingBank, Country FROM beneficiary_account_management "
                + "WHERE Beneficiary_Account IN ('1900111222', 'KR7788') ORDER BY TrxType");
            // TrxType is converted to int so it equals 2 whatever its column type; ORDER BY
            // TrxType puts the domestic row first.
            Assert.Equal(new object[] { 2, "79307001", "Ngân hàng TMCP Á Châu - Hội sở", "VN" }, saved.Rows[0].ItemArray.Select((v, i) => i == 0 ? Convert.ToInt32(v) : v).ToArray());
            Assert.Equal(new object[] { 3, "KOEXKRSE", "KEB HANA BANK", "KR" }, saved.Rows[1].ItemArray.Select((v, i) => i == 0 ? Convert.ToInt32(v) : v).ToArray());
        }

        /// <summary>Inserts a beneficiary of the type, its bank chosen in the type's bank search as search does it.</summary>
        static void Save(frmBeneficiaryAccountManagement f, int type, string account, string name, Action<Form> search)
        {
            // The value is set as a short to match the combo's values; the type chosen here
            // decides which bank search opens.
            Dialogs.Field<DevExpress.XtraEditors.SearchLookUpEdit>(f, "cbox_TrxType").EditValue = (short)type;
            // The first call starts a new row; the second call, after the fields are filled, saves
            // it.
            f.ucGridNavBar1_NavBarInsert();
            // While set, the hook takes any form whose type name contains "_Search" and runs
            // search on it; clearing it in finally keeps later dialogs from reaching it.
            FirmBankingProgram.Host.Also = d => { if (!d.GetType().Name.Contains("_Search")) return false; search(d); return true; };
            try { Dialogs.Press(f, "btnBankCodeInquiry"); }
            finally { FirmBankingProgram.Host.Also = null; }
            Dialogs.Field<DevExpress.XtraEditors.TextEdit>(f, "txt_BeneficiaryAccount").EditValue = account;
            Dialogs.Field<DevExpress.XtraEditors.TextEdit>(f, "txt_BeneficiaryAccountName").Text = name;
            int seen = Dialogs.Log.Count;
            f.ucGridNavBar1_NavBarInsert();
            // The Finish message confirms that the row was saved.
            Assert.Contains("Ne_MessageBox: " + LanguageManager.Instance.getLanguage("btn_Finish"), Dialogs.Log.Skip(seen));
        }

        [Fact]
        public void AWrongOtpOrAnEmptyAmountGetsItsMessageAndNothingIsSent()
        {
            program.Run(GetType(), nameof(Refused));
        }

        static void Refused(frmMain m, MenuManager menus)
        {
            int before = FirmBankingProgram.Count();
            int seen = Dialogs.Log.Count;
            // An amount of 0 is refused by the screen with a message naming the AMOUNT field, and
            // Transfer returns null.
            Assert.Null(FirmBankingProgram.Transfer(m, menus, "TSTransferOnline_Domestic", 0));
            Assert.Contains("Ne_MessageBox: [" + LanguageManager.Instance.getLanguage("AMOUNT", true) + "] : " + LanguageManager.Instance.getLanguage("MsgInputDatas", true), Dialogs.Log.Skip(seen));
            // The OTP part needs the bank to be open, since outside its hours the screen refuses
            // before any OTP is asked.
            if (!FirmBankingProgram.BankOpen) return;
            // While WrongOtp is set the host answers the OTP wrongly; it is cleared in finally so
            // later scenarios are not affected.
            FirmBankingProgram.Host.WrongOtp = true;
            seen = Dialogs.Log.Count;
            try { Assert.Null(FirmBankingProgram.Transfer(m, menus, "TSTransferOnline_Domestic", 2000000)); }
            finally { FirmBankingProgram.Host.WrongOtp = false; }
            // Three WrongOTP messages are expected before Transfer gives up and returns null.
            Assert.Equal(3, Dialogs.Log.Skip(seen).Count(l => l == "Ne_MessageBox: " + LanguageManager.Instance.getLanguage("WrongOTP")));
            Assert.Equal(before, FirmBankingProgram.Count());
        }
    }
}
