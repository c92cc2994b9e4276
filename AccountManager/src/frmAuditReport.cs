/*
 * Builds an editable audit report for the period picked in ucDate11 and shows it in the grid.
 * initDataSet first checks the start date against the carry-forward month and the prior year's
 * December closing. It then collects balance sheet, profit and loss, trial balance, customer
 * ledger, account ledger and fixed-asset tables into one DataSet, largely by constructing other
 * report forms, reading their data and disposing them. The report rows come from the
 * Audit_Report_Select query. The add helpers append computed rows to tb_AuditReport, writing each
 * value into its KOR, ENG and VIET columns. A filtered, sorted DataView over that table is bound
 * to the grid.
 */
using System;
using System.Collections.Generic;
using DevExpress.LookAndFeel;
using Utils;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using ValvaVio;
using AMBelbevexTransfer;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.ComponentModel;
using System.IO.Compression;
using AM_Net_Manager;

using DevExpress.XtraVerticalGrid.Rows;
using System.Data.OleDb;
using System.Data.SqlClient;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.Linq;

namespace AccountManager
{
    public partial class frmAuditReport : DevExpress.XtraEditors.XtraForm
    {
        #region Define Control

        private DevExpress.XtraEditors.PanelControl panelControlMainTop;
        private ucGridNavBar ucGridNavBar1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        private System.Windows.Forms.SplitContainer splitCt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl pl_Search;
        private DevExpress.XtraEditors.SimpleButton btnSer;
        private DevExpress.XtraEditors.PanelControl panelControlMain;
        public HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private ucDate1 ucDate11;
        private ucType6 ucType61;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Reset;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ChkCb_colums_language;
        
        /// <summary>
        /// Set to foreign currency USD in init before initControl runs, because initDataSet passes
        /// it to every report form it constructs.
        /// </summary>
        private stDisplayCurrency displayCurrencyInGrid = new stDisplayCurrency();
        private Function_Statements _function = new Function_Statements();
        public float _fWidthOriginal = 0;
        public bool _bSelectPeriod = false;

        /// <summary>
        /// The table behind the grid's DataView; initDataSet accepts its changes once loading ends,
        /// so change tracking starts from the loaded state.
        /// </summary>
        private DataTable dtSaveChanges = null;
        /// <summary>
        /// Passed by ref to initDataSet, which replaces it with a new DataSet on every call.
        /// </summary>
        private DataSet dsAuditReportRoot = new DataSet();
        /// <summary>
        /// startDay and endDay are overwritten from ucDate11.getResult at the start of each
        /// initDataSet call; the add helpers and initAuditReport read them afterwards.
        /// </summary>
        private DateTime startDay = DateTime.Now;
        private DateTime endDay = DateTime.Now;

        /// <summary>
        /// Tab list for ucType61: CD is the tab code, NM the caption in the current language, and
        /// NM_VIET, NM_ENG and NM_KOR hold all three so NM can be rebuilt when the language
        /// changes.
        /// </summary>
        private DataTable dtCbo = new DataTable();

