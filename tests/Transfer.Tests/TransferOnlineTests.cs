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

        static bool BankOpen
        {
            get
            {
                DateTime vn = DateTime.UtcNow.AddHours(7);
                return vn.DayOfWeek != DayOfWeek.Saturday && vn.DayOfWeek != DayOfWeek.Sunday && vn.Hour >= 6 && vn.Hour < 20;
            }
        }

        [Fact]
        public void ATransferIsSentToTheBankAndItsAnswerComesBackAsAnAlertAndItsStatus()
        {
            program.Run(GetType(), nameof(TransferAndPoll));
        }

        static void TransferAndPoll(frmMain m, MenuManager menus)
        {
            int seen = Dialogs.Log.Count;
            string file = Transfer(m, menus, "TSTransferOnline_WithinBelbevex", 1500000);
            if (file == null) return;
            Assert.Contains("sms to 0912345089", Dialogs.Log.Skip(seen));
            // the bank has the request and has answered it
            Assert.True(File.Exists(FirmBankingProgram.BankFile(AMServerConfig.PathSvr_Request_Done + file + ".asc")));
            Assert.Equal("0", History(file)["Status"]);

            seen = Dialogs.Log.Count;
            Form history = Open(m, menus, "TSTransferMoneyHistory");
            Dialogs.Press(history, "buttonSearch");
            Assert.Contains("alert: " + string.Format(LanguageManager.Instance.getLanguage("BANK_TRANSFER_REASULT", true), 1), Dialogs.Log.Skip(seen).Select(l => l.Split('\r')[0]));
            Assert.Equal("2", History(file)["Status"]);
            DataRow row = Rows(history).Select("FILENM = '" + file + "'").Single();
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
            string file = Transfer(m, menus, "TSTransferOnline_Overseas", 900000, "700100208902");
            if (file == null) return;
            Assert.StartsWith("S_103_FB2089_VN_", file);
            Dialogs.Press(Open(m, menus, "TSTransferMoneyHistory"), "buttonSearch");
            DataRow h = History(file);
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
            int before = Count();
            int seen = Dialogs.Log.Count;
            Assert.Null(Transfer(m, menus, "TSTransferOnline_Domestic", 0));
            Assert.Contains("Ne_MessageBox: [" + LanguageManager.Instance.getLanguage("AMOUNT", true) + "] : " + LanguageManager.Instance.getLanguage("MsgInputDatas", true), Dialogs.Log.Skip(seen));
            if (!BankOpen) return;
            FirmBankingProgram.Host.WrongOtp = true;
            seen = Dialogs.Log.Count;
            try { Assert.Null(Transfer(m, menus, "TSTransferOnline_Domestic", 2000000)); }
            finally { FirmBankingProgram.Host.WrongOtp = false; }
            Assert.Equal(3, Dialogs.Log.Skip(seen).Count(l => l == "Ne_MessageBox: " + LanguageManager.Instance.getLanguage("WrongOTP")));
            Assert.Equal(before, Count());
        }

        // ------------------------------------------------------------------ helpers of the jobs

        /// <summary>
        /// Makes a transfer of amount in a transfer screen to its first beneficiary from the given account (the
        /// first when null); returns the request's file name, or null when the screen refused it (outside the
        /// bank's hours: with its date message).
        /// </summary>
        internal static string Transfer(frmMain m, MenuManager menus, string menu, decimal amount, string account = null)
        {
            Form f = Open(m, menus, menu);
            var from = Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(f, "cboxBankAccount_From");
            if (account != null) from.ItemIndex = ((DataTable)from.Properties.DataSource).Rows.IndexOf(((DataTable)from.Properties.DataSource).Select("ACCOUNT_NUM = '" + account + "'")[0]);
            Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(f, "cboxBeneficiary").ItemIndex = 0;
            Dialogs.Field<DevExpress.XtraEditors.TextEdit>(f, "txtAmount").EditValue = amount;
            int seen = Dialogs.Log.Count, count = Count();
            Dialogs.Press(f, "btnOK");
            f.Close();
            if (Count() == count)
            {
                Assert.False(amount > 0 && BankOpen && !FirmBankingProgram.Host.WrongOtp, "nothing sent: " + string.Join(" | ", Dialogs.Log.Skip(seen)));
                if (amount > 0 && !BankOpen) Assert.Contains("Ne_MessageBox: " + LanguageManager.Instance.getLanguage("MSG_ERR_DateTime1", true), Dialogs.Log.Skip(seen));
                return null;
            }
            Assert.Contains("Ne_MessageBox: " + LanguageManager.Instance.getLanguage("btn_Finish", true), Dialogs.Log.Skip(seen));
            return Net_Procedur.Instance.executeTable("SELECT FileNM FROM transfer_history ORDER BY History_CD DESC LIMIT 1").Rows[0][0] + "";
        }

        internal static Form Open(frmMain m, MenuManager menus, string menu)
        {
            Form[] before = m.MdiChildren;
            Dialogs.Click(m, menu);
            for (int i = 0; i < 5; i++) Application.DoEvents();
            return m.MdiChildren.Single(c => !before.Contains(c));
        }

        internal static DataRow History(string file)
        {
            return Net_Procedur.Instance.executeTable("SELECT Status, ErrorMessage, Receive_Date FROM transfer_history WHERE FileNM = '" + file + "'").Rows[0];
        }

        static int Count()
        {
            return Convert.ToInt32(Net_Procedur.Instance.executeTable("SELECT COUNT(*) FROM transfer_history").Rows[0][0]);
        }

        internal static DataTable Rows(Form f)
        {
            object source = Dialogs.Field<DevExpress.XtraGrid.GridControl>(f, "gridControl").DataSource;
            return source is DataView ? ((DataView)source).Table : (DataTable)source;
        }
    }
}
