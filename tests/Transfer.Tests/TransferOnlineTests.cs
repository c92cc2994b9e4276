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
    /// and as the transfer's status. The bank works only on weekdays 6:00-20:00 Vietnam time: outside them the
    /// screens refuse a transfer with their own message, and that is what the transfer tests then check.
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
            program.Run(GetType(), nameof(TransferAndPoll));
        }

        static void TransferAndPoll(frmMain m, MenuManager menus)
        {
            int seen = Dialogs.Log.Count;
            string file = FirmBankingProgram.Transfer(m, menus, "TSTransferOnline_WithinBelbevex", 1500000);
            if (file == null) return;
            Assert.Contains("sms to 84912345089", Dialogs.Log.Skip(seen));   // 0912345089 in international form
            // the bank has the request and has answered it
            Assert.True(File.Exists(FirmBankingProgram.BankFile(AMServerConfig.PathSvr_Request_Done + file + ".asc")));
            Assert.Equal("0", FirmBankingProgram.History(file)["Status"]);

            seen = Dialogs.Log.Count;
            Form history = FirmBankingProgram.Open(m, menus, "TSTransferMoneyHistory");
            Dialogs.Press(history, "buttonSearch");
            string alert = "alert: " + string.Format(LanguageManager.Instance.getLanguage("BANK_TRANSFER_REASULT", true), 1);
            for (int i = 0; i < 50 && !Dialogs.Log.Skip(seen).Any(l => l.StartsWith(alert)); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Assert.Contains(alert, Dialogs.Log.Skip(seen).Select(l => l.Split('\r', '\n')[0]));
            Assert.Equal("2", FirmBankingProgram.History(file)["Status"]);
            object status = Dialogs.Field<object>(history, "ucType12");
            status.GetType().GetMethod("setSelectValue").Invoke(status, new object[] { "2" });      // the done ones
            Dialogs.Press(history, "buttonSearch");
            DataRow row = FirmBankingProgram.Rows(history).Select("FILENM = '" + file + "'").Single();
            Assert.Equal(LanguageManager.Instance.getLanguage("msg_Complete"), row["MSG_STATUS"]);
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
            Assert.StartsWith("59088: Số dư tài khoản ngân hàng không đủ", h["ErrorMessage"] + "");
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
            Assert.Null(FirmBankingProgram.Transfer(m, menus, "TSTransferOnline_Domestic", 0));
            Assert.Contains("Ne_MessageBox: [" + LanguageManager.Instance.getLanguage("AMOUNT", true) + "] : " + LanguageManager.Instance.getLanguage("MsgInputDatas", true), Dialogs.Log.Skip(seen));
            if (!FirmBankingProgram.BankOpen) return;
            FirmBankingProgram.Host.WrongOtp = true;
            seen = Dialogs.Log.Count;
            try { Assert.Null(FirmBankingProgram.Transfer(m, menus, "TSTransferOnline_Domestic", 2000000)); }
            finally { FirmBankingProgram.Host.WrongOtp = false; }
            Assert.Equal(3, Dialogs.Log.Skip(seen).Count(l => l == "Ne_MessageBox: " + LanguageManager.Instance.getLanguage("WrongOTP")));
            Assert.Equal(before, FirmBankingProgram.Count());
        }
    }
}