        /// <summary>
        /// Set by initAuditReport from the number of tables the report query returns, and cleared
        /// by initAuditReportDefault.
        /// </summary>
        private bool isDifDay = true;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Form Event
        /// <summary>
        /// InitializeComponent must run before init, because init configures controls that it
        /// creates.
        /// </summary>
        public frmAuditReport()
        {
            InitializeComponent();
            init();
        }
        /// <summary>
        /// Order matters: ucDate11 is initialised before initControl because initDataSet reads its
        /// result, and the currency settings are assigned before initControl because the report
        /// forms it builds receive them.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            ucDate11.init();
            registerEvents();
            displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.FC;
            displayCurrencyInGrid.FC_TYPE = "USD";
            initControl();
            ucGridNavBar1.init(AccessMenuCode.FINANCIAL_STATEMENTS);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", true);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
        }
        /// <summary>
        /// The five dtCbo columns must exist before setDataCombobox adds rows positionally in the
        /// order CD, NM, NM_VIET, NM_ENG, NM_KOR.
        /// </summary>
        private void initControl()
        {
            grdView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;

            dtCbo.Columns.Add("CD");
            dtCbo.Columns.Add("NM");
            dtCbo.Columns.Add("NM_VIET");
            dtCbo.Columns.Add("NM_ENG");
            dtCbo.Columns.Add("NM_KOR");
            setDataCombobox();
            initDataSet(ref dsAuditReportRoot);
            initGridView();

        }
        /// <summary>
        /// Replaces dsAuditReport with a new DataSet, fills it for the selected period and rebinds
        /// the grid. An early return after a failed check leaves the caller holding that empty
        /// DataSet while the grid keeps its previous data source. resetDefault loads the template
        /// rows instead of the period's saved report.
        /// </summary>
        private void initDataSet(ref DataSet dsAuditReport, bool resetDefault = false)
        {
            DataTable dtClone = null;

            object[] objTemp = ucDate11.getResult();
            startDay = (DateTime)objTemp[0];
            endDay = (DateTime)objTemp[1];
            dsAuditReport = new DataSet();

            #region Thiết lập giá trị mặc định
            // "19000101" is the date used for template rows in the queries below; if either end of
            // the range equals it, the else branch loads only the template.
            if (Common.DateTimeToString(startDay) != "19000101" && Common.DateTimeToString(endDay) != "19000101")
            {
                DateTime dtCarryForw = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);

                // Compares year-month prefixes as integers: a carry-forward of 20230315 gives
                // 202303 and a start of 20230201 gives 202302, so 202303 > 202302 and the search
                // is refused with the carry-forward date in the message.
                if (Common.DateTimeToString(dtCarryForw).Substring(0, 6).ToInt32() > Common.DateTimeToString(startDay).Substring(0, 6).ToInt32())
                {
                    DateTime dtMonth = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
                    string sMessage = string.Format(LanguageManager.Instance.getLanguage("MSG_SEARCH_FAIL"), dtMonth.ToShortDateString());
                    Utils.Ne_MessageBox.Instance.show(sMessage, LanguageManager.Instance.getLanguage("AccountManager"));
                    return;
                }

                // When the start year differs from the carry-forward year, December of the
                // previous year must be closed: a start in 2024 looks for close_ymd = '202312'. A
                // missing row stops the load, except when companyCD is "2026".
                if (Common.DateTimeToString(dtCarryForw).Substring(0, 4) != startDay.Year.ToString())
                {
                    string Where = String.Format("close_ymd = '{0}12'", Convert.ToString(startDay.Year - 1));
                    DataTable dtClosingMonth = Common.getClosedMonth(Convert.ToString(startDay.Year - 1));
                    DataRow[] dr = dtClosingMonth.Select(Where);
                    if (dr.Length == 0)
                    {
                        if (Config.Instance.configData.companyCD != "2026")
                        {
                            Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ClosingMonthStatus"), LanguageManager.Instance.getLanguage("AccountManager"));
                            return;
                        }
                    }
                }
            #endregion
                #region Thiết lập tables dataset
                string languages = "A001";
                bool isDecision15Over = GlobalData.Instance.data.decision.Equals("15");
                dsAuditReport.DataSetName = "dsAuditReport";
                dsAuditReport.Tables.Add("tb_BalanceSheet");
                // Fills tb_BalanceSheet; Merge into the newly added, column-less table copies the
                // source schema as well as its rows.
                dtClone = _function.Get_Trial(startDay.ToString("yyyy-MM-dd"), endDay.ToString("yyyy-MM-dd"), statements.대차대조표,isDecision15Over, languages);
                dsAuditReport.Tables["tb_BalanceSheet"].Merge(dtClone);
                dsAuditReport.Tables.Add("tb_ProfitLoss");
                // Each report form here is created only to read its data and is disposed straight
                // after.
                frmProfitLoss _frmProfitLoss = new frmProfitLoss(startDay, endDay, true, displayCurrencyInGrid);
                dtClone = _frmProfitLoss.GetDataTrailBalanceC_D();
                // Numeric copies of the money columns made through Common.AsDouble, so later SUM
                // expressions work on doubles rather than on the original values.
                dtClone.Columns.Add("THISYEARMONEY_NUMBER", typeof(double));
                dtClone.Columns.Add("LASTYEARMONEY_NUMBER", typeof(double));
                foreach (DataRow dr in dtClone.Rows)
                {
                    dr["THISYEARMONEY_NUMBER"] = Common.AsDouble(dr["THISYEARMONEY"]);
                    dr["LASTYEARMONEY_NUMBER"] = Common.AsDouble(dr["LASTYEARMONEY"]);
                }
                dsAuditReport.Tables["tb_ProfitLoss"].Merge(dtClone);
                _frmProfitLoss.Dispose();

                frmTrial _frmTrial = new frmTrial("", startDay, endDay, false, displayCurrencyInGrid);
                dtClone = _frmTrial.GetDataTrailBalanceC_D();
                
                dsAuditReport.Tables.Add("tb_TrialBalance");
                dsAuditReport.Tables["tb_TrialBalance"].Merge(dtClone);
                _frmTrial.Dispose();

                frmCustomerLedger _frmCustomerLedge = new frmCustomerLedger("", startDay, endDay, displayCurrencyInGrid, ACC_TYPE.ALL);
                dtClone = _frmCustomerLedge.GetDataFromGridControll();
                dsAuditReport.Tables.Add("tb_CustomerLedger");
                dsAuditReport.Tables["tb_CustomerLedger"].Merge(dtClone);
                _frmCustomerLedge.Dispose();

                dsAuditReport.Tables.Add("tbAccLedgerThis");
                // A single query supplies both ledger tables: THIS_USE999 for the current period
                // and LAST_USE999 for the previous one. Each gets numeric debit and credit columns
                // copied from DEBIT_AMOUNT and CREDIT_AMOUNT.
                DataSet ds = _function.GetDataSetTrial(startDay.ToString("yyyy-MM-dd"), endDay.ToString("yyyy-MM-dd"), statements.손익계산서, isDecision15Over, languages);
                dtClone = ds.Tables["THIS_USE999"];
                dtClone.Columns.Add("debit", typeof(double));
                dtClone.Columns.Add("credit", typeof(double));
                foreach (DataRow dr in dtClone.Rows)
                {
                    dr["credit"] = Common.AsDouble(dr["CREDIT_AMOUNT"]);
                    dr["debit"] = Common.AsDouble(dr["DEBIT_AMOUNT"]);
                }
                dsAuditReport.Tables["tbAccLedgerThis"].Merge(dtClone);

                dsAuditReport.Tables.Add("tbAccLedgerLast");
                dtClone = ds.Tables["LAST_USE999"];
                dtClone.Columns.Add("debit", typeof(double));
                dtClone.Columns.Add("credit", typeof(double));
                foreach (DataRow dr in dtClone.Rows)
                {
                    dr["credit"] = Common.AsDouble(dr["CREDIT_AMOUNT"]);
                    dr["debit"] = Common.AsDouble(dr["DEBIT_AMOUNT"]);
                }
                dsAuditReport.Tables["tbAccLedgerLast"].Merge(dtClone);
                ds = null;
                dsAuditReport.Tables.Add("tb_AuditReport");
                // resetDefault chooses the template rows; otherwise the saved report for startDay
                // to endDay is loaded and isDifDay is set.
                dtClone = resetDefault ? initAuditReportDefault() : initAuditReport();
                dsAuditReport.Tables["tb_AuditReport"].Merge(dtClone);

                dsAuditReport.Tables.Add("tbFixedAssetsSpecLast");
                // Fixed-asset specs are taken at year-end dates: a start of 2024-03-01 gives
                // 31/12/2023 for tbFixedAssetsSpecLast and 31/12/2024 for tbFixedAssetsSpecThis.
                // AcceptChanges marks the rows Unchanged before they are merged.
                DateTime _toDate = DateTime.ParseExact("31/12/" + (startDay.Year - 1), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                frmFixedAssetsSpec _frDSDC = new frmFixedAssetsSpec(_toDate);
                dtClone = _frDSDC.getDataGridControl();
                dtClone.AcceptChanges();
                dsAuditReport.Tables["tbFixedAssetsSpecLast"].Merge(dtClone);
                _frDSDC.Dispose();

                dsAuditReport.Tables.Add("tbFixedAssetsSpecThis");
                _toDate = DateTime.ParseExact("31/12/" + startDay.Year, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                frmFixedAssetsSpec frDSDCThis = new frmFixedAssetsSpec(_toDate);
                dtClone = frDSDCThis.getDataGridControl();
                dtClone.AcceptChanges();
                dsAuditReport.Tables["tbFixedAssetsSpecThis"].Merge(dtClone);
                frDSDCThis.Dispose();

                dsAuditReport.Tables.Add("tbFixedAssetsBook");
                // Unlike the spec tables, the fixed-asset book uses the exact selected range.
                frmFixedAssetsBook frBDTSCD = new frmFixedAssetsBook(startDay, endDay);
                dtClone = frBDTSCD.getDataGridControl();
                dtClone.AcceptChanges();
                dsAuditReport.Tables["tbFixedAssetsBook"].Merge(dtClone);
                frBDTSCD.Dispose();
                #endregion  
                #region ACC CD-NM
                // Account list filtered by the current DECISION value; it supplies the
                // three-language titles used below and by addMultiAccRowAuditReport.
                dtClone = Net_Procedur.Instance.executeTable(Net_Define.Net_GetAcclist_Info, Net_DB.Net_DB_Company,
                    new object[] { "1", Config.Instance.configData.languages, "DECISION = '" + GlobalData.Instance.data.decision + "'" });

                dsAuditReport.Tables.Add("tb_AccCode");
                dsAuditReport.Tables["tb_AccCode"].Merge(dtClone);

                dtClone = dsAuditReport.Tables["tb_TrialBalance"];
                DataRow[] result = null;
                // Copies the VIET, ENG and KOR titles into each trial-balance row whose ACC_CD is
                // found in tb_AccCode; rows with no match keep their own names. AcceptChanges
                // afterwards leaves these edits unpending.
                foreach (DataRow dr in dtClone.Rows)
                {
                    result = dsAuditReport.Tables["tb_AccCode"].Select("ACC_CD = '" + dr["ACC_CD"] + "'");
                    if (result.Length != 0 )
                    {
                        dr.BeginEdit();
                        dr["ACCTITLE_NM_VIET"] = result[0]["ACCTITLE_NM_VIET"];
                        dr["ACCTITLE_NM_ENG"] = result[0]["ACCTITLE_NM_ENG"];
                        dr["ACCTITLE_NM_KOR"] = result[0]["ACCTITLE_NM_KOR"];
                        dr.EndEdit();
                    }
                }
                dtClone.AcceptChanges();
                dtClone = null;
                #endregion
                #region 대차대조표 V
                // Both run once every table above, including tb_AuditReport and tb_AccCode, is in
                // the DataSet.
                setBalanceSheetC_D_V(dsAuditReport);
                #endregion
                #region 대차대조표 VI
                setBalanceSheetC_D_VI(dsAuditReport);
                #endregion
            }
            else
            {
                // Reached when either date is the "19000101" template date; only the template
                // report is loaded and no other table is built.
                dtClone = initAuditReportDefault();
                dsAuditReport.Tables.Add("tb_AuditReport");
                dsAuditReport.Tables["tb_AuditReport"].Merge(dtClone);
            }

            // Only rows with a non-empty DESCRIPTION are shown, in AUDIT_ORDER order; the add
            // helpers set DESCRIPTION, so their rows pass this filter.
            DataView dvAuditReport = new DataView(dsAuditReport.Tables["tb_AuditReport"]);
            dvAuditReport.RowFilter = "DESCRIPTION <> ''";
            dvAuditReport.Sort = "AUDIT_ORDER ASC";
            gridControl.DataSource = dvAuditReport;
            setGridControlColumn(gridControl);
            setLanguageforGridControl(gridControl);
            // AcceptChanges marks every loaded and added row as Unchanged, so only later user
            // edits show up as changes.
            dtSaveChanges = (gridControl.DataSource as DataView).Table;
            dtSaveChanges.AcceptChanges();
        }

        /// <summary>
        /// Runs Audit_Report_Select for the range with a wait form around it. Two result tables
        /// mean the second is used and isDifDay is true; otherwise the first is used and isDifDay
        /// is false. A null DataSet yields null.
        /// </summary>
        private DataTable initAuditReport()
        {
            Common.ShowWaitForm();
            string sSQL = Net_Procedur.Instance.getSQLQuery("Audit_Report_Select",startDay.ToString("yyyyMMdd"),endDay.ToString("yyyyMMdd"));
            DataSet ds = Net_Procedur.Instance.execute(sSQL, Net_DB.Net_DB_Company);
            Common.CloseWaitForm();
            if (ds != null)
            {
                if (ds.Tables.Count == 2)
                {
                    isDifDay = true;
                    return ds.Tables[1];
                }
                else
                {
                    isDifDay = false;
                    return ds.Tables[0];
                }
            }
            else
                return null;
        }
        /// <summary>
        /// Same query with both dates set to "19000101", which returns the template rows; isDifDay
        /// is always false here.
        /// </summary>
        private DataTable initAuditReportDefault()
        {
            Common.ShowWaitForm();
            isDifDay = false;
            string sSQL = Net_Procedur.Instance.getSQLQuery("Audit_Report_Select", "19000101", "19000101");
            DataTable dt = Net_Procedur.Instance.executeTable(sSQL, Net_DB.Net_DB_Company);
            Common.CloseWaitForm();
            return dt;
        }
        /// <summary>
        /// Loads template tab rows that are not deleted and have IS_TAB = '1', in AUDIT_ORDER. NM
        /// comes from "TAB_NM_" plus the configured language, so "ENG" reads TAB_NM_ENG, and
        /// ucType61 receives only CD and NM.
        /// </summary>
        private void setDataCombobox()
        {
            string sSQL = "SELECT * FROM audit_report WHERE FROM_DATE = '19000101' AND `TO_DATE` = '19000101' AND IFNULL(IS_DEL,'') != '1' AND IFNULL(IS_TAB,'') ='1' ORDER BY AUDIT_ORDER; ";
            DataTable dt = Net_Procedur.Instance.executeTable(sSQL, Net_DB.Net_DB_Company);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dtCbo.Rows.Add(dt.Rows[i]["TAB"] + "",
                               dt.Rows[i]["TAB_NM_" + Config.Instance.configData.languages], 
                               dt.Rows[i]["TAB_NM_VIET"], dt.Rows[i]["TAB_NM_ENG"], 
                               dt.Rows[i]["TAB_NM_KOR"]);
            }
            ucType61.init(dtCbo.DefaultView.ToTable(false, "CD", "NM"), code.NORMAL_TYPE, "ERR_SELECT_DEFAULT1", false, "", false, "");

            dt = null;
            // Only the language item matching the configured language starts checked; the items
            // are added in the order VIET, ENG, KOR, which changeLanguageCombobox relies on when
            // it addresses them by index.
            CheckState viet = Config.Instance.configData.languages == "VIET"?CheckState.Checked: CheckState.Unchecked;
            CheckState eng = Config.Instance.configData.languages == "ENG" ? CheckState.Checked : CheckState.Unchecked;
            CheckState kor = Config.Instance.configData.languages == "KOR" ? CheckState.Checked : CheckState.Unchecked;
            ChkCb_colums_language.Properties.Items.Add(1, LanguageManager.Instance.getLanguage("lblVIET"), viet,true);
            ChkCb_colums_language.Properties.Items.Add(2, LanguageManager.Instance.getLanguage("lblENG"), eng, true);
            ChkCb_colums_language.Properties.Items.Add(3, LanguageManager.Instance.getLanguage("lblKOR"), kor, true);
        }
        /// <summary>
        /// Rebuilds NM from the NM_ column of the current language and re-initialises ucType61. The
        /// current selection is read first and restored afterwards, because re-initialising would
        /// otherwise drop it.
        /// </summary>
        private void changeLanguageCombobox()
        {
            foreach (DataRow dr in dtCbo.Rows)
            {
                dr["NM"] = dr["NM_" + Config.Instance.configData.languages] + "";
            }
            string cbosch = ucType61.getResult() + "";
            ucType61.init(dtCbo.DefaultView.ToTable(false, "CD", "NM"), code.NORMAL_TYPE, "ERR_SELECT_DEFAULT1", false, "", false, "");
            ucType61.setSelectValue(cbosch);
            
            ChkCb_colums_language.Properties.SelectAllItemCaption =LanguageManager.Instance.getLanguage("MsgSelectedAll");
            ChkCb_colums_language.Properties.Items[0].Description = LanguageManager.Instance.getLanguage("lblVIET");
            ChkCb_colums_language.Properties.Items[1].Description = LanguageManager.Instance.getLanguage("lblENG");
            ChkCb_colums_language.Properties.Items[2].Description = LanguageManager.Instance.getLanguage("lblKOR");
        }

