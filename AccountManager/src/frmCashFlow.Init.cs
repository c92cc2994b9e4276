/*
 * Shows a cash flow statement in a grid, by the direct or the indirect method, for a chosen period
 * and display currency. getData is the single load path: it sets the shared Common.isIndirect flag
 * from ucType21, builds the matching template, fills it and binds it to whichever grid is passed,
 * either the screen's grid or the report preview's. The form reloads when it is first shown, on
 * search, on language change and on reactivation after new input. Printing reloads the data into
 * the preview grid, under the chosen language if that differs from the saved one.
 * CalculateCashFlowInfo and its indirect variant fill one template per period, summing voucher
 * lines through AmountCalulate.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// 현금흐름표: the screen's start, search and print, and the pieces its calculation calls
    /// (CalculateCashFlowInfo(_Indirect), AmountCalulate, StringACCCreate), which the other pieces of
    /// the class use but no file held.
    /// </summary>
    public partial class frmCashFlow
    {
        int startRowHandle = -1;
        int currentRowHandle = -1;
        /// <summary>
        /// Snapshot of getLogDataInputMax taken on Deactivate. Activated reloads only when the
        /// current value has grown past it.
        /// </summary>
        int iInputDataMax = 0;
        /// <summary>
        /// Starts as the struct default, then init sets VND. After that, only the second
        /// constructor and the search button replace it.
        /// </summary>
        stDisplayCurrency displayCurrencyInGrid = new stDisplayCurrency();

        public frmCashFlow()
        {
            InitializeComponent();
            init();
        }

        /// <summary>The statement of a period set by another screen (the notes to the financial statements).</summary>
        public frmCashFlow(DateTime begin, DateTime end, bool isOtherForm_Call = false, stDisplayCurrency dc = new stDisplayCurrency())
        {
            InitializeComponent();
            init();
            // The period is set here, before the Shown event runs the first getData, so the first
            // load already uses the caller's dates.
            ucDate31.setEditValueDateTime(begin, end);
            // dc replaces the VND default from init only when isOtherForm_Call is true. Otherwise
            // the passed value is ignored.
            if (isOtherForm_Call) displayCurrencyInGrid = dc;
        }

        /// <summary>Loads the grid as the search does and returns its rows.</summary>
        public DataTable GetDataFromGridControll()
        {
            // getData swallows its own errors, so this cast reads whatever DataSource the grid
            // holds once the call returns.
            getData(gridControl);
            return ((DataView)gridControl.DataSource).Table;
        }

        void init()
        {
            Common.SetFont(this);
            registerEvents();

            // Only the first four characters of the carry-forward date are passed, so that string
            // must be at least four characters long.
            ucDate31.init(Common.VarCARRYFORWARD_YMD.Substring(0, 4), "lblACCYEAR", false);
            ucFCType1.init();
            // 직접법 / 간접법
            ucType21.init("CashFlowDirect", "CashFlowIndirect");
            displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;

            ucGridNavBar1.init(AccessMenuCode.CASH_FLOW);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
        }

        void registerEvents()
        {
            // Loading waits for Shown rather than the constructor, so the second constructor's
            // dates and currency are in place first.
            Shown += delegate { getData(gridControl); setLanguageforControls(); };
            Activated += delegate
            {
                // 다른 화면에서 전표가 입력되었으면 다시 조회
                if (getLogDataInputMax() > iInputDataMax) getData(gridControl);
            };
            Deactivate += delegate { iInputDataMax = getLogDataInputMax(); };
            // The currency is read after the reload, so anything getData reads from
            // displayCurrencyInGrid during this call still sees the previous choice.
            simpleButton_Search.Click += delegate { getData(gridControl); displayCurrencyInGrid = ucFCType1.getResult(); };

            grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
            grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            grdView.Layout += new EventHandler(grdView_Layout);
            grdView.ShowGroupFooter += new HideableGroupRowFooters.ShowGroupFooterEventHandler(grdView_ShowGroupFooter);

            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        void setLanguageforControls()
        {
            Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_48");
            simpleButton_Search.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer");
            ucDate31.changeLanguage();
            ucFCType1.changeLanguage();
            ucType21.changeLanguage();
            // The navigation bar receives the currency type held at this moment, which is also
            // what printing uses.
            ucGridNavBar1.changeLanguage(grdView, displayCurrencyInGrid.FC_TYPE);
        }

        void setLanguageforGridControl(GridControl grid)
        {
            foreach (GridColumn col in ((GridView)grid.DefaultView).Columns)
                col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName);
        }

        public void changeLanguage()
        {
            // A hidden form is skipped. Its captions refresh on the next load that runs while it
            // is visible.
            if (Visible) { getData(gridControl); setLanguageforControls(); }
        }

        /// <summary>
        /// 조회: the statement of the chosen period, by the method the user chose (ucType21), into the grid.
        /// </summary>
        void getData(GridControl grid)
        {
            try
            {
                Common.ShowWaitForm(this);
                Common.UseOneConnection();

                // string.Concat turns a null result into an empty string, so a missing choice
                // falls back to the direct method. Common.isIndirect is shared state that other
                // code reads after this point.
                Common.isIndirect = string.Concat(ucType21.getResult()) == "CashFlowIndirect";
                DataTable dt = Common.isIndirect ? createDataTable_Indirect() : createDataTable();
                if (Common.isIndirect) setDataProcess_Indirect(dt.DefaultView);
                else setDataProcess(dt.DefaultView);

                grid.DataSource = dt.DefaultView;
                ((GridView)grid.DefaultView).PopulateColumns();
                // Attributes are applied after PopulateColumns has rebuilt the columns for the new
                // table.
                setGridControlAttribute(grid);
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                // Errors are shown and traced but not rethrown, so callers such as printing carry
                // on with whatever the grid already holds.
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                // These run even after a failure. The connection and wait form opened above are
                // always closed, and captions are reapplied.
                setLanguageforGridControl(grid);
                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// 출력: the statement in the language chosen, through the report preview (ReportCode.CashFlow).
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            if (grdView.RowCount <= 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData"), "info", MessageBoxExButton.OK);
                return;
            }

            string saveLangVal = BaseSingleton<Config>.Instance.configData.languages;
            bool bEqual = saveLangVal == cultureName;
            try
            {
                // The culture is switched only for this print and restored in finally, even when
                // an exception is thrown.
                if (!bEqual) Common.SetCountry(cultureName);

                GridView gvPrint = (GridView)BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl.DefaultView;
                gvPrint.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
                gvPrint.OptionsPrint.UsePrintStyles = false;
                // The preview grid is reloaded through the same getData path, so it reflects the
                // current method choice and period.
                getData(BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl);
                CommonFunc.SetVisibleColumnsForReport(BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl,
                    bEqual ? CommonFunc.DetectingColumnsIsVisibleWithSameLanguage(gridControl, saveLangVal) : CommonFunc.DetectingColumnsIsVisible(gridControl, saveLangVal));

                BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData = new object[1];
                stDisplayCurrency dc = displayCurrencyInGrid;
                // The unit line depends on DCWayCode. VND gives "label : VND", FC with FC_TYPE USD
                // gives "label : USD", and any other way gives "label : VND/USD".
                BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = string.Format(
                    dc.DCWayCode == DisplayCurrencyWay.VND ? "{0} : VND" : dc.DCWayCode == DisplayCurrencyWay.FC ? "{0} : {1}" : "{0} : VND/{1}",
                    BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT"), dc.FC_TYPE);

                object[] date = ucDate31.getResult();
                // Indexes 1 and 2 of the date result are cast to DateTime as the report's begin
                // and end dates.
                BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString((DateTime)date[1])),
                    Common.StringToShortDateString(Common.DateTimeToString((DateTime)date[2])), ValvaVio.ReportCode.CashFlow);
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                if (!bEqual) Common.SetCountry(saveLangVal);
            }
        }

        /// <summary>
        /// 직접법: each line of the statement (createDataTable) from the voucher lines of one period, in the
        /// period's columns (bNow: this period, else the one compared).
        /// </summary>
        private DataTable CalculateCashFlowInfo(DataTable dtData, bool bNow, DataTable dtTrial)
        {
            DataTable dt = createDataTable();
            foreach (DataRow row in dt.Rows)
            {
                string sCode = row["CODE"].ToString();
                // Title rows with an empty CODE are skipped. A code such as "02" is passed to the
                // calculator as the integer 2.
                if (sCode != "")
                    setDataAmount(CashFlowCODECalculator(StringEx.ToInt32(sCode), dtData, dtTrial), sCode, dt, bNow);
            }
            return dt;
        }

        /// <summary>
        /// 간접법: line 01 is the profit before tax of the income statement (item 50); every other line moves
        /// the amounts its accounts (getAccCode_Indirect: the debited accounts, then "&amp;", the credited ones)
        /// were booked with in the period, cash paid out (credited cash) counted negative.
        /// </summary>
        private DataTable CalculateCashFlowInfo_Indirect(DataTable dtData, DataTable dtTrialBS, DataTable dtTrialPL, DataTable dtTrial, bool bNow)
        {
            DataTable dt = createDataTable_Indirect();
            // Lines whose credited accounts include one of these cash accounts count as cash paid
            // out.
            ArrayList arrCash = new ArrayList { Account_C200._s111, Account_C200._s112, Account_C200._s113 };
            foreach (DataRow row in dt.Rows)
            {
                string sCode = row["CODE"].ToString();
                double[] dAmount = new double[2];
                if (sCode == "01")
                {
                    DataRow[] drProfit = dtTrialPL == null ? new DataRow[0] : dtTrialPL.Select("ITEM_NM_NO = '50'");
                    if (drProfit.Length > 0)
                    {
                        dAmount[0] = Common.AsDouble(drProfit[0]["THISYEARMONEY"]);
                        dAmount[1] = Common.AsDouble(drProfit[0]["THISYEARMONEY_USD"]);
                    }
                }
                else if (sCode != "")
                {
                    // The spec is split into pairs on '|' after every '*' is removed, and each
                    // pair's amounts are added to the line.
                    foreach (string sPair in getAccCode_Indirect(sCode).Replace("*", "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] sAcc = sPair.Split('&');
                        // Without '&', arrA is empty and takes any debit. For example, "X,Y&Z"
                        // gives arrA [X,Y] and arrB [Z], while "Z" alone gives arrA [] and arrB
                        // [Z].
                        ArrayList arrA = new ArrayList(sAcc.Length > 1 ? sAcc[0].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries) : new string[0]);
                        ArrayList arrB = new ArrayList(sAcc[sAcc.Length - 1].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                        double[] dPair = AmountCalulate(arrA, arrB, dtData);
                        // With an empty arrB, Any is false, so the pair is added with a positive
                        // sign.
                        int iSign = arrB.Cast<string>().Any(a => arrCash.Contains(a)) ? -1 : 1;
                        dAmount[0] += iSign * dPair[0];
                        dAmount[1] += iSign * dPair[1];
                    }
                }
                // Title rows get no setDataAmount call, so their amount cells keep the template's
                // values.
                if (sCode != "") setDataAmount(dAmount, sCode, dt, bNow);
            }
            return dt;
        }

        /// <summary>
        /// 금액 합계: the local and foreign-currency amounts of the voucher lines that debit an account of
        /// arrA and credit one of arrB (an account and its sub-accounts; an empty list takes any account).
        /// </summary>
        private double[] AmountCalulate(ArrayList arrA, ArrayList arrB, DataTable dtData)
        {
            double[] result = new double[2];
            foreach (DataRow dr in dtData.Rows)
            {
                string sDebit = dr["DEBIT"].ToString(), sCredit = dr["CREDIT"].ToString();
                // Matching is by prefix, so "111" also takes "1111". With both lists empty, every
                // voucher line is summed.
                if ((arrA.Count == 0 || arrA.Cast<string>().Any(a => sDebit.StartsWith(a)))
                    && (arrB.Count == 0 || arrB.Cast<string>().Any(a => sCredit.StartsWith(a))))
                {
                    result[0] += Common.AsDouble(dr["AMOUNT"]);
                    result[1] += Common.AsDouble(dr["FC_AMOUNT"]);
                }
            }
            return result;
        }

        /// <summary>The account codes of a list, comma separated (as the account detail ledger reads them).</summary>
        private string StringACCCreate(ArrayList arrAcc)
        {
            // For example, a list holding X and Y gives "X,Y", and an empty list gives an empty
            // string.
            return string.Join(",", arrAcc.Cast<object>());
        }
    }
}
