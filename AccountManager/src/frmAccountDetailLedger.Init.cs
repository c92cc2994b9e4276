/*
 * Builds and drives a ledger form that lists account entries in a DevExpress grid and prints them
 * through the shared ReportManager. Each constructor runs InitializeComponent and then a matching
 * init overload. That overload applies fonts, wires handlers in registEvent, sets grid options in
 * initControl and seeds the currency, date, account, department and nav-bar controls. When another
 * form opens it, the account-code string is parsed into flags, a filter or a condition fragment,
 * kept in fields for later queries. Shown and Activated load data through getData and reapply
 * column visibility, while Deactivate records a log maximum so Activated reloads only after new
 * input. ucGridNavBar1_NavBarPrint picks one of three grids by print form and language, fills the
 * report struct, and restores the UI language in its finally block.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Utils;
using System.Drawing;
using HideableGroupRowFooters;
using System.Data.SqlClient;
using ValvaVio;

namespace AccountManager
{
    public partial class frmAccountDetailLedger : DevExpress.XtraEditors.XtraForm
    {
        #region 멤버 필드
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set true only by the parameterized init overloads; Shown then focuses the grid instead
        /// of reading the nav bar's visibility info.
        /// </summary>
        private bool isWindowsMode = false;
        /// <summary>
        /// Holds getLogDataInputMax as captured on Deactivate; Activated compares a fresh value
        /// against it and reloads only when the value has grown.
        /// </summary>
        private int iInputDataMax = 0;
        private int startRowHandle = -1;
        private int currentRowHandle = -1;
        private DataTable accountTable = null; // 전표에서 넘겨받은 계정
        /// <summary>
        /// Print tests this for null to decide whether a search must run before grouping by
        /// department, and copies it into the report dataset.
        /// </summary>
        private DataTable departermentTable = null;
        /// <summary>
        /// Field-name fragment; any grid column whose name contains it gets the ACC_CD caption.
        /// </summary>
        private readonly string colGroupText = "GROUPTEXT";

        // language
        private bool isProcessLangChange = false;
        // printing...
        private bool isPrinting = false;
        /// <summary>
        /// Raised only while print form 2 is being built; cleared again in both catch and finally.
        /// </summary>
        public bool isPrinting_From2 = false;
        private List<DataRow> listNewInsertRow = new List<DataRow>();
        /// <summary>
        /// Copied from the constructor; the VAT variant shows the confirm button and hides the
        /// search button.
        /// </summary>
        private bool bIsVATCall = false;
        /// <summary>
        /// Set only when another form passes a non-empty filter together with the account string.
        /// </summary>
        string _sFilter =  string.Empty;
        /// <summary>
        /// Condition fragment built from the account string, either passed through when it already
        /// contains AND or assembled as AND(...) from a two-part code.
        /// </summary>
        string _sWhere = string.Empty;
        bool _isOtherForm_Call = false;
        /// <summary>
        /// The DEB, CRE and SUB flags come from markers in the account string; SUB clears CRE, so
        /// CRE and SUB are never both true.
        /// </summary>
        private bool _isOtherForm_Call_DEB = false;
        private bool _isOtherForm_Call_CRE = false;
        private bool _isOtherForm_Call_SUB = false;
        // 표시 통화
        private stDisplayCurrency displayCurrencyInGrid;
        /// <summary>
        /// Orientation chosen in the page-kind dialog; it is copied into the report struct only for
        /// print form 1.
        /// </summary>
        private bool printKind = false;
        #endregion

        /// <summary>
        /// 생성자
        /// </summary>
        public frmAccountDetailLedger()
        {
            // InitializeComponent must run first because init touches the designer-created
            // controls.
            InitializeComponent();
            // Stand-alone mode: every account checked, no VAT call, search button visible.
            init();
        }

        /// <summary>
        /// 생성자 (전표입력에서 전표를 저장할때 호출)
        /// </summary>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        public frmAccountDetailLedger(string strAccCd, DateTime begin, DateTime end, bool isVAT_Call, List<string> listNextVAT = null
                                    , bool isOtherForm_Call = false, stDisplayCurrency dc = new stDisplayCurrency(), string sFilter = "" )
        {
            // Used by callers that pass an account string; the string's markers are decoded in the
            // matching init overload.
            InitializeComponent();
            init(strAccCd, begin, end, isVAT_Call, listNextVAT, isOtherForm_Call, dc, sFilter);
        }

        /// <summary>
        /// Variant without an account string: all accounts are checked, but the caller still
        /// controls the date range, VAT mode and currency.
        /// </summary>
        public frmAccountDetailLedger(DateTime begin, DateTime end, bool isVAT_Call, List<string> listNextVAT = null
                                    , bool isOtherForm_Call = false, stDisplayCurrency dc = new stDisplayCurrency())
        {
            InitializeComponent();
            init(begin, end, isVAT_Call, listNextVAT, isOtherForm_Call, dc);
        }

        /// <summary>
        /// form내의 각종 컬트롤 초기화
        /// </summary>
        private void init()
        {
            // Same order in every overload: font, event handlers, grid options, then control data.
            Common.SetFont(this);
            registEvent();
            initControl();

            // The confirm button is only meaningful when the form is opened as a VAT dialog.
            btn_Check.Visible = false;

            this.ucFCType1.init();

            // 표시 통화
            this.displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;

            this.ucDate11.init();
            // Loads accounts restricted by ISABLEINPUT = 1, with ACC_CD as the value column;
            // checking every item makes the first search cover all accounts.
            ucCheckedCombobox1.init(Common.GetEtcDatas(EtcDataCode.getAccnt_cd_temp, string.Empty, " ISABLEINPUT = 1 "), code.ACC_CD, "ACC_CD");
            ucCheckedCombobox1.CheckAllItems();

            ucDepartment1.init();            
            ucGridNavBar1.init(AccessMenuCode.ACCOUNT_DETAIL_LEDGER);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false); // 화폐단위 콤보 박스  감추기
            // Registers the form-2 check box that print later reads with getResult_Chk.
            ucGridNavBar1.init_Ctrl_Chk(new object[] { "FORM_NO_2_ACC_DETAIL_LEDGER" });
        }

        /// <summary>
        /// Decodes strAccCd for calls from other forms. Without the other-form flag it is a plain
        /// account list; with a filter it carries DEB, CRE or '-' markers; otherwise it is either a
        /// ready AND fragment or a two-part code split on '&amp;'.
        /// </summary>
        private void init(
                          string strAccCd
                        , DateTime begin
                        , DateTime end
                        , bool isVAT_Call
                        , List<string> listNextVAT
                        , bool isOtherForm_Call
                        , stDisplayCurrency dc
                        , string sFilter =  "")
        {
            Common.SetFont(this);
            this.bIsVATCall = isVAT_Call;
            this.listVAT = listNextVAT;
            
            registEvent();
            initControl();

            btn_Check.Visible = isVAT_Call;
            simpleButton_Search.Visible = !isVAT_Call;

            // The caller's currency is applied only when it names a currency type; otherwise the
            // control keeps its defaults.
            if (dc.FC_TYPE != null)
                this.ucFCType1.init(dc);
            else
                this.ucFCType1.init();

            this.ucDate11.init(begin, end);

            ucCheckedCombobox1.init(Common.GetEtcDatas(EtcDataCode.getAccnt_cd_temp, string.Empty, " ISABLEINPUT = 1 "), code.ACC_CD, "ACC_CD");
            _isOtherForm_Call = isOtherForm_Call;
            if (!isOtherForm_Call)
                ucCheckedCombobox1.setSelectValue(Common.makeAccSubList(strAccCd));
            else
            {
                // Worked example: "DEB-1111" sets the DEB flag and becomes "-1111", then the '-'
                // sets SUB, clears CRE and leaves "1111" for the account selection. Replace strips
                // every occurrence of each marker.
                if ( sFilter != "")
                {
                    // chk
                    if ( strAccCd.Contains("DEB")){
                        _isOtherForm_Call_DEB = true;
                        strAccCd = strAccCd.Replace("DEB", "");
                    }
                    if (strAccCd.Contains("CRE")){
                        _isOtherForm_Call_CRE = true;
                        strAccCd = strAccCd.Replace("CRE", "");
                    }
                    if (strAccCd.Contains("-")){
                        _isOtherForm_Call_SUB = true;
                        _isOtherForm_Call_CRE = false;
                        strAccCd = strAccCd.Replace("-", "");
                    }
                    _sFilter = sFilter;
                    ucCheckedCombobox1.setSelectValue(Common.makeAccSubList(strAccCd));
                }
                else
                {
                    // A string that already contains AND is used as the condition itself, so the
                    // account combo selects everything.
                    if (strAccCd.Contains("AND"))
                    {
                        _sWhere = strAccCd;
                        ucCheckedCombobox1.CheckAllItems();
                    }
                    else
                    {
                        // Only the first two parts are read. Example "1111&*2222": the star moves
                        // 2222 to the ACC_CD side, giving AND(ACC_CD cond 2222 AND DEBIT cond
                        // 1111), and 2222 drives the selection.
                        string[] strAccCds = strAccCd.Split('&');
                        if (strAccCds.Length > 1)
                        {
                            if (strAccCds[1].Contains("*"))
                            {
                                string strCD = strAccCds[1].Replace("*", "");
                                _sWhere = "AND(" + ((strCD != "") ? Common.makeAccCDCondition("ACC_CD", strCD) : "");
                                // The joining AND is added only when both codes are present, so
                                // "&*2222" yields just AND(ACC_CD cond 2222).
                                _sWhere += ((strCD != "") && (strAccCds[0] != "")) ? " AND " : "";
                                _sWhere += ((strAccCds[0] != "") ? Common.makeAccCDCondition("DEBIT", strAccCds[0]) : "");
                                _sWhere += ")";

                                ucCheckedCombobox1.setSelectValue(Common.makeAccSubList((strCD != "" ? strCD : strAccCds[0])));
                            }
                            else
                            {
                                // Without a star, part one is the ACC_CD side and part two is the
                                // CREDIT side; e.g. "1111&2222" gives AND(ACC_CD cond 1111 AND
                                // CREDIT cond 2222).
                                _sWhere = "AND(" + ((strAccCds[0] != "") ? Common.makeAccCDCondition("ACC_CD", strAccCds[0]) : "");
                                _sWhere += ((strAccCds[0] != "") && (strAccCds[1] != "")) ? " AND " : "";
                                _sWhere += ((strAccCds[1] != "") ? Common.makeAccCDCondition("CREDIT", strAccCds[1]) : "");
                                _sWhere += ")";

                                ucCheckedCombobox1.setSelectValue(Common.makeAccSubList((strAccCds[0] != "" ? strAccCds[0] : strAccCds[1])));
                            }
                        }
                        else
                        {
                            // A single code produces no condition fragment, only an account
                            // selection.
                            ucCheckedCombobox1.setSelectValue(Common.makeAccSubList(strAccCd));
                        }
                    }
                }
            }
            ucDepartment1.init();
            ucGridNavBar1.init(AccessMenuCode.ACCOUNT_DETAIL_LEDGER);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2" , false); // 화폐단위 콤보 박스  감추기
            ucGridNavBar1.init_Ctrl_Chk(new object[] { "FORM_NO_2_ACC_DETAIL_LEDGER" });
            // Dialog modes start with account names hidden; the CheckedChanged handler applies
            // this on Shown.
            Chk_AccCode_Only.Checked = true;
            isWindowsMode = true;
            // Dialog modes use a fixed 1024x500 window.
            this.Size = new Size(1024, 500);
            
        }

        /// <summary>
        /// Same as the overload above but without account parsing: all accounts are checked and no
        /// filter or condition is stored.
        /// </summary>
        private void init(DateTime begin, DateTime end, bool isVAT_Call, List<string> listNextVAT, bool isOtherForm_Call, stDisplayCurrency dc)
        {
            Common.SetFont(this);
            this.bIsVATCall = isVAT_Call;
            this.listVAT = listNextVAT;

            registEvent();
            initControl();

            btn_Check.Visible = isVAT_Call;
            simpleButton_Search.Visible = !isVAT_Call;

            if (dc.FC_TYPE != null)
                this.ucFCType1.init(dc);
            else
                this.ucFCType1.init();

            this.ucDate11.init(begin, end);

            ucCheckedCombobox1.init(Common.GetEtcDatas(EtcDataCode.getAccnt_cd_temp, string.Empty, " ISABLEINPUT = 1 "), code.ACC_CD, "ACC_CD");
            ucCheckedCombobox1.CheckAllItems();
            _isOtherForm_Call = isOtherForm_Call;
            ucDepartment1.init();
            ucGridNavBar1.init(AccessMenuCode.ACCOUNT_DETAIL_LEDGER);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false); // 화폐단위 콤보 박스  감추기
            ucGridNavBar1.init_Ctrl_Chk(new object[] { "FORM_NO_2_ACC_DETAIL_LEDGER" });
            Chk_AccCode_Only.Checked = true;
            isWindowsMode = true;
            this.Size = new Size(1024, 500);

        }


        private void initControl()
        {
            // The find panel is opened only if hidden, and its close button is removed so it stays
            // open.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }

            grdView.OptionsView.ShowAutoFilterRow = true;
            grdView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            // Multi-row selection on a read-only grid; focused-cell highlighting is off, so whole
            // rows are shown as selected.
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            grdView.OptionsBehavior.Editable = false;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;

            // ReportManager is a singleton, so the department-grouping flag is reset here; print
            // sets it again from the check box.
            ReportManager.Instance._rptStruct._groupByDeparterment = false;
        }

        private void frmPageShow_eSelectType(bool bType)
        {
            // Receives the page-kind dialog's choice; print copies it into the report orientation.
            printKind = bType;
        }

        /// <summary>
        /// Prints the ledger in cultureName. When that language differs from the UI language, a
        /// hidden grid is refilled in that language, and the finally block switches the global
        /// language back and reapplies fonts.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName )
        {
            ReportManager.Instance._rptStruct._haveDescription2 = false;
            // Grouping by department needs departermentTable, so a search is run first if it was
            // never loaded.
            if (chk_By_Departerment.Checked && departermentTable == null)
                simpleButton_Search_Click(null, null);
            ReportManager.Instance._rptStruct._groupByDeparterment = chk_By_Departerment.Checked;
            DataTable dt = getDataTable();
            // With no grid data source there is nothing to print and no message is shown; an empty
            // table shows the no-data message.
            if (null == dt)
            {
                return;
            }

            if (dt.Rows.Count == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"), "info", MessageBoxExButton.OK);
                return;
            }
            // PRINT
            isPrinting = true;

            Common.languages_print = cultureName;

            bool isSameLanguage = Config.Instance.configData.languages == cultureName;
            string curLanguage = Config.Instance.configData.languages;

            // Form 2 uses the hidden banded grid and a fixed orientation; form 1 asks for a page
            // kind first.
            bool isFormNo2 = ucGridNavBar1.getResult_Chk("FORM_NO_2_ACC_DETAIL_LEDGER");

            try
            {
                if (!isFormNo2)
                {
                    // 양식 1
                    // display select room
                    frmPageKindSelect frmPageShowKind = new frmPageKindSelect();
                    frmPageShowKind.eSelectType += new frmPageKindSelect.SelectType(this.frmPageShow_eSelectType);
                    // Cancelling the page-kind dialog ends the print, but the finally block still
                    // clears the flags.
                    if (frmPageShowKind.ShowDialog() != DialogResult.OK)
                    {
                        frmPageShowKind = null;
                        return;
                    }

                    // language에 따른 print
                    if (!isSameLanguage)
                    {
                        // The global language is switched before getData so printGridControl is
                        // filled with columns for the print language.
                        Common.SetCountry(cultureName);
                        getData(this.printGridControl);
                        ReportManager.Instance.Preview.gridControl = this.printGridControl;
                        //호출순서에 주의, 다른언어의 gridview의 컬럼정보를 참조함.
                        List<GridColumn> list = CommonFunc.DetectingColumnsIsVisible(this.gridControl, curLanguage);
                        // For this company code, columns already visible are dropped from the
                        // list, and the print language's two description columns are added when
                        // hidden.
                        if (Config.Instance.configData.companyCD == "2122")
                        {
                            list.RemoveAll(x => x.Visible == true);
                            GridView view = this.gridControl.DefaultView as GridView;
                            GridColumn curLanguageCol = view.Columns["DESCRIPTION_" + cultureName];
                            GridColumn currLanguageCol2 = view.Columns["DESCRIPTION2_" + cultureName];
                            if (!curLanguageCol.Visible)
                                list.Add(curLanguageCol);
                            if (!currLanguageCol2.Visible)
                                list.Add(currLanguageCol2);
                        }
                        CommonFunc.SetVisibleColumnsForReport(ReportManager.Instance.Preview.gridControl, list);

                        // Summary insert positions are recomputed against the description columns
                        // found in the print grid's table, keyed by CHIT_CD.
                        if (Config.Instance.configData.companyCD == "2122")
                        {
                            DataTable _dt = (printGridView.DataSource as DataView).Table;
                            string descCol = CommonFunc.getColNameLanguage(_dt, "DESCRIPTION_");
                            string descCol2 = CommonFunc.getColNameLanguage(_dt, "DESCRIPTION2_");
                            CommonFunc.resetSummaryInsertRowPosition(printGridView, descCol, descCol2, "CHIT_CD");

                        }

                        ucGridNavBar1.resetGridColumnVisibleIndex(ReportManager.Instance.Preview.gridControl);
                    }
                    else
                    {
                        // Same language: the on-screen grid is printed as it stands.
                        ReportManager.Instance.Preview.gridControl = this.gridControl;
                    }

                    ReportManager.Instance._rptStruct.Orientation = printKind;
                }
                else
                {
                    // 양식 2
                    ReportManager.Instance._rptStruct.Orientation = false;
                    // Read elsewhere while form 2 is being built; cleared in finally.
                    this.isPrinting_From2 = true;
                    if (!isSameLanguage)
                    {
                        Common.SetCountry(cultureName);
                        // The banded grid is the only grid whose data is filled here, so both
                        // language branches of form 2 call getData on it.
                        getData(this.myGridControl1);
                        ReportManager.Instance.Preview.gridControl = this.myGridControl1;

                        CommonFunc.SetVisibleColumnsForReport(ReportManager.Instance.Preview.gridControl, CommonFunc.DetectingColumnsIsVisible(this.gridControl, curLanguage));

                        DataTable _dt = (this.bandedGridView1.DataSource as DataView).Table;
                        string descCol = CommonFunc.getColNameLanguage(_dt, "DESCRIPTION_");
                        string descCol2 = CommonFunc.getColNameLanguage(_dt, "DESCRIPTION2_");
                        CommonFunc.resetSummaryInsertRowPosition(this.bandedGridView1, descCol, descCol2, "CHIT_CD");
                    }
                    else
                    {
                        // Even in the same language the banded grid must be loaded, because it is
                        // hidden on Shown and filled only here.
                        getData(this.myGridControl1);
                        ReportManager.Instance.Preview.gridControl = this.myGridControl1;
                    }
                }

                // getResult returns the range as two entries: index 0 is the start date and index
                // 1 the end date.
                DateTime fromDate = (DateTime)ucDate11.getResult()[0];
                DateTime toDate = (DateTime)ucDate11.getResult()[1];
                string accCds = (string)ucCheckedCombobox1.getResult();
                stDisplayCurrency displayCode = displayCurrencyInGrid;

                // Slot 0 is the account label, set only when every account is selected; slot 1 is
                // the unit label.
                ReportManager.Instance._rptStruct._oETCData = new object[2];
                if ("ALL" == accCds)
                {
                    ReportManager.Instance._rptStruct._oETCData[0] = string.Format("{0} : {1}", LanguageManager.Instance.getLanguage("ACC"), LanguageManager.Instance.getLanguage("ALL"));
                }
                if (displayCode.DCWayCode == DisplayCurrencyWay.VND)
                {
                    ReportManager.Instance._rptStruct._oETCData[1] = string.Format("{0} : VND", LanguageManager.Instance.getLanguage("lblUNIT"));
                }
                else
                {
                    // Example: with FC_TYPE "USD", VND_FC gives "VND/USD" and any other non-VND
                    // way gives "USD".
                    string unit = displayCode.DCWayCode == DisplayCurrencyWay.VND_FC ? "VND/" + displayCode.FC_TYPE : displayCode.FC_TYPE;
                    ReportManager.Instance._rptStruct._oETCData[1] = string.Format("{0} : {1}", LanguageManager.Instance.getLanguage("lblUNIT"), unit);
                }
                // sub query report
                DataSet dsAccList = Function_Statements.LoadAccList();
                if (chk_By_Departerment.Checked)
                {
                    // Copy makes a separate table, so renaming it and adding it to the report
                    // dataset leaves the form's table untouched.
                    DataTable departmentCopy = departermentTable.Copy();
                    departmentCopy.TableName = "tbDepparterment";
                    dsAccList.Tables.Add(departmentCopy);
                }
                ReportManager.Instance.SetAccListForJounalLedger(dsAccList);
                // Dates go to the report as short date strings built from the range read above.
                ReportManager.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(fromDate)),
                                                        Common.StringToShortDateString(Common.DateTimeToString(toDate)),
                                                        ReportCode.QueryGeneralLedger); // 동일한 리포트를 사용한다.

            }
            catch (Exception msg)
            {
                // On failure the flags are cleared and the exception's message is shown; finally
                // then runs as usual.
                isPrinting = false;
                this.isPrinting_From2 = false;
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(msg.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                isPrinting = false;
                this.isPrinting_From2 = false;

                // Restores the UI language and fonts only when print switched it.
                if (!isSameLanguage)
                {
                    Common.SetCountry(curLanguage);
                    Common.SetFont(this);
                }

            }

        }

        #region event
        /// <summary>
        /// Call only once per form, since each call adds another copy of every handler; each init
        /// overload calls it once.
        /// </summary>
        private void registEvent()
        {
            // Layout event
            this.Shown += new EventHandler(frmAccountDetailLedger_Shown);
            this.Activated += new EventHandler(frmAccountDetailLedger_Activated);
            this.Deactivate += new EventHandler(frmAccountDetailLedger_Deactivate);
            this.LocationChanged += new EventHandler(frmAccountDetailLedger_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmAccountDetailLedger_FormClosed);
            this.KeyDown += new KeyEventHandler(frmAccountDetailLedger_KeyDown);

            // control event
            this.simpleButton_Search.Click += new EventHandler(simpleButton_Search_Click);
            this.btn_Check.Click += new EventHandler(btn_Check_Click);

            // group count
            this.grdView.CustomColumnGroup += new CustomColumnSortEventHandler(grdView_CustomColumnGroup);
            this.grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            this.grdView.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);
            this.grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            this.grdView.ShowGroupFooter += new ShowGroupFooterEventHandler(grdView_ShowGroupFooter);



            // 그리드 RowStyle 관련 설정
            grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
            grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            grdView.Layout += new EventHandler(grdView_Layout);
            grdView.CustomDrawGroupRow += new RowObjectCustomDrawEventHandler(grdView_CustomDrawGroupRow);
            // Print is started from the nav bar, which passes the chosen culture name.
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
            Chk_AccCode_Only.CheckedChanged += new EventHandler(Chk_AccCode_Only_CheckedChanged);

        }

        /// <summary>
        /// Shows or hides account-name columns in the UI language. IndexOf == 0 means a prefix
        /// match; with language ENG, ACCTITLE_NM_ENG and CSD_ACCTITLE_NM_ENG are hidden while the
        /// box is checked. Shown, Activated and changeLanguage call it with null arguments to
        /// reapply the state after a reload.
        /// </summary>
        private void Chk_AccCode_Only_CheckedChanged(object sender, EventArgs e)
        {
            GridView mg = gridControl.DefaultView as GridView;
            if (mg == null) return;

            foreach (GridColumn c in mg.Columns)
            {
                if (c.FieldName.IndexOf("ACCTITLE_NM_" + Config.Instance.configData.languages) == 0 ||
                    c.FieldName.IndexOf("CSD_ACCTITLE_NM_" + Config.Instance.configData.languages) == 0 )
                {
                    if (Chk_AccCode_Only.Checked)
                    {
                        c.Visible = false;
                    }
                    else
                    {
                        c.Visible = true;
                    }
                }
            }

            //애니메이션 기능 적용시 다시 호출 필요
            ucGridNavBar1.checkGridColumnVisibleIndex();
        }
        #endregion
        #region 중복체크
        /// <summary>
        /// 중복검사 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Check_Click(object sender, EventArgs e)
        {
            // Closes the dialog with OK; the opener reads DialogResult after ShowDialog returns.
            this.DialogResult = DialogResult.OK;   
            this.Dispose();
        }
        #endregion
        #region user method
        /// <summary>
        /// 텍스트 변경내용
        /// </summary>
        private void setLanguageforControls()
        {
            // Captions come from LanguageManager keys, so they follow the current global language.
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_18");
            this.simpleButton_Search.Text = LanguageManager.Instance.getLanguage("btnSer");

            this.btn_Check.Text = LanguageManager.Instance.getLanguage("Confirm");
            Chk_AccCode_Only.Text = LanguageManager.Instance.getLanguage("Nav_Chk_AccCode_Only");
            chk_By_Departerment.Text = LanguageManager.Instance.getLanguage("chk_By_Departerment");

            ucFCType1.changeLanguage();
            ucDate11.changeLanguage();
            // The account list is reloaded for the new language with the same ISABLEINPUT = 1
            // condition used at init.
            ucCheckedCombobox1.changeLanguage(Common.GetEtcDatas(EtcDataCode.getAccnt_cd_temp, string.Empty, " ISABLEINPUT = 1 "), code.ACC_CD);
            ucDepartment1.changeLanguage();

            stDisplayCurrency currency = ucFCType1.getResult();
            // The nav bar key joins currency type and display way, e.g. "USD_VND_FC".
            ucGridNavBar1.changeLanguage(this.grdView, string.Format("{0}_{1}", currency.FC_TYPE, currency.DCWayCode.ToString()));
        }

        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            // Returns without change when there is no grid or view.
            if (grid == null || null == grid.DefaultView) return;

            DevExpress.XtraGrid.Views.Grid.GridView view = grid.DefaultView as GridView;
            view.OptionsView.ColumnAutoWidth = false;
            view.GroupFooterShowMode =
                DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            view.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            view.OptionsView.ShowFooter = true;
            //칼럼 헤더 다중언어처리([입력창]폼만 해당&
            string headerDesc = "";
            string headerDesc_ENG = "";
            string headerDesc_KOR = "";
            string headerDesc2_VIET = "";
            string headerDesc2_ENG = "";
            string headerDesc2_KOR = "";
            string colDescText = LanguageManager.Instance.getLanguage("DESCRIPTION");
            headerDesc_KOR = colDescText;
            headerDesc_ENG = colDescText;
            headerDesc = colDescText;
            string colDescText2 = LanguageManager.Instance.getLanguage("DESCRIPTION2");
            headerDesc2_KOR = colDescText2;
            headerDesc2_ENG = colDescText2;
            headerDesc2_VIET = colDescText2;

            // For this company code, each description header gets a language label suffix so the
            // three language columns can be told apart.
            if (Config.Instance.configData.companyCD == "2122")
            {

                headerDesc = headerDesc + " ("+LanguageManager.Instance.getLanguage("lblVIET")+")";
                headerDesc_ENG = headerDesc_ENG + " (" + LanguageManager.Instance.getLanguage("lblENG") + ")";
                headerDesc_KOR = headerDesc_KOR + " (" + LanguageManager.Instance.getLanguage("lblKOR") + ")";

                headerDesc2_VIET = headerDesc2_VIET + " (" + LanguageManager.Instance.getLanguage("lblVIET") + ")";
                headerDesc2_ENG = headerDesc2_ENG + " (" + LanguageManager.Instance.getLanguage("lblENG") + ")";
                headerDesc2_KOR = headerDesc2_KOR + " (" + LanguageManager.Instance.getLanguage("lblKOR") + ")";
            }

            // Matching is by substring, so order matters: CSD_ACCTITLE_NM is tested before
            // ACCTITLE_NM, which it contains. Unmatched columns use their field name as the
            // language key.
            foreach (GridColumn col in view.Columns)
            {
                if (col.FieldName.IndexOf("DESCRIPTION2_VIET") > -1)
                    col.Caption = headerDesc2_VIET;
                else if (col.FieldName.IndexOf("DESCRIPTION2_ENG") > -1)
                    col.Caption = headerDesc2_ENG;
                else if (col.FieldName.IndexOf("DESCRIPTION2_KOR") > -1)
                    col.Caption = headerDesc2_KOR;
                else if (col.FieldName.IndexOf("DESCRIPTION_VIET") > -1)
                    col.Caption = headerDesc;              
                else if (col.FieldName.IndexOf("DESCRIPTION_ENG") > -1)
                    col.Caption = headerDesc_ENG;               
                else if (col.FieldName.IndexOf("DESCRIPTION_KOR") > -1)
                    col.Caption = headerDesc_KOR;              
                else if (col.FieldName.IndexOf(colGroupText) > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("ACC_CD");               
                else if (col.FieldName.IndexOf("CUSTOMER_NM") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("CUSTOMER_NM");               
                else if (col.FieldName.IndexOf("CSD_ACCTITLE_NM") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("CSD_ACCTITLE_NM");
                else if (col.FieldName.IndexOf("ACCTITLE_NM") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("ACCTITLE_NM");
                else if (col.FieldName.IndexOf("ETC") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("ETC");                
                else if (col.FieldName.IndexOf(String.Format("DEP_NAME_{0}", Config.Instance.configData.languages)) > -1)                    
                    col.Caption = LanguageManager.Instance.getLanguage("DEPARTMENT_NAME");
                else if (col.FieldName.IndexOf(String.Format("MG_DESC_{0}", Config.Instance.configData.languages)) > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("lblManagement_Name");
                else
                    col.Caption = LanguageManager.Instance.getLanguage(col.FieldName);

                // Any column starting with DEP_NAME_ ends with the DepartmentNM caption,
                // overriding the branch above.
                if (col.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    col.Caption = LanguageManager.Instance.getLanguage("DepartmentNM");
                }
                if (col.Visible)
                {
                    // Widths are set only for visible columns, from the grid's font.
                    Common.SetWithForGird(grid.Font, col);
                }
            }

        }

        /// <summary>
        /// 검색조건의 텍스트 변경
        /// 그리드의 사용여부 텍스트 변경
        /// 그리드의  칼럼의 헤더 텍스트 변경
        /// </summary>
        public void changeLanguage()
        {
            // Runs only when the form is visible. isProcessLangChange is true while the grid
            // reloads and captions change, then column visibility is reapplied.
            if (this.Visible)
            {
                isProcessLangChange = true;  // 그리드 언어 변경 진행 중 체크 
                getData(this.gridControl);
                setLanguageforControls();
                isProcessLangChange = false; // 그리드 언어 변경 종료
                SetColumnVisible();
                Chk_AccCode_Only_CheckedChanged(null, null); // 계정명-외국어 감추기
            }
        }

        /// <summary>
        /// Returns null when the grid has no data source; otherwise the source is expected to be a
        /// DataView and its table is returned.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dt = null;
            if (null != this.gridControl.DataSource)
            {
                dt = ((DataView)this.gridControl.DataSource).Table;
            }
            return dt;
        }
        #endregion

        #region event Handler

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Border drawing uses the shared painter from Utils.
            return new Utils.MyFormPainter(this,this.LookAndFeel);
        }

        private void frmAccountDetailLedger_Shown(object sender, EventArgs e)
        {
            // The print and banded grids stay hidden; they are filled only while printing.
            this.printGridControl.Visible = false;
            getData(this.gridControl);
            this.setLanguageforControls();
            this.myGridControl1.Visible = false;
            // Dialog modes focus the grid; stand-alone mode loads the nav bar's saved visibility
            // info instead.
            if (isWindowsMode)
            {
                gridControl.Focus();
            }
            else
            {
                ucGridNavBar1.getVisibleInfo();
            }
            SetColumnVisible();
            Chk_AccCode_Only_CheckedChanged(null, null); // 계정명-외국어 감추기
        }

        private void frmAccountDetailLedger_Activated(object sender, EventArgs e)
        {
            // Skips all work while the form is still initializing.
            if (!IsInitializing)
            {
                int maxValue = getLogDataInputMax();
                // Reloads only when the log maximum has grown since the last Deactivate, and never
                // for forms opened from another form, so their filtered view is kept.
                if (maxValue > iInputDataMax)
                {
                    // chk로그 체크
                    if( !_isOtherForm_Call)
                        getData(this.gridControl);
                }
                ucGridNavBar1.getVisibleInfo();

                SetColumnVisible();
                Chk_AccCode_Only_CheckedChanged(null, null); // 계정명-외국어 감추기
            }
        }

        private void frmAccountDetailLedger_Deactivate(object sender, EventArgs e)
        {
            // Snapshot compared on the next activation to detect input made elsewhere.
            iInputDataMax = getLogDataInputMax();
        }

        private void frmAccountDetailLedger_LocationChanged(object sender, EventArgs e)
        {
            // Open tooltips are closed when the form moves and when it closes.
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        public void frmAccountDetailLedger_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }
        #endregion
    }
}