        /// <summary>
        /// Regenerates the columns from the bound DataView, best-fits them and then hides every
        /// column except AUDIT_ORDER, IS_BOLD, IS_TABLE and IS_HEAD_TB. Every column is left
        /// editable.
        /// </summary>
        private void setGridControlColumn(GridControl grid)
        {
            Common.ShowWaitForm();
            GridView gv = (GridView)grid.DefaultView;
            gv.PopulateColumns();
            gv.OptionsView.ColumnAutoWidth = false;
            gv.BestFitColumns();
            foreach (GridColumn col in gv.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                col.OptionsColumn.AllowEdit = true;
                col.OptionsColumn.ReadOnly = false;
                if (col.FieldName != "AUDIT_ORDER" && col.FieldName != "IS_BOLD" && col.FieldName != "IS_TABLE"  && col.FieldName != "IS_HEAD_TB")
                {
                    col.Visible = false;
                }
            }
            Common.CloseWaitForm();
        }

        #endregion
        #region Private Methods
     
        /// <summary>
        /// Appends one row whose value columns each carry their own filter: sItemCol[i] is summed
        /// with sWhere[i-1] into ITEM_COL_(i+1). With sItemCol {"LBL","debit","-credit"} and sWhere
        /// {w1,w2}, ITEM_COL_2 is SUM(debit) over w1 and ITEM_COL_3 is -SUM(credit) over w2. Empty
        /// entries leave their column unset.
        /// </summary>
        private void addNewRowAuditReport(DataSet dsAuditReport, DataTable _table, string[] sWhere, string sAuditOrder, string[] sItemCol, string sTab, bool isBold = false, string isDel = "1",bool isAll =false)
        {
            try
            {
                DataTable dtTemp = dsAuditReport.Tables["tb_AuditReport"];
                DataRow drNew = dtTemp.NewRow();
                // With isAll, sItemCol[0] is a column prefix read from the first row matching
                // sWhere[0]: "ACCTITLE_NM" reads ACCTITLE_NM_KOR, _ENG and _VIET. If no row
                // matches, nothing is added. Otherwise sItemCol[0] is a language key looked up
                // with index 0, 1 and 2 for KOR, ENG and VIET.
                if (isAll)
                {
                    DataRow[] result = _table.Select(sWhere[0]);
                    if (result.Length == 0) return;
                    drNew["ITEM_COL_1_KOR"] = result[0][sItemCol[0]+"_KOR"] + "";
                    drNew["ITEM_COL_1_ENG"] = result[0][sItemCol[0]+"_ENG"] + "";
                    drNew["ITEM_COL_1_VIET"] = result[0][sItemCol[0]+"_VIET"] + "";
                }
                else
                {
                    drNew["ITEM_COL_1_KOR"] = LanguageManager.Instance.getLanguage(sItemCol[0],0);
                    drNew["ITEM_COL_1_ENG"] = LanguageManager.Instance.getLanguage(sItemCol[0],1);
                    drNew["ITEM_COL_1_VIET"] = LanguageManager.Instance.getLanguage(sItemCol[0],2);
                }
                if (_table != null)
                {
                    for (int i = 1; i < sItemCol.Length; i++)
                    {
                        if (sItemCol[i] != "")
                        {
                            {// tinh toalk tat ca cac cot
                                 // Every "-" is stripped from the column name and the sum is
                                 // negated, so "-credit" with a sum of 1200 stores -1,200. All
                                 // three language columns get the same N0-formatted string.
                                 if(sItemCol[i].Contains("-"))
                                {
                                    drNew["ITEM_COL_" + (i + 1) + "_KOR"] = drNew["ITEM_COL_" + (i + 1) + "_ENG"] = drNew["ITEM_COL_" + (i + 1) + "_VIET"] = (Common.AsDouble(_table.Compute("SUM(" + sItemCol[i].Replace("-", "") + ")", sWhere[i - 1])) * -1).ToString("N0");// It should be noted There is no -số lượng;
                                }
                                else
                                {
                                    drNew["ITEM_COL_" + (i + 1) + "_KOR"] = drNew["ITEM_COL_" + (i + 1) + "_ENG"] = drNew["ITEM_COL_" + (i + 1) + "_VIET"] = Common.AsDouble(_table.Compute("SUM(" + sItemCol[i] + ")", sWhere[i - 1])).ToString("N0");// It should be noted There is no -số lượng;
                                }
                            }
                        }
                    }
                }

                // Marks the row as a table body row (not a header or tab row), and DESCRIPTION is
                // set from the order so the grid's row filter shows it.
                drNew["AUDIT_ORDER"] = sAuditOrder;
                drNew["TAB"] = sTab;
                drNew["IS_HEAD_TB"] = "0";
                drNew["IS_TAB"] = "0";
                drNew["IS_BOLD"] = isBold == true ? "1" : "0";
                drNew["IS_TABLE"] = "1";
                drNew["IS_DEL"] = isDel;
                drNew["DESCRIPTION"] = sAuditOrder;

                dtTemp.Rows.Add(drNew);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Same as the array-where overload except that one filter serves the label lookup and
        /// every summed column, and a "-" prefix receives no special handling.
        /// </summary>
        private void addNewRowAuditReport(DataSet dsAuditReport, DataTable _table, string sWhere, string sAuditOrder, string[] sItemCol, string sTab, bool isBold = false, string isDel = "1",bool isAll = false)
        {
            try
            {
                DataTable dtTemp = dsAuditReport.Tables["tb_AuditReport"];
                DataRow drNew = dtTemp.NewRow();
                if (isAll)
                {
                    DataRow[] result = _table.Select(sWhere);
                    if (result.Length == 0) return;
                    drNew["ITEM_COL_1_KOR"] = result[0][sItemCol[0] + "_KOR"] + "";
                    drNew["ITEM_COL_1_ENG"] = result[0][sItemCol[0] + "_ENG"] + "";
                    drNew["ITEM_COL_1_VIET"] = result[0][sItemCol[0] + "_VIET"] + "";
                }
                else 
                {
                    drNew["ITEM_COL_1_KOR"] = LanguageManager.Instance.getLanguage(sItemCol[0], 0);
                    drNew["ITEM_COL_1_ENG"] = LanguageManager.Instance.getLanguage(sItemCol[0], 1);
                    drNew["ITEM_COL_1_VIET"] = LanguageManager.Instance.getLanguage(sItemCol[0], 2);
                }
                if (_table != null)
                {
                    for (int i = 1; i < sItemCol.Length; i++)
                    {
                        if (sItemCol[i] != "")
                            drNew["ITEM_COL_" + (i + 1) + "_KOR"] = drNew["ITEM_COL_" + (i + 1) + "_ENG"] = drNew["ITEM_COL_" + (i + 1) + "_VIET"] = Common.AsDouble(_table.Compute("SUM(" + sItemCol[i] + ")", sWhere)).ToString("N0");// It should be noted There is no -số lượng;
                    }
                }
                drNew["AUDIT_ORDER"] = sAuditOrder;
                drNew["TAB"] = sTab;
                drNew["IS_HEAD_TB"] = "0";
                drNew["IS_TAB"] = "0";
                drNew["IS_BOLD"] = isBold == true ? "1" : "0";
                drNew["IS_TABLE"] = "1";
                drNew["IS_DEL"] = isDel;
                drNew["DESCRIPTION"] = sAuditOrder;
                dtTemp.Rows.Add(drNew);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Adds one row per record matching sWhere, copying values as they are rather than summing.
        /// sAuditOrder is advanced with ConvertBase.AUDIT_ORDER_NEXT after each row and returned
        /// through ref, so the caller can continue numbering. If _table is null or nothing matches,
        /// no row is added.
        /// </summary>
        private void addMultiRowAuditReport(DataSet dsAuditReport, DataTable _table, string sWhere, ref string sAuditOrder, string[] sItemCol, string sTab, bool isBold = false, string isDel = "1",bool isAll = false)
        {
            try
            {
                DataTable dtTemp = dsAuditReport.Tables["tb_AuditReport"];

                if (_table != null)
                {
                    DataRow[] dr = _table.Select(sWhere);
                    for (int j = 0; j < dr.Length; j++)
                    {
                        DataRow drNew = dtTemp.NewRow();

                        for (int i = 1; i < sItemCol.Length; i++)
                        {
                            if (sItemCol[i] != "")
                                drNew["ITEM_COL_" + (i + 1) + "_KOR"] = drNew["ITEM_COL_" + (i + 1) + "_ENG"] = drNew["ITEM_COL_" + (i + 1) + "_VIET"] = Common.AsDouble(dr[j][sItemCol[i]]).ToString("N0");// It should be noted There is no -số lượng;
                        }
                        // AUDIT_ORDER takes the value before it is advanced, while DESCRIPTION
                        // below takes the advanced one, so the two differ on rows added here.
                        drNew["AUDIT_ORDER"] = sAuditOrder;
                        sAuditOrder = ConvertBase.AUDIT_ORDER_NEXT(sAuditOrder);
                        if (isAll)
                        {
                            drNew["ITEM_COL_1_KOR"] = dr[j][sItemCol[0] + "_KOR"] + "";
                            drNew["ITEM_COL_1_ENG"] = dr[j][sItemCol[0] + "_ENG"] + "";
                            drNew["ITEM_COL_1_VIET"] = dr[j][sItemCol[0] + "_VIET"] + "";
                        }
                        else
                        {
                            drNew["ITEM_COL_1_KOR"] = LanguageManager.Instance.getLanguage(sItemCol[0], 0);
                            drNew["ITEM_COL_1_ENG"] = LanguageManager.Instance.getLanguage(sItemCol[0], 1);
                            drNew["ITEM_COL_1_VIET"] = LanguageManager.Instance.getLanguage(sItemCol[0], 2);
                        }
                        drNew["TAB"] = sTab;
                        drNew["IS_HEAD_TB"] = "0";
                        drNew["IS_TAB"] = "0";
                        drNew["IS_BOLD"] = isBold == true ? "1" : "0";
                        drNew["IS_TABLE"] = "1";
                        drNew["IS_DEL"] = isDel;
                        drNew["DESCRIPTION"] = sAuditOrder;

                        dtTemp.Rows.Add(drNew);

                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Appends a row from literal strings laid out as [KOR, ENG, VIET, col2, col3, ...]. At i =
        /// 0 the three labels fill ITEM_COL_1, i jumps to 2 and the loop's increment moves it to 3.
        /// Index 3 then goes to ITEM_COL_2, index 4 to ITEM_COL_3, and so on. isHeader sets
        /// IS_HEAD_TB.
        /// </summary>
        private void addNewRowAuditReport(DataSet dsAuditReport, string sAuditOrder, string[] sItemCol, string sTab, bool isBold = false, string isDel = "1", bool isHeader = false)
        {
            DataTable dtTemp = dsAuditReport.Tables["tb_AuditReport"];
            DataRow drNew = dtTemp.NewRow();

            for (int i = 0; i < sItemCol.Length; i++)
            {
                if (i <= 2)
                {
                    drNew["ITEM_COL_1_KOR"] = sItemCol[0];
                    drNew["ITEM_COL_1_ENG"] = sItemCol[1];
                    drNew["ITEM_COL_1_VIET"] = sItemCol[2];
                    i = i + 2;
                    continue;
                }
                drNew["ITEM_COL_" + (i - 1) + "_KOR"] = drNew["ITEM_COL_" + (i - 1) + "_ENG"] = drNew["ITEM_COL_" + (i - 1) + "_VIET"] = sItemCol[i];
            }

            drNew["AUDIT_ORDER"] = sAuditOrder;
            drNew["TAB"] = sTab;
            drNew["IS_HEAD_TB"] = isHeader == true ? "1" : "0";
            drNew["IS_TAB"] = "0";
            drNew["IS_BOLD"] = isBold == true ? "1" : "0";
            drNew["IS_TABLE"] = "1";
            drNew["IS_DEL"] = isDel;
            drNew["DESCRIPTION"] = sAuditOrder;

            dtTemp.Rows.Add(drNew);
        }
        /// <summary>
        /// Sums sItemCol per ACC_CD into {this, last} from dtThis and dtLast under the same filter,
        /// then adds one row per account, titled from dt_AccCode and advancing sAuditOrder for
        /// each. Nothing is added when dt_AccCode is null or empty.
        /// </summary>
        private void addMultiAccRowAuditReport(DataSet dsAuditReport, DataTable dt_AccCode, DataTable dtThis, DataTable dtLast, string sWhere, ref string sAuditOrder, string sItemCol, string sTab, bool isBold = false, string isDel = "1")
        {
            Dictionary<string, double[]> listItem = new Dictionary<string, double[]>();
            DataRow[] result = null;
            if (dt_AccCode != null && dt_AccCode.Rows.Count > 0)
            {
                result = dtThis.Select(sWhere);
                foreach (DataRow dr in result)
                {
                    string sAccCode = dr["ACC_CD"] + "";
                    double[] moneyItem = new double[2]; moneyItem[0] = Common.AsDouble(dr[sItemCol]); moneyItem[1] = 0;
                    // Repeated accounts accumulate: rows for account 111 of 100 and 50 give a
                    // current-period sum of 150.
                    if (listItem.ContainsKey(sAccCode))
                    {
                        moneyItem[0] = moneyItem[0] + Common.AsDouble(listItem[sAccCode].GetValue(0));
                        listItem[sAccCode] = moneyItem;
                    }
                    else
                        listItem.Add(sAccCode, moneyItem);
                }
                result = dtLast.Select(sWhere);
                foreach (DataRow dr in result)
                {
                    string sAccCode = dr["ACC_CD"] + "";
                    double[] moneyItem = new double[2]; moneyItem[0] = 0; moneyItem[1] = Common.AsDouble(dr[sItemCol]);
                    if (listItem.ContainsKey(sAccCode))
                    {
                        // Keeps the current-period sum already stored while the last-period amount
                        // is added, so 111 with one last row of 30 ends as {150, 30}; accounts
                        // seen only in dtLast get {0, amount}.
                        moneyItem[0] = Common.AsDouble(listItem[sAccCode].GetValue(0));
                        moneyItem[1] = moneyItem[1] + Common.AsDouble(listItem[sAccCode].GetValue(1));
                        listItem[sAccCode] = moneyItem;
                    }
                    else
                        listItem.Add(sAccCode, moneyItem);
                }
                string sKOR = "", sENG = "", sVIET = "";
                foreach (KeyValuePair<string, double[]> entry in listItem)
                {
                    sKOR = dt_AccCode.Select("ACC_CD = '" + entry.Key + "'")[0]["ACCTITLE_NM_KOR"] + "";
                    sENG = dt_AccCode.Select("ACC_CD = '" + entry.Key + "'")[0]["ACCTITLE_NM_ENG"] + "";
                    sVIET = dt_AccCode.Select("ACC_CD = '" + entry.Key + "'")[0]["ACCTITLE_NM_VIET"] + "";
                    // The three titles are passed through getLanguage with "KOR", "ENG" and "VIET"
                    // in turn to form the label slots of the literal overload, followed by the two
                    // N0-formatted sums.
                    addNewRowAuditReport(dsAuditReport, sAuditOrder  , new string[] {getLanguage(sKOR, sENG, sVIET, "KOR")
                                                                                , getLanguage( sKOR, sENG, sVIET, "ENG")
                                                                                , getLanguage( sKOR, sENG, sVIET, "VIET")
                                                                                , entry.Value[0].ToString("N0")
                                                                                , entry.Value[1].ToString("N0")}
                                                , sTab , isBold , isDel);
                    
                    sAuditOrder = ConvertBase.AUDIT_ORDER_NEXT(sAuditOrder);
                }
                listItem = null;
            }
        }
        #endregion
    }

}
