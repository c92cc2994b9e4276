using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AccountManager;
using StartTests;
using TransferTests;
using Xunit;

namespace HistoryTests
{
    /// <summary>
    /// The E-Banking screens (menu [I], AMBelbevexHistory.dll) of the firm-banking demo company 2089 with the
    /// bank's server stand-in: the account statement the bank writes for a transfer, downloaded into the inquiry
    /// history, and vouchers made from the transfer history. Outside the bank's hours no transfer is made, and
    /// the tests stop there (see TransferOnlineTests).
    /// </summary>
    public class EBankingTests : IClassFixture<FirmBankingProgram>
    {
        readonly FirmBankingProgram program;

        public EBankingTests(FirmBankingProgram program)
        {
            this.program = program;
        }

        [Fact]
        public void TheBanksStatementOfATransferIsDownloadedIntoTheInquiryHistoryWithTheBalance()
        {
            program.Run(GetType(), nameof(Statement));
        }

        static void Statement(frmMain m, MenuManager menus)
        {
            if (FirmBankingProgram.Transfer(m, menus, "TSTransferOnline_WithinBelbevex", 2000000) == null) return;
            Form inquiry = FirmBankingProgram.Open(m, menus, "TSTransferInquiryHistory");
            Dialogs.Press(inquiry, "buttonSearch");
            DataRow line = Net_Procedur.Instance.executeTable("SELECT * FROM inquiry_history ORDER BY Inquiry_History_CD DESC LIMIT 1").Rows[0];
            Assert.Equal("700100208901", line["ACCOUNT_NUM"]);
            Assert.Equal("2", line["Transfer_Type"]);
            Assert.Equal(2000000d, Convert.ToDouble(line["Amount_Transfer"]));
            Assert.Equal(Convert.ToDouble(line["Amount_Before"]) - 2000000d, Convert.ToDouble(line["Amount_After"]));
            DataRow shown = FirmBankingProgram.Rows(inquiry).Select("Inquiry_History_CD = " + line["Inquiry_History_CD"]).Single();
            Assert.Equal(2000000d, Convert.ToDouble(shown["WITHDRAW"]));
            Assert.Equal("SAIGON TRADING CO LTD", shown["lblReceiver"]);
        }

        [Fact]
        public void ADoneTransferBecomesAVoucherThatOpensInTheVoucherEntry()
        {
            program.Run(GetType(), nameof(Voucher));
        }

        static void Voucher(frmMain m, MenuManager menus)
        {
            string file = FirmBankingProgram.Transfer(m, menus, "TSTransferOnline_WithinBelbevex", 3000000);
            if (file == null) return;
            Form history = FirmBankingProgram.Open(m, menus, "TSTransferMoneyHistory");
            object status = Dialogs.Field<object>(history, "ucType12");
            status.GetType().GetMethod("setSelectValue").Invoke(status, new object[] { "2" });      // the done ones
            Dialogs.Press(history, "buttonSearch");      // the poll brings the bank's answer
            DataTable rows = FirmBankingProgram.Rows(history);
            DataRow row = rows.Select("FILENM = '" + file + "'").Single();
            row["CHOICE"] = true;
            int seen = Dialogs.Log.Count;
            Dialogs.Press(history, "ButtonCreateTransaction_Voucher");
            Assert.Contains("dialog: frmInquiryHistory_Voucher 1", Dialogs.Log.Skip(seen));
            string chit = FirmBankingProgram.History(file)["Chit_CD"] + "";
            Assert.NotEqual("", chit);
            DataRow voucher = Net_Procedur.Instance.executeTable("SELECT d.DEBIT, d.CREDIT, d.AMOUNT FROM chitinfo c JOIN chitdetailinfo d ON d.CHIT_CD = c.CHIT_CD WHERE c.CHIT_CD = '" + chit + "'").Rows[0];
            Assert.Equal(new object[] { "331", "1121", 3000000d }, new object[] { voucher["DEBIT"], voucher["CREDIT"], Convert.ToDouble(voucher["AMOUNT"]) });

            // the voucher of a line opens in the voucher entry
            rows = FirmBankingProgram.Rows(history);
            var view = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(history, "grdView");
            view.FocusedRowHandle = rows.Rows.IndexOf(rows.Select("FILENM = '" + file + "'").Single());
            seen = Dialogs.Log.Count;
            history.GetType().GetMethod("grdView_DoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(history, new object[] { null, null });
            Assert.Equal(new[] { "dialog: FormCHIT_INPUT" }, Dialogs.Log.Skip(seen).ToArray());
        }
    }
}
