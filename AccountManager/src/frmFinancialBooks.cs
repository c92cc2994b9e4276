/*
 * Shows a fixed list of financial books, loads the chosen book's rows for the period and
 * department picked in the two user controls, and passes them with the period to the report
 * library's print ribbon. The books array supplies both the menu code and the list caption, so a
 * list index always points at the matching array entry, because setLanguageforControls refills the
 * list in array order. printBook reads the selection and the period, getBook runs the matching
 * query and adds the alias columns the report binds, and printing happens only when a non-null
 * table with at least one row comes back.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Utils;

namespace AccountManager
{
    /// <summary>
    /// 장부만들기 (TSFinancialBooks): the books of a period, each printed through the report library
    /// (LorbeZo.Print.PrintRibbon, its code menu): the cash and bank books, the journal, the ledger by
    /// account, the daily and monthly chart, the trial balance, the balance sheet, the income statement
    /// and the fixed asset book, from the procedures their own screens call.
    /// </summary>
    public partial class frmFinancialBooks : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>The books: their code menu in the report library and the caption of their screen.</summary>
        static readonly object[][] books =
        {
            new object[] { code.frm_e_158_report, "rptCASHBOOK" },
            new object[] { code.frm_e_159_report, "rptBANKBOOK" },
            new object[] { code.frm_e_35_report, "TSslipmng_journal" },
            new object[] { code.frm_e_38_report, "TSslipmng_acc" },
            new object[] { code.frm_e_37_report, "TSTrialBalance" },
            new object[] { code.frm_e_40_report, "rptTRIALBALANCE" },
            new object[] { code.frm_e_163_report, "TSBalancesheet" },
            new object[] { code.frm_e_162_report, "TSProfitLoss" },
            new object[] { code.frm_b_213_report, "TSFixedAssetsBook" },
        };

        public frmFinancialBooks()
        {
            InitializeComponent();
            // init wires events and fills captions on the controls, so it must run after
            // InitializeComponent has created them.
            init();
        }

        void init()
        {
            Common.SetFont(this);
            ucDate11.init();
            ucDepartment1.init();
            // The button and a double-click on a list entry take the same path, so both print
            // whatever entry is selected.
            btnPrint.Click += delegate { printBook(); };
            listBooks.DoubleClick += delegate { printBook(); };
            setLanguageforControls();
        }

        void setLanguageforControls()
        {
            Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_124");
            btnPrint.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnprint");
            ucDate11.changeLanguage();
            ucDepartment1.changeLanguage();
            // The selection index is kept across the rebuild, so changing the language leaves the
            // same book selected; on the first call it is -1, so the first book becomes selected.
            int iSelected = listBooks.SelectedIndex;
            listBooks.Items.Clear();
            foreach (object[] book in books) listBooks.Items.Add(BaseSingleton<LanguageManager>.Instance.getLanguage((string)book[1]));
            listBooks.SelectedIndex = iSelected < 0 ? 0 : iSelected;
        }

        public void changeLanguage()
        {
            setLanguageforControls();
        }

        /// <summary>출력: the chosen book of the period, in the language the report library asks for.</summary>
        void printBook()
        {
            // With nothing selected there is no menu code to look up, so nothing is printed.
            if (listBooks.SelectedIndex < 0) return;
            code menu = (code)books[listBooks.SelectedIndex][0];
            // getResult is read as a pair, with index 0 as the start and index 1 as the end of the
            // period.
            DateTime begin = (DateTime)ucDate11.getResult()[0], end = (DateTime)ucDate11.getResult()[1];

            DataTable dt = null;
            try
            {
                // The wait form is closed in finally whether or not the query throws; a thrown
                // error is shown as a message, dt stays null and the method returns at the null
                // check.
                Common.ShowWaitForm(this);
                dt = getBook(menu, begin, end, ucDepartment1.getResult());
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            if (dt == null) return;
            // A book with no rows for the period gets an information message instead of an empty
            // report.
            if (dt.Rows.Count == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData"), "info", MessageBoxExButton.OK);
                return;
            }

            LorbeZo.ReportParams args = new LorbeZo.ReportParams();
            // The report gets the period as yyyy-MM-dd text, independent of the form used for the
            // queries.
            args.StartYMD = begin.ToString("yyyy-MM-dd");
            args.EndYMD = end.ToString("yyyy-MM-dd");
            args.Temp = "ALL";
            LorbeZo.Print.PrintRibbon(dt, args, menu);
        }

        /// <summary>The rows of a book, named as the report library's book binds them.</summary>
        DataTable getBook(code menu, DateTime begin, DateTime end, string dept)
        {
            // The stored procedures and the ledger query get dates in the Common.DateTimeToString
            // form, while the statement call receives yyyy-MM-dd text.
            string sBegin = Common.DateTimeToString(begin), sEnd = Common.DateTimeToString(end);
            string fcType = "USD", lang = BaseSingleton<Config>.Instance.configData.languages;
            string decision = BaseSingleton<GlobalData>.Instance.data.decision;
            DataTable dt = null;
            // A menu code with no case leaves dt null, so getBook returns null and printBook stops
            // without a message.
            switch (menu)
            {
                case code.frm_e_158_report:
                    dt = Net_Procedur.Instance.executeTable(Net_Define.Net_GetCashBook, Net_DB.Net_DB_Company, "", sBegin, sEnd, fcType, dept);
                    break;
                case code.frm_e_159_report:
                    dt = Net_Procedur.Instance.executeTable(Net_Define.Net_GetBankBook, Net_DB.Net_DB_Company, "ALL", "ALL", sBegin, sEnd, fcType, dept, "0");
                    break;
                case code.frm_e_35_report:
                // The journal and the ledger by account read the same query result; only the menu
                // code passed to the print ribbon differs.
                case code.frm_e_38_report:
                    dt = Net_Procedur.Instance.executeTable(Net_Procedur.Instance.getSQLQuery("getAccLedgerMulti", fcType, "", sBegin, sEnd, decision, dept));
                    break;
                case code.frm_e_37_report:
                    dt = Net_Procedur.Instance.executeTable(Net_Define.Net_GetDayMonth_info, Net_DB.Net_DB_Company, fcType, "DailyChart", sBegin, sEnd, decision, dept);
                    break;
                case code.frm_e_40_report:
                    DataSet dsTrial = frmTrial.getDataSimple2(fcType, sBegin, sEnd, dept, "");
                    // A missing data set or one with no tables leaves dt null.
                    if (dsTrial != null && dsTrial.Tables.Count > 0) dt = dsTrial.Tables[0];
                    break;
                case code.frm_e_163_report:
                case code.frm_e_162_report:
                    // One call serves both statements: the menu code picks the statement kind, and
                    // the decision value is passed as true only when it equals "15".
                    dt = new Function_Statements().Get_Trial(begin.ToString("yyyy-MM-dd"), end.ToString("yyyy-MM-dd"),
                        menu == code.frm_e_163_report ? statements.대차대조표 : statements.손익계산서, decision.Equals("15"), dept, fcType);
                    break;
                case code.frm_b_213_report:
                    dt = Net_Procedur.Instance.executeTable(Net_Define.Net_Getfixedassets_book, Net_DB.Net_DB_Company, sBegin, sEnd, "5", dept, "");
                    break;
            }
            // Returning here skips the alias columns, which would fail on a null table.
            if (dt == null) return null;

            // The books read the texts of the print language without its suffix, and the cash book its
            // receipts and payments apart.
            foreach (string col in new[] { "ACCTITLE_NM", "ACC" })
                if (!dt.Columns.Contains(col) && dt.Columns.Contains("ACCTITLE_NM_" + lang))
                    dt.Columns.Add(col, typeof(string), "ACCTITLE_NM_" + lang);
            // Each alias is added only if the table lacks it and has the language-suffixed source,
            // so a table that already has DESCRIPTION keeps its own column.
            if (!dt.Columns.Contains("DESCRIPTION") && dt.Columns.Contains("DESCRIPTION_" + lang))
                dt.Columns.Add("DESCRIPTION", typeof(string), "DESCRIPTION_" + lang);
            if (menu == code.frm_e_158_report)
            {
                // These are expression columns computed per row: a row with DEBIT_AMOUNT 500,
                // CREDIT_AMOUNT 0 and CHIT_NO "A1" shows RECEIPT_NO "A1", PAYMENT_NO "",
                // RECEIPT_AMOUNT 500 and PAYMENT_AMOUNT 0.
                dt.Columns.Add("RECEIPT_NO", typeof(string), "IIF(DEBIT_AMOUNT <> 0, CHIT_NO, '')");
                dt.Columns.Add("PAYMENT_NO", typeof(string), "IIF(CREDIT_AMOUNT <> 0, CHIT_NO, '')");
                dt.Columns.Add("RECEIPT_AMOUNT", typeof(double), "DEBIT_AMOUNT");
                dt.Columns.Add("PAYMENT_AMOUNT", typeof(double), "CREDIT_AMOUNT");
            }
            return dt;
        }
    }
}
