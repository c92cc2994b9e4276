/*
 * Shows a cash book for one account and date range. getData runs the cash-book query, and
 * setGridData with setDataProcess adds running balances, localized text and an opening-balance row
 * before binding the data. setGridControlAttribute then picks the visible columns for the currency
 * mode and language. The same getData path fills the on-screen gridControl, the report preview
 * grid, or the banded myGridControl1, whose print layout setGridControlAttribute_Bands builds.
 * Data reloads on Shown, on Enter, on the search button, after the chit dialog closes with OK, and
 * on activation when the input log has grown since the last Deactivate. Printing in another
 * language switches the culture for one report and restores it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using HideableGroupRowFooters;
using ValvaVio;

using Utils;

namespace AccountManager
{
    public partial class frmCashBook : DevExpress.XtraEditors.XtraForm
    {
        // 다음의 경우, UI Refresh
        // 1. 다른 Form의 Data가 수정되었을 때, Activated 발생
        private int iInputDataMax = 0;      // 활성화되기전에 Data변경여부

        /// <summary>
        /// Display mode copied from ucFCType1 at init and again by every setDataProcess call. The
        /// print path reads it for the report footer's unit line, so it reflects the last load
        /// rather than what the control shows now.
        /// </summary>
        private stDisplayCurrency displayCurrencyInGrid = new stDisplayCurrency();
        //for event of gridview - grdView: multiple selection of rows
        private int startRowHandle = -1;
        /// <summary>
        /// Row handle under the cursor during a mouse drag. It is -1 together with startRowHandle
        /// whenever no drag is active, and selectRows does nothing unless both handles are
        /// non-negative.
        /// </summary>
        private int currentRowHandle = -1;

        /// <summary>
        /// Default constructor: init sets the VND display mode and leaves ucDate11 on its own
        /// default range.
        /// </summary>
        public frmCashBook()
        {
            InitializeComponent();
            // init must follow InitializeComponent because it sets up and hooks events on the
            // designer-created controls.
            init();
        }

        /// <summary>
        /// Opens the book for a given range and display currency. A dc whose FC_TYPE is null falls
        /// back to the currency control's default.
        /// </summary>
        public frmCashBook(DateTime begin, DateTime end, stDisplayCurrency dc)
        {
            InitializeComponent();
            init(begin, end, dc);
        }

        ///-------------------------------------------------------------------
        ///<summary>
        ///     Form을 초기화함
        ///</summary>
        ///
        private void init()
        {
            Common.SetFont(this);
            // Handlers are attached with +=, so registEvent must run once per form; each init
            // overload calls it exactly once.
            registEvent();

            initControl();
            ucFCType1.init();
            // The grid's mode is set to VND here without reading ucFCType1; the other overload
            // reads it back from the control instead.
            displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;
            ucDate11.init();
            // The account selector is loaded from Common.GetEtcDatas with the arguments shown. Its
            // value becomes the account code passed to the query, the opening-balance lookup and
            // the report footer.
            ucType11.init(Common.GetEtcDatas(EtcDataCode.getAccnt_cd_temp, "111", ""), code.ACC_CD, "ACC_CD");
            ucDepartment1.init();
            // The navigation bar is bound to the cash-book menu code, which is also the key under
            // which column widths are saved and loaded.
            ucGridNavBar1.init(AccessMenuCode.CASH_BOOK);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);            

            //예금일계표 추가(전표 합침옵션)
            ucGridNavBar1.init_Ctrl_Chk(new object[] { "FORM_NO_2_CASH_BOOK" });    
        }

        private void init(DateTime begin, DateTime end, stDisplayCurrency dc)
        {
            Common.SetFont(this);
            registEvent();

            initControl();
            // A caller-supplied currency is used only when its FC_TYPE is set; otherwise the
            // control starts from its default.
            if(null != dc.FC_TYPE) ucFCType1.init(dc);
            else ucFCType1.init();
            
            // Reads the mode back from the control, so the grid mode matches whichever currency
            // init selected.
            displayCurrencyInGrid.DCWayCode = ucFCType1.getResult().DCWayCode;

            // The date control starts with the caller's range instead of its default.
            ucDate11.init(begin, end);
            ucType11.init(Common.GetEtcDatas(EtcDataCode.getAccnt_cd_temp, "111", ""), code.ACC_CD, "ACC_CD");
            ucDepartment1.init();
            ucGridNavBar1.init(AccessMenuCode.CASH_BOOK);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);

            //예금일계표 추가(전표 합침옵션)
            ucGridNavBar1.init_Ctrl_Chk(new object[] { "FORM_NO_2_CASH_BOOK" });    
        }

        /// <summary>
        /// Makes grdView a read-only, searchable list: the find panel stays open with no close
        /// button, the auto-filter row is on, and the filter panel is never shown.
        /// </summary>
        private void initControl()
        {
            // The find panel is opened only when it is not already visible, so a repeat call does
            // not reset it.
            if (!this.grdView.IsFindPanelVisible)
            {
                this.grdView.ShowFindPanel();
                this.grdView.OptionsFind.ShowCloseButton = false;
            }

            this.grdView.OptionsView.ShowAutoFilterRow = true;
            this.grdView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            // Row multi-select lets the mouse-drag handlers and selectRows select ranges of rows.
            this.grdView.OptionsSelection.MultiSelect = true;
            this.grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            this.grdView.OptionsBehavior.Editable = false;
            // With focused-cell appearance off, a click highlights the whole row, which
            // grdView_RowStyle then paints in the selected-row style.
            this.grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }
        /// <summary>
        /// Despite the name, this only sets Visible to false on each listed column, looked up by
        /// field name in the grid's default view. A field name missing from that view gives a null
        /// column, and setting Visible on it throws.
        /// </summary>
        public void SetVisibleColumns(DevExpress.XtraGrid.GridControl grid, List<GridColumn> ListVisibledColumns)
        {
            DevExpress.XtraGrid.Views.Grid.GridView dv = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            foreach (GridColumn col in ListVisibledColumns)
            {
                dv.Columns[col.FieldName].Visible = false;
            }
        }
        /// <summary>
        /// Sets Visible to false on each named column. The lookup goes through this form's grdView,
        /// whatever grid is passed.
        /// </summary>
        public void SetVisibleColumns(DevExpress.XtraGrid.GridControl grid, List<string> ListVisibledColumns)
        {
            DevExpress.XtraGrid.Views.Grid.GridView dv = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            for (int i = 0; i < ListVisibledColumns.Count; i++)
            {
                this.grdView.Columns[ListVisibledColumns[i]].Visible = false;
            }
        }

        /// <summary>
        /// function for handling multilingual. Detection shown Columns on current culture
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="preCulture">new culture</param>
        /// <returns>List of columns to hide</returns>
        public List<GridColumn> DetectingColumnsIsVisible(DevExpress.XtraGrid.GridControl grid, string preCulture)
        {
            DevExpress.XtraGrid.Views.Grid.GridView dv = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            List<GridColumn> listColumnsVisible = new List<GridColumn>();
            string tempColname;
            // Lists the columns to hide once the culture changes from the configured language to
            // preCulture. Example, configured ENG and preCulture KOR: a hidden DESCRIPTION_ENG is
            // listed only if DESCRIPTION_KOR is hidden too. A hidden column with no ENG in its
            // name is always listed. A visible column whose name contains KOR is listed.
            foreach (GridColumn col in dv.Columns)
            {
                if (!col.Visible)
                {
                    if (col.FieldName.IndexOf(BaseSingleton<Config>.Instance.configData.languages) > -1)
                    {
                        tempColname = col.FieldName.Replace(BaseSingleton<Config>.Instance.configData.languages, preCulture);
                        // Assumes every field name carrying the configured language has a twin
                        // named for preCulture in the same view.
                        if (!dv.Columns[tempColname].Visible)
                        {
                            listColumnsVisible.Add(col);
                        }
                    }
                    else
                    {
                        listColumnsVisible.Add(col);
                    }
                }
                else
                {
                    if (col.FieldName.IndexOf(preCulture) > -1)
                    {
                        listColumnsVisible.Add(col);
                    }
                }
            }
            return listColumnsVisible;
        }
        /// <summary>
        /// function for saving hidden Columns on current culture
        /// </summary>
        /// <returns> list of hidden Columns.
        /// </returns>
        public List<string> DetectingColumnsIsVisible()
        {
            // Collects the field names of hidden columns in gridControl's view, skipping any name
            // that contains the configured language code, so language-specific columns never enter
            // the list.
            DevExpress.XtraGrid.Views.Grid.GridView dv = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControl.DefaultView;
            List<string> listColumnsVisible = new List<string>();
            foreach (GridColumn col in dv.Columns)
            {
                if (!col.Visible)
                {
                    if (col.FieldName.IndexOf(BaseSingleton<Config>.Instance.configData.languages) > -1)                    
                        continue;
                    else
                        listColumnsVisible.Add(col.FieldName);
                }
            }
            return listColumnsVisible;
        }
        /// <summary>
        /// 인쇄 
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // Prints from the data already bound to gridControl. With nothing bound it returns
            // silently; with an empty table it only shows the no-data message.
            DataTable dataTable = this.getDataTable();
            if (null == dataTable) return;
            if (dataTable.Rows.Count == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true), "info", MessageBoxExButton.Ok);//인쇄할 데이터가 없습니다.
            }
            else
            {
                // same with current culture : don't auto change Culture Info.
                // different with culture : auto change Culture Info once, after print, recover current Culture Info.
                bool bNotSwitchLanguage = (BaseSingleton<Config>.Instance.configData.languages == cultureName);
                string preCulture = BaseSingleton<Config>.Instance.configData.languages;

                // The FORM_NO_2_CASH_BOOK check registered in init chooses between the banded
                // layout in myGridControl1 and a copy of the on-screen grid.
                var bChkReportOnGrid = ucGridNavBar1.getResult_Chk("FORM_NO_2_CASH_BOOK");

                // Orientation starts as true. setGridControlAttribute_Bands may reset it to false
                // for the VND-only or FC-only layouts, so this must stay before the getData calls
                // below.
                BaseSingleton<ReportManager>.Instance._rptStruct.Orientation = true;
                try
                {
                    if (!bNotSwitchLanguage)
                    {
                        // The culture is switched before loading, so getData's captions and merged
                        // description text come out in the print language. The finally block
                        // switches back to preCulture.
                        Common.SetCountry(cultureName);
                        if (!bChkReportOnGrid)
                        {
                            // Loads a fresh copy into the preview's own grid, then hides the
                            // columns that the on-screen grid would hide in the print language.
                            getData(BaseSingleton<ReportManager>.Instance.Preview.gridControl);

                            List<DevExpress.XtraGrid.Columns.GridColumn> listHideColumnsForPrint = CommonFunc.DetectingColumnsIsVisible(this.gridControl, preCulture);

                            // For company code 2122 the hide list keeps only columns that are
                            // currently hidden. The print-language DESCRIPTION_ and DESCRIPTION2_
                            // columns are then added if they are hidden on screen.
                            if (BaseSingleton<Config>.Instance.configData.companyCD == "2122")
                            {
                                listHideColumnsForPrint.RemoveAll(x => x.Visible);

                                var dv = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControl.DefaultView;
                                var colDes = dv.Columns["DESCRIPTION_" + cultureName];
                                var colDes2 = dv.Columns["DESCRIPTION2_" + cultureName];

                                if (!colDes.Visible) listHideColumnsForPrint.Add(colDes);
                                if (!colDes2.Visible) listHideColumnsForPrint.Add(colDes2);
                            }

                            CommonFunc.SetVisibleColumnsForReport(BaseSingleton<ReportManager>.Instance.Preview.gridControl, listHideColumnsForPrint);
                            // Visible indexes of the preview grid are reset after the hide list
                            // has been applied, so the preview follows the new column set.
                            this.ucGridNavBar1.resetGridColumnVisibleIndex(BaseSingleton<ReportManager>.Instance.Preview.gridControl);
                        }
                        else
                        {
                            // The banded grid is filled through the same getData path. setGridData
                            // sees its BandedGridView and lays it out with
                            // setGridControlAttribute_Bands, and the preview then points at this
                            // grid itself.
                            this.getData(this.myGridControl1);
                            BaseSingleton<ReportManager>.Instance.Preview.gridControl = this.myGridControl1;
                        }                        
                    }
                    else
                    {
                        //Current Datasource, and current language will not switch in this function.
                        //Printed immediately                        
                        if (!bChkReportOnGrid)
                        {
                            // Same language: the preview takes the on-screen grid as it is,
                            // without reloading.
                            BaseSingleton<ReportManager>.Instance.Preview.gridControl = this.gridControl;
                        }
                        else
                        {
                            this.getData(this.myGridControl1);
                            BaseSingleton<ReportManager>.Instance.Preview.gridControl = this.myGridControl1;
                        }
                    }
                    // The footer values are read from the filter controls as they are now, while
                    // the unit comes from displayCurrencyInGrid as it was at the last load.
                    DateTime begin = (DateTime)(ucDate11.getResult()[0]);
                    DateTime end = (DateTime)(ucDate11.getResult()[1]);
                    string account = ucType11.getResult();
                    stDisplayCurrency displayCurrency = displayCurrencyInGrid;

                    //Report_2_CashBook Footer에 들어가는 계정과목 입금은행 등등
                    BaseSingleton<ReportManager>.Instance._rptStruct._oETCData = new Object[2];
                    // First footer entry: the localized ACC label, the account code, and
                    // Common.GetAccCode's name for it in the configured language, in parentheses.
                    // account.ToInt32 requires a numeric code string.
                    BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[0] = (String.Format("{0} : {1}({2})", BaseSingleton<LanguageManager>.Instance.getLanguage("ACC", true), account, Common.GetAccCode(account.ToInt32(), BaseSingleton<Config>.Instance.configData.languages)));
                    // Second footer entry gives the unit: VND in VND mode, FC_TYPE alone in FC
                    // mode, and both joined otherwise.
                    if (displayCurrency.DCWayCode == DisplayCurrencyWay.VND)
                        BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[1] = String.Format("{0} : VND", BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true));
                    else
                    {
                        // Example: with FC_TYPE X in the VND_FC mode the unit text is VND/X; in
                        // any other non-VND mode it is just X.
                        String str = displayCurrency.DCWayCode == DisplayCurrencyWay.VND_FC ? "VND/" + displayCurrency.FC_TYPE : displayCurrency.FC_TYPE;
                        BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[1] = String.Format("{0} : {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true), str);
                    }

                    // The report receives begin and end as short date strings, plus the cash-book
                    // report code.
                    BaseSingleton<ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(begin)), Common.StringToShortDateString(Common.DateTimeToString(end)), ReportCode.CashBook);
                }
                catch (Exception ex)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.Ok);
                }
                finally
                {
                    // The culture is restored only when it was switched, and this runs even when
                    // the load or the report throws.
                    if (!bNotSwitchLanguage)
                    {
                        Common.SetCountry(preCulture);
                    }
                }                
            }
        }
        ///<summary>
        ///     Event 초기화
        ///</summary>
        private void registEvent()
        {
            // Every form, grid and nav-bar handler is attached here.
            this.Shown += new EventHandler(frmCashBook_Shown);
            this.Activated += new System.EventHandler(this.frmCashBook_Activated);
            this.Deactivate += new System.EventHandler(this.frmCashBook_Deactivate);
            this.LocationChanged += new System.EventHandler(this.frmCashBook_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(this.frmCashBook_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCashBook_KeyDown);
            this.simpleButton_Search.Click += new System.EventHandler(this.simpleButton_Search_Click);
            this.grdView.DoubleClick += new EventHandler(this.grdView_DoubleClick);
            this.grdView.ColumnFilterChanged += new System.EventHandler(this.grdView_ColumnFilterChanged);
            this.grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            this.grdView.ShowGroupFooter += grdView_ShowGroupFooter;
            this.grdView.RowStyle += grdView_RowStyle;

            this.grdView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdView_MouseDown);
            this.grdView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdView_MouseMove);
            this.grdView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdView_MouseUp);
            // Layout is hooked so that the find panel's text editor gets the Tab handler each time
            // the panel is laid out.
            this.grdView.Layout += new System.EventHandler(this.grdView_Layout);

            // The navigation bar's print action passes the culture name to
            // ucGridNavBar1_NavBarPrint.
            this.ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        ///-------------------------------------------------------------------
        ///<summary>
        ///     사용자의 설정된 언어에 따라 각 Control의 Text를 수정한다.
        ///</summary>
        ///
        private void setLanguageforControls()
        {
            // Relabels the title, the search button and the four filter controls, then lets the
            // navigation bar relabel grdView using the current FC_TYPE.
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_12", true);
            this.simpleButton_Search.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);
            ucFCType1.changeLanguage();
            ucDate11.changeLanguage();
            // The account selector is reloaded with the same source data as in init, so its list
            // entries are relabelled too.
            ucType11.changeLanguage(Common.GetEtcDatas(EtcDataCode.getAccnt_cd_temp, "111", ""), code.ACC_CD);
            ucDepartment1.changeLanguage();
            stDisplayCurrency displayCurr = ucFCType1.getResult();
            ucGridNavBar1.changeLanguage(this.grdView, displayCurr.FC_TYPE);
        }
        ///-------------------------------------------------------------------
        ///<summary>
        ///     사용자의 설정된 언어에 따라 Grid Column의 Caption을 수정한다.
        ///</summary>
        ///
        private void setLanguageforGridControl(GridControl grid)
        {
            // View options are reset on every call: columns keep their own widths, the horizontal
            // scrollbar always shows, and the footer and group footers are on.
            if (null == grid || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView dv = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            dv.OptionsView.ColumnAutoWidth = false;
            dv.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            dv.HorzScrollVisibility = ScrollVisibility.Always;
            dv.OptionsView.ShowFooter = true;

            string des_VN = "";
            string des_EN = "";
            string des_KR = "";
            string des2_VN = "";
            string des2_EN = "";
            string des2_KR = "";
            string languageDescript = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION", true);
            des_KR = languageDescript;
            des_EN = languageDescript;
            des_VN = languageDescript;
            string languageDescript2 = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION2", true);
            des2_KR = languageDescript2;
            des2_EN = languageDescript2;
            des2_VN = languageDescript2;
            // For company code 2122 several description columns show at once, so each caption gets
            // the localized language label appended in parentheses to tell them apart.
            if (BaseSingleton<Config>.Instance.configData.companyCD == "2122")
            {
                des_VN = des_VN + " (" + BaseSingleton<LanguageManager>.Instance.getLanguage("lblVIET", true) + ")";
                des_EN = des_EN + " (" + BaseSingleton<LanguageManager>.Instance.getLanguage("lblENG", true) + ")";
                des_KR = des_KR + " (" + BaseSingleton<LanguageManager>.Instance.getLanguage("lblKOR", true) + ")";
                des2_VN = des2_VN + " (" + BaseSingleton<LanguageManager>.Instance.getLanguage("lblVIET", true) + ")";
                des2_EN = des2_EN + " (" + BaseSingleton<LanguageManager>.Instance.getLanguage("lblENG", true) + ")";
                des2_KR = des2_KR + " (" + BaseSingleton<LanguageManager>.Instance.getLanguage("lblKOR", true) + ")";
            }

            foreach (GridColumn col in dv.Columns)
            {
                // Tests run in order and the first match wins. CSD_ACCTITLE_NM must come before
                // ACCTITLE_NM because the second name is contained in the first, and any field
                // containing ETC gets the ETC caption. Fields that match no test use their own
                // field name as the language key.
                if (col.FieldName.IndexOf("DESCRIPTION2_VIET") > -1)
                    col.Caption = des2_VN;
                else if (col.FieldName.IndexOf("DESCRIPTION2_ENG") > -1)
                    col.Caption = des2_EN;
                else if (col.FieldName.IndexOf("DESCRIPTION2_KOR") > -1)
                    col.Caption = des2_KR;
                else if (col.FieldName.IndexOf("DESCRIPTION_VIET") > -1)
                    col.Caption = des_VN;
                else if (col.FieldName.IndexOf("DESCRIPTION_ENG") > -1)
                    col.Caption = des_EN;
                else if (col.FieldName.IndexOf("DESCRIPTION_KOR") > -1)
                    col.Caption = des_KR;
                else if (col.FieldName.IndexOf("CSD_ACCTITLE_NM") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CSD_ACCTITLE_NM", true);//상대계정명
                else if (col.FieldName.IndexOf("ACCTITLE_NM") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCTITLE_NM", true);
                else if (col.FieldName.IndexOf("ETC") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ETC", true);
                else if (col.FieldName.IndexOf(String.Format("DEP_NAME_{0}", BaseSingleton<Config>.Instance.configData.languages)) > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DEPARTMENT_NAME", true);
                else if (col.FieldName.IndexOf(String.Format("MG_DESC_{0}", BaseSingleton<Config>.Instance.configData.languages)) > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblManagement_Name", true);
                else
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);

                // A DEP_NAME_ prefix overrides the caption set above with DepartmentNM for every
                // language, not only the configured one.
                if (col.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DepartmentNM", true);
                }

                // Only visible columns are resized, through Common.SetWithForGird with the grid
                // font.
                if (col.Visible)
                {
                    Common.SetWithForGird(grid.Font, col);
                }
            }
        }

        public void changeLanguage()
        {
            // Does nothing while the form is hidden; the Shown handler loads and relabels anyway.
            if (this.Visible == true)
            {
                getData(this.gridControl);
                setLanguageforControls();
            } 
        }

        private DataTable getDataTable()
        {
            DataTable dataTable = null;

            if (null != this.gridControl.DataSource)
            {
                // The cast assumes gridControl is bound to a DataView, which is what setGridData
                // binds.
                dataTable = ((DataView)this.gridControl.DataSource).Table;
            }
            return dataTable;
        }

        /// Border를 완성도 있게 Line으로 표현되도록 
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Supplies a custom painter for the form border.
            return new MyFormPainter(this, base.LookAndFeel);
        }

        #region Event
        ///<summary>
        ///     Form을 Shown 받으면 Data를 가져온다.
        ///</summary>
        private void frmCashBook_Shown(object sender, EventArgs e)
        {
            // First load once the form is on screen. getVisibleInfo runs after the data, so the
            // grid's columns exist by then.
            getData(this.gridControl);
            setLanguageforControls();
            this.ucGridNavBar1.getVisibleInfo();
        }
        ///<summary>
        ///     Form이 Activated되는 경우에는 Data의 변경여부를 검사해서 변경되었을 경우에만
        ///     조회한다.
        ///</summary>
        private void frmCashBook_Activated(object sender, EventArgs e)
        {
            if (!IsInitializing)
            {
                // Reloads only when the largest INPUT_LOG_CD has grown since Deactivate stored it.
                // Example: Deactivate stores 120 and another form adds entries, so the maximum is
                // 123 on return; 123 > 120 triggers a reload, while an unchanged 120 leaves the
                // grid as it is.
                int iMax = this.getLogDataInputMax();
                if (iMax > this.iInputDataMax)
                {
                    getData(this.gridControl);
                }

                this.ucGridNavBar1.getVisibleInfo();
            }
            // The banded grid is only a print source. It is hidden on every activation, including
            // while the form is still initialising.
            this.myGridControl1.Visible = false;
        }

        private void frmCashBook_Deactivate(object sender, EventArgs e)
        {
            // Records the log maximum on leaving, so the next Activated can tell whether other
            // forms changed data meanwhile.
            this.iInputDataMax = this.getLogDataInputMax();
        }

        private void frmCashBook_LocationChanged(object sender, EventArgs e)
        {
            // Any open tooltip is closed when the form moves, and again when it closes.
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        public void frmCashBook_FormClosed(object sender, FormClosedEventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        private void frmCashBook_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter:
                    bool bIsfoucusNav = false;
                    if (null != this.ucGridNavBar1.ActiveControl)
                    {
                        bIsfoucusNav = this.ucGridNavBar1.ActiveControl.Focused;
                    }

                    // With the grid focused, Enter opens the focused row's chit, like a
                    // double-click. With focus anywhere except the navigation bar, it reruns
                    // getData directly, skipping the database-range checks and the notice in
                    // simpleButton_Search_Click.
                    if (this.gridControl.Focused)
                    {
                        this.grdView_DoubleClick(this.grdView, null);
                    }
                    else if (!bIsfoucusNav)
                    {
                        getData(this.gridControl);
                        SetColumnVisible();
                    }

                    break;
                // Shortcuts: Ctrl+Q closes the form, Ctrl+F opens the find panel, Ctrl+P shows
                // navBarGroup3, Ctrl+H opens the focused chit, and F3 toggles the navigation pane.
                case Keys.Q | Keys.Control:
                    this.Close();
                    break;
                case Keys.F | Keys.Control:
                    this.grdView.ShowFindPanel();
                    break;

                case Keys.P | Keys.Control:
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;

                case Keys.H | Keys.Control:
                    this.grdView_DoubleClick(this.grdView, null);
                    break;

                case Keys.F3:
                    this.ucGridNavBar1.changeNavPaneState();
                    break;
            }
        }

        /// <summary>
        /// Checks the date range against the database start date, shows the closing-day notice when
        /// it applies, then loads and adjusts column visibility. Only the range check can stop the
        /// search.
        /// </summary>
        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            DateTime begin = (DateTime)(ucDate11.getResult()[0]);
            DateTime end = (DateTime)(ucDate11.getResult()[1]);
            // When both the 200 and the old database exist, the range must stay on the side of the
            // 200 start date that matches the current mode. In 200 mode a begin or end before the
            // start date stops the search; in the other mode a begin or end on or after it does.
            // Either case hands over to Common.SearchChangeDecisionType.
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                string start200DateString = DatabaseC200Query.getStartC200Date(BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime start200Date = Common.StringToDateTime(start200DateString);
                if (Common.is200 && (begin.Date < start200Date.Date || end.Date < start200Date.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                    return;
                }
                else if (!Common.is200 && (begin.Date >= start200Date.Date || end.Date >= start200Date.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                    return;
                }

                // 전월말이 30일이나 31일 일 경우는 전월말 정보가 없으므로
                if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && begin.Month == end.Month && end.Day == DateTime.DaysInMonth(end.Year, end.Month))
                {
                    // Shown when the closing day is neither 30 nor 31, begin and end have the same
                    // month number, and end is the last day of its month. Example: closing day 25
                    // and a range from the 1st to the 31st of one month show the notice; the
                    // search still runs afterwards.
                    BaseSingleton<Ne_MessageBox>.Instance.show(
                        BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true),
                        "Info",
                        MessageBoxExButton.Ok);
                }

                getData(this.gridControl);

                SetColumnVisible();
            }
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                // Same mode and range checks as above, against the 133 start date.
                string start133DateString = DatabaseC133Query.getStartC133Date(BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime start133Date = Common.StringToDateTime(start133DateString);
                if (Common.is133 && (begin.Date < start133Date.Date || end.Date < start133Date.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                    return;
                }
                else if (!Common.is133 && (begin.Date >= start133Date.Date || end.Date >= start133Date.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                    return;
                }

                // 전월말이 30일이나 31일 일 경우는 전월말 정보가 없으므로
                if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && begin.Month == end.Month && end.Day == DateTime.DaysInMonth(end.Year, end.Month))
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(
                        BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true),
                        "Info",
                        MessageBoxExButton.Ok);
                }

                getData(this.gridControl);

                SetColumnVisible();
            }
            else
            {
                // 전월말이 30일이나 31일 일 경우는 전월말 정보가 없으므로
                if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && begin.Month == end.Month && end.Day == DateTime.DaysInMonth(end.Year, end.Month))
                {
                    // Without either database pair, only the closing-day notice is checked before
                    // loading.
                    BaseSingleton<Ne_MessageBox>.Instance.show(
                        BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true),
                        "Info",
                        MessageBoxExButton.Ok);
                }

                getData(this.gridControl);

                // SetColumnVisible runs after getData because it works on the columns that
                // setGridData has just recreated.
                SetColumnVisible();
            }
        }
        ///-------------------------------------------------------------------
        ///<summary>
        ///    DB에서 작업 데이터를 가져와 Grid에 설정한다.
        ///</summary>
        ///<returns>
        ///    데이터 가져오기 및 Setting 성공 유무, 실패시 false return
        ///</returns>
        public bool getData(DevExpress.XtraGrid.GridControl grid)
        {
            // The wait form and the shared connection opened here are closed in the finally block
            // below, for every outcome inside the try.
            Common.ShowWaitForm(this);

            Common.UseOneConnection();

            bool sucess = false;

            // Common.VarCARRYFORWARD_YMD must be an eight-digit yyyyMMdd string, or ParseExact
            // throws before the try is reached.
            DateTime baseDate = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null); //baseData : 일치하도록 yyyyMMdd 형식지정
            DateTime beginDate = (DateTime)(ucDate11.getResult()[0]);//From date
            DateTime endDate = (DateTime)(ucDate11.getResult()[1]);// To date

            // Compares year and month only, as integers from the first six characters of
            // Common.DateTimeToString. When the carry-forward month is not after the begin month,
            // the search goes ahead unless Common._bCheckClosing is set; in that case gridControl
            // is cleared and a closing-status message shown. When the begin month is earlier,
            // MSG_SEARCH_FAIL is shown with the carry-forward date.
            if (StringEx.ToInt32(Common.DateTimeToString(baseDate).Substring(0, 6)) <= StringEx.ToInt32(Common.DateTimeToString(beginDate).Substring(0, 6)))
            {
                if (Common._bCheckClosing)
                {
                    //// Data Grid초기화
                    this.gridControl.DataSource = null;
                    BaseSingleton<Ne_MessageBox>.Instance.show(
                           BaseSingleton<LanguageManager>.Instance.getLanguage("ClosingMonthStatus", true),
                           BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true),
                           MessageBoxExButton.Ok);
                    // The flag named sucess marks a search that must not run; when true, the query
                    // is skipped.
                    sucess = true;
                }
                else
                {
                    sucess = false;
                }
            }
            else
            {
                DateTime baseDateTime = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
                string message = string.Format(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_SEARCH_FAIL", true), baseDateTime.ToShortDateString());
                BaseSingleton<Ne_MessageBox>.Instance.show(
                        message,
                        BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true),
                        MessageBoxExButton.Ok);
                sucess = true;
            }
            try
            {
                // The return sits inside try, so the finally block still relabels columns, ends
                // the connection and closes the wait form. A blocked search returns false.
                if (sucess) return false;

                //// DataSet
                DataSet dsInDataListTable = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetCashBook,
                                                        Net_DB.Net_DB_Company, ucType11.getResult(),
                                                        Common.DateTimeToString(beginDate),
                                                        Common.DateTimeToString(endDate),
                                                        ucFCType1.getResult().FC_TYPE, 
                                                        ucDepartment1.getResult());
                // The stored procedure receives the account code, begin and end strings, FC_TYPE
                // and the ucDepartment1 value. A null or table-less result leaves the grid
                // untouched and still returns true.
                if (dsInDataListTable != null && dsInDataListTable.Tables.Count > 0)
                {
                    DataView dataView = dsInDataListTable.Tables[0].DefaultView;

                    // Moves DESCRIPTION_KOR to DESCRIPTION_ENG's ordinal. Example: ENG at 5 and
                    // KOR at 8 give KOR 5 and ENG 6. Both columns must exist, or the exception
                    // goes to the catch and its message box.
                    if (dsInDataListTable.Tables[0] != null)
                        dsInDataListTable.Tables[0].Columns["DESCRIPTION_KOR"].SetOrdinal(dsInDataListTable.Tables[0].Columns["DESCRIPTION_ENG"].Ordinal);

                    // The grid passed in may be gridControl, the preview grid or myGridControl1;
                    // all three go through the same processing.
                    setGridData(grid, dataView);
                }

                return true;
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.Ok);
            }
            finally
            {
                // Runs on success, block and failure alike, so captions are always refreshed on
                // whatever columns the grid has.
                setLanguageforGridControl(grid);
                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
            return false;
        }

        ///-------------------------------------------------------------------
        ///<summary>
        ///     DataView를 GridControl의 DataSource에 설정한다.
        ///</summary>
        ///<params name = dv>GridControl의 DataSource에 설정할 DataView </params> 
        private void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv, bool bDataProcess = true)
        {
            // Returns without any change when there is no data view or no grid view to fill.
            if (null == dv) return;
            if (null == grid || null == grid.DefaultView) return;

            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            // Focus and auto-filter values are saved first, because PopulateColumns below rebuilds
            // the column set.
            int focusedRowHandle = view.FocusedRowHandle;

            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] tempCustomColumnFilterInfos = null; //선행정렬조건 CustomColumnFilter
            tempCustomColumnFilterInfos = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[view.ActiveFilter.Count];//for save current row filter info
            for (int j = 0; j < view.ActiveFilter.Count; j++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo cFilter = view.ActiveFilter[j];
                tempCustomColumnFilterInfos[j] = cFilter;
            }

            // Balances and the opening row are added before the row filter and binding, so the
            // running balance covers every row, including rows the filter later hides.
            if(bDataProcess) setDataProcess(dv);

            // The row filter is built on the first column whose name contains DESCRIPTION; a table
            // without such a column gets no new filter.
            foreach (DataColumn col in dv.Table.Columns)
            {
                //설명 : DEBIT_AMOUNT,CREDIT_AMOUNT,BALANCE,DEBIT_FC_AMOUNT,CREDIT_FC_AMOUNT,FC_BALANCE 가 모두 0값이 아닌 것만 보이기
                if (col.ColumnName.IndexOf("DESCRIPTION") > -1)
                {
                    dv.RowFilter = getRowFilter(col.ColumnName);
                    break;
                }
            }

            grid.DataSource = dv;

            view.PopulateColumns();
            // The find-panel text still in the view is applied again to the new data.
            view.ApplyFindFilter(view.FindFilterText);

            // Exact type test: a banded view gets the band layout, and any other view gets the
            // normal column setup.
            if (!grid.DefaultView.GetType().Equals(typeof(DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)))
            {
                setGridControlAttribute(grid);
            }
            else
            {
                setGridControlAttribute_Bands(grid);
            }

            // Summaries are set after column visibility, since setGridColumnSummaryItem skips
            // hidden columns.
            setGridColumnSummaryItem(grid);
            // Focus is restored only when the old handle still exists. Example: old focus 5 with
            // only 3 new rows leaves the default focus.
            if (focusedRowHandle >= 0 && view.RowCount > focusedRowHandle) view.FocusedRowHandle = focusedRowHandle;

            //selected current row old filter info
            for (int i = 0; i < tempCustomColumnFilterInfos.Length; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo tempCustomColumnFilterInfo = tempCustomColumnFilterInfos[i];
                DevExpress.XtraGrid.Columns.GridColumn col = view.Columns[tempCustomColumnFilterInfo.Column.FieldName];
                // Each saved filter value is written back into the auto-filter row cell of the
                // column with the same field name. Columns no longer present are skipped.
                if (col != null) view.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, col, tempCustomColumnFilterInfo.Filter.Value);
            }
        }

        /// <summary>
        /// Adds running balances, merged language text and an opening-balance row to the loaded
        /// table, and localizes customer names. The balance part runs only when
        /// Common._bCheckClosing is false. The recent-closing cache and both flags are cleared at
        /// the end of every call.
        /// </summary>
        private void setDataProcess(DataView dv)
        {
            DateTime beginDate = (DateTime)(ucDate11.getResult()[0]);
            string mgCode = ucDepartment1.getResult();
            string accountCd = ucType11.getResult();

            DataTable dtUseMonthFinder = null;

            string beginDateYear = beginDate.Year.ToString().Substring(0, 4);
            string beginDateMonth = beginDate.Month.ToString();
            string[] strClosing = new string[2];
            // Common.GetLastClosingMonthInfo uses the begin date's year, month and day strings;
            // its two-element result drives ClosingUseMonthFinder below.
            strClosing = Common.GetLastClosingMonthInfo(beginDateYear, beginDateMonth, beginDate.Day.ToString());

            string sRow = string.Empty;
            // Fourteen slots in debit/credit pairs: 0–1 domestic, then pairs for USD, KRW, EUR,
            // HKD, JPY and SGD in slots 2 to 13.
            double[] dBasicMoney = new double[14];
            List<double> basicMoney = new List<double>(dBasicMoney); //기초금액

            double defaultDeb = 0;
            double defaultCdt = 0;
            double defaultAmount = 0;
            double defaultFCDeb = 0;
            double defaultFCCdt = 0;
            double defaultFCBalance = 0;

            DataRow[] dr;
            DataRow[] drBalance;
            double balance = 0;
            double fcBalance = 0;

            if (!Common._bCheckClosing)
            {
                dtUseMonthFinder = Common.ClosingUseMonthFinder(strClosing, code.CLOSE_SET_TYPE_CLOSE, beginDate);

                // All three branches build the same ACC_CD prefix pattern from the selected
                // account code.
                if (Account_C200_Manager._s111 == accountCd)
                    sRow = String.Format("ACC_CD Like '{0}%'", Account_C200_Manager._s111);
                else if (Account_C200_Manager._s112 == accountCd)
                    sRow = String.Format("ACC_CD Like '{0}%'", Account_C200_Manager._s112);
                else sRow = String.Format("ACC_CD like '{0}%'", accountCd);

               
                // Sums the recent closing figures of every cached account whose code starts with
                // the selected code. Foreign amounts are rounded to two decimals per row before
                // they are added.
                dr = Common._dtRecentCloseInfo.Select(sRow);
                foreach (DataRow row in dr)
                {
                    basicMoney[0] += row["DEBIT"].ToString().ToDouble();
                    basicMoney[1] += row["CREDIT"].ToString().ToDouble();

                    basicMoney[2] += Math.Round(row["DEBIT_USD"].ToString().ToDouble(), 2);
                    basicMoney[3] += Math.Round(row["CREDIT_USD"].ToString().ToDouble(), 2);

                    basicMoney[4] += Math.Round(row["DEBIT_KRW"].ToString().ToDouble(), 2);
                    basicMoney[5] += Math.Round(row["CREDIT_KRW"].ToString().ToDouble(), 2);

                    basicMoney[6] += Math.Round(row["DEBIT_EUR"].ToString().ToDouble(), 2);
                    basicMoney[7] += Math.Round(row["CREDIT_EUR"].ToString().ToDouble(), 2);

                    basicMoney[8] += Math.Round(row["DEBIT_HKD"].ToString().ToDouble(), 2);
                    basicMoney[9] += Math.Round(row["CREDIT_HKD"].ToString().ToDouble(), 2);

                    basicMoney[10] += Math.Round(row["DEBIT_JPY"].ToString().ToDouble(), 2);
                    basicMoney[11] += Math.Round(row["CREDIT_JPY"].ToString().ToDouble(), 2);

                    basicMoney[12] += Math.Round(row["DEBIT_SGD"].ToString().ToDouble(), 2);
                    basicMoney[13] += Math.Round(row["CREDIT_SGD"].ToString().ToDouble(), 2);
                }

                sRow = string.Empty;

                // Movements since that closing come from ClosingUseMonthFinder; getBasicMoney adds
                // them to the same slots.
                if (dtUseMonthFinder.Rows.Count > 0)
                {
                    // An account code starting with _s111 matches any debit or credit account with
                    // that prefix, while other codes must match exactly. mgCode A001 adds no MG_CD
                    // condition; any other value restricts the rows to that MG_CD.
                    if (accountCd.IndexOf(Account_C200_Manager._s111) == 0)
                    {
                        if ("A001" == mgCode)
                        {
                            sRow = String.Format("DEBIT Like '{0}%' OR CREDIT Like '{1}%' ", Account_C200_Manager._s111, Account_C200_Manager._s111);
                        }
                        else
                        {
                            sRow = String.Format("DEBIT Like '{0}%' OR CREDIT Like '{1}%' ", Account_C200_Manager._s111, Account_C200_Manager._s111);
                            sRow = String.Format("({0}) AND MG_CD IN('{1}')", sRow, mgCode);
                        }
                    }
                    else
                    {
                        if ("A001" == mgCode)
                        {
                            sRow = String.Format("DEBIT = '{0}' OR CREDIT = '{0}'", accountCd);
                        }
                        else
                        {
                            sRow = String.Format("DEBIT = '{0}' OR CREDIT = '{0}'", accountCd);
                            sRow = String.Format("({0}) AND MG_CD IN('{1}')", sRow, mgCode);
                        }
                    }

                    drBalance = dtUseMonthFinder.Select(sRow);
                    basicMoney = this.getBasicMoney(drBalance, basicMoney, accountCd);
                }

                int nIndex = 0;

                if (basicMoney.Count > 0)
                {
                    // nIndex picks the first slot of the displayed foreign-currency pair, and a
                    // result of 0 falls back to slot 2. nIndex + 1 must stay below 14.
                    nIndex = Common.getStartIndexforFC(ucFCType1.getResult());
                    if (nIndex == 0) nIndex = 2;

                    // The opening balance is debit minus credit. Example: slots 0 and 1 hold 1000
                    // and 400, so the balance starts at 600; a row with debit 100 and credit 0
                    // gets BALANCE 700, and a next row with credit 50 gets 650. FC_BALANCE runs
                    // the same way from slots nIndex and nIndex + 1.
                    balance = defaultDeb = basicMoney[0] - basicMoney[1];
                    fcBalance = defaultFCBalance = basicMoney[nIndex] - basicMoney[nIndex + 1];

                    defaultAmount = basicMoney[0];
                    defaultCdt = basicMoney[1];
                    defaultFCDeb = basicMoney[nIndex];
                    defaultFCCdt = basicMoney[nIndex + 1];
                }

                foreach (DataRow row in dv.Table.Rows)
                {
                    // BeginEdit and EndEdit group the balance and text changes of each row into
                    // one edit.
                    row.BeginEdit();
                    defaultAmount = defaultAmount + AM_CommonAPI.AsDouble(row["DEBIT_AMOUNT"]);
                    defaultCdt = defaultCdt + AM_CommonAPI.AsDouble(row["CREDIT_AMOUNT"]);
                    defaultFCDeb = defaultFCDeb + AM_CommonAPI.AsDouble(row["DEBIT_FC_AMOUNT"]);
                    defaultFCCdt = defaultFCCdt + AM_CommonAPI.AsDouble(row["CREDIT_FC_AMOUNT"]);

                    row["BALANCE"] = balance = balance + (AM_CommonAPI.AsDouble(row["DEBIT_AMOUNT"]) - AM_CommonAPI.AsDouble(row["CREDIT_AMOUNT"]));
                    row["FC_BALANCE"] = fcBalance = fcBalance + (AM_CommonAPI.AsDouble(row["DEBIT_FC_AMOUNT"]) - AM_CommonAPI.AsDouble(row["CREDIT_FC_AMOUNT"]));

                    // For companies other than 2122, every DESCRIPTION_ language column gets the
                    // same text chosen by getLanguage, so whichever language column is shown is
                    // filled. Company 2122 keeps each language separate because
                    // setGridControlAttribute shows all of them.
                    if (BaseSingleton<Config>.Instance.configData.companyCD != "2122")
                    {
                        if (row.Table.Columns.Contains("DESCRIPTION_KOR"))
                        {
                            row["DESCRIPTION_KOR"] = getLanguage(row, "DESCRIPTION_");
                        }
                        if (row.Table.Columns.Contains("DESCRIPTION_ENG"))
                        {
                            row["DESCRIPTION_ENG"] = getLanguage(row, "DESCRIPTION_");
                        }
                        if (row.Table.Columns.Contains("DESCRIPTION_VIET"))
                        {
                            row["DESCRIPTION_VIET"] = getLanguage(row, "DESCRIPTION_");
                        }
                    }
                    
                    // MG_DESC_ columns are merged the same way for every company.
                    if (row.Table.Columns.Contains("MG_DESC_KOR"))
                    {
                        row["MG_DESC_KOR"] = getLanguage(row, "MG_DESC_");
                    }
                    if (row.Table.Columns.Contains("MG_DESC_ENG"))
                    {
                        row["MG_DESC_ENG"] = getLanguage(row, "MG_DESC_");
                    }
                    if (row.Table.Columns.Contains("MG_DESC_VIET"))
                    {
                        row["MG_DESC_VIET"] = getLanguage(row, "MG_DESC_");
                    }

                    row.EndEdit();
                }
                // Only for mgCode A001 is the opening row inserted at the top. It has zero debit
                // and credit, the opening balance in BALANCE and FC_BALANCE, and is added after
                // the running balances have been computed.
                if (mgCode.Equals("A001"))
                {
                    dv.Table.Rows.InsertAt(getOpeningRow(dv.Table
                    , 0, 0, defaultDeb
                    , 0, 0, defaultFCBalance, ""), 0);
                }
            }

            // This is where displayCurrencyInGrid is refreshed, even when the balance part was
            // skipped.
            stDisplayCurrency displayCurrency = ucFCType1.getResult();
            displayCurrencyInGrid = displayCurrency;
            // Common.getCountry's result minus one is compared with AM_Enums.Language values.
            int country = Common.getCountry() - 1;
            if (country == (int)AM_Enums.Language.ENG)
            {
                if (dv.Table.Columns.Contains("CUSTOMER_NM_EN"))
                {
                    // In English display, CUSTOMER_NM takes CUSTOMER_NM_EN where that value is
                    // non-empty. Rows with a null or empty English name keep their original name;
                    // the Korean case below works the same way.
                    var dv_EN = dv.Table.AsEnumerable().Where(u => (u.Field<string>("CUSTOMER_NM_EN") ?? "") != "").ToList();
                    dv_EN.ForEach(x => x.SetField<string>("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_EN")));
                }
            }
            if (country == (int)AM_Enums.Language.KOR)
            {
                if (dv.Table.Columns.Contains("CUSTOMER_NM_KOR"))
                {
                    var dv_KOR = dv.Table.AsEnumerable().Where(u => (u.Field<string>("CUSTOMER_NM_KOR") ?? "") != "").ToList();
                    dv_KOR.ForEach(x => x.SetField<string>("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_KOR")));
                }
            }

            //_dtRecentCloseInfo flush작업 최근마감일Cache값
            Common._dtRecentCloseInfo.Clear();
            // The closing cache was cleared just above and both flags are reset here, on every
            // call, whichever branch ran.
            Common._bCheckBegin = false;
            Common._bCheckClosing = false;
        }

        /// <summary>
        /// 계정별로 원장에 넣을 수 있는 가장 최근기초금액
        /// </summary>
        public List<double> getBasicMoney(DataRow[] drUseSelectData, List<double> ltCloseInfo, string strAccCD)
        {
            // Adds month movements to ltCloseInfo in place and returns the same list. A row whose
            // DEBIT starts with strAccCD counts as debit; failing that, one whose CREDIT does
            // counts as credit, so a row matching both counts only once, as debit. Example: AMOUNT
            // 500 on the debit side adds 500 to slot 0. Foreign amounts count only when FC_TYPE
            // contains the displayed type and are rounded to Common.NUMBER_DIGIT.
            stDisplayCurrency displayCurrency = ucFCType1.getResult();
            int nIndex = Common.getStartIndexforFC(displayCurrency);
            // Same fallback as in setDataProcess, so both methods write the same slot pair.
            if (nIndex == 0) nIndex = 2;

            foreach (DataRow dr in drUseSelectData)
            {
                //차변액
                if (dr["DEBIT"].ToString().IndexOf(strAccCD) == 0)
                {
                    ltCloseInfo[0] += dr["AMOUNT"].ToString().ToDouble();//차변금액 합계
                    if (dr["FC_TYPE"].ToString().Contains(displayCurrency.FC_TYPE.ToString()))
                    {
                        // BAL_FC_DEBTOR
                        ltCloseInfo[nIndex] += Math.Round(dr["FC_AMOUNT"].ToString().ToDouble(), Common.NUMBER_DIGIT);
                    }
                }
                else if (dr["CREDIT"].ToString().IndexOf(strAccCD) == 0)
                {
                    ltCloseInfo[1] += dr["AMOUNT"].ToString().ToDouble();//대변금액 합계
                    if (dr["FC_TYPE"].ToString().Contains(displayCurrency.FC_TYPE.ToString()))
                    {
                        //BAL_FC_CREDIT
                        ltCloseInfo[nIndex + 1] += Math.Round(dr["FC_AMOUNT"].ToString().ToDouble(), Common.NUMBER_DIGIT);
                    }
                }
            }
            return ltCloseInfo;
        }

        /// <summary>
        /// 기초금액 메세지 출력
        /// </summary>
        private void setDescriptionLanguage(DataRow row, string colName, string sLanguageCD)
        {
            // Picks the language from the column name, testing VIET, then ENG, then KOR, and
            // switches the culture just long enough to read the label. The label is written
            // between *** marks, and the configured language is set back afterwards. A name with
            // none of the three keeps the current culture.
            var sCultureInfo = BaseSingleton<Config>.Instance.configData.languages;
            if (colName.IndexOf("VIET") > -1) Common.SetCountry("VIET"); else if (colName.IndexOf("ENG") > -1) Common.SetCountry("ENG"); else if (colName.IndexOf("KOR") > -1) Common.SetCountry("KOR");
            row[colName] = string.Format("*** {0} ***", BaseSingleton<LanguageManager>.Instance.getLanguage(sLanguageCD, true));
            Common.SetCountry(sCultureInfo);
        }

        /// <summary>
        /// 기초금액 지정 DataRow반환
        /// </summary>
        private DataRow getOpeningRow(DataTable _dt,
            double _debit,
            double _credit,
            double _balance,
            double _fc_debit, double _fc_credit,
            double _fc_balance,
            string strAccCd = ""
            )
        {
            // Single-balance form: the balance goes to the debit-side balance columns, and the
            // credit-side balances get 0.
            return getOpeningRow(_dt, _debit, _credit, _balance, 0, _fc_debit, _fc_credit, _fc_balance, 0, strAccCd);
        }

        private DataRow getOpeningRow(DataTable _dt,
            double _debit,
            double _credit,
            double _balance_debit, double _balance_credit,
            double _fc_debit, double _fc_credit,
            double _fc_balance_debit, double _fc_balance_credit,
            string strAccCd = ""
            )
        {
            // The new row is returned unattached; the caller decides where to insert it.
            DataRow newRow = _dt.NewRow();
            int i = 0;
            foreach (DataColumn col in _dt.Columns)
            {
                // Checks run in order and the first match wins. For company 2122, every
                // description column gets the label in its own language. Otherwise ACC_CD takes
                // strAccCd when one is given, DESCRIPTION columns (not DESCRIPTION2) get the label
                // in the current language, and amount and balance columns take the passed values.
                // Everything else, including DESCRIPTION2 for other companies, is DBNull.
                if (BaseSingleton<Config>.Instance.configData.companyCD == "2122" && (col.ColumnName.IndexOf("DESCRIPTION2") > -1 || col.ColumnName.IndexOf("DESCRIPTION") > -1))
                    setDescriptionLanguage(newRow, col.ColumnName, "lbllastyearmoney_BS");
                else if (col.ColumnName.Equals("ACC_CD") && strAccCd != string.Empty)
                    newRow[i] = strAccCd;
                else if (col.ColumnName.IndexOf("DESCRIPTION2") < 0 && col.ColumnName.IndexOf("DESCRIPTION") > -1)
                    newRow[i] = String.Format(" *** {0} *** ", BaseSingleton<LanguageManager>.Instance.getLanguage("lbllastyearmoney_BS", true));
                else if (col.ColumnName.Equals("DEBIT_AMOUNT"))
                    newRow[i] = _debit;
                else if (col.ColumnName.Equals("CREDIT_AMOUNT"))
                    newRow[i] = _credit;
                else if (col.ColumnName.Equals("BALANCE") || col.ColumnName.Equals("BAL_DEBTOR"))
                    newRow[i] = _balance_debit;
                else if (col.ColumnName.Equals("BAL_CREDIT"))
                    newRow[i] = _balance_credit;
                else if (col.ColumnName.IndexOf("DEBIT_FC") == 0)
                    newRow[i] = _fc_debit;
                else if (col.ColumnName.IndexOf("CREDIT_FC") == 0)
                    newRow[i] = _fc_credit;
                else if (col.ColumnName.Equals("FC_BALANCE") || col.ColumnName.Equals("FC_BAL_DEBTOR"))
                    newRow[i] = _fc_balance_debit;
                else if (col.ColumnName.Equals("FC_BAL_CREDIT"))
                    newRow[i] = _fc_balance_credit;
                else
                    newRow[i] = DBNull.Value;

                // i tracks the column position, so newRow[i] writes the column being visited.
                i++;
            }
            return newRow;
        }

        /// <summary>
        /// 현재 언어를 우선으로, 비어 있지 않은 다국어 값을 반환
        /// </summary>
        private string getLanguage(DataRow row, string str)
        {
            string result = string.Empty;
            string kor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string eng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string viet = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            // Each later assignment overrides earlier ones, so the configured language wins when
            // non-empty, then the language written just before it. Example, configured ENG: eng
            // empty, kor "a", viet "b" gives "a". A configured value other than the three cases
            // returns empty.
            switch (BaseSingleton<Config>.Instance.configData.languages)
            {
                case "KOR":
                    if (viet != string.Empty) result = viet;
                    if (eng != string.Empty) result = eng;
                    if (kor != string.Empty) result = kor;
                    break;
                case "ENG":
                    if (viet != string.Empty) result = viet;
                    if (kor != string.Empty) result = kor;
                    if (eng != string.Empty) result = eng;
                    break;
                case "VIET":
                    if (kor != string.Empty) result = kor;
                    if (eng != string.Empty) result = eng;
                    if (viet != string.Empty) result = viet;
                    break;
            }
            return result;
        }

        /// <summary>
        /// 일반 GridView의 Column 속성(표시여부, 폭, 형식)을 설정
        /// </summary>
        public void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            // Sets visibility, width, format and filter behaviour of each column for the normal
            // grid, then shows the description columns for the current company and language.
            if (null == grid || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            Common.SetAutoHeightGridView(grid, view, 0);
            stDisplayCurrency displayCurr = ucFCType1.getResult();

            // These named columns must exist in the loaded data; a missing name gives null, and
            // setting Visible then throws.
            view.Columns["NOTE"].Visible = false;
            view.Columns["CHIT_CD"].Visible = false;
            view.Columns["CHIT_TYPE"].Visible = false;
            view.Columns["LATEST_YMD"].Visible = false;
            view.Columns["CHIT_NO"].Visible = false;
            view.Columns["CUSTOMER_NM_EN"].Visible = false;
            view.Columns["CUSTOMER_NM_KOR"].Visible = false;

            // Widths saved by grdView_ColumnWidthChanged, stored by position under the cash-book
            // menu code and the view name.
            int[] columnWidths = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.CASH_BOOK, view.Name);

            foreach (GridColumn col in view.Columns)
            {
                // Hides department names of other languages, every MG_DESC_ column, ACCTITLE_NM
                // columns of other languages and every description column; continue skips
                // formatting for them. Description and MG_DESC_ columns are reshown after the
                // loop.
                if (col.FieldName.IndexOf("DEP_NAME_") == 0
                    && col.FieldName != "DEP_NAME_" + BaseSingleton<Config>.Instance.configData.languages)
                {
                    col.Visible = false;
                    continue;
                }

                if (col.FieldName.IndexOf("MG_DESC_") == 0)
                {
                    col.Visible = false;
                    continue;
                }

                if (col.FieldName.IndexOf("ACCTITLE_NM") > -1
                    && col.FieldName.IndexOf(BaseSingleton<Config>.Instance.configData.languages) < 0)
                {
                    col.Visible = false;
                    continue;
                }

                if (col.FieldName.IndexOf("DESCRIPTION") > -1)
                {
                    col.Visible = false;
                    continue;
                }

                // A width is restored only when the saved array has an entry for this position.
                if (columnWidths != null && columnWidths.Length > col.AbsoluteIndex && col.AbsoluteIndex >= 0)
                {
                    col.Width = columnWidths[col.AbsoluteIndex];
                }

                col.OptionsColumn.AllowEdit = false;
                string sNumericFormat = string.Empty;
                col.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                // Foreign-currency fields use Common.NUMBER_DIGIT decimals, others none. Example:
                // with NUMBER_DIGIT 2, DEBIT_FC_AMOUNT shows as N2 and DEBIT_AMOUNT as N0.
                if (col.FieldName.IndexOf("AMOUNT") > -1
                || col.FieldName.IndexOf("Deb") > -1
                || col.FieldName.IndexOf("Cdt") > -1
                || col.FieldName.IndexOf("DEBTOR_TOT") > -1
                || col.FieldName.IndexOf("DEBTOR_NOCASH") > -1
                || col.FieldName.IndexOf("DEBTOR_CASH") > -1
                || col.FieldName.IndexOf("CREDIT_TOT") > -1
                || col.FieldName.IndexOf("CREDIT_NOCASH") > -1
                || col.FieldName.IndexOf("CREDIT_CASH") > -1
                || col.FieldName.Equals("SUPPLY_NUM") || col.FieldName.Equals("VAT_NUM")
                || col.FieldName.Equals("VAT_HHDV") || col.FieldName.Equals("VAT_GTGT")
                || col.FieldName.Equals("AMOUNT_VAT_EXCLUDED"))
                {
                    if (col.FieldName.IndexOf("FC_") > -1)
                        sNumericFormat = "N" + Common.NUMBER_DIGIT;
                    else
                        sNumericFormat = "N0";
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = sNumericFormat;
                }
                else if (col.FieldName.IndexOf("BALANCE") > -1 || col.FieldName.IndexOf("BAL_") > -1)
                {
                    if (col.FieldName.IndexOf("FC_") > -1)
                        sNumericFormat = "N" + Common.NUMBER_DIGIT;
                    else
                        sNumericFormat = "N0";
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = sNumericFormat;
                }

                // FC_ columns are hidden in VND mode, domestic amount and balance columns in FC
                // mode, and both are shown in any other mode. Example: in FC mode DEBIT_FC_AMOUNT
                // is visible and DEBIT_AMOUNT hidden.
                if (col.FieldName.IndexOf("FC_") > -1)
                    col.Visible = displayCurr.DCWayCode != DisplayCurrencyWay.VND;

                if (col.FieldName.Equals("AMOUNT") || col.FieldName.Equals("DEBIT_AMOUNT") || col.FieldName.Equals("CREDIT_AMOUNT")
                    || col.FieldName.Equals("BALANCE") || col.FieldName.IndexOf("BAL_") == 0
                    || col.FieldName.Equals("preDeb") || col.FieldName.Equals("preCdt")
                    || col.FieldName.Equals("Deb") || col.FieldName.Equals("Cdt")
                    || col.FieldName.Equals("endDeb") || col.FieldName.Equals("endCdt")
                    || col.FieldName.Equals("DEBTOR_TOT") || col.FieldName.Equals("DEBTOR_CASH") || col.FieldName.Equals("DEBTOR_NOCASH")
                    || col.FieldName.Equals("CREDIT_TOT") || col.FieldName.Equals("CREDIT_CASH") || col.FieldName.Equals("CREDIT_NOCASH"))
                {
                    col.Visible = displayCurr.DCWayCode != DisplayCurrencyWay.FC;
                }

                if (col.FieldName.IndexOf("CHIT_YMD") > -1)
                {
                    string dateFormat = Common.getDateTimeFormat();
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    col.DisplayFormat.FormatString = dateFormat;
                }

                // Description columns filter by substring in the auto-filter row instead of the
                // default condition.
                if (col.FieldName.Contains("DESCRIPTION"))
                    col.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }

            string languages = BaseSingleton<Config>.Instance.configData.languages;
            // Company 2122 shows all six description columns and the MG_DESC_ column of the
            // configured language.
            if (BaseSingleton<Config>.Instance.configData.companyCD == "2122")
            {
                view.Columns["DESCRIPTION_VIET"].Visible = true;
                view.Columns["DESCRIPTION_ENG"].Visible = true;
                view.Columns["DESCRIPTION_KOR"].Visible = true;
                view.Columns["DESCRIPTION2_VIET"].Visible = true;
                view.Columns["DESCRIPTION2_ENG"].Visible = true;
                view.Columns["DESCRIPTION2_KOR"].Visible = true;
                view.Columns.ColumnByFieldName("MG_DESC_" + languages).Visible = true;
            }
            else
            {
                int description2Index = 0;
                // Otherwise one DESCRIPTION2 column is shown, trying the configured language, then
                // ENG, then VIET. Its visible index places MG_DESC_ just after it. Example:
                // DESCRIPTION2 at visible index 3 puts MG_DESC_ at 4; with none found, MG_DESC_
                // goes to 1.
                GridColumn column = view.Columns.ColumnByFieldName("DESCRIPTION2_" + languages);
                if (null != column)
                {
                    column.Visible = true;
                    description2Index = column.VisibleIndex;
                }
                else if (null != view.Columns.ColumnByFieldName("DESCRIPTION2_ENG"))
                {
                    view.Columns["DESCRIPTION2_ENG"].Visible = true;
                    description2Index = view.Columns["DESCRIPTION2_ENG"].VisibleIndex;
                }
                else if (null != view.Columns.ColumnByFieldName("DESCRIPTION2_VIET"))
                {
                    view.Columns["DESCRIPTION2_VIET"].Visible = true;
                    description2Index = view.Columns["DESCRIPTION2_VIET"].VisibleIndex;
                }

                // MG_DESC_ for the configured language must exist here, since ColumnByFieldName
                // returns null for a missing name.
                column = view.Columns.ColumnByFieldName("MG_DESC_" + languages);
                column.VisibleIndex = description2Index + 1;
                column.Visible = true;

                // One DESCRIPTION column is shown with the same fallback order: configured
                // language, ENG, VIET.
                column = view.Columns.ColumnByFieldName("DESCRIPTION_" + languages);
                if (null != column)
                {
                    column.Visible = true;
                }
                else if (null != view.Columns.ColumnByFieldName("DESCRIPTION_ENG"))
                {
                    view.Columns["DESCRIPTION_ENG"].Visible = true;
                }
                else if (null != view.Columns.ColumnByFieldName("DESCRIPTION_VIET"))
                {
                    view.Columns["DESCRIPTION_VIET"].Visible = true;
                }
            }
        }

        /// <summary>
        /// 인쇄용 BandedGridView의 Band 구성
        /// </summary>
        private void setGridControlAttribute_Bands(DevExpress.XtraGrid.GridControl grid)
        {
            // Lays out the banded print grid. All columns are hidden and formatted, the bands are
            // rebuilt from scratch, and only the columns for the current currency mode are
            // assigned to bands and shown.
            if (null == grid || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridView view = (DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)grid.DefaultView;

            foreach (GridColumn col in view.Columns)
            {
                col.Visible = false;
                Common.SetWithForGird(view.AppearancePrint.HeaderPanel.Font, col);
                if (col.FieldName.IndexOf("CHIT_YMD") > -1)
                {
                    string dateFormat = Common.getDateTimeFormat();
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    col.DisplayFormat.FormatString = dateFormat;
                }
                if (col.FieldName.IndexOf("AMOUNT") > -1 || col.FieldName.IndexOf("BALANCE") > -1)
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "N0";
                }
                col.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            }
            Common.SetAutoHeightGridView(grid, view, 0);
            stDisplayCurrency displayCurr = ucFCType1.getResult();
            LanguageManager language = BaseSingleton<LanguageManager>.Instance;

            // Bands are cleared first, so repeated loads do not stack new bands on old ones.
            view.Bands.Clear();
            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandChit = view.Bands.Add();
            // Every band header uses the first band's default font size with Common.GetFontFamily.
            float headerFontSize = bandChit.AppearanceHeader.Font.Size;
            Func<DevExpress.XtraGrid.Views.BandedGrid.GridBand, string, DevExpress.XtraGrid.Views.BandedGrid.GridBand> setHeader = (band, caption) =>
            {
                band.Caption = caption;
                band.AppearanceHeader.Font = new Font(Common.GetFontFamily(), headerFontSize);
                band.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                return band;
            };

            setHeader(bandChit, language.getLanguage("lblChit", true));
            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandDate = setHeader(view.Bands.Add(), language.getLanguage("CHIT_YMD1", true));
            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandNo = setHeader(view.Bands.Add(), language.getLanguage("txt_No", true));
            // The chit band gets its number band before its date band, so the printed order is
            // number, then date.
            bandChit.Children.Add(bandNo);
            bandChit.Children.Add(bandDate);

            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandDescription = setHeader(view.Bands.Add(), language.getLanguage("lblACC_DESC", true));
            bandDescription.RowCount = 2;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCorAccount = setHeader(view.Bands.Add(), language.getLanguage("lblcor_account", true));
            bandCorAccount.RowCount = 2;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandMovement = setHeader(view.Bands.Add(), language.getLanguage("MOVEMENT", true));
            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandBalance = setHeader(view.Bands.Add(), language.getLanguage("BALANCE", true));
            bandBalance.RowCount = 2;

            view.Columns["CHIT_NO"].OwnerBand = bandNo;
            view.Columns["CHIT_NO"].Visible = true;
            view.Columns["CHIT_NO"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            view.Columns["CHIT_YMD"].OwnerBand = bandDate;
            view.Columns["CHIT_YMD"].Visible = true;
            view.Columns["CHIT_YMD"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // Company 2100 prints the DESCRIPTION2_ column, and others the DESCRIPTION_ column,
            // both in the configured language.
            string descriptionField = BaseSingleton<Config>.Instance.configData.companyCD == "2100"
                ? "DESCRIPTION2_" + BaseSingleton<Config>.Instance.configData.languages
                : "DESCRIPTION_" + BaseSingleton<Config>.Instance.configData.languages;
            view.Columns[descriptionField].OwnerBand = bandDescription;
            view.Columns[descriptionField].Visible = true;

            view.Columns["CSD_ACC_CD"].OwnerBand = bandCorAccount;
            view.Columns["CSD_ACC_CD"].Visible = true;
            view.Columns["CSD_ACC_CD"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // VND mode splits the movement band into debit and credit, shows BALANCE under the
            // balance band, and sets Orientation to false.
            if (displayCurr.DCWayCode == DisplayCurrencyWay.VND)
            {
                DevExpress.XtraGrid.Views.BandedGrid.GridBand bandDebit = setHeader(view.Bands.Add(), language.getLanguage("DEBIT", true));
                DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCredit = setHeader(view.Bands.Add(), language.getLanguage("CREDIT", true));
                bandMovement.Children.Add(bandDebit);
                bandMovement.Children.Add(bandCredit);

                view.Columns["DEBIT_AMOUNT"].OwnerBand = bandDebit;
                view.Columns["DEBIT_AMOUNT"].Visible = true;
                view.Columns["CREDIT_AMOUNT"].OwnerBand = bandCredit;
                view.Columns["CREDIT_AMOUNT"].Visible = true;
                view.Columns["BALANCE"].OwnerBand = bandBalance;
                view.Columns["BALANCE"].Visible = true;
                BaseSingleton<ReportManager>.Instance._rptStruct.Orientation = false;
            }
            else if (displayCurr.DCWayCode == DisplayCurrencyWay.FC)
            {
                // FC mode uses foreign-currency debit, credit and balance columns, recaptions the
                // balance band as FC_BALANCE, and sets Orientation to false.
                DevExpress.XtraGrid.Views.BandedGrid.GridBand bandDebitFC = setHeader(view.Bands.Add(), language.getLanguage("DEBIT_FC_AMOUNT", true));
                DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCreditFC = setHeader(view.Bands.Add(), language.getLanguage("CREDIT_FC_AMOUNT", true));

                view.Columns["DEBIT_FC_AMOUNT"].OwnerBand = bandDebitFC;
                view.Columns["DEBIT_FC_AMOUNT"].Visible = true;
                view.Columns["CREDIT_FC_AMOUNT"].OwnerBand = bandCreditFC;
                view.Columns["CREDIT_FC_AMOUNT"].Visible = true;
                bandMovement.Children.Add(bandDebitFC);
                bandMovement.Children.Add(bandCreditFC);

                view.Columns["FC_BALANCE"].OwnerBand = bandBalance;
                view.Columns["FC_BALANCE"].Visible = true;
                bandBalance.Caption = language.getLanguage("FC_BALANCE", true);
                BaseSingleton<ReportManager>.Instance._rptStruct.Orientation = false;
            }
            else
            {
                // Any other mode uses two levels: debit, credit and balance are each split into a
                // VNĐ band and a foreign-currency band, and Orientation is set to true.
                DevExpress.XtraGrid.Views.BandedGrid.GridBand bandDebit = setHeader(view.Bands.Add(), language.getLanguage("DEBIT", true));
                DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCredit = setHeader(view.Bands.Add(), language.getLanguage("CREDIT", true));
                bandMovement.Children.Add(bandDebit);
                bandMovement.Children.Add(bandCredit);

                DevExpress.XtraGrid.Views.BandedGrid.GridBand bandDebitVND = setHeader(view.Bands.Add(), language.getLanguage("AMOUNT", true) + " VNĐ");
                DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCreditVND = setHeader(view.Bands.Add(), language.getLanguage("AMOUNT", true) + " VNĐ");
                DevExpress.XtraGrid.Views.BandedGrid.GridBand bandDebitFC = setHeader(view.Bands.Add(), language.getLanguage("AMOUNT", true) + " " + language.getLanguage("FCAmount", true));
                DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCreditFC = setHeader(view.Bands.Add(), language.getLanguage("AMOUNT", true) + " " + language.getLanguage("FCAmount", true));
                DevExpress.XtraGrid.Views.BandedGrid.GridBand bandBalanceVND = setHeader(view.Bands.Add(), language.getLanguage("BALANCE", true) + " VNĐ");
                DevExpress.XtraGrid.Views.BandedGrid.GridBand bandBalanceFC = setHeader(view.Bands.Add(), language.getLanguage("BALANCE", true) + " " + language.getLanguage("FCAmount", true));

                bandDebit.Children.Add(bandDebitVND);
                bandDebit.Children.Add(bandDebitFC);
                bandCredit.Children.Add(bandCreditVND);
                bandCredit.Children.Add(bandCreditFC);
                bandBalance.Children.Add(bandBalanceVND);
                bandBalance.Children.Add(bandBalanceFC);

                view.Columns["DEBIT_AMOUNT"].OwnerBand = bandDebitVND;
                view.Columns["DEBIT_AMOUNT"].Visible = true;
                view.Columns["CREDIT_AMOUNT"].OwnerBand = bandCreditVND;
                view.Columns["CREDIT_AMOUNT"].Visible = true;
                view.Columns["DEBIT_FC_AMOUNT"].OwnerBand = bandDebitFC;
                view.Columns["DEBIT_FC_AMOUNT"].Visible = true;
                view.Columns["CREDIT_FC_AMOUNT"].OwnerBand = bandCreditFC;
                view.Columns["CREDIT_FC_AMOUNT"].Visible = true;
                view.Columns["BALANCE"].OwnerBand = bandBalanceVND;
                view.Columns["BALANCE"].Visible = true;
                view.Columns["FC_BALANCE"].OwnerBand = bandBalanceFC;
                view.Columns["FC_BALANCE"].Visible = true;
                BaseSingleton<ReportManager>.Instance._rptStruct.Orientation = true;
            }

            // Column headers and the print header are off, so the bands alone label the printed
            // columns.
            view.OptionsPrint.PrintHeader = false;
            view.OptionsView.ShowColumnHeaders = false;
        }

        #region Currency
        private string getRowFilter(string colName)
        {
            // Example in VND mode with column DESCRIPTION_ENG: "DESCRIPTION_ENG LIKE '***%' OR
            // DEBIT_AMOUNT <> 0 or CREDIT_AMOUNT <> 0". The opening row from getOpeningRow has
            // zero debit and credit, so only the LIKE part can keep it. A blank name leaves only
            // the amount test.
            string s1 = StringUtil.IsNullOrWhiteSpace(colName) ? string.Empty : colName + " LIKE '***%' OR ";

            string s2 = " DEBIT_{0}AMOUNT <> 0 or CREDIT_{0}AMOUNT <> 0";
            stDisplayCurrency displayCurr = ucFCType1.getResult();
            if (displayCurr.DCWayCode == DisplayCurrencyWay.VND)
            {
                return s1 + string.Format(s2, "");
            }
            
            else if (displayCurr.DCWayCode == DisplayCurrencyWay.FC)
            {
                return s1 + string.Format(s2, "FC_");
            }
           
            else 
            {
                // Combined mode joins the domestic and foreign tests with OR, so a row stays when
                // either currency has a movement.
                return s1 + String.Format("{0} or {1}", string.Format(s2, ""), string.Format(s2, "FC_"));
            }

        }
        #endregion Currency

        #region Grid + 마우스 Event

        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens without a focused column, or on negative handles such as group rows
            // and the auto-filter row.
            if (this.grdView.FocusedColumn != null && this.grdView.FocusedRowHandle >= 0)
            {
                string chitCD = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "CHIT_CD") as string;
                // CHIT_TYPE is converted to Int16 and cast to the chit-kind enum. The dialog opens
                // modally with the current date range, and an OK result reloads the grid and
                // reapplies column visibility.
                string chitType = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "CHIT_TYPE").ToString();
                if (chitCD != null && chitCD != String.Empty && chitType != null && chitType != String.Empty)
                {
                    FormCHIT_INPUT frmInput = new FormCHIT_INPUT((AM_Enums.전표종류)Convert.ToInt16(chitType), chitCD, (DateTime)(ucDate11.getResult()[0]), (DateTime)(ucDate11.getResult()[1]));
                    if (frmInput.ShowDialog() == DialogResult.OK)
                    {
                        this.getData(this.gridControl);

                        SetColumnVisible();
                    }
                }
            }
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // Saves the widths of all columns by position whenever any one changes;
            // setGridControlAttribute reads them back by AbsoluteIndex.
            int[] list = new int[this.grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = grdView.Columns[i];
                list[i] = column.Width;
            }

            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.CASH_BOOK, this.grdView.Name, list);
        }

        private void grdView_ShowGroupFooter(object sender, ShowGroupFooterEventArgs e)
        {
            GridView view = sender as GridView;
            // Parents that are not group rows leave the footer as it is. A group footer shows only
            // when the group has more than one child and the footer level equals the row's level.
            // Example: a group of three rows shows its footer, while a group of one does not.
            int parentRow = view.GetParentRowHandle(e.RowHandle);
            if (!view.IsGroupRow(parentRow)) return;
            int childrenCount = view.GetChildRowCount(parentRow);
            bool isVisible = childrenCount > 1 && view.GetRowLevel(e.RowHandle) == e.FooterLevel;
            e.Visible = isVisible;
        }
        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Selected rows take the selected-row appearance with HighPriority, so it wins over
            // other row styling.
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(this.grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }

        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the row where a drag starts. A press outside data rows gives a negative
            // handle, and no drag selection follows.
            this.startRowHandle = this.getRowAt(sender as GridView, e.X, e.Y);
        }

        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            int endRowHandle = this.getRowAt(sender as GridView, e.X, e.Y);
            // Reselects only when the cursor enters a different row. Before any MouseDown,
            // startRowHandle is -1, so moves without a press select nothing.
            if (this.currentRowHandle != endRowHandle)
            {
                this.currentRowHandle = endRowHandle;
                this.selectRows(sender as GridView, this.startRowHandle, this.currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Both handles go back to -1, ending the drag until the next press.
            this.startRowHandle = -1;
            this.currentRowHandle = -1;
        }

        #endregion

        public void grdView_Layout(object sender, EventArgs e)
        {
            if (this.grdView.IsFindPanelVisible)
            {
                // The find-panel editor is reached by position: the first control of the
                // FindControl is a LayoutControl, and its item 2 holds the MRUEdit. Removing the
                // handler before adding it keeps exactly one attached across repeated Layout
                // events.
                FindControl findControl = this.gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                LayoutControl layout = findControl.Controls[0] as LayoutControl;
                MRUEdit mru = (layout.Items[2] as LayoutControlItem).Control as MRUEdit;
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                // Tab is turned into a Down key, sent to the editor later through BeginInvoke,
                // after the current key handling has finished.
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(() =>
                {
                    (sender as MRUEdit).SendKey(args);
                }));
            }
        }

        private void setGridColumnSummaryItem(DevExpress.XtraGrid.GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            string sNumericFormat = string.Empty;
            // Only visible columns get summaries. Amount-like columns get a Sum in the same number
            // format as their display; DESCRIPTION2 columns get an item whose display text is the
            // localized SUMDEBCDT label. Summary.Clear comes first, so a reload does not add
            // duplicates.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
            {
                if (!col.Visible)
                {
                }
                else if (col.FieldName.IndexOf("AMOUNT") > -1
                || col.FieldName.IndexOf("Deb") > -1
                || col.FieldName.IndexOf("Cdt") > -1
                || col.FieldName.IndexOf("DEBTOR_TOT") > -1
                || col.FieldName.IndexOf("DEBTOR_NOCASH") > -1
                || col.FieldName.IndexOf("DEBTOR_CASH") > -1
                || col.FieldName.IndexOf("CREDIT_TOT") > -1
                || col.FieldName.IndexOf("CREDIT_NOCASH") > -1
                || col.FieldName.IndexOf("CREDIT_CASH") > -1
                || col.FieldName.Equals("SUPPLY_NUM") || col.FieldName.Equals("VAT_NUM")
                || col.FieldName.Equals("VAT_HHDV") || col.FieldName.Equals("VAT_GTGT")
                || col.FieldName.Equals("AMOUNT_VAT_EXCLUDED")
                )
                {
                    if (col.FieldName.IndexOf("FC_") > -1)
                        sNumericFormat = "N" + Common.NUMBER_DIGIT;
                    else
                        sNumericFormat = "N0";

                    col.Summary.Clear();
                    GridColumnSummaryItem sum = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0:" + sNumericFormat + "}");
                    col.Summary.Add(sum);
                }
                else if (col.FieldName.IndexOf("BALANCE") > -1 || col.FieldName.IndexOf("BAL_") > -1)
                {
                    if (col.FieldName.IndexOf("FC_") > -1)
                        sNumericFormat = "N" + Common.NUMBER_DIGIT;
                    else
                        sNumericFormat = "N0";
                }
                else if (col.FieldName.IndexOf("DESCRIPTION2") > -1)
                {
                    col.Summary.Clear();
                    GridColumnSummaryItem sum = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, BaseSingleton<LanguageManager>.Instance.getLanguage("SUMDEBCDT", true));
                    col.Summary.Add(sum);
                }
            }
        }

        #region MouseEvent
        private void selectRows(GridView view, int startRow, int endRow)
        {
            if (startRow > -1 && endRow > -1)
            {
                // The new range replaces the earlier selection, and the Begin/EndSelection pair
                // updates the view once. Example: dragging from row 2 to 5 selects 2–5; moving
                // back to 4 clears and selects 2–4.
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }
        private int getRowAt(GridView view, int x, int y)
        {
            // Returns the hit row's handle, which is negative outside data rows.
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }
        #endregion MouseEvent

        /// <summary>
        /// 입력 Log의 최대값을 조회하여 Data 변경 여부 확인에 사용
        /// </summary>
        /// <returns></returns>
        private int getLogDataInputMax()
        {
            int currentMax = 0;
            // Reads the largest INPUT_LOG_CD in the whole log table; 0 is returned when the query
            // yields no table or no row.
            string cmdText = @"select max(INPUT_LOG_CD) as MAX from log_data_input";
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(cmdText, Net_DB.Net_DB_Company);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                currentMax = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
            }
            return currentMax;
        }

        private void SetColumnVisible()
        {
            // After a load, sets the six amount and balance columns to match the currency mode and
            // tells the navigation bar to record the visibility. Nothing changes while gridControl
            // has no data. In FC mode the nav-bar call comes before the changes, in the other
            // modes after them.
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControl.DefaultView;
            stDisplayCurrency displayCurrency = ucFCType1.getResult();
            if (displayCurrency.DCWayCode == DisplayCurrencyWay.VND)
            {
                if (this.gridControl.DataSource != null)
                {
                    view.Columns["DEBIT_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_AMOUNT"].Visible = true;
                    view.Columns["BALANCE"].Visible = true;
                    view.Columns["DEBIT_FC_AMOUNT"].Visible = false;
                    view.Columns["CREDIT_FC_AMOUNT"].Visible = false;
                    view.Columns["FC_BALANCE"].Visible = false;

                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else if(displayCurrency.DCWayCode == DisplayCurrencyWay.FC)
            {
                if (this.gridControl.DataSource != null)
                {
                    ucGridNavBar1.setCurrentVisibleValue();
                    view.Columns["DEBIT_AMOUNT"].Visible = false;
                    view.Columns["CREDIT_AMOUNT"].Visible = false;
                    view.Columns["BALANCE"].Visible = false;
                    view.Columns["DEBIT_FC_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_FC_AMOUNT"].Visible = true;
                    view.Columns["FC_BALANCE"].Visible = true;
                }
            }
            else
            {
                if (this.gridControl.DataSource != null)
                {
                    view.Columns["DEBIT_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_AMOUNT"].Visible = true;
                    view.Columns["BALANCE"].Visible = true;
                    view.Columns["DEBIT_FC_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_FC_AMOUNT"].Visible = true;
                    view.Columns["FC_BALANCE"].Visible = true;
                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
        }
        #endregion Event
    }
}
