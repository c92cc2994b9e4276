/*
 * Runs the e-banking jobs on one shared FirmBankingProgram: each [Fact] passes this type and a
 * static job's name to program.Run, and each job takes the main window and its MenuManager. Three
 * jobs start by sending a transfer through FirmBankingProgram.Transfer. They return at once when
 * it gives null, so the test passes without asserting when no transfer was made. After that, each
 * job compares what a screen shows with the rows read straight from the database through
 * Net_Procedur. Each job also saves the Dialogs.Log count before a press, so only the dialogs and
 * messages that press logged are matched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AccountManager;
using AMBelbevexTransfer;
using DevExpress.XtraPrinting.Control;
using StartTests;
using TransferTests;
using Xunit;

namespace HistoryTests
{
    /// <summary>
    /// The E-Banking screens (menu [I], AMBelbevexHistory.dll) of the firm-banking demo company 2089 with the
    /// bank's server stand-in: the account statement the bank writes for a transfer, downloaded into the inquiry
    /// history, vouchers made from either history, the transfer slip's print, and transfer requests refused or
    /// approved into a bank file. Outside the bank's hours no transfer is made, and the tests stop there (see
    /// TransferOnlineTests).
    /// </summary>
    public class EBankingTests : IClassFixture<FirmBankingProgram>
    {
        /// <summary>
        /// xUnit builds the fixture once and hands it to every test of the class, so all four jobs
        /// run in one program and nothing here removes the rows they write.
        /// </summary>
        readonly FirmBankingProgram program;

        public EBankingTests(FirmBankingProgram program)
        {
            this.program = program;
        }

        [Fact]
        public void TheBanksStatementOfATransferIsDownloadedIntoTheInquiryHistoryAndBecomesAVoucher()
        {
            program.Run(GetType(), nameof(Statement));
        }

        /// <summary>
        /// Sends 2,000,000 and searches the inquiry history. It then checks the newest
        /// inquiry_history row against the same row shown in the grid, marks it and creates its
        /// voucher.
        /// </summary>
        static void Statement(frmMain m, MenuManager menus)
        {
            // A null file name ends the job before any assert.
            if (FirmBankingProgram.Transfer(m, menus, "TSTransferOnline_WithinBelbevex", 2000000) == null) return;
            Form inquiry = FirmBankingProgram.Open(m, menus, "TSTransferInquiryHistory");
            Dialogs.Press(inquiry, "buttonSearch");
            // Descending order with LIMIT 1 takes the row with the highest code, which the job
            // treats as this transfer's statement line, so no other inquiry row may be written in
            // between.
            DataRow line = Net_Procedur.Instance.executeTable("SELECT * FROM inquiry_history ORDER BY Inquiry_History_CD DESC LIMIT 1").Rows[0];
            Assert.Equal("700100208901", line["ACCOUNT_NUM"]);
            // Type "2" is the within-bank kind, the one that the transfer menu used above sends.
            Assert.Equal("2", line["Transfer_Type"]);
            Assert.Equal(2000000d, Convert.ToDouble(line["Amount_Transfer"]));
            // The balance after is the balance before less the amount, e.g. 10,000,000 before
            // gives 8,000,000 after.
            Assert.Equal(Convert.ToDouble(line["Amount_Before"]) - 2000000d, Convert.ToDouble(line["Amount_After"]));
            // The grid's own table must hold that code exactly once; Single throws if the search
            // showed it zero or several times.
            DataRow shown = FirmBankingProgram.Rows(inquiry).Select("Inquiry_History_CD = " + line["Inquiry_History_CD"]).Single();
            Assert.Equal(2000000d, Convert.ToDouble(shown["WITHDRAW"]));
            Assert.Equal("SAIGON TRADING CO LTD", shown["lblReceiver"]);

            // the line becomes a voucher, paid from the bank (1121) to the supplier (331)
            shown["CHOICE"] = true;
            int seen = Dialogs.Log.Count;
            Dialogs.Press(inquiry, "ButtonCreateTransaction_Voucher");
            // The voucher dialog must be among the entries logged after the press.
            Assert.Contains("dialog: frmInquiryHistory_Voucher 1", Dialogs.Log.Skip(seen));
            // Concatenating with "" turns a DBNull CHIT_CD into an empty string, and then the
            // voucher query below finds no row.
            string chit = Net_Procedur.Instance.executeTable("SELECT CHIT_CD FROM inquiry_history WHERE Inquiry_History_CD = " + line["Inquiry_History_CD"]).Rows[0][0] + "";
            DataRow voucher = Net_Procedur.Instance.executeTable("SELECT d.DEBIT, d.CREDIT, d.AMOUNT FROM chitinfo c JOIN chitdetailinfo d ON d.CHIT_CD = c.CHIT_CD WHERE c.CHIT_CD = '" + chit + "'").Rows[0];
            // Only the first detail line is compared; packing debit, credit and amount into arrays
            // lets one assert report all three.
            Assert.Equal(new object[] { "331", "1121", 2000000d }, new object[] { voucher["DEBIT"], voucher["CREDIT"], Convert.ToDouble(voucher["AMOUNT"]) });
        }

        [Fact]
        public void ADoneTransferPrintsOnTheTransferSlipWithItsBeneficiaryAndAmount()
        {
            program.Run(GetType(), nameof(Print));
        }

        /// <summary>
        /// Sends 1,250,000 and finds that transfer among the done ones of the money history by its
        /// file name. It selects that row alone and prints it. The host's Also hook catches the
        /// preview, collects its page texts and closes it.
        /// </summary>
        static void Print(frmMain m, MenuManager menus)
        {
            string file = FirmBankingProgram.Transfer(m, menus, "TSTransferOnline_WithinBelbevex", 1250000);
            if (file == null) return;
            Form history = FirmBankingProgram.Open(m, menus, "TSTransferMoneyHistory");
            object status = Dialogs.Field<object>(history, "ucType12");
            // The status box is held as object, so its setSelectValue is called through
            // reflection; it must be set before the search for the filter to apply.
            status.GetType().GetMethod("setSelectValue").Invoke(status, new object[] { "2" });      // the done ones
            Dialogs.Press(history, "buttonSearch");
            DataTable rows = FirmBankingProgram.Rows(history);
            var view = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(history, "grdView");
            // The selection is cleared first so that the print covers this one row; the row's
            // index in the DataTable serves as the grid handle, which matches only while the grid
            // is unsorted.
            view.ClearSelection();
            view.SelectRow(rows.Rows.IndexOf(rows.Select("FILENM = '" + file + "'").Single()));
            List<string> printed = null;
            // Also is offered each form the program opens; it returns true only for the report
            // preview, and every other form gets false and is left to the host's usual handling.
            FirmBankingProgram.Host.Also = f =>
            {
                if (f.GetType().Name != "frmReportPreview") return false;
                Func<Control, PrintControl> find = null;
                // Depth-first search for the first PrintControl, starting with the form itself;
                // find is declared null first so that the lambda can call itself.
                find = c => c as PrintControl ?? c.Controls.Cast<Control>().Select(x => find(x)).FirstOrDefault(x => x != null);
                // Every brick text of every page, with null texts as empty strings, so the asserts
                // can find single values anywhere on the slip.
                printed = find(f).PrintingSystem.Pages.Cast<DevExpress.XtraPrinting.Page>().SelectMany(p => p.Bricks.Select(b => b.Text ?? "")).ToList();
                f.Close();
                return true;
            };
            // The print handler takes the language code; the finally clears the hook so that a
            // failing print does not leave it catching later previews.
            try { history.GetType().GetMethod("ucGridNavBar1_NavBarPrint").Invoke(history, new object[] { "ENG" }); }
            finally { FirmBankingProgram.Host.Also = null; }
            Assert.Contains("SAIGON TRADING CO LTD", printed);
            Assert.Contains("700300400501", printed);
            // The amount may print with thousands separators, so commas are dropped before
            // comparing: "1,250,000" becomes "1250000".
            Assert.Contains(printed, t => t.Replace(",", "") == "1250000");
        }

        [Fact]
        public void ATransferRequestIsRefusedOrApprovedIntoAnEncryptedBankFile()
        {
            program.Run(GetType(), nameof(Requests));
        }

        /// <summary>
        /// Inserts two requests with the screen's own insert query and opens the request list. It
        /// refuses the second and approves the first. Then it checks the refusal flag and either
        /// the hours message or, when the bank is open, the approval flag, the .asc file and the
        /// transfer_history row.
        /// </summary>
        static void Requests(frmMain m, MenuManager menus)
        {
            // the bank's keys, as the transfer screens download them when they open
            Assert.True(InquiryHistory.Instance.Download_Secret_Key());
            // two requests made from vouchers (frmTransferMoney's Transfer_Request): STATE 1, file kind 100; sent as
            // within Belbevex (type 2), as their beneficiary makes them
            string account = Net_Procedur.Instance.executeTable("SELECT Company_BankAccount_CD FROM company_bankaccount_info WHERE ACCOUNT_NUM = '700100208901'", Net_DB.Net_DB_Manager).Rows[0][0] + "";
            // One insert per amount; the first cell returned is the new Transfer_Request_CD as
            // text, so request[0] is the 1,100,000 request and request[1] the 1,300,000 one; the
            // arguments follow the query builder's positional order, with account being the
            // company account code read from the manager DB.
            string[] request = new[] { 1100000, 1300000 }.Select(amount => Net_Procedur.Instance.executeTable(
                InquiryHistory.Instance.transfer_request_insert_query("0", "", "", "700100208901", "VN", "DEMO FIRM BANKING COMPANY", amount.ToString(), "VND",
                    "700300400501", "Belbevex Bank", "SAIGON TRADING CO LTD", "", "VN", "", "request " + amount, "0", "", account, "Belbevex Bank", "", "", "1", "0", "100")).Rows[0][0] + "").ToArray();
            // Opened after the inserts, so its first load already lists both requests.
            Form f = FirmBankingProgram.Open(m, menus, "TSTransferListRequest");
            // Single fails unless the list shows the request exactly once.
            Func<string, DataRow> row = cd => FirmBankingProgram.Rows(f).Select("Transfer_Request_CD = " + cd).Single();
            // Read from the table rather than the grid, to prove the buttons wrote their state.
            Func<string, DataRow> saved = cd => Net_Procedur.Instance.executeTable("SELECT Is_Approve, Is_NotApprove, FileNM FROM transfer_request WHERE Transfer_Request_CD = " + cd).Rows[0];

            row(request[1])["CHOICE"] = true;
            Dialogs.Press(f, "ButtonNotApprove");           // asked, answered yes
            Assert.Equal("1", saved(request[1])["Is_NotApprove"]);

            // Taken before the approval, so the hours message or the SMS entry is matched only
            // among what this press logged.
            int seen = Dialogs.Log.Count;
            row(request[0])["CHOICE"] = true;
            Dialogs.Press(f, "ButtonApprove");
            // The outcome depends on the bank's hours: outside them the approval must show the
            // MSG_ERR_DateTime1 text, and the job ends there.
            if (!FirmBankingProgram.BankOpen)
            {
                Assert.Contains("Ne_MessageBox: " + LanguageManager.Instance.getLanguage("MSG_ERR_DateTime1", true), Dialogs.Log.Skip(seen));
                return;
            }
            // An approval must log an SMS entry to this number.
            Assert.Contains("sms to 84912345089", Dialogs.Log.Skip(seen));
            // A DBNull file name becomes "" here and then fails the prefix check.
            string file = saved(request[0])["FileNM"] + "";
            Assert.Equal("1", saved(request[0])["Is_Approve"]);
            // The prefix carries the request's file kind 100 and country VN inserted above; the
            // rest of the name varies.
            Assert.StartsWith("S_100_FB2089_VN_", file);
            // The file must exist in the done-request folder, mapped to a local path through
            // BankFile.
            Assert.True(System.IO.File.Exists(FirmBankingProgram.BankFile(AMBelbevexTransfer.AMServerConfig.PathSvr_Request_Done + file + ".asc")));
            // The approval also writes a transfer_history row under the same file name, with type
            // 2, the first request's amount and the beneficiary account.
            DataRow sent = Net_Procedur.Instance.executeTable("SELECT Transfer_Type, AMOUNT, Customer_ACCOUNT_NUM FROM transfer_history WHERE FileNM = '" + file + "'").Rows[0];
            Assert.Equal(new object[] { "2", 1100000d, "700300400501" }, new object[] { sent["Transfer_Type"], Convert.ToDouble(sent["AMOUNT"]), sent["Customer_ACCOUNT_NUM"] });
        }

        [Fact]
        public void ADoneTransferBecomesAVoucherThatOpensInTheVoucherEntry()
        {
            program.Run(GetType(), nameof(Voucher));
        }

        /// <summary>
        /// Turns a done transfer into a voucher the way Print selects it, but by ticking its row.
        /// History(file) gives the voucher code, whose first line is then checked. After that, a
        /// double click on the row must open only the voucher entry.
        /// </summary>
        static void Voucher(frmMain m, MenuManager menus)
        {
            string file = FirmBankingProgram.Transfer(m, menus, "TSTransferOnline_WithinBelbevex", 3000000);
            if (file == null) return;
            Form history = FirmBankingProgram.Open(m, menus, "TSTransferMoneyHistory");
            object status = Dialogs.Field<object>(history, "ucType12");
            status.GetType().GetMethod("setSelectValue").Invoke(status, new object[] { "2" });      // the done ones
            Dialogs.Press(history, "buttonSearch");      // the poll brings the bank's answer
            DataTable rows = FirmBankingProgram.Rows(history);
            // Single throws if the transfer is not among the done ones yet.
            DataRow row = rows.Select("FILENM = '" + file + "'").Single();
            row["CHOICE"] = true;
            int seen = Dialogs.Log.Count;
            Dialogs.Press(history, "ButtonCreateTransaction_Voucher");
            Assert.Contains("dialog: frmInquiryHistory_Voucher 1", Dialogs.Log.Skip(seen));
            // "" turns a missing Chit_CD into an empty string, which NotEqual then rejects.
            string chit = FirmBankingProgram.History(file)["Chit_CD"] + "";
            Assert.NotEqual("", chit);
            DataRow voucher = Net_Procedur.Instance.executeTable("SELECT d.DEBIT, d.CREDIT, d.AMOUNT FROM chitinfo c JOIN chitdetailinfo d ON d.CHIT_CD = c.CHIT_CD WHERE c.CHIT_CD = '" + chit + "'").Rows[0];
            Assert.Equal(new object[] { "331", "1121", 3000000d }, new object[] { voucher["DEBIT"], voucher["CREDIT"], Convert.ToDouble(voucher["AMOUNT"]) });

            // the voucher of a line opens in the voucher entry
            rows = FirmBankingProgram.Rows(history);
            var view = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(history, "grdView");
            // The double-click handler acts on the focused row; the table index is used as the
            // handle, which holds while the grid is unsorted.
            view.FocusedRowHandle = rows.Rows.IndexOf(rows.Select("FILENM = '" + file + "'").Single());
            seen = Dialogs.Log.Count;
            // The private handler is called directly with null sender and arguments, so it must
            // not read them.
            history.GetType().GetMethod("grdView_DoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(history, new object[] { null, null });
            // Exactly one entry, the voucher entry screen, may follow; any message box would make
            // the arrays differ.
            Assert.Equal(new[] { "dialog: FormCHIT_INPUT" }, Dialogs.Log.Skip(seen).ToArray());
        }
    }
}
