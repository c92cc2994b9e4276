/*
 * Runs the currency and salary screens of the demo company inside the started program and checks
 * what they show, save and compute against the known demo balances. Each test passes a static job
 * to program.Run by name. The job opens its screen through Open, which clicks the menu item and
 * returns the single new MDI child, then sets controls fetched with Dialogs.Field and calls
 * handlers directly or through reflection. Search, Rows and Num read a grid back as DataRows.
 * Messages counts the message boxes logged after a saved Dialogs.Log count, so a job takes that
 * count just before the step it checks. Tests that write data undo it in finally, by SQL, or by
 * restoring culture, language or the Answer hook.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AccountManager;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using StartTests;
using Xunit;

namespace ScreensTests
{
    /// <summary>
    /// The currency screens (menu [I]) and the salary screens (reached through MenuManager as the hidden salary
    /// menu would open them) on the demo company 1483 (db/company/60-currency-salary.sql, 96-currency-salary-data.sql:
    /// on 1122 USD 1,000 opening at 25,000, USD 2,000 in at 25,400, USD 500 out on 2026-12-03; EUR 1,000 in at 27,000,
    /// EUR 300 out). The program starts once for the class (BasicScreensTests.DemoProgram).
    /// </summary>
    public class CurrencySalaryTests : IClassFixture<BasicScreensTests.DemoProgram>
    {
        /// <summary>
        /// The class fixture, shared by every test here; Run executes a named static job of this
        /// class inside the started program.
        /// </summary>
        readonly BasicScreensTests.DemoProgram program;

        public CurrencySalaryTests(BasicScreensTests.DemoProgram program)
        {
            this.program = program;
        }

        /// <summary>
        /// The demo year's bounds, used by Search when no single day is given.
        /// </summary>
        static readonly DateTime YearStart = new DateTime(2026, 1, 1), YearEnd = new DateTime(2026, 12, 31);

        // ------------------------------------------------------------------ currency

        [Fact]
        public void ACurrencyOpeningBalanceIsSavedWithItsRateAndReadBackAndDeleted()
        {
            // JPY has no demo data, so deleting every JPY row in finally removes exactly what the
            // job may have saved, even if it fails midway.
            try { program.Run(nameof(SaveOpening), typeof(CurrencySalaryTests)); }
            finally { InProgram.Sql("DELETE FROM am_c200_1483.currency_input WHERE CURRENCY_CD = 'JPY'"); }
        }

        static void SaveOpening(frmMain m, MenuManager menus)
        {
            // The screen starts in browse mode: the first NavBarInsert opens a blank entry and the
            // second saves it.
            frmCurrencyOpenning f = (frmCurrencyOpenning)Open(m, menus, "TSCurrencyOpenning");
            f.ucGridNavBar1_NavBarInsert();                                  // new entry
            Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(f, "cbAccountCode").EditValue = "1122";
            Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(f, "cbCurrencyCode").EditValue = "JPY";
            Dialogs.Field<Control>(f, "txtQuantity").Text = "100000";
            Dialogs.Field<Control>(f, "txtAmount").Text = "17500000";
            // The rate is derived as it is typed: 17,500,000 / 100,000 = 175.
            Assert.Equal("175", Dialogs.Field<Control>(f, "txtExchangeRate").Text);    // amount / quantity
            f.ucGridNavBar1_NavBarInsert();                                  // save
            DataRow saved = Rows(f, "gridControl").Select("CURRENCY_CD = 'JPY'").Single();
            Assert.Equal(175d, Convert.ToDouble(saved["EXCHANGE_RATE"]));
            // Checked in the table as well as in the grid, so a grid-only update would fail.
            Assert.Equal(17500000d, Convert.ToDouble(Net_Procedur.Instance.executeTable(
                "SELECT AMOUNT_CC FROM currency_input WHERE STATE = '0' AND ISDEL <> '1' AND CURRENCY_CD = 'JPY' AND ACC_CD = '1122'").Rows[0][0]));
            var grid = Dialogs.Field<GridView>(f, "grdView");
            // Focuses the saved row by its index in the grid's table, which assumes the grid shows
            // the table rows in their own order.
            grid.FocusedRowHandle = Rows(f, "gridControl").Rows.IndexOf(saved);
            f.ucGridNavBar1_NavBarDelete();                                  // its question answered Yes
            Assert.Empty(Rows(f, "gridControl").Select("CURRENCY_CD = 'JPY'"));
        }

        [Fact]
        public void ACurrencyOpeningWithFractionsIsSavedAndModifiedUnderADecimalCommaCulture()
        {
            try { program.Run(nameof(SaveOpeningWithDecimalComma), typeof(CurrencySalaryTests)); }
            finally { InProgram.Sql("DELETE FROM am_c200_1483.currency_input WHERE CURRENCY_CD = 'JPY'"); }
        }

        static void SaveOpeningWithDecimalComma(frmMain m, MenuManager menus)
        {
            // The thread culture is saved and restored in finally; other tests read numbers under
            // the default culture.
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                // Under vi-VN a comma is the decimal separator, so "17500000,5" is 17,500,000.5.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");   // 0,5 for a half
                frmCurrencyOpenning f = (frmCurrencyOpenning)Open(m, menus, "TSCurrencyOpenning");
                // Taken before the save, so any message box from save or modify shows up at the
                // end.
                int seen = Dialogs.Log.Count;
                f.ucGridNavBar1_NavBarInsert();
                Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(f, "cbAccountCode").EditValue = "1122";
                Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(f, "cbCurrencyCode").EditValue = "JPY";
                Dialogs.Field<Control>(f, "txtQuantity").Text = "100000";
                Dialogs.Field<Control>(f, "txtAmount").Text = "17500000,5";
                Dialogs.Field<Control>(f, "txtAvExchangeRate").Text = "175,25";
                f.ucGridNavBar1_NavBarInsert();                                  // save
                // The doubles are turned to text under the current culture, so the expected
                // strings use commas; each stored row becomes "amount/average rate" and rows are
                // joined by spaces, so a duplicate row would also fail the match.
                Func<string> saved = () => string.Join(" ", Net_Procedur.Instance.executeTable("SELECT AMOUNT_CC, AV_EXCHANGE_RATE FROM currency_input" +
                    " WHERE ISDEL <> '1' AND CURRENCY_CD = 'JPY'").Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[0]) + "/" + Convert.ToDouble(r[1])));
                Assert.Equal("17500000,5/175,25", saved());
                var grid = Dialogs.Field<GridView>(f, "grdView");
                grid.FocusedRowHandle = Rows(f, "gridControl").Rows.IndexOf(Rows(f, "gridControl").Select("CURRENCY_CD = 'JPY'").Single());
                // selectRow loads the focused row into the edit fields as a click would, so the
                // following NavBarModify updates that row instead of adding one.
                Call(f, "selectRow", grid.FocusedRowHandle);                     // as a click on the row: modify
                Dialogs.Field<Control>(f, "txtAmount").Text = "17500000,75";
                f.ucGridNavBar1_NavBarModify();
                // The modify kept the average rate and stored the new fraction.
                Assert.Equal("17500000,75/175,25", saved());
                Assert.Empty(Messages(seen));
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void TheCurrencyLedgerRunsFromTheOpeningThroughTheVouchersToTheClosingInTheCurrencyAndInVnd()
        {
            program.Run(nameof(ReadLedger), typeof(CurrencySalaryTests));
        }

        static void ReadLedger(frmMain m, MenuManager menus)
        {
            // The ledger's demo data: USD opening 1,000 at 25,000, 2,000 received at 25,400, 500
            // paid out; EUR 1,000 received at 27,000, 300 paid out.
            Form f = Open(m, menus, "TSCurrencyLedger");
            DataRow[] usd = Search(f, "USD");
            // The opening balance row has an empty CHIT_CD; every voucher line has one.
            DataRow opening = usd.First(r => r["CHIT_CD"].ToString() == "");
            // 1,000 x 25,000 = 25,000,000.
            Assert.Equal(new[] { 1000d, 25000000d }, new[] { Num(opening, "BASE_QTY"), Num(opening, "BASE_AMOUNT") });
            DataRow[] lines = usd.Where(r => r["CHIT_CD"].ToString() != "").ToArray();
            Assert.Equal(new[] { "15/04/2026", "03/12/2026" }, lines.Select(r => r["CHIT_YMD"].ToString()).ToArray());
            DataRow closing = lines.Last();
            // The last line's stock must equal the opening plus every line's movement, so running
            // totals carry from row to row.
            Assert.Equal(1000 + lines.Sum(r => Num(r, "INPUT_QUANTITY") - Num(r, "OUTPUT_QUANTITY")), Num(closing, "STOCK_QUANTITY"));
            Assert.Equal(25000000 + lines.Sum(r => Num(r, "INPUT_AMOUNT") - Num(r, "OUTPUT_AMOUNT")), Num(closing, "STOCK_AMOUNT"));
            // 1,000 + 2,000 - 500 = 2,500 units; 25,000,000 + 50,800,000 - 12,700,000 =
            // 63,100,000.
            Assert.Equal(new[] { 2500d, 63100000d }, new[] { Num(closing, "STOCK_QUANTITY"), Num(closing, "STOCK_AMOUNT") });
            // EUR: 1,000 - 300 = 700 units; 27,000,000 - 8,100,000 = 18,900,000.
            Assert.Equal(new[] { 700d, 18900000d }, new[] { Num(Search(f, "EUR").Last(), "STOCK_QUANTITY"), Num(Search(f, "EUR").Last(), "STOCK_AMOUNT") });

            // a day with no vouchers at all shows the balance carried forward: the opening and the USD 2,000 of 15 April
            DataRow carried = Search(f, "USD", new DateTime(2026, 6, 10)).Single();
            // 1,000 + 2,000 units; 25,000,000 + 50,800,000.
            Assert.Equal(new[] { 3000d, 75800000d }, new[] { Num(carried, "STOCK_QUANTITY"), Num(carried, "STOCK_AMOUNT") });
        }

        [Fact]
        public void TheLedgersShowTheVoucherDayInEachLanguageAndFindTheVoucherBackUnderItsCulture()
        {
            program.Run(nameof(ReadDaysInEachLanguage), typeof(CurrencySalaryTests));
        }

        static void ReadDaysInEachLanguage(frmMain m, MenuManager menus)
        {
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                // Each entry gives the language setting, the culture, and how that language shows
                // the voucher day: KOR year first, the others day first.
                foreach (string[] language in new[] { new[] { "KOR", "ko-KR", "2026-04-15" }, new[] { "VIET", "vi-VN", "15/04/2026" }, new[] { "ENG", "en-US", "15/04/2026" } })
                {
                    Config.Instance.configData.languages = language[0];
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(language[1]);
                    // Both the currency ledger and the rate difference screen are checked under
                    // each language.
                    foreach (string menu in new[] { "TSCurrencyLedger", "TSExchangeRateDiff" })
                    {
                        Form f = Open(m, menus, menu);
                        Assert.Equal(language[2], Search(f, "USD").Single(r => r["CHIT_CD"].ToString() == "TF-1-3-D26042")["CHIT_YMD"]);
                        GridView grid = Dialogs.Field<GridView>(f, "grdView");
                        // CHIT_CD is focused first so the double-click handler acts on the voucher
                        // code cell.
                        grid.FocusedColumn = grid.Columns["CHIT_CD"];
                        // DataRowCount is used so group and filter rows are never picked.
                        grid.FocusedRowHandle = Enumerable.Range(0, grid.DataRowCount).First(h => grid.GetRowCellValue(h, "CHIT_CD").ToString() == "TF-1-3-D26042");
                        int seen = Dialogs.Log.Count;
                        // selectData is public, so plain GetMethod finds it; it must find the
                        // voucher under the current culture without a message box.
                        f.GetType().GetMethod("selectData").Invoke(f, new object[] { grid });     // as a double click: the voucher is found
                        Assert.Empty(Messages(seen));
                        f.Close();
                    }
                }
            }
            finally
            {
                // Reset to ENG rather than the value found on entry; the later tests expect
                // English.
                Config.Instance.configData.languages = "ENG";
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void TheRateCalculationBooksTheCurrencyTakenOutAtTheAccountsAverageRate()
        {
            // Puts back the demo payment's own rate and amount (500 x 25,400 = 12,700,000) so
            // later ledger totals stay the same.
            try { program.Run(nameof(CalculateRate), typeof(CurrencySalaryTests)); }
            finally { InProgram.Sql("UPDATE am_c200_1483.currency_output SET EXCHANGE_RATE = 25400, AMOUNT_CC = 12700000 WHERE OUTPUT_CD = 'CUR-232-D26121'"); }
        }

        static void CalculateRate(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "TSCalculateExchangeRate");
            // Ticks only the USD row, so only USD payments are recalculated.
            Rows(f, "gridControl").Select("CURRENCY_CD = 'USD'").Single()["SELECTION"] = true;
            object dates = Dialogs.Field<object>(f, "ucDate11");
            Dialogs.Field<DateTimePicker>(dates, "dateTimePicker1").Value = new DateTime(2026, 12, 1);
            Dialogs.Field<DateTimePicker>(dates, "dateTimePicker2").Value = YearEnd;
            // The demo payment of 500 falls in the range set here.
            Dialogs.Press(f, "btnCalculate");
            Func<double> rate = () => Convert.ToDouble(Net_Procedur.Instance.executeTable(
                "SELECT EXCHANGE_RATE FROM currency_output WHERE OUTPUT_CD = 'CUR-232-D26121'").Rows[0][0]);
            // Polls the stored rate every 100 ms, pumping messages, until it moves off 25,400 or
            // 30 seconds pass; the assert then shows whichever value it ended on.
            for (DateTime end = DateTime.Now.AddSeconds(30); rate() == 25400 && DateTime.Now < end; ) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
            // (25,000,000 + 50,800,000) / (1,000 + 2,000): the opening and the USD received before it
            Assert.Equal(25266.6666666667, rate(), 6);
            // 500 x 25,266.67 = 12,633,333.33, to 2 decimal places.
            Assert.Equal(12633333.33, Convert.ToDouble(Net_Procedur.Instance.executeTable(
                "SELECT AMOUNT_CC FROM currency_output WHERE OUTPUT_CD = 'CUR-232-D26121'").Rows[0][0]), 2);
        }

        /// <summary>
        /// Undoes a voucher entered on the test day. Its currency outputs go first, through their
        /// detail lines, while those lines still exist. Then go the EUR vouchers of that day, then
        /// the detail lines left without a voucher, then the description the jobs typed.
        /// </summary>
        const string ClearEntered = @"
DELETE o FROM am_c200_1483.currency_output o JOIN am_c200_1483.chitdetailinfo d ON d.CHITDETAIL_CD = o.STATE_CD WHERE d.CHIT_YMD = '2026-12-10';
DELETE c FROM am_c200_1483.chitinfo c WHERE c.CHIT_YMD = '2026-12-10' AND c.CHIT_CD IN (SELECT CHIT_CD FROM am_c200_1483.chitdetailinfo WHERE FC_TYPE = 'EUR');
DELETE FROM am_c200_1483.chitdetailinfo WHERE CHIT_YMD = '2026-12-10' AND CHIT_CD NOT IN (SELECT CHIT_CD FROM am_c200_1483.chitinfo);
DELETE FROM am_c200_1483.chitdescriptioninfo WHERE DESCRIPTION = 'Currency sold';";

        [Fact]
        public void EuroSoldAboveTheBookRateMakesItsDifferenceLineAndTheDifferenceScreenShowsTheSameAmount()
        {
            // The Answer hook is cleared in finally so later tests do not get this job's dialog
            // handling.
            try { program.Run(nameof(SellEuro), typeof(CurrencySalaryTests)); }
            finally { BasicScreensTests.DemoProgram.Answer = null; InProgram.Sql(ClearEntered); }
        }

        /// <summary>
        /// EUR 200 sold to the bank at 27,300 in voucher entry (its rate dialog fills in the book rate, 27,000): the entry
        /// screen adds the difference line (the user gives it 515), and the difference screen finds the same gain.
        /// </summary>
        static void SellEuro(frmMain m, MenuManager menus)
        {
            // Handles each dialog the program opens while the hook is set: true means it was
            // handled here, false for any form not dealt with.
            BasicScreensTests.DemoProgram.Answer = f =>
            {
                // The rate dialog: bank rate 27,300 and EUR 200 are typed, and the book rate stays
                // as the dialog filled it.
                if (f is frmExrate1122)
                {
                    Dialogs.Field<Control>(f, "txtBankExRate").Text = "27300";
                    Dialogs.Field<Control>(f, "txtFC").Text = "200";
                    Dialogs.Press(f, "btnSubmit");
                    return true;
                }
                if (!(f is FormCHIT_INPUT)) return false;
                // Debit 1121, credit 1122 in EUR: currency paid out of the account into the bank.
                GridView lines = EnterLine(f, "1121", "1122", "EUR");
                lines.FocusedColumn = lines.Columns["FC_AMOUNT"];
                // Opened with FC_AMOUNT focused, the private help window brings up the rate dialog
                // answered above; the difference line then appears as row 1.
                f.GetType().GetMethod("ShowHelpWindow", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, null);
                // The gain is credited to 515.
                lines.SetRowCellValue(1, "CREDIT", "515");                  // the difference line: 1121 / ?
                Dialogs.Press(f, "buttonAutoInputChitNo");
                Dialogs.Press(f, "buttonSave");
                // Closed if the save did not succeed, so a failed save leaves no open form behind.
                if (f.DialogResult != DialogResult.OK) f.Close();
                return true;
            };
            // The hook fills in voucher entry when this opens it.
            NewTransferVoucher(m, menus);
            // The demo day's EUR rows, minus the carried balance row, which has no CHIT_CD.
            DataRow diff = Search(Open(m, menus, "TSExchangeRateDiff"), "EUR", new DateTime(2026, 12, 10)).Single(r => r["CHIT_CD"].ToString() != "");
            Assert.Equal(60000d, Num(diff, "DIFF_CREDIT_AMOUNT"));         // (27,300 - 27,000) x 200
            // The difference line's code is the currency line's code with "_FC" added.
            Assert.Equal(60000d, Convert.ToDouble(Net_Procedur.Instance.executeTable("SELECT AMOUNT FROM chitdetailinfo WHERE CHITDETAIL_CD = '"
                + diff["CHITDETAIL_CD"] + "_FC' AND DEBIT = '1121' AND CREDIT = '515'").Rows[0][0]));
        }

        [Fact]
        public void ACurrencyAmountWithoutItsCurrencyGetsTheEntryScreensMessageAndIsNotSaved()
        {
            // Clean-up matches SellEuro's, in case the voucher is saved despite the missing
            // currency.
            try { program.Run(nameof(EnterWithoutCurrency), typeof(CurrencySalaryTests)); }
            finally { BasicScreensTests.DemoProgram.Answer = null; InProgram.Sql(ClearEntered); }
        }

        static void EnterWithoutCurrency(frmMain m, MenuManager menus)
        {
            int seen = Dialogs.Log.Count;
            BasicScreensTests.DemoProgram.Answer = f =>
            {
                if (!(f is FormCHIT_INPUT)) return false;
                GridView lines = EnterLine(f, "1121", "1122", "");
                // A foreign amount with FC_TYPE left empty, the case the entry screen refuses.
                lines.SetRowCellValue(0, "FC_AMOUNT", 200);
                lines.SetRowCellValue(0, "AMOUNT", 5400000);
                Dialogs.Press(f, "buttonAutoInputChitNo");
                Dialogs.Press(f, "buttonSave");
                if (f.DialogResult != DialogResult.OK) f.Close();
                return true;
            };
            NewTransferVoucher(m, menus);
            // Exactly one message: the refusal.
            Assert.Single(Messages(seen));
            // Nothing with that foreign amount was saved on the day.
            Assert.Empty(Net_Procedur.Instance.executeTable("SELECT CHITDETAIL_CD FROM chitdetailinfo WHERE CHIT_YMD = '2026-12-10' AND FC_AMOUNT = 200").Rows);
        }

        /// <summary>The voucher list of 2026-12-10 opens voucher entry for a new transfer voucher.</summary>
        static void NewTransferVoucher(frmMain m, MenuManager menus)
        {
            FormCHIT list = (FormCHIT)Open(m, menus, "lblChit");
            // Type "3" is the transfer voucher type; the list's range is narrowed to the test day
            // before inserting.
            Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(list, "lookUpEditChitType").EditValue = "3";
            Dialogs.Field<DateTimePicker>(list, "dateTimePickerBegin").Value = new DateTime(2026, 12, 10);
            Dialogs.Field<DateTimePicker>(list, "dateTimePickerEnd").Value = new DateTime(2026, 12, 10);
            // Insert opens voucher entry; the caller's Answer hook fills it in.
            list.ucGridNavBar1_NavBarInsert();
        }

        /// <summary>
        /// Fills row 0 of the voucher grid with the accounts and currency and types the shared
        /// description "Currency sold", which ClearEntered deletes by.
        /// </summary>
        static GridView EnterLine(Form f, string debit, string credit, string currency)
        {
            GridView lines = Dialogs.Field<GridView>(f, "grdView");
            lines.FocusedRowHandle = 0;
            lines.SetRowCellValue(0, "DEBIT", debit);
            lines.SetRowCellValue(0, "CREDIT", credit);
            lines.SetRowCellValue(0, "FC_TYPE", currency);
            Dialogs.Field<Control>(f, "textBoxDescription").Text = "Currency sold";
            return lines;
        }

        // ------------------------------------------------------------------ salary

        [Fact]
        public void AnEmployeeIsAddedWithHisDepartmentRenamedAndRetired()
        {
            // Clean-up deletes the employee row outright, though the screen's own delete keeps it
            // and only marks it deleted.
            try { program.Run(nameof(KeepEmployee), typeof(CurrencySalaryTests)); }
            finally { InProgram.Sql("DELETE FROM am_c200_1483.employee_info WHERE EMPLOYEE_CODE = 'E699'"); }
        }

        static void KeepEmployee(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "barButtonItem_Employee_Info");
            GridView grid = Dialogs.Field<GridView>(f, "grdView");
            // Focus goes to the last row so the Down key adds one beneath it.
            grid.FocusedRowHandle = grid.RowCount - 1;
            // The key handler is called directly with the form as sender.
            Key(f, "frmEmployeeInfo_KeyDown", Keys.Down);                     // a new row under the last
            int row = grid.RowCount - 1;
            grid.SetRowCellValue(row, "EMPLOYEE_CODE", "E699");
            grid.SetRowCellValue(row, "NAME", "Lê Văn Cường");
            grid.SetRowCellValue(row, "DEPARTMENT_CD", "D03");
            int seen = Dialogs.Log.Count;
            Call(f, "ucGridNavBar1_NavBarInsert");                            // save
            Func<DataRow> saved = () => Net_Procedur.Instance.executeTable("SELECT NAME, DEPARTMENT_CD, IS_DEL FROM employee_info WHERE EMPLOYEE_CODE = 'E699'").Rows[0];
            // A new employee is saved with IS_DEL "0".
            Assert.Equal(new object[] { "Lê Văn Cường", "D03", "0" }, saved().ItemArray);
            DataRow listed = Rows(f, "gridControl").Select("EMPLOYEE_CODE = 'E699'").Single();
            grid.FocusedRowHandle = Rows(f, "gridControl").Rows.IndexOf(listed);
            grid.SetRowCellValue(grid.FocusedRowHandle, "NAME", "Lê Văn Cương");
            // A second save of the same code must update the row rather than add another.
            Call(f, "ucGridNavBar1_NavBarInsert");
            Assert.Equal("Lê Văn Cương", saved()["NAME"]);
            grid.FocusedRowHandle = Rows(f, "gridControl").Rows.IndexOf(Rows(f, "gridControl").Select("EMPLOYEE_CODE = 'E699'").Single());
            Call(f, "ucGridNavBar1_NavBarDelete");                            // its question answered OK
            // The screen's delete sets IS_DEL to "1" instead of removing the row, and the grid
            // then hides it.
            Assert.Equal("1", saved()["IS_DEL"]);
            Assert.Empty(Rows(f, "gridControl").Select("EMPLOYEE_CODE = 'E699'"));
            Assert.Single(Messages(seen));                                    // the question alone
        }

        [Fact]
        public void ANewMonthTakesTheEmployeesSalaryItemsOfTheMonthBeforeAndSavesTheirChange()
        {
            // ClearCarried removes the rows the screen carried into December.
            try { program.Run(nameof(KeepSalaryItems), typeof(CurrencySalaryTests)); }
            finally { InProgram.Sql(ClearCarried); }
        }

        /// <summary>December 2026 (the month after 611) gets E601 and E602 with their November items; E601's gross is changed.</summary>
        static void KeepSalaryItems(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "barButtonItem_Employee_Salary");
            // The month is chosen by its number, looked up from its first day in the table.
            int december = Convert.ToInt32(Net_Procedur.Instance.executeTable("SELECT COMPANY_SALARY_NO FROM company_salary_info WHERE SHOW_YEAR_MONTH = '2026-12-01'").Rows[0][0]);
            int seen = Dialogs.Log.Count;
            // Choosing the month loads it, carrying the previous month's items of E601 and E602
            // into it.
            Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(f, "lookUpEdit_Salary_YearMonth").EditValue = december;
            DataRow binh = Rows(f, "gridControl").Select("EMPLOYEE_CODE = 'E601'").Single();
            // Carried over from the earlier month: gross 20,000,000, meal allowance 730,000.
            Assert.Equal(new[] { 20000000d, 730000d }, new[] { Num(binh, "EMPLOYEE_GROSS_SALARY"), Num(binh, "MEAL_ALLOWANCE") });
            GridView grid = Dialogs.Field<GridView>(f, "grdView");
            grid.FocusedRowHandle = Rows(f, "gridControl").Rows.IndexOf(binh);
            grid.SetRowCellValue(grid.FocusedRowHandle, "EMPLOYEE_GROSS_SALARY", 22000000d);
            Call(f, "ucGridNavBar1_NavBarInsert");                            // save
            Assert.Empty(Messages(seen));
            Assert.Equal(22000000d, Convert.ToDouble(Net_Procedur.Instance.executeTable(
                "SELECT GROSS_SALARY FROM employee_salary_info WHERE EMPLOYEE_NO = 601 AND IS_DEL <> '1' AND COMPANY_SALARY_NO = " + december).Rows[0][0]));
            // Checked in the table and in the refreshed grid.
            Assert.Equal(22000000d, Num(Rows(f, "gridControl").Select("EMPLOYEE_CODE = 'E601'").Single(), "EMPLOYEE_GROSS_SALARY"));
        }

        [Fact]
        public void ThePayrollComputesEachEmployeesInsuranceFromTheMonthsRates()
        {
            // Restores E601's gross and dependents that the job changes halfway through.
            try { program.Run(nameof(ComputePayroll), typeof(CurrencySalaryTests)); }
            finally { InProgram.Sql("UPDATE am_c200_1483.employee_salary_info SET GROSS_SALARY = 20000000, NUMBER_OF_DEPENDENT = 1 WHERE EMPLOYEE_SALARY_NO = 601"); }
        }

        static void ComputePayroll(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "barButtonItem_Salary");
            // Setting the month loads the payroll.
            Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(f, "lookUpEdit_Salary_YearMonth").EditValue = 611;   // November 2026
            DataRow binh = Rows(f, "gridControl").Select("EMPLOYEE_CODE = 'E601'").Single();
            DataRow john = Rows(f, "gridControl").Select("EMPLOYEE_CODE = 'E602'").Single();
            // 20,000,000 x (8% + 1.5% + 1%); a foreigner pays health insurance only, on at most 46,800,000
            Assert.Equal(2100000d, Num(binh, "TOTAL_INS_CHARGE_EMPLOYEE"));
            // 46,800,000 x 1.5% = 702,000; the other two insurances stay 0.
            Assert.Equal(new[] { 0d, 702000d, 0d }, new[] { Num(john, "SOCIAL_INS_EMPLOYEE"), Num(john, "HEALTH_INS_EMPLOYEE"), Num(john, "UNEMPLOYMENT_INS_EMPLOYEE") });
            // At 12,000,000 without dependents E601's income of 11,470,000 is above the 11,000,000 deduction by less than the meal cap: no tax
            InProgram.Sql("UPDATE am_c200_1483.employee_salary_info SET GROSS_SALARY = 12000000, NUMBER_OF_DEPENDENT = 0 WHERE EMPLOYEE_SALARY_NO = 601");
            // The row is changed in the table behind the screen, so searching again reloads it.
            Call(f, "simpleButton_Search_Click", null, EventArgs.Empty);
            binh = Rows(f, "gridControl").Select("EMPLOYEE_CODE = 'E601'").Single();
            // 11,470,000 equals 12,000,000 less 10.5% insurance (1,260,000) plus the 730,000 meal
            // allowance.
            Assert.Equal(new[] { 11470000d, 0d, 0d, 11470000d }, new[] { Num(binh, "TOTAL_INCOME"), Num(binh, "TAXABLE_INCOME"), Num(binh, "PIT"), Num(binh, "FINAL_INCOME") });
        }

        [Fact]
        public void ThePayrollWithNoMonthChosenSaysThereIsNoEmployeeAndClosesItsWaitForm()
        {
            program.Run(nameof(ComputeNoMonth), typeof(CurrencySalaryTests));
        }

        static void ComputeNoMonth(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "barButtonItem_Salary");
            // Common.showWaitFormCount is compared before and after, so every wait form shown must
            // have been closed.
            int seen = Dialogs.Log.Count, waiting = Common.showWaitFormCount;
            Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(f, "lookUpEdit_Salary_YearMonth").EditValue = null;   // its change loads the month
            // Exactly one message: there is no employee.
            Assert.Single(Messages(seen));
            Assert.Equal(waiting, Common.showWaitFormCount);
            f.Close();
        }

        [Fact]
        public void TheCurrencyAndSalaryScreensPrintThroughTheReportPreview()
        {
            // The salary screen can carry rows into a month when it shows one, so ClearCarried
            // runs here too.
            try { program.Run(nameof(PrintScreens), typeof(CurrencySalaryTests)); }
            finally { InProgram.Sql(ClearCarried); }
        }

        /// <summary>The salary rows the employee salary screen carries into a month when it shows it.</summary>
        const string ClearCarried = "DELETE FROM am_c200_1483.employee_salary_info WHERE (COMPANY_SALARY_NO = 611 AND EMPLOYEE_NO NOT IN (601, 602)) " +
                                    "OR (COMPANY_SALARY_NO <> 611 AND EMPLOYEE_NO IN (601, 602))";

        static void PrintScreens(frmMain m, MenuManager menus)
        {
            // All six screens print through the same NavBarPrint handler.
            foreach (string menu in new[] { "TSCurrencyOpenning", "TSCurrencyLedger", "TSExchangeRateDiff", "barButtonItem_Employee_Info", "barButtonItem_Employee_Salary", "barButtonItem_Salary" })
            {
                Form f = Open(m, menus, menu);
                // The two ledgers must be searched first so there are rows to print.
                if (menu.StartsWith("TSCurrencyL") || menu.StartsWith("TSExchange")) Search(f, "USD");
                int seen = Dialogs.Log.Count;
                Call(f, "ucGridNavBar1_NavBarPrint", Config.Instance.configData.languages);
                // Printing must log exactly one entry, the report preview, and no message box.
                Assert.Equal(new[] { "dialog: frmReportPreview" }, Dialogs.Log.Skip(seen).ToArray());
                f.Close();
            }
        }

        // ------------------------------------------------------------------ helpers of the jobs

        static object Call(object o, string method, params object[] args)
        {
            // Looks up public and non-public instance methods by name; GetMethod throws if an
            // overload shares the name, and Invoke gets null back if the name is not found.
            return o.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).Invoke(o, args);
        }

        /// <summary>A key as the screen's own key handler gets it.</summary>
        static void Key(Form f, string handler, Keys key)
        {
            // The form itself is passed as sender, as a form-level key handler receives it.
            Call(f, handler, f, new KeyEventArgs(key));
        }

        /// <summary>Opens a screen as its menu item does; it must open without a message.</summary>
        static Form Open(frmMain m, MenuManager menus, string menu)
        {
            int seen = Dialogs.Log.Count;
            Form[] before = m.MdiChildren;
            // Clicking the item must add exactly one new MDI child with no message box; Single
            // fails otherwise.
            Dialogs.Click(m, menu);
            Application.DoEvents();
            Assert.Empty(Messages(seen));
            return m.MdiChildren.Single(c => !before.Contains(c));
        }

        /// <summary>A ledger's rows of one currency on 1122 over the demo year (or one day), as its search button shows them.</summary>
        static DataRow[] Search(Form f, string currency, DateTime? day = null)
        {
            // Ledger screens hold their date range in the ucDate31 user control.
            object dates = Dialogs.Field<object>(f, "ucDate31");
            // With no day given the whole demo year is searched; with a day, both ends are that
            // day.
            Dialogs.Field<DateTimePicker>(dates, "dateTimePicker1").Value = day ?? YearStart;
            Dialogs.Field<DateTimePicker>(dates, "dateTimePicker2").Value = day ?? YearEnd;
            int seen = Dialogs.Log.Count;
            // The search handler is public and is called with a null sender.
            f.GetType().GetMethod("simpleButton_Search_Click").Invoke(f, new object[] { null, EventArgs.Empty });
            Assert.Empty(Messages(seen));
            // The grid's whole table is filtered here to the currency on account 1122.
            return Rows(f, "gridControl").Select("CURRENCY_CD = '" + currency + "' AND ACC_CD = '1122'");
        }

        static double Num(DataRow r, string column)
        {
            // An empty cell counts as 0 so sums and compares work on blank columns.
            return r[column] is DBNull ? 0 : Convert.ToDouble(r[column]);
        }

        static DataTable Rows(Form f, string grid)
        {
            object source = Dialogs.Field<GridControl>(f, grid).DataSource;
            // For a DataView the whole underlying table is returned, not its filtered rows.
            return source is DataView ? ((DataView)source).Table : (DataTable)source;
        }

        /// <summary>The message boxes shown since <paramref name="seen"/>, less the licence refusal.</summary>
        static List<string> Messages(int seen)
        {
            // Only Ne_MessageBox entries count; the licence refusal is left out.
            return Dialogs.Log.Skip(seen).Where(l => l.StartsWith("Ne_MessageBox") && !l.Contains("licence")).ToList();
        }
    }
}
