/*
 * Drives the program's real screens end to end through their menu items. The class fixture starts
 * the program once, in its own AppDomain on an STA thread, logs in through the login form and
 * keeps the main window. Each test then hands a static job method, by name, to that UI thread
 * through DemoProgram.Run. A job opens its screen as a user would, fills fields found by name with
 * Dialogs.Field, calls the screen's handlers by reflection, and reads the result back from the
 * grid's DataTable or from the database. Dialogs.Log collects the message boxes and dialogs seen,
 * so a job marks the log's count and inspects only what was added after that mark. Tests clear
 * their rows with InProgram.Sql before and after a job, because whatever a job writes stays in the
 * shared demo DB.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AccountManager;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using StartTests;
using Xunit;

namespace ScreensTests
{
    /// <summary>
    /// The basic information screens (menu [B], AccountManager.dll) on the demo company 1483 (db/company/10-basic.sql,
    /// 91-basic-data.sql, db/23-basic.sql). The program starts once for the class (DemoProgram); each test runs its job
    /// on the program's UI thread through the screen as its menu item opens it, which must open without a message.
    /// </summary>
    public class BasicScreensTests : IClassFixture<BasicScreensTests.DemoProgram>
    {
        /// <summary>
        /// This is the single fixture instance that xUnit shares among all tests of the class; it
        /// outlives each test's own instance, so the program starts only once.
        /// </summary>
        readonly DemoProgram program;

        public BasicScreensTests(DemoProgram program)
        {
            this.program = program;
        }

        [Fact]
        public void AManagementCodeAndAColumnLayoutSavedInItsScreenAreListedWithTheirNames()
        {
            // The same cleanup runs before the job, so a row left by an earlier failed run cannot
            // collide with the insert, and again after it, so the other tests see the demo data
            // without MT1 or the "mine" layout.
            const string clear = "DELETE FROM am_c200_1483.management_info WHERE MG_CD = 'MT1'; DELETE FROM am_c200_1483.user_setting_info WHERE NAME = 'mine'";
            InProgram.Sql(clear);
            // The job is passed by name because it must run inside the program's AppDomain; if an
            // assertion fails there, its text comes back and Run throws it here.
            program.Run(nameof(SaveManagementCode));
            InProgram.Sql(clear);
        }

        static void SaveManagementCode(frmMain m, MenuManager menus)
        {
            // This marks the log, so Messages(seen) later counts only the message boxes raised
            // after this point.
            int seen = Dialogs.Log.Count;
            frmManagementInfo f = (frmManagementInfo)Open(m, menus, "TSManagement");
            // The navigation bar's insert handler starts a new entry on its first call and saves
            // the entry on the next; the other jobs use the same pairing.
            f.ucGridNavBar1_NavBarInsert();                 // new entry
            Dialogs.Field<Control>(f, "txt_MgCD").Text = "MT1";
            Dialogs.Field<Control>(f, "txt_Eng").Text = "Test project";
            f.ucGridNavBar1_NavBarInsert();                 // save
            // The row is read from the grid's DataTable rather than the DB, so the check also
            // covers the screen reloading its list after the save.
            DataRow saved = Rows(f, "gridControl").Select("MG_CD = 'MT1'").FirstOrDefault();
            Assert.NotNull(saved);
            Assert.Equal("Test project", saved["MG_DESC_ENG"]);
            // A column layout saved under a new name typed over the navigation bar's layout box is listed there.
            Control bar = Dialogs.Field<Control>(f, "ucGridNavBar1");
            DevExpress.XtraEditors.LookUpEdit layouts = Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(bar, "lookUpEdit");
            // Selecting the text first makes the typed keys replace the current layout name
            // instead of being appended to it.
            layouts.SelectAll();
            foreach (Keys k in new[] { Keys.M, Keys.I, Keys.N, Keys.E, Keys.Enter }) layouts.SendKey(new KeyEventArgs(k));
            Dialogs.Press(bar, "simpleButton_Save");
            // The layout box's data source is reloaded after the save button is pressed, so the
            // new name has to appear among its NAME values.
            Assert.Contains("mine", ((DataTable)layouts.Properties.DataSource).Rows.Cast<DataRow>().Select(r => r["NAME"].ToString()));
            Assert.Empty(Messages(seen));
        }

        [Fact]
        public void AManagementCodeSavedWhileTheSearchShowsOnlySomeCodesIsTheOneShownAfterTheSave()
        {
            const string clear = "DELETE FROM am_c200_1483.management_info WHERE MG_CD = 'M015'";
            InProgram.Sql(clear);
            program.Run(nameof(SaveManagementCodeFound));
            InProgram.Sql(clear);
        }

        static void SaveManagementCodeFound(frmMain m, MenuManager menus)
        {
            frmManagementInfo f = (frmManagementInfo)Open(m, menus, "TSManagement");
            var grid = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
            // With the find filter still applied, the save must still focus the new M015 row,
            // which the two checks below read from the grid and from the code box.
            grid.ApplyFindFilter("Project B");              // M02 alone, then M015 before it
            f.ucGridNavBar1_NavBarInsert();                 // new entry
            Dialogs.Field<Control>(f, "txt_MgCD").Text = "M015";
            Dialogs.Field<Control>(f, "txt_Eng").Text = "Project B2";
            f.ucGridNavBar1_NavBarInsert();                 // save
            Assert.Equal("M015", grid.GetFocusedRowCellValue("MG_CD"));
            Assert.Equal("M015", Dialogs.Field<Control>(f, "txt_MgCD").Text);
        }

        // ------------------------------------------------------------------ users

        [Fact]
        public void AUserAddedInTheUserScreenIsStoredAsTheLoginChecksItWithItsMenuAccess()
        {
            // Deleting first keeps the insert from failing on a clerk9 left behind by an earlier
            // run.
            InProgram.Sql("DELETE FROM user_info WHERE COMPANY_CD = '1483' AND USERID = 'clerk9'");
            program.Run(nameof(AddUser));
            // The row is read before the cleanup deletes it, and the assertions come after the
            // cleanup, so a failing assertion does not leave the user in the DB.
            DataRow row = InProgram.Sql("SELECT PASSWD, USERLV, USER_ACCESS_MENU FROM user_info WHERE COMPANY_CD = '1483' AND USERID = 'clerk9'").Rows[0];
            InProgram.Sql("DELETE FROM user_info WHERE COMPANY_CD = '1483' AND USERID = 'clerk9'");
            // the same password as admin's (123456), so the same stored value
            Assert.Equal(InProgram.Sql("SELECT PASSWD FROM user_info WHERE COMPANY_CD = '1483' AND USERID = 'admin'").Rows[0][0], row["PASSWD"]);
            // TSCompanyManager (Permission 2) unchecked, the others allowed
            Assert.Equal("10", row["USER_ACCESS_MENU"].ToString().Substring(0, 2));
            Assert.Equal("41", row["USERLV"]);
        }

        static void AddUser(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "TSUserid");
            // Call invokes the handler by name through reflection, whether or not it is public.
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");
            Dialogs.Field<Control>(f, "txt_UserID").Text = "clerk9";
            Dialogs.Field<Control>(f, "txt_UserNM").Text = "Clerk Nine";
            // The mark is taken after the entry is started and its fields are filled, so the one
            // message counted is the refusal of the save without a password.
            int seen = Dialogs.Log.Count;
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");          // no password: the code's own message, nothing saved
            Assert.Single(Messages(seen));
            Assert.Empty(Rows(f, "gridControl").Select("USERID = 'clerk9'"));
            Dialogs.Field<Control>(f, "txt_Password").Text = "123456";
            // Unchecking the COMPANY_INFO item in the menu list is what the stored
            // USER_ACCESS_MENU must reflect as 0 in its second position.
            Dialogs.Field<DevExpress.XtraEditors.CheckedListBoxControl>(f, "checkedListBoxControl_Menu").Items
                .Cast<CheckedListBoxItem>().First(i => (int)i.Value == (int)AccessMenuCode.COMPANY_INFO).CheckState = CheckState.Unchecked;
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");          // save
            Assert.Single(Rows(f, "gridControl").Select("USERID = 'clerk9'"));
            // There is still only one message since the mark, so the successful save adds none of
            // its own.
            Assert.Single(Messages(seen));
        }

        [Fact]
        public void TheUserListAndTheOpeningBalancesArePrintedThroughTheReportPreview()
        {
            program.Run(nameof(PrintLists));
        }

        static void PrintLists(frmMain m, MenuManager menus)
        {
            foreach (string menu in new[] { "TSUserid", "TSAccountCarry" })
            {
                Form f = Open(m, menus, menu);
                int seen = Dialogs.Log.Count;
                // The print handler takes the configured languages. The harness logs and closes
                // the preview dialog, so the log since the mark must hold that single entry and no
                // message box.
                Call(f, "ucGridNavBar1_NavBarPrint", Config.Instance.configData.languages);
                Assert.Equal(new[] { "dialog: frmReportPreview" }, Dialogs.Log.Skip(seen).ToArray());
                // Closing each screen before the next menu opens keeps the main window's MDI
                // children from piling up across the loop.
                f.Close();
            }
        }

        // ------------------------------------------------------------------ opening balances and month closing

        [Fact]
        public void AnOpeningBalanceByCustomerIsSavedAndReadBackAsItsAccountsBalance()
        {
            // Both the per-customer balances and the account balances of 131 are cleared, before
            // and after the job, so the job starts with no opening balance on that account and
            // leaves none.
            InProgram.Sql("DELETE FROM am_c200_1483.before_states_customer WHERE ACC_CD = '131'; DELETE FROM am_c200_1483.before_states WHERE ACC_CD = '131'");
            program.Run(nameof(SaveOpeningBalance));
            InProgram.Sql("DELETE FROM am_c200_1483.before_states_customer WHERE ACC_CD = '131'; DELETE FROM am_c200_1483.before_states WHERE ACC_CD = '131'");
        }

        static void SaveOpeningBalance(frmMain m, MenuManager menus)
        {
            int seen = Dialogs.Log.Count;
            Form f = Open(m, menus, "TSAccountCarry");
            var accounts = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
            // The grid row handle is taken as the DataTable's index of account 131, which matches
            // only while the view shows its rows in table order.
            accounts.FocusedRowHandle = Rows(f, "gridControl").Rows.IndexOf(Rows(f, "gridControl").Select("ACC_CD = '131'")[0]);
            DataTable customers = (DataTable)Dialogs.Field<GridControl>(f, "gridControl1").DataSource;
            // The debit is set on the bound DataTable, as an edit in the cell would set it.
            customers.Select("CUSTOMER_CD = 'C0001'")[0]["DEBIT"] = 7000000;
            Dialogs.Press(f, "button_Save");                 // confirmed by the harness
            // After the save the account row shows the customer's 7,000,000 as its debit. The
            // customer grid's source is then fetched again, because the save may have bound a new
            // table.
            Assert.Equal(7000000d, Convert.ToDouble(Rows(f, "gridControl").Select("ACC_CD = '131'")[0]["DEBIT"]));
            customers = (DataTable)Dialogs.Field<GridControl>(f, "gridControl1").DataSource;
            Assert.Equal(7000000d, Convert.ToDouble(customers.Select("CUSTOMER_CD = 'C0001'")[0]["DEBIT"]));
            Assert.Single(Messages(seen));                   // the question alone
        }

        [Fact]
        public void ClosingAMonthClosesItAndTheMonthsBeforeItAndReopeningOpensItAgain()
        {
            // ClearClosings runs after the job only; it removes the month closings and closing
            // vouchers (input types 1 to 3) that this job and the other closing jobs add.
            program.Run(nameof(CloseAndReopenMonth));
            InProgram.Sql(ClearClosings);
        }

        /// <summary>The closings and closing vouchers of the demo year (and of the month before it, whose closing the demo data keeps).</summary>
        const string ClearClosings = @"
DELETE d FROM am_c200_1483.chitdetailinfo d JOIN am_c200_1483.chitinfo c ON c.CHIT_CD = d.CHIT_CD
 WHERE c.INPUT_TYPE IN ('1', '2', '3') AND c.CHIT_YMD >= '2025-12-01';
DELETE FROM am_c200_1483.chitinfo WHERE INPUT_TYPE IN ('1', '2', '3') AND CHIT_YMD >= '2025-12-01';
DELETE d FROM am_c200_1483.chitdetailinfo d LEFT JOIN am_c200_1483.chitinfo c ON c.CHIT_CD = d.CHIT_CD
 WHERE c.CHIT_CD IS NULL AND d.CHIT_YMD >= '2025-12-01';
DELETE FROM am_c200_1483.closingmonth_info WHERE CLOSE_YMD > '202512';
DELETE FROM am_c200_1483.closingmonth_info_fixed WHERE CLOSE_YMD >= '202512';
DELETE FROM am_c200_1483.closingmonth_info_cost WHERE CLOSE_YMD >= '202512';
DELETE FROM am_c200_1483.closingmonth_detail WHERE CLOSE_YMD > '202512';
DELETE FROM am_c200_1483.closingmonth_detail_fixed WHERE CLOSE_YMD >= '202512';
DELETE FROM am_c200_1483.closingmonth_detail_cost WHERE CLOSE_YMD >= '202512';
DELETE FROM am_c200_1483.monthlyfixedassets_info WHERE CLOSE_YM >= '202512';";

        static void CloseAndReopenMonth(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "TSAccYearClose");
            var months = Dialogs.Field<DevExpress.XtraEditors.CheckedListBoxControl>(f, "checkedListBoxControl_CloseMonth");
            // The ItemChecking event is raised by hand for index 0, with Checked as the new state
            // and Unchecked as the old one; Cancel stays false when the screen accepts the
            // closing.
            ItemCheckingEventArgs close = new ItemCheckingEventArgs(0, CheckState.Checked, CheckState.Unchecked);   // January
            Call(f, "checkedListBoxControl_CloseMonth_ItemChecking", months, close);
            Assert.False(close.Cancel);
            // Closing that month also closes the months before it, down to the month of the
            // carry-forward date that the next line checks.
            Assert.True(Common.IsClosed(Common.VarToday.Year + "01"));
            Assert.True(Common.IsClosed(Common.VarCARRYFORWARD_YMD.Substring(0, 6)));   // the month the books start from
            // Swapping the two states on the same item reopens the month.
            ItemCheckingEventArgs reopen = new ItemCheckingEventArgs(0, CheckState.Unchecked, CheckState.Checked);
            Call(f, "checkedListBoxControl_CloseMonth_ItemChecking", months, reopen);
            Assert.False(reopen.Cancel);
            Assert.False(Common.IsClosed(Common.VarToday.Year + "01"));
        }

        [Fact]
        public void ClosingTheFixedAssetDepreciationOfAMonthBooksItsDepreciationVouchers()
        {
            program.Run(nameof(CloseFixedAssetMonth));
            InProgram.Sql(ClearClosings);
        }

        static void CloseFixedAssetMonth(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "TSAccYearClose");
            var months = Dialogs.Field<DevExpress.XtraEditors.CheckedListBoxControl>(f, "checkedListBoxControl_Fixed");
            // Index 1 of the fixed-asset list is closed, and the depreciation vouchers of that
            // month are then counted against the assets in use.
            ItemCheckingEventArgs close = new ItemCheckingEventArgs(1, CheckState.Checked, CheckState.Unchecked);   // February
            Call(f, "checkedListBoxControl_Fixed_ItemChecking", months, close);
            Assert.False(close.Cancel);
            string ym = Common.VarToday.Year + "02";
            Assert.True(Common.IsClosed_Fixed(ym));
            // Counts the assets in use that month: not deleted, with a positive depreciation
            // period, and put into use before the following month begins.
            int inUse = Convert.ToInt32(Net_Procedur.Instance.executeTable("SELECT COUNT(*) FROM fixedassets_info WHERE IFNULL(ISDEL,'0') <> '1' " +
                "AND DEP_MONTH > 0 AND USE_YMD < DATE_ADD('" + ym + "01', INTERVAL 1 MONTH)").Rows[0][0]);
            int booked = Convert.ToInt32(Net_Procedur.Instance.executeTable(
                "SELECT COUNT(*) FROM chitinfo WHERE INPUT_TYPE = '2' AND DATE_FORMAT(CHIT_YMD, '%Y%m') = '" + ym + "'").Rows[0][0]);
            // With no asset in use no depreciation voucher may be booked; otherwise there must be
            // at least as many vouchers as assets. The message gives both counts when the check
            // fails.
            Assert.True(inUse > 0 ? booked >= inUse : booked == 0, inUse + " assets in use, " + booked + " depreciation vouchers");
        }

        [Fact]
        public void ClosingTheCostOfAMonthMarksItClosedWithItsCostOfSales()
        {
            program.Run(nameof(CloseCostMonth));
            InProgram.Sql(ClearClosings);
        }

        static void CloseCostMonth(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "TSAccYearClose");
            var months = Dialogs.Field<DevExpress.XtraEditors.CheckedListBoxControl>(f, "checkedListBoxControl_Cost");
            ItemCheckingEventArgs close = new ItemCheckingEventArgs(0, CheckState.Checked, CheckState.Unchecked);   // January
            Call(f, "checkedListBoxControl_Cost_ItemChecking", months, close);
            Assert.False(close.Cancel);
            Assert.True(Common.IsClosed_Cost(Common.VarToday.Year + "01"));
            // Beyond the closed flag, the closing must also have written at least one cost line
            // for that month.
            Assert.NotEmpty(Net_Procedur.Instance.executeTable("SELECT ACC_CD FROM closingmonth_detail_cost WHERE CLOSE_YMD = '" + Common.VarToday.Year + "01'").Rows);
        }

        [Fact]
        public void ClosingTheCostOfAMonthMovesItsWorkInProgressIntoTheCostOfSales()
        {
            program.Run(nameof(CloseCostOfOctober));
            InProgram.Sql(ClearClosings);
        }

        /// <summary>Work in progress (1541) at the end of October: the demo's production line leaves 1,000,000 there.</summary>
        static double WorkInProgress()
        {
            // The balance of account 1541 is debit minus credit over every voucher line dated
            // before the month after October of the current year, and 0 when there are none.
            return Convert.ToDouble(Net_Procedur.Instance.executeTable("SELECT IFNULL(SUM(DEBIT_AMOUNT - CREDIT_AMOUNT), 0) FROM chitline_vw" +
                " WHERE ACC_CD = '1541' AND CHIT_YMD < '" + Common.VarToday.Year + "-11-01'").Rows[0][0]);
        }

        static void CloseCostOfOctober(frmMain m, MenuManager menus)
        {
            // This guards the later zero check: without a balance to move, that check would pass
            // without testing anything.
            Assert.NotEqual(0.0, WorkInProgress());
            Form f = Open(m, menus, "TSAccYearClose");
            var months = Dialogs.Field<DevExpress.XtraEditors.CheckedListBoxControl>(f, "checkedListBoxControl_Cost");
            ItemCheckingEventArgs close = new ItemCheckingEventArgs(9, CheckState.Checked, CheckState.Unchecked);   // October
            Call(f, "checkedListBoxControl_Cost_ItemChecking", months, close);
            Assert.False(close.Cancel);
            // The comparison is rounded to two decimal places, so floating-point remainders in the
            // summed amounts do not fail it.
            Assert.Equal(0.0, WorkInProgress(), 2);          // its balance, read through the trial balance of that one account, moved on
        }

        // ------------------------------------------------------------------ company

        [Fact]
        public void TheCompanysDataIsSavedByATopAdminAndItsDialogsOpenWithoutAMessage()
        {
            program.Run(nameof(SaveCompany));
            // The row is read after the job and reset before the assertions, so a failing
            // assertion still leaves the company's telephone and address as they were reset.
            DataRow row = InProgram.Sql("SELECT TEL, ADDRESS_DO FROM company_info WHERE COMPANY_CD = '1483'").Rows[0];
            InProgram.Sql("UPDATE company_info SET TEL = '024-0000-0001', ADDRESS_DO = '' WHERE COMPANY_CD = '1483'");
            Assert.Equal("024-1234-5678", row["TEL"]);
            Assert.Equal("01", row["ADDRESS_DO"]);
        }

        static void SaveCompany(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "TSCompanyManager");
            var companies = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
            companies.FocusedRowHandle = 1;                  // the user picks the branch, then the company
            // Row 0 is focused after row 1 so that moving to it is a real focus change for the
            // screen to react to; setting the same handle again would change nothing.
            companies.FocusedRowHandle = 0;
            Dialogs.Field<Control>(f, "txt_Tel").Text = "024-1234-5678";
            Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(f, "cbxAddressDO").EditValue = "01";
            int seen = Dialogs.Log.Count;
            Call(f, "ucGridNavBar1_NavBarModify");           // a manager (21) may not: the code's own message
            Assert.Single(Messages(seen));
            // The logged-in level is saved here and restored in the finally block, so later jobs
            // in the same program run at the original level.
            string level = GlobalData.Instance.data.userLV;
            try
            {
                GlobalData.Instance.data.userLV = Common.USER_LV[1];   // a top admin
                Call(f, "ucGridNavBar1_NavBarModify");
            }
            finally { GlobalData.Instance.data.userLV = level; }
            seen = Dialogs.Log.Count;
            // Each button opens a modal dialog, which the harness logs and closes; five dialog
            // entries and no message box are expected.
            foreach (string button in new[] { "buttonBankAccount", "btn_viewWorkStatus", "btnEInvoiceConnect", "buttonOTPMobileNumber", "btnSecurityQuestions" })
                Dialogs.Press(f, button);
            Assert.Equal(5, Dialogs.Log.Skip(seen).Count(l => l.StartsWith("dialog:")));
            Assert.Empty(Messages(seen));
        }

        // ------------------------------------------------------------------ code lists

        [Fact]
        public void ADepartmentIsSavedWithItsNameAndOneWithoutAnyNameGetsTheCodesMessage()
        {
            program.Run(nameof(SaveDepartment));
            // No code is typed in the job, so the department is removed by its name.
            InProgram.Sql("DELETE FROM am_c200_1483.department_info WHERE DEP_NAME_ENG = 'Quality'");
        }

        static void SaveDepartment(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "tsDeparetment");
            // The first insert only starts the entry, so the mark is taken after it.
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");
            int seen = Dialogs.Log.Count;
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");          // no name
            Assert.Single(Messages(seen));
            Dialogs.Field<Control>(f, "txt_Eng").Text = "Quality";
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");
            Assert.Single(Rows(f, "gridControl").Select("DEP_NAME_ENG = 'Quality'"));
        }

        [Fact]
        public void ACustomerGetsTheNextCodeAndOneWithoutTaxCodeGetsTheCodesMessage()
        {
            program.Run(nameof(SaveCustomer));
            InProgram.Sql("DELETE FROM am_c200_1483.customer_info WHERE CUSTOMER_NM = 'Cong ty Thu'");
        }

        static void SaveCustomer(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "TSCustomer");
            // The expected code is the highest code of the form C plus digits, plus one, padded to
            // four digits. With C0001 to C0012 listed it is C0013; with none, DefaultIfEmpty gives
            // 0 and the code is C0001.
            string next = "C" + (Rows(f, "gridControl").AsEnumerable().Select(r => r["CUSTOMER_CD"].ToString())
                .Where(cd => System.Text.RegularExpressions.Regex.IsMatch(cd, "^C[0-9]+$")).Select(cd => int.Parse(cd.Substring(1))).DefaultIfEmpty().Max() + 1).ToString("0000");
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");
            Dialogs.Field<Control>(f, "txtCUSTOMER_NM").Text = "Cong ty Thu";
            Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(f, "cbxAddressDO").EditValue = "01";
            Dialogs.Field<Control>(f, "rtxtAddress").Text = "5 Trang Tien";
            int seen = Dialogs.Log.Count;
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");          // no tax code
            Assert.Single(Messages(seen));
            Dialogs.Field<Control>(f, "txt_TaxCode").Text = "0109999999";
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");
            // Single fails unless the new customer got exactly that code and that code appears
            // exactly once.
            Assert.Equal("Cong ty Thu", Rows(f, "gridControl").Select("CUSTOMER_CD = '" + next + "'").Single()["CUSTOMER_NM"]);
        }

        [Fact]
        public void ABankGetsTheNextCodeWithItsBranchAndOneWithoutNameGetsTheCodesMessage()
        {
            program.Run(nameof(SaveBank));
            InProgram.Sql("DELETE FROM am_c200_1483.bank_info WHERE BANK_NM = 'Test Bank'");
        }

        static void SaveBank(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "TSBank");
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");
            // Picking item 1 in each of the three lookups sets the branch data the bank is saved
            // with, including the one its CITAD code is checked against below.
            foreach (string branch in new[] { "cb_Abbreviated_NM", "cb_Region_NM", "cb_CITAD_BANK_NM" })
                Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(f, branch).ItemIndex = 1;
            int seen = Dialogs.Log.Count;
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");          // no name
            Assert.Single(Messages(seen));
            Dialogs.Field<Control>(f, "txt_BankName").Text = "Test Bank";
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");
            DataRow saved = Rows(f, "gridControl").Select("BANK_NM = 'Test Bank'").Single();
            // The screen generates the code, so only its all-digit form is checked, and the CITAD
            // code must have been filled in from the chosen lookups.
            Assert.Matches("^[0-9]+$", saved["BANK_CD"].ToString());
            Assert.NotEqual(string.Empty, saved["CITAD_CODE"]);
        }

        [Fact]
        public void ASubAccountIsAddedUnderItsParentAndDeletedAndItsPickerHandsItBack()
        {
            InProgram.Sql("DELETE FROM am_c200_1483.acclist_info WHERE ACC_CD = '6421'");
            program.Run(nameof(AddAccount));
            InProgram.Sql("DELETE FROM am_c200_1483.acclist_info WHERE ACC_CD = '6421'");
        }

        static void AddAccount(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "TSAccitemAdd");
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");
            int seen = Dialogs.Log.Count;
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");          // no code
            Dialogs.Field<Control>(f, "txt_AccCD").Text = "1388";
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");          // no parent account 138
            // The two messages must appear in this order, each as the LanguageManager text for its
            // key after the Ne_MessageBox prefix that the log uses.
            Assert.Equal(new[] { "InputAccountCode", "NoHaveAccountCode" }.Select(k => "Ne_MessageBox: " + LanguageManager.Instance.getLanguage(k, true)), Messages(seen));
            Dialogs.Field<Control>(f, "txt_AccCD").Text = "6421";
            seen = Dialogs.Log.Count;
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");          // no name
            Assert.Single(Messages(seen));
            Dialogs.Field<Control>(f, "txt_Eng").Text = "Office rent";
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");
            DataRow added = Rows(f, "gridControl1").Select("ACC_CD = '6421'").Single();
            Assert.Equal(2, Convert.ToInt32(added["LEVEL"]));                       // one below 642
            f.Close();

            frmAccountCodeInfo picker = new frmAccountCodeInfo("6421");           // as voucher entry opens it
            AccountCode_Info picked = null;
            // The picker hands the chosen account back through this event, which the double-click
            // handler raises.
            picker.SelectAccountCode += info => picked = info;
            picker.Show();
            // Lets the shown form process its pending messages and load its grid before the
            // handler reads it.
            Application.DoEvents();
            Call(picker, "grdView_DoubleClick", picker, EventArgs.Empty);
            Assert.Equal("Office rent", picked.AccTitleNM_ENG);

            f = Open(m, menus, "TSAccitemAdd");
            var accounts = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
            // The row handle is again the DataTable index of 6421, which matches only while the
            // view is in table order.
            accounts.FocusedRowHandle = Rows(f, "gridControl1").Rows.IndexOf(Rows(f, "gridControl1").Select("ACC_CD = '6421'")[0]);
            Call(f, "ucGridNavBar1_NavBarDelete");
            Assert.Empty(Rows(f, "gridControl1").Select("ACC_CD = '6421'"));
        }

        [Fact]
        public void AStoreIsSavedWithItsKindAndReadBackAsTheInputScreensReadIt()
        {
            program.Run(nameof(SaveStore));
            InProgram.Sql("DELETE FROM am_c200_1483.store_info WHERE STORE_CD = 'S09'; DELETE FROM am_c200_1483.store_kind_info WHERE STORE_KIND_CD = 'K09'");
        }

        static void SaveStore(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "Menu_StoreKindInfo");
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");
            Dialogs.Field<Control>(f, "txtStoreKindCD").Text = "K09";
            Dialogs.Field<Control>(f, "txtStoreKindNM").Text = "Kho phụ";
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");
            var kinds = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
            // The handle is found by scanning the view's rows for K09, because the view's order
            // need not follow the table's order.
            kinds.FocusedRowHandle = Enumerable.Range(0, kinds.RowCount).First(h => kinds.GetRowCellValue(h, "STORE_KIND_CD").ToString() == "K09");
            Call(f, "selectRow", kinds.FocusedRowHandle);   // as a click on the row: modify
            Dialogs.Field<Control>(f, "txtStoreKindNM").Text = "Kho nguyên liệu";   // the name of K01
            // One mark covers both modifies: the taken name gives one message, and saving under
            // the row's own name must add none, so the count stays at one.
            int taken = Dialogs.Log.Count;
            Call(f, "ucGridNavBar1_NavBarModify");
            Assert.Single(Messages(taken));
            Dialogs.Field<Control>(f, "txtStoreKindNM").Text = "Kho phụ";           // its own name
            Call(f, "ucGridNavBar1_NavBarModify");
            Assert.Single(Messages(taken));
            f.Close();
            f = Open(m, menus, "Menu_StoreInfo");
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");
            Dialogs.Field<Control>(f, "txt_StoreCD").Text = "S09";
            Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(f, "lookUpEdit_StoreKind").EditValue = "K09";
            int seen = Dialogs.Log.Count;
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");          // no name
            Assert.Single(Messages(seen));
            Dialogs.Field<Control>(f, "txt_StoreNM").Text = "Kho HCM";
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");
            // The store grid shows the kind's name looked up through the K09 code just saved, and
            // getDataSimple reads the store back the way the input screens read it.
            Assert.Equal("Kho phụ", Rows(f, "gridControl1").Select("STORE_CD = 'S09'").Single()["STORE_KIND_NM"]);
            Assert.Equal("Kho HCM", frmStoreInfo.getDataSimple("S09", "2").StoreNM);
        }

        [Fact]
        public void AProductIsSavedWithItsKindAndUnitAndATakenCodeGetsTheCodesMessage()
        {
            program.Run(nameof(SaveProduct));
            InProgram.Sql("DELETE FROM am_c200_1483.product_info WHERE PRODUCT_CD = 'P0099'");
        }

        static void SaveProduct(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "Menu_ProductInfo");
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");
            // P0001 already exists in the demo data, so the first save gives the one duplicate
            // message; after that only the code is changed and the rest of the entry is kept.
            Dialogs.Field<Control>(f, "txtPRODUCTCD").Text = "P0001";
            Dialogs.Field<Control>(f, "txtPRODUCTNM").Text = "Túi giấy";
            Dialogs.Field<Control>(f, "txtProductKindCD").Text = "PK01";
            Dialogs.Field<Control>(f, "txtUnitStockCD").Text = "U01";
            int seen = Dialogs.Log.Count;
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");          // the code of Bột mì
            Assert.Single(Messages(seen));
            Dialogs.Field<Control>(f, "txtPRODUCTCD").Text = "P0099";
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");
            DataRow saved = Rows(f, "gridControl").Select("PRODUCT_CD = 'P0099'").Single();
            // The kind and unit names are joined in from the PK01 and U01 codes typed above.
            Assert.Equal("Nguyên liệu", saved["PRODUCTKIND_NM"]);
            Assert.Equal("Cái", saved["STOCK_UNIT_NM"]);
        }

        [Fact]
        public void ProductKindsUnitsAndStandardsAreSavedWithTheirCodes()
        {
            program.Run(nameof(SaveProductCodes));
            InProgram.Sql("DELETE FROM am_c200_1483.productkind_info WHERE PRODUCTKIND_CD = '9'; DELETE FROM am_c200_1483.productunit_info WHERE UNIT_CD = 'U09'; " +
                          "DELETE FROM am_c200_1483.productstandard_info WHERE STANDARD_CD = 'ST09'");
        }

        static void SaveProductCodes(frmMain m, MenuManager menus)
        {
            // Each array holds the menu item, the code box, the code, the name box, the name, and
            // the grid's code and name columns, so one loop saves an entry in three screens.
            foreach (string[] list in new[]
            {
                new[] { "Menu_ProductKindInfo", "textEdit_ProductKindCD", "9", "textEdit_ProductKindNM", "Bao bì", "PRODUCTKIND_CD", "PRODUCTKIND_NM" },
                new[] { "Menu_ProductUnitInfo", "textEdit_ProductUnitCD", "U09", "textEdit_ProductUnitNM", "Hộp", "UNIT_CD", "UNIT_NM" },
                new[] { "Menu_ProductStandardInfo", "textEdit_ProductStandardCD", "ST09", "textEdit_ProductStandardNM", "5x5", "STANDARD_CD", "STANDARD_NM" },
            })
            {
                Form f = Open(m, menus, list[0]);
                Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");
                Dialogs.Field<Control>(f, list[1]).Text = list[2];
                Dialogs.Field<Control>(f, list[3]).Text = list[4];
                Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");
                // Single fails on a missing or duplicated code, and the stored name must be the
                // one typed.
                Assert.Equal(list[4], Rows(f, "gridControl").Select(list[5] + " = '" + list[2] + "'").Single()[list[6]]);
                f.Close();
            }
        }

        [Fact]
        public void TheAuditWorkStatusCountsTheVouchersOfTheCompaniesInCharge()
        {
            program.Run(nameof(CountVouchers));
        }

        static void CountVouchers(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "Menu_AuditCompanyWorkStatus");
            DataRow company = Rows(f, "gridControl").Select("COMPANY_CD = '1483'").Single();
            // The count the screen must show: vouchers not deleted, of input types other than the
            // closing types 1 to 3, dated in the current month.
            int vouchers = Convert.ToInt32(Net_Procedur.Instance.executeTable("SELECT COUNT(*) FROM chitinfo WHERE ISDEL <> '1' AND INPUT_TYPE NOT IN ('1', '2', '3') " +
                "AND DATE_FORMAT(CHIT_YMD, '%Y%m') = '" + Common.VarToday.ToString("yyyyMM") + "'").Rows[0][0]);
            Assert.Equal(vouchers, Convert.ToInt32(company["MONTHLY_VOUCHER"]));
        }

        // ------------------------------------------------------------------ employees and salaries

        [Fact]
        public void AnEmployeeCodeTakenByAnEmployeeTheSearchHidesGetsTheDuplicateMessageAndIsNotSaved()
        {
            // The finally block puts E602 back whatever the job did, even if the duplicate code
            // was saved.
            try { program.Run(nameof(SaveHiddenDuplicateCode)); }
            finally { InProgram.Sql("UPDATE am_c200_1483.employee_info SET EMPLOYEE_CODE = 'E602' WHERE EMPLOYEE_NO = 602"); }
        }

        static void SaveHiddenDuplicateCode(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "barButtonItem_Employee_Info");
            var grid = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
            // The find filter leaves one employee visible, so row 0 is the one whose code is
            // changed.
            grid.ApplyFindFilter("John");                   // E602 alone
            grid.FocusedRowHandle = 0;
            grid.SetRowCellValue(0, "EMPLOYEE_CODE", "E601");   // Bình's code
            int seen = Dialogs.Log.Count;
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");          // save
            Assert.Single(Messages(seen));
            // Exactly one undeleted employee still holds E601, which shows the edited code was not
            // written.
            Assert.Equal(1, Convert.ToInt32(Net_Procedur.Instance.executeTable("SELECT COUNT(*) FROM employee_info WHERE EMPLOYEE_CODE = 'E601' AND IS_DEL <> '1'").Rows[0][0]));
        }

        [Fact]
        public void AnEmployeesSalaryKeptByAnsweringNoToItsDeletionStaysListedAndTheMonthIsSaved()
        {
            try { program.Run(nameof(KeepSalaryOnNo)); }
            finally
            {
                // Removes the salary rows the job may have added: rows under salary key 611 for
                // employees other than 601 and 602, and rows of those two employees under other
                // keys.
                InProgram.Sql("DELETE FROM am_c200_1483.employee_salary_info WHERE (COMPANY_SALARY_NO = 611 AND EMPLOYEE_NO NOT IN (601, 602)) " +
                              "OR (COMPANY_SALARY_NO <> 611 AND EMPLOYEE_NO IN (601, 602))");
            }
        }

        static void KeepSalaryOnNo(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "barButtonItem_Employee_Salary");
            Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(f, "lookUpEdit_Salary_YearMonth").EditValue = 611;   // November 2026
            var grid = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(h => grid.GetRowCellValue(h, "EMPLOYEE_CODE").ToString() == "E601");
            // The harness tries Answer first. This one clicks No only on a Ne_MessageBox that has
            // a No button and leaves every other window to the default handling; the finally block
            // clears it so later jobs get the defaults.
            DemoProgram.Answer = d => d.Name == "Ne_MessageBox" && d.Controls.Find("btnNo", true).Length > 0 && Dialogs.Answer(d, "btnNo");
            try { Call(f, "ucGridNavBar1_NavBarDelete"); }  // its question answered No
            finally { DemoProgram.Answer = null; }
            int seen = Dialogs.Log.Count;
            Call(f, "ucRhhoKbsJhb0_LoqYtxJxpgnh");          // save
            // Saving with the employee kept must raise no message, and E601 must still be listed
            // exactly once.
            Assert.Empty(Messages(seen));
            Assert.Single(Rows(f, "gridControl").Select("EMPLOYEE_CODE = 'E601'"));
        }

        // ------------------------------------------------------------------ helpers of the jobs

        /// <summary>Opens a screen as its menu item does; it must open without a message.</summary>
        static Form Open(frmMain m, MenuManager menus, string menu)
        {
            // The open MDI children are taken before the click, so the new screen is the one child
            // that was not there before; Single fails if the menu opened no new screen or more
            // than one.
            int seen = Dialogs.Log.Count;
            Form[] before = m.MdiChildren;
            Dialogs.Click(m, menu);
            // Processes pending window messages, so the screen's load handlers and any messages
            // they raise happen before the log is checked.
            Application.DoEvents();
            Assert.Empty(Messages(seen));
            return m.MdiChildren.Single(c => !before.Contains(c));
        }

        static object Call(object o, string method, params object[] args)
        {
            // Looks up an instance method, public or not, by name on the object's own type and
            // invokes it with the given arguments.
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, args);
        }

        static DataTable Rows(Form f, string grid)
        {
            object source = Dialogs.Field<GridControl>(f, grid).DataSource;
            // A grid bound to a DataView is unwrapped to the view's table, so Select sees every
            // row, not only those the view's filter lets through.
            return source is DataView ? ((DataView)source).Table : (DataTable)source;
        }

        /// <summary>The message boxes shown since <paramref name="seen"/>, less the licence refusal.</summary>
        static List<string> Messages(int seen)
        {
            // Message box entries in the log start with Ne_MessageBox; those mentioning the
            // licence are dropped so the licence refusal is never counted.
            return Dialogs.Log.Skip(seen).Where(l => l.StartsWith("Ne_MessageBox") && !l.Contains("licence")).ToList();
        }

        /// <summary>
        /// The program, started once for the class as Program.Main starts it (InProgram's way: an AppDomain whose base
        /// folder is the output folder, an STA thread) and logged in to 1483 with the FreeWare button; Run hands a job
        /// (a static method of BasicScreensTests taking the main window and its menus) to its UI thread.
        /// </summary>
        public class DemoProgram : IDisposable
        {
            /// <summary>
            /// The program runs in this AppDomain, and host is a proxy to the object living there,
            /// so every call on it crosses between the domains.
            /// </summary>
            readonly AppDomain domain;
            readonly Host host;

            public DemoProgram()
            {
                InProgram.Run(() => { });               // the servers, as InProgram starts them
                string bin = Path.GetDirectoryName(typeof(DemoProgram).Assembly.Location);
                // The trailing separator makes the output folder the base the new domain loads the
                // program's assemblies and config from.
                domain = AppDomain.CreateDomain("Acc_Manager", null, new AppDomainSetup { ApplicationBase = bin + Path.DirectorySeparatorChar });
                // Because Host derives from MarshalByRefObject, CreateInstanceAndUnwrap builds it
                // inside the new domain and returns a proxy to it.
                host = (Host)domain.CreateInstanceAndUnwrap(typeof(Host).Assembly.FullName, typeof(Host).FullName);
                host.Start();
            }

            /// <summary>A job's own answer to the windows it opens, tried first (set by the job, in the program's domain).</summary>
            public static Func<Form, bool> Answer;

            /// <summary>Runs a static job of <paramref name="jobs"/> (BasicScreensTests when not given).</summary>
            public void Run(string job, Type jobs = null)
            {
                // Only the type and method names cross to the other domain. A job's failure comes
                // back as a string and is thrown again here, so xUnit reports it on the test.
                string error = host.Run((jobs ?? typeof(BasicScreensTests)).FullName, job);
                if (error != null) throw new Exception(error);
            }

            public void Dispose()
            {
                // The main window is closed before the domain is unloaded, so the program's thread
                // gets the chance to end first.
                host.Stop();
                AppDomain.Unload(domain);
            }

            public class Host : MarshalByRefObject
            {
                /// <summary>
                /// Set on the UI thread when the main window appears; Run and Stop use it
                /// afterwards.
                /// </summary>
                frmMain main;
                Thread thread;
                /// <summary>
                /// Signalled once the main window is seen; Start blocks on it.
                /// </summary>
                readonly ManualResetEvent ready = new ManualResetEvent(false);

                /// <summary>
                /// A null lease keeps the proxy alive for as long as the domain lives; otherwise
                /// remoting could drop the object after it sits idle past the default lease.
                /// </summary>
                public override object InitializeLifetimeService() { return null; }

                public void Start()
                {
                    // Dialogs.Start runs the program's startup on this thread for company 1483 and
                    // user admin, and calls the handler for the windows that appear; the handler
                    // returns true when it has dealt with a window.
                    thread = new Thread(() => Dialogs.Start("1483", "admin", "ENG", f =>
                    {
                        // The order matters: the login is passed with the FreeWare button, popups
                        // are closed, the job's Answer is tried, and modal dialogs other than
                        // message boxes are logged and closed. Message boxes and other windows
                        // fall through to false, except the main window, which is kept.
                        if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                        if (f is frmpopup) { f.Close(); return true; }
                        if (Answer != null && Answer(f)) return true;
                        if (f.Modal && f.Name != "Ne_MessageBox")
                        {
                            Dialogs.Log.Add("dialog: " + f.GetType().Name);   // a dialog a job opens: seen and closed
                            f.Close();
                            return true;
                        }
                        if (!(f is frmMain)) return false;
                        main = (frmMain)f;
                        ready.Set();
                        return true;
                    }));
                    // Windows Forms needs an STA thread, and as a background thread it does not
                    // keep the test process alive.
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.IsBackground = true;
                    thread.Start();
                    // Allows two minutes to reach the main window; on a timeout the whole log is
                    // joined into the message to show how far startup got.
                    if (!ready.WaitOne(TimeSpan.FromMinutes(2))) throw new TimeoutException("the program did not start: " + string.Join(" | ", Dialogs.Log));
                }

                public string Run(string jobs, string job)
                {
                    // RunJob runs the call with the main window and its menuList field, and
                    // returns the error text or null as Run expects; the job is found as a static
                    // non-public method of the named type.
                    return Dialogs.RunJob(main, () => typeof(BasicScreensTests).Assembly.GetType(jobs).GetMethod(job, BindingFlags.Static | BindingFlags.NonPublic)
                        .Invoke(null, new object[] { main, Dialogs.Field<MenuManager>(main, "menuList") }));
                }

                public void Stop()
                {
                    // BeginInvoke posts the close to the UI thread instead of calling across
                    // threads, and Join then waits up to thirty seconds for the thread to end.
                    main.BeginInvoke(new Action(main.Close));
                    thread.Join(TimeSpan.FromSeconds(30));
                }
            }
        }
    }
}
