using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AccountManager;
using StartTests;
using Xunit;

namespace TransferTests
{
    /// <summary>
    /// A transfer request on the firm-banking demo company 2089 as its two users make it: maker (is_firm_banking 2) asks
    /// for the transfer of voucher VT-1 with the voucher list's transfer button, admin (the approver) approves it in the
    /// request list, and its transfer shows its type in the transfer history. Outside the bank's hours the request is
    /// refused with the window's date message, and the test stops there.
    /// </summary>
    public class RequestTests
    {
        [Fact]
        public void ARequestTheMakerMakesIsApprovedByTheApproverAndShowsItsTypeInTheHistory()
        {
            using (FirmBankingProgram maker = FirmBankingProgram.As("maker")) maker.Run(GetType(), nameof(Ask));
            if (!FirmBankingProgram.BankOpen) return;
            using (FirmBankingProgram approver = new FirmBankingProgram()) approver.Run(GetType(), nameof(Approve));
        }

        static void Ask(frmMain m, MenuManager menus)
        {
            Net_Procedur.Instance.execute("DELETE FROM transfer_history WHERE Chit_CD = 'VT-1'; DELETE FROM transfer_request WHERE Chit_CD = 'VT-1'");
            int seen = Dialogs.Log.Count, sent = FirmBankingProgram.Count();
            VoucherTransferTests.Press(VoucherTransferTests.Voucher(m, menus, "VT-1"), "frmTransferMoney");
            if (!FirmBankingProgram.BankOpen)
            {
                Assert.Contains("Ne_MessageBox: " + LanguageManager.Instance.getLanguage("MSG_ERR_DateTime1", true), Dialogs.Log.Skip(seen));
                return;
            }
            Assert.Contains("Ne_MessageBox: " + LanguageManager.Instance.getLanguage("btn_Finish", true), Dialogs.Log.Skip(seen));
            Assert.Equal(sent, FirmBankingProgram.Count());          // asked for, not sent
            Assert.Equal("0", Net_Procedur.Instance.executeTable("SELECT Is_Approve FROM transfer_request WHERE Chit_CD = 'VT-1'").Rows[0][0]);
        }

        static void Approve(frmMain m, MenuManager menus)
        {
            string domestic = LanguageManager.Instance.getLanguage("CUSTOMER_ACCOUNT_COUNTRY_IN", true);    // to the supplier's account at ACB
            Form requests = FirmBankingProgram.Open(m, menus, "TSTransferListRequest");
            DataRow request = FirmBankingProgram.Rows(requests).Select("Chit_CD = 'VT-1'").Single();
            Assert.Equal(domestic, request["Transfer_Type1"]);
            request["CHOICE"] = true;
            Dialogs.Press(requests, "ButtonApprove");
            string file = Net_Procedur.Instance.executeTable("SELECT FileNM FROM transfer_request WHERE Chit_CD = 'VT-1' AND Is_Approve = '1'").Rows[0][0] + "";

            Form history = FirmBankingProgram.Open(m, menus, "TSTransferMoneyHistory");
            object status = Dialogs.Field<object>(history, "ucType12");
            status.GetType().GetMethod("setSelectValue").Invoke(status, new object[] { "2" });      // the done ones
            Dialogs.Press(history, "buttonSearch");      // the poll brings the bank's answer
            DataRow sent = FirmBankingProgram.Rows(history).Select("FILENM = '" + file + "'").Single();
            Assert.Equal(new object[] { "VT-1", 5000000d, domestic }, new object[] { sent["CHIT_CD"], Convert.ToDouble(sent["AMOUNT"]), sent["Transfer_Type"] });
        }
    }
}
