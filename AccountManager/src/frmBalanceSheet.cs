/*
 * Builds a balance sheet for a chosen period, department, display currency and form type. It shows
 * the sheet in a grid with asset, liability and difference totals in labels, opens a ledger for a
 * double-clicked row and prints through the report manager. Every load runs getData, which calls
 * Get_Trial, DTItemLocationMove, the total labels, createDataSource and then setGridData, which
 * repopulates columns and applies setGridControlAttribute. Search, Enter, Shown, Activated,
 * language change, printing and Excel export all load through getData. getData sets
 * Common._bBalanceShetType, which getAccCode reads, so double-click mapping follows the form type
 * of the last load.
 */
#region USING
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Globalization;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Frames;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using System.Drawing;


using Utils;
using DevExpress.XtraEditors.Controls;
using System.Drawing.Drawing2D;
#endregion


namespace AccountManager
{
    public partial class frmBalanceSheet : DevExpress.XtraEditors.XtraForm
    {
        #region === MEMBER
        
        /// <summary>
        /// 入力データログ最大値
        /// </summary>
        int iInputDataMax = 0;

        /// <summary>
        /// Drag-selection state for the grid. startRowHandle is the row under the pointer at
        /// MouseDown, and currentRowHandle is the last row seen by MouseMove. Both are -1 when no
        /// drag is active and are reset to -1 on MouseUp. A move without a press therefore selects
        /// nothing, because selectRows needs both handles to be non-negative.
        /// </summary>
        int startRowHandle  = -1;
        int currentRowHandle = -1;
        /// <summary>
        /// 表示Entity
        /// </summary>
        stDisplayCurrency displayCurrencyInGrid = new stDisplayCurrency();

        /// <summary>
        /// getData uses this one instance to build the trial data through Get_Trial. It lives as
        /// long as the form and is reused by every reload, including the loads made for printing
        /// and export.
        /// </summary>
        Function_Statements _function = new Function_Statements();

        /// <summary>
        /// Label Width gốc
        /// </summary>
        public float _fWidthOriginal = 0.0f;
        /// <summary>
        /// form khác đã set period
        /// </summary>
        public bool _bSelectPeriod = false;
        #endregion

        #region === FORM ===
        /// <summary>
        /// Both constructors call InitializeComponent before init, because init reads
        /// designer-created controls such as tableLayoutPanel1, ucDate31 and ucGridNavBar1. No data
        /// is loaded during construction. The first load waits for the Shown event.
        /// </summary>
        public frmBalanceSheet()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Lets another form open the sheet with a preset period and display currency.
        /// </summary>
        public frmBalanceSheet(DateTime begin, DateTime end, bool isOtherForm_Call = false, stDisplayCurrency dc = new stDisplayCurrency())
        {
            InitializeComponent();
            
            // The default value new stDisplayCurrency() is allowed only for value types, so dc is
            // a struct and init works on its own copy. The begin and end dates are written into
            // the date control inside init, after that control's own initialisation has set its
            // default range.
            init(begin, end, isOtherForm_Call,dc);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        void init()
        {
            // The fonts are set first, then the event handlers are attached, then initControl
            // fixes form-type visibility and grid options. The date, department and currency
            // controls are initialised only after that.
            Common.SetFont(this);
            
            registerEvents();

            initControl();

            // The year given to the date control is the first four characters of
            // Common.VarCARRYFORWARD_YMD, so that value needs at least four characters. A shorter
            // value makes Substring throw ArgumentOutOfRangeException and the form cannot be
            // built.
            ucDate31.init(Common.VarCARRYFORWARD_YMD.Substring(0,4), "lblACCYEAR", false);
            ucDepartment1.init();
            ucFCType1.init();
            // VND is the starting display mode, which matches the zero widths given below to
            // summary columns 3 and 4. After each load, setGridControlAttribute reapplies the same
            // column rule from the currency control.
            displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;

            // AccessMenuCode.BALANCE_SHEET is also the key under which column widths are saved in
            // bandedGridView_ColumnWidthChanged and read back in setGridControlAttribute. The nav
            // bar and the width store therefore refer to this screen by the same code.
            ucGridNavBar1.init( AccessMenuCode.BALANCE_SHEET);
            
            // These two groups stay hidden for the life of the form. Ctrl+P in
            // TFrmBalancesheet_KeyDown opens navBarGroup3 instead.
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);

            // The original width of column 1 is stored before columns 3 and 4 are zeroed. It is
            // reused to show or hide the local and foreign total columns.
            _fWidthOriginal = this.tableLayoutPanel1.ColumnStyles[1].Width;

            // Columns 3 and 4 hold the foreign-currency totals and start hidden, matching the
            // default local-currency mode.
            this.tableLayoutPanel1.ColumnStyles[3].Width = 0.0f;
            this.tableLayoutPanel1.ColumnStyles[4].Width = 0.0f;

            // Registers the langPrintDate check box. ucGridNavBar1_NavBarPrint reads it through
            // getResult_Chk to set Common.isPrintDate before every report.
            ucGridNavBar1.init_Ctrl_Chk(new object[] { "langPrintDate" });


            // These are the only two form-type codes that getData compares. "FormNo_B01a" clears
            // Common._bBalanceShetType and any other value sets it, which chooses between the B01a
            // and B01b tables in getAccCode and between the two pairs of total item codes.
            this.ucType41.init(new object[] { "FormNo_B01a", "FormNo_B01b" });
        }
        /// <summary>
        /// 初期化
        /// </summary>
        void init(DateTime begin, DateTime end, bool isOtherForm_Call, stDisplayCurrency dc)
        {
            Common.SetFont(this);

            registerEvents();
            
            initControl();

            ucDate31.init(Common.VarCARRYFORWARD_YMD.Substring(0, 4), "lblACCYEAR", false);
            // The period passed in overrides the default range set by the init call above.
            ucDate31.setEditValueDateTime(begin,end);
            ucDepartment1.init();
            // The currency control starts on the caller's choice, and displayCurrencyInGrid
            // receives the same value. The first load, the label captions and the print unit
            // caption therefore agree with the form that opened this one.
            ucFCType1.init(dc);
            displayCurrencyInGrid = dc;

            ucGridNavBar1.init( AccessMenuCode.BALANCE_SHEET);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);

            // _fWidthOriginal is read from summary column 1 here, before any mode switch.
            // setGridControlAttribute later sets column 1 to 0 in foreign mode and gives every
            // shown summary column this stored width, so it must hold the designer width and not a
            // zeroed one.
            _fWidthOriginal = this.tableLayoutPanel1.ColumnStyles[1].Width;

            this.tableLayoutPanel1.ColumnStyles[3].Width = 0.0f;
            this.tableLayoutPanel1.ColumnStyles[4].Width = 0.0f;

            ucGridNavBar1.init_Ctrl_Chk(new object[] { "langPrintDate" });
        }
        /// <summary>
        /// 初期化
        /// </summary>
        void initControl()
        {
            // The form-type selector is shown only when decision is "48" and is133 is true.
            // Otherwise getResult still supplies a code to getData.
            if ((Utils.BaseSingleton<GlobalData>.Instance.data.decision == "48") && Common.is133 == true)
                this.ucType41.Visible = true;
            else
                this.ucType41.Visible = false;
            
            // The grid options are applied once per form. setGridData later rebuilds the columns
            // but leaves these view-level settings as they are.
            initGridView();
        }


        /// <summary>
        /// The form's border is drawn by Utils.MyFormPainter with the form's own look-and-feel, in
        /// place of the default skin painter.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new Utils.MyFormPainter(this, this.LookAndFeel);
        }


        /// <summary>
        /// 初期化 Grid
        /// </summary>
        void initGridView()
        {
            // The find panel is opened once, without a close button, so the search box cannot be
            // dismissed.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }

            // The auto-filter row is the row with handle -999997. setGridData writes the saved
            // filter values into it after each reload, so it has to stay enabled for per-column
            // filters to survive a new search.
            grdView.OptionsView.ShowAutoFilterRow = true;

            grdView.OptionsBehavior.Editable = false;

            // With the focused-cell appearance off, the focused row is highlighted as a whole.
            // This matches the row-based selection that the mouse handlers build.
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// 印刷
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // With no rows, the report is never built and the language is left untouched.
            if (grdView.RowCount <= 0)
            {
                // RowCount counts only the rows left after the find panel, the auto-filter row and
                // CustomRowFilter have been applied. A filter that hides every row therefore also
                // gives this message, even when the data table has rows.
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show
                (
                    Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData"),
                    "info",
                    MessageBoxExButton.OK
                );
                return;
            }

            // The report can be printed in a language other than the current one. The culture is
            // switched before the print grid is filled and is always restored in finally, even
            // when printing fails.
            bool bEqual = (Utils.BaseSingleton<Config>.Instance.configData.languages == cultureName);
            // saveLangVal is read before SetCountry runs, so the finally block can hand back the
            // language that was active when printing began.
            string saveLangVal = Utils.BaseSingleton<Config>.Instance.configData.languages;

            try
            {
                GridView gvPrint;

                if (!bEqual)
                {
                    Common.SetCountry(cultureName);

                    //Grid 미리보기.
                    gvPrint = (GridView)Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl.DefaultView;

                    // In the other-language branch, the preview grid gets this form's
                    // grdViewPrint_RowStyle handler. That handler reads ISBOLD from the print view
                    // itself, so heading and total rows print bold in either branch.
                    gvPrint.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(grdViewPrint_RowStyle);
                    gvPrint.ClearSelection();

                    // With UsePrintStyles off, printed rows use the view's own appearances,
                    // including the ones set in RowStyle, instead of separate print styles.
                    gvPrint.OptionsPrint.UsePrintStyles = false;

                    // getData is pointed at the preview grid, so the whole query runs again under
                    // the switched culture. As a side effect, the total labels on this form are
                    // filled again from that query.
                    getData(Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl);

                    // When the language differs, the visible-column check uses the saved language,
                    // so the printed columns match what the user sees on screen.
                    CommonFunc.SetVisibleColumnsForReport(Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl,
                                                      CommonFunc.DetectingColumnsIsVisible(this.gridControl, saveLangVal));
                }
                else
                {
                    //Grid 미리보기.
                    gvPrint = (GridView)Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl.DefaultView;

                    //★ 리포트는 RowStyle 이벤트가 먹지 않으므로, Grid 의 RowStyle이벤트를 추가한다.
                    gvPrint.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(grdViewPrint_RowStyle);
                    gvPrint.ClearSelection();

                    gvPrint.OptionsPrint.UsePrintStyles = false;

                    getData(Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl);

                    CommonFunc.SetVisibleColumnsForReport(Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl,
                                                      CommonFunc.DetectingColumnsIsVisibleWithSameLanguage(this.gridControl, saveLangVal));
                }


                // getResult returns an object array whose elements 1 and 2 are the begin and end
                // DateTime values. A cast failure here lands in the catch below, and the finally
                // block still restores the culture.
                object[] date = ucDate31.getResult();
                DateTime Dt_begin = (DateTime)date[1];
                DateTime Dt_end = (DateTime)date[2];

                // _oETCData carries the unit caption to the report. Exactly one of the three
                // currency modes below fills slot 0.
                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData = new object[1];

                stDisplayCurrency dc = displayCurrencyInGrid;

                // These are three separate checks on one DCWayCode, so at most one of them fills
                // slot 0, and a code outside the three leaves it null. For example, FC with
                // FC_TYPE "USD" gives the lblUNIT caption followed by " : USD". VND_FC with the
                // same type gives " : VND/USD".
                if (dc.DCWayCode == DisplayCurrencyWay.VND)
                {
                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : VND"
                                , Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT"));
                }
                if (dc.DCWayCode == DisplayCurrencyWay.FC)
                {
                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : {1}"
                                , Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT")
                                , dc.FC_TYPE);
                }

                if (dc.DCWayCode == DisplayCurrencyWay.VND_FC)
                {
                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : VND/{1}"
                                , Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT")
                                , dc.FC_TYPE);
                }

                // Common.isPrintDate is a shared flag. It is set from the check box right before
                // SetReportData, so the report built in that call sees the current choice.
                if (ucGridNavBar1.getResult_Chk("langPrintDate"))
                    Common.isPrintDate = true;
                else
                    Common.isPrintDate = false;


                // Each date goes from DateTime to text through Common.DateTimeToString and then to
                // short-date text through Common.StringToShortDateString. The report therefore
                // receives formatted strings, together with ReportCode.BalanceSheet.
                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(Dt_begin)), Common.StringToShortDateString(Common.DateTimeToString(Dt_end)), ValvaVio.ReportCode.BalanceSheet);
            }
            catch (Exception ex)
            {
                // Any failure while filling or sending the report only shows its message. Nothing
                // is retried, and the finally block still restores the original language.
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                if (!bEqual)
                {
                    Common.SetCountry(saveLangVal);
                }
            }
        }
        #endregion


        #region === EVENT ===
        /// <summary>
        /// Every handler the form relies on is attached here, and each init calls this method
        /// exactly once. The grid handlers are bound to the view that grdView holds at this moment.
        /// </summary>
        void registerEvents()
        {
            this.Shown += new System.EventHandler(TFrmBalancesheet_Shown);
            this.Activated += new System.EventHandler(TFrmBalancesheet_Activated);
            this.Deactivate += new System.EventHandler(TFrmBalancesheet_Deactivate);
            this.LocationChanged += new System.EventHandler(TFrmBalancesheet_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(TFrmBalancesheet_FormClosed);
            this.KeyDown += new KeyEventHandler(TFrmBalancesheet_KeyDown);

            this.btnSer.Click += new System.EventHandler(this.btnSer_Click);

            // RowStyle, CustomRowFilter and the focus handlers read rows through grdView, so they
            // work on whatever DataView setGridData assigned last.
            this.grdView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(bandedGridView_RowStyle);
            this.grdView.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(bandedGridView_CustomRowFilter);
            this.grdView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(bandedGridView_FocusedColumnChanged);
            this.grdView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(bandedGridView_FocusedRowChanged);
            this.grdView.DoubleClick += new System.EventHandler(bandedGridView_DoubleClick);
            this.grdView.ColumnFilterChanged += new System.EventHandler(bandedGridView_ColumnFilterChanged);
            this.grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(bandedGridView_ColumnWidthChanged);
            this.grdView.MouseDown += new MouseEventHandler(bandedGridView_MouseDown);
            this.grdView.MouseMove += new MouseEventHandler(bandedGridView_MouseMove);
            this.grdView.MouseUp += new MouseEventHandler(bandedGridView_MouseUp);
            this.grdView.Layout += new EventHandler(bandedGridView_Layout);

            // NavBarPrint passes a culture name into ucGridNavBar1_NavBarPrint, which prints the
            // sheet in that language.
            this.ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(this.ucGridNavBar1_NavBarPrint);
        }

        /// <summary>
        /// 언어 변경
        /// </summary>
        void setLanguageforControls()
        {
            // These labels take FC_TYPE straight from ucFCType1, while the nav bar call at the end
            // uses displayCurrencyInGrid. Both show the same type once a load has copied the
            // control's value into that field.
            this.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_23");
            btnSer.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer"); ;
            this.lbl_ThisAmount.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblthisyearmoney");
            this.lbl_LastAmount.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblBALANCE_AMOUNT");
            this.lbl_ThisAmount_USD.Text = string.Format("{0}({1})", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblthisyearmoney"), ucFCType1.getResult().FC_TYPE);
            this.lbl_LastAmount_USD.Text = string.Format("{0}({1})", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblBALANCE_AMOUNT"), ucFCType1.getResult().FC_TYPE);

            this.lbl_Assets.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_Assets");
            this.lbl_Debt.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_Debt");
            this.lbl_Difference.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_Difference");



            // Each child control translates its own captions; the form only forwards the call to
            // it.
            ucDate31.changeLanguage();
            ucDepartment1.changeLanguage();
            ucFCType1.changeLanguage();
            ucType41.changeLanguage();

            stDisplayCurrency dc = displayCurrencyInGrid;

            ucGridNavBar1.changeLanguage(this.grdView, dc.FC_TYPE);
        }
        void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            // A missing grid or view leaves the captions untouched, so callers need no null check
            // of their own.
            if ((null == grid) || null == grid.DefaultView)
                return;

            GridView gv = (GridView)grid.DefaultView;

            // The captions are built from the date control at the time of the call. After getData
            // has moved the start date to the carry-forward month, the headers show the moved
            // date.
            object[] date = ucDate31.getResult();

            // The last-year captions show the day before the begin date, so a begin on the first
            // day of a month shows the last day of the previous month. Columns that match no rule
            // use their field name as the language key, for example ISBOLD.
            foreach (GridColumn gc in gv.Columns)
            {
                // The current language's ITEM_NM_ column is tested first by substring. The _USD
                // prefixes must be tested before THISYEARMONEY and LASTYEARMONEY, because a prefix
                // test for "THISYEARMONEY" also matches "THISYEARMONEY_USD".
                if(gc.FieldName.IndexOf(string.Format("ITEM_NM_{0}", Utils.BaseSingleton<Config>.Instance.configData.languages)) > -1)
                    gc.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblITEM_NM_BS");
                else if (gc.FieldName.IndexOf("ITEM_NM_NO") == 0)
                    gc.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblcode");
                else if (gc.FieldName.IndexOf("ITEM_NM_DESC") == 0)
                    gc.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbldescription");
                else if (gc.FieldName.IndexOf("THISYEARMONEY_USD") == 0)
                    gc.Caption = string.Format("{0}({1})", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblthisyearmoney_BS"), ucFCType1.getResult().FC_TYPE)
                                + "\r\n" + ((DateTime)date[1]).ToString(Common.getDateTimeFormat()) + " ~ " + ((DateTime)date[2]).ToString(Common.getDateTimeFormat());
                else if (gc.FieldName.IndexOf("LASTYEARMONEY_USD") == 0)
                    gc.Caption = string.Format("{0}({1})", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbllastyearmoney_BS"), ucFCType1.getResult().FC_TYPE)
                                + "\r\n" + ((DateTime)date[1]).AddDays(-1).ToString(Common.getDateTimeFormat());
                else if (gc.FieldName.IndexOf("THISYEARMONEY") == 0)
                    gc.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblthisyearmoney_BS")
                                + "\r\n" + ((DateTime)date[1]).ToString(Common.getDateTimeFormat()) + " ~ " + ((DateTime)date[2]).ToString(Common.getDateTimeFormat());
                else if (gc.FieldName.IndexOf("LASTYEARMONEY") == 0)
                    gc.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbllastyearmoney_BS")
                                + "\r\n" + ((DateTime)date[1]).AddDays(-1).ToString(Common.getDateTimeFormat());
                else
                    gc.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(gc.FieldName);

                // Only visible columns are sized through Common.SetWithForGird. It always uses
                // this form's gridControl font, even when grid is the preview or export grid.
                if (gc.Visible)
                {
                    Common.SetWithForGird(gridControl.Font, gc);
                }
            }

            // A fixed width of 188 is set after the per-column sizing so that the four amount
            // columns always get the same width. This runs on every data load.
            gv.Columns["THISYEARMONEY"].Width = 188;
            gv.Columns["LASTYEARMONEY"].Width = 188;
            gv.Columns["THISYEARMONEY_USD"].Width = 188;
            gv.Columns["LASTYEARMONEY_USD"].Width = 188;

            // These lines write the same label text as setLanguageforControls but take FC_TYPE
            // from displayCurrencyInGrid, so every load rewrites both foreign-currency captions.
            lbl_ThisAmount_USD.Text = string.Format("{0}({1})"
                                            , Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblthisyearmoney")
                                            , displayCurrencyInGrid.FC_TYPE);
            lbl_LastAmount_USD.Text = string.Format("{0}({1})"
                                            , Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblBALANCE_AMOUNT")
                                            , displayCurrencyInGrid.FC_TYPE);
        }
        

        /// <summary>
        /// Reloading comes before the control captions, so the grid headers are rebuilt in finally
        /// before the labels and the nav bar are translated.
        /// </summary>
        public void changeLanguage()
        {
            // A hidden form skips the reload. Its labels update the next time it is shown.
            if(Visible) 
            {
                getData(gridControl);
                
                setLanguageforControls();
            }
        }

        /// <summary>
        /// Returns the table behind the grid's DataView, or null before the first load. The cast
        /// expects DataSource to be a DataView, which is what setGridData assigns.
        /// </summary>
        DataTable getDataTable()
        {
            DataTable ret = null;
            if (null != gridControl.DataSource)
            {
                ret = ((DataView)gridControl.DataSource).Table;
            }

            return ret; 
        }
        
        #endregion


        #region === EVENT HANDLER ===
        /// <summary>
        /// The first load runs when the form is already on screen, so the wait form appears over
        /// it. The captions are translated after the data has arrived.
        /// </summary>
        void TFrmBalancesheet_Shown(object sender, EventArgs e)
        {
            getData(gridControl);

            setLanguageforControls();


        }
        /// <summary>
        /// While the form is initialising, nothing is queried. After that, every activation reads
        /// log_data_input once through getLogDataInputMax.
        /// </summary>
        void TFrmBalancesheet_Activated(object sender, EventArgs e)
        {
            if (!this.IsInitializing) //初期化中じゃないなら
            {
                // Data is reloaded on activation only when the input log has a higher maximum than
                // when the form was deactivated, which means entries were made elsewhere in the
                // meantime.
                int nCur = getLogDataInputMax();
                // For example, deactivation stored 120 and entries made elsewhere raise the
                // maximum to 125. Since 125 > 120, the sheet reloads. With no new entries the
                // maximum stays 120 and nothing reloads. Before the first deactivation,
                // iInputDataMax is 0, so any positive maximum triggers a reload.
                if (nCur > iInputDataMax)
                {
                    getData(gridControl);
                }

                // The nav bar's visibility information is refreshed on every activation, whether
                // or not the data was reloaded.
                ucGridNavBar1.getVisibleInfo();
            }
        }
        void TFrmBalancesheet_Deactivate(object sender, EventArgs e)
        {
            // The log maximum is recorded on deactivation as the baseline for the next activation
            // check.
            iInputDataMax = getLogDataInputMax();
        }
        /// <summary>
        /// Moving or closing the form closes any tooltip currently open through the shared
        /// Ne_ToolTip instance.
        /// </summary>
        void TFrmBalancesheet_LocationChanged(object sender, EventArgs e)
        {
            //toolTipを閉じる
            Utils.BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }
        public void TFrmBalancesheet_FormClosed(object sender, FormClosedEventArgs e)
        {
            //toolTipを閉じる
            Utils.BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        void TFrmBalancesheet_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes the modifier keys, so Control | Q matches only that exact
            // combination. Shift+Control+Q falls to default and does nothing.
            switch (e.KeyData)
            {
                case Keys.Enter:
                    // isFocusedNavigator is true only when the nav bar has an active control that
                    // holds focus. Enter typed inside the nav bar therefore neither opens a ledger
                    // nor runs a search.
                    bool isFocusedNavigator= false;

                    if (null != this.ucGridNavBar1.ActiveControl)
                        isFocusedNavigator = this.ucGridNavBar1.ActiveControl.Focused;

                    // Enter on the grid opens the ledger of the focused row. Enter elsewhere,
                    // except in the navigator, runs the search.
                    if (gridControl.Focused)
                        bandedGridView_DoubleClick(this.grdView, null);
                    else if (!isFocusedNavigator)
                    {
                        getData(this.gridControl);

                        // The display currency is taken after getData, so labels that use
                        // displayCurrencyInGrid show the new currency only from the next refresh.
                        // setGridControlAttribute reads the control directly.
                        displayCurrencyInGrid = ucFCType1.getResult();
                    }
                    break;

                case Keys.Escape:
                    break;

                case Keys.Down:
                    break;
                
                case Keys.Delete:
                    break;

                case Keys.F3:
                    // F3 toggles the nav pane through ucGridNavBar1.changeNavPaneState.
                    ucGridNavBar1.changeNavPaneState();

                    break;
                case Keys.Control | Keys.Q:
                    Close();
                    break;

                case Keys.Control | Keys.F:
                    // Ctrl+F shows the find panel, which initGridView has already opened without a
                    // close button.
                    grdView.ShowFindPanel();
                    break;
                case Keys.Control | Keys.P:
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;

                case Keys.Control | Keys.I:
                    break;
                case Keys.Control | Keys.H:
                    // Ctrl+H runs the double-click handler, so it opens the ledger for the focused
                    // row wherever focus is.
                    bandedGridView_DoubleClick(grdView, null);
                    break;
                case Keys.Control | Keys.G:
                    break;
                default:
                    break;
            }

        }
        #endregion

        #region === EVENT HANDLER === // 主な イベント

        /// <summary>
        /// The currency is taken from ucFCType1 before any load, so this search's labels, captions
        /// and nav bar use the new currency at once. A check against the switch date of the old
        /// database may then call SearchChangeDecisionType instead of loading.
        /// </summary>
        void btnSer_Click(object sender, EventArgs e)
        {
            object[] date = ucDate31.getResult();

            DateTime pdfrom = (DateTime)date[1];
            DateTime pdto = (DateTime)date[2];

            displayCurrencyInGrid = ucFCType1.getResult();

            // When an old database exists, a period on the wrong side of the switch date for the
            // current mode calls SearchChangeDecisionType and loads no data. Both ends of the
            // range are compared.
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                // getStartC200Date returns the switch date for the current companyCD as text.
                // Common.StringToDateTime turns it into the value compared below, and only the
                // Date parts are compared, so the time of day is ignored.
                string startC200 = DatabaseC200Query.getStartC200Date(Utils.BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime dt200 = Common.StringToDateTime(startC200);

                // A range that starts before the switch date counts as crossing it even if it ends
                // after.
                if (Common.is200 == true && (pdfrom.Date < dt200.Date || pdto.Date < dt200.Date))
                {
                    // For example, with is200 true and a switch date on day 10 of a month, a range
                    // from day 5 to day 20 begins before the switch. SearchChangeDecisionType runs
                    // with the MDI parent and this form loads nothing.
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else if (Common.is200 == false && (pdfrom.Date >= dt200.Date || pdto.Date >= dt200.Date))
                {
                    // With is200 false the opposite side applies. With the same switch on day 10,
                    // a range from day 1 to day 9 stays on this form, while one ending on day 10
                    // or later is redirected.
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    // The closing-day notice appears only when the closing day is not 30 or 31 and
                    // the range ends on the last day of a month with the same month number. Only
                    // Month is compared, not the year.
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31")
                    {
                        if (pdfrom.Month == pdto.Month)
                        {
                            // DaysInMonth uses pdto's own year, so February ends on day 29 in a
                            // leap year and on day 28 otherwise. For example, closing day "25" and
                            // a range from day 1 to day 30 of a 30-day month show the notice, and
                            // the load still follows.
                            if (pdto.Day == DateTime.DaysInMonth(pdto.Year, pdto.Month))
                            {
                                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE"), "Info", MessageBoxExButton.OK);
                            }
                        }
                    }

                    // The notice is informational only. In this branch getData always runs
                    // afterwards, and the nav bar's column visibility is reset.
                    getData(gridControl);
                    // Column visibility in the nav bar is reset after a fresh search.
                    ucGridNavBar1.setCurrentVisibleValue();//初期化Visible
                }
            }
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                // This is the same switch-date logic as the is200 branch, using the C133 start
                // date and is133. It is reached only when the is200 branch condition is false.
                string startC133 = DatabaseC133Query.getStartC133Date(Utils.BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime dt133 = Common.StringToDateTime(startC133);

                if (Common.is133 == true && (pdfrom.Date < dt133.Date || pdto.Date < dt133.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else if (Common.is133 == false && (pdfrom.Date >= dt133.Date || pdto.Date >= dt133.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31")
                    {
                        if (pdfrom.Month == pdto.Month)
                        {
                            if (pdto.Day == DateTime.DaysInMonth(pdto.Year, pdto.Month))
                            {
                                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE"), "Info", MessageBoxExButton.OK);
                            }
                        }
                    }

                    getData(gridControl);
                    ucGridNavBar1.setCurrentVisibleValue();//初期化Visible
                }
            }
            else
            {
                // Without an old database there is no switch date to compare against, so only the
                // closing-day notice can appear before the load.
                if (Common.sClosingDay != "30" && Common.sClosingDay != "31")
                {
                    if (pdfrom.Month == pdto.Month)
                    {
                        if (pdto.Day == DateTime.DaysInMonth(pdto.Year, pdto.Month))
                        {
                            Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE"), "Info", MessageBoxExButton.OK);
                        }
                    }
                }

                getData(gridControl);
                // setCurrentVisibleValue is called only on the paths that load data. A search
                // redirected by SearchChangeDecisionType leaves the nav bar as it was.
                ucGridNavBar1.setCurrentVisibleValue();//初期化Visible
            }
        }


        /// <summary>
        /// Dataを得る
        /// </summary>
        void getData(DevExpress.XtraGrid.GridControl grid)
        {
            // With no accounting-date entries there is nothing to query, so only a message is
            // shown.
            if (ucDate31.GetItemCount() == 0)
            {
                // The message uses the "AccountManager" language entry as its title. Nothing else
                // changes, so the grid and labels keep their previous contents.
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msgNo_ACCDATE_CD"),
                                                                Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager"),
                                                                Utils.MessageBoxExButton.OK);
            }
            else
            {
                try
                {
                    // The wait form and the shared connection are opened here and closed in
                    // finally. Every exit from the try block, including the early return and any
                    // exception, therefore closes both.
                    Common.ShowWaitForm(this);
                    Common.UseOneConnection();

                    object[] date = ucDate31.getResult();

                    // The begin date is kept in two forms. sDtBegin, as yyyy-MM-dd, goes to
                    // Get_Trial, and sTmpBegin, as yyyyMMdd, is used for the carry-forward check.
                    // There Substring(0, 4) is the year and Substring(4, 2) is the month.
                    string sDtBegin = ((DateTime)date[1]).ToString("yyyy-MM-dd");
                    string sDtEnd = ((DateTime)date[2]).ToString("yyyy-MM-dd");
                    string sDepartmentCD = ucDepartment1.getResult();
                    // The decision rows are included only when decision is exactly "15".
                    bool bIncludeDecision = Utils.BaseSingleton<GlobalData>.Instance.data.decision.Equals("15");
                    // code comes from ucType41 even when that control is hidden. getResult has to
                    // return a string here, because a null makes code.Equals below throw and the
                    // load ends in the catch.
                    string code = (string)ucType41.getResult();

                    DataSet ds = new DataSet();
                    ds.Tables.Add("BalanceSheet");

                    ds.Tables[0].Clear();

                    string sTmpBegin = ((DateTime)date[1]).ToString("yyyyMMdd");
                    // Common.VarCARRYFORWARD_YMD is read as a year in characters 0 to 3 and a
                    // month in characters 4 and 5, so it needs at least six characters.
                    string carryPrYM = Common.VarCARRYFORWARD_YMD.Substring(0, 4);
                    string carryPrMM = Common.VarCARRYFORWARD_YMD.Substring(4, 2);

                    // Any code other than FormNo_B01a selects form type B01b. The same flag drives
                    // the total codes and getAccCode.
                    if (code.Equals("FormNo_B01a"))
                        Common._bBalanceShetType = false;
                    else
                        Common._bBalanceShetType = true;

                    // If the begin date falls in the carry-forward year but before the
                    // carry-forward month, the query start is moved to the first day of that
                    // month, and the date control is updated to match. For example, a
                    // carry-forward month of 04 and a begin in month 01 of the same year gives
                    // "YYYY-04-01".
                    if (sTmpBegin.Substring(0, 4) == carryPrYM)
                    {
                        int iMM = int.Parse(sTmpBegin.Substring(4, 2));

                        // The month is parsed from the yyyyMMdd string, so positions 4–5 are
                        // always two digits, for example "03" gives 3.
                        if (iMM < int.Parse(carryPrMM))
                        {
                            sDtBegin = string.Format("{0}-{1}-01", carryPrYM, carryPrMM);
                            // setEditValueDeStart writes the moved start back into the date
                            // control. The next getResult, the column captions built in finally,
                            // the print header and the ledgers opened by double-click all see the
                            // moved date.
                            this.ucDate31.setEditValueDeStart(sDtBegin);
                        }

                    }

                    string chkSettingval = "0";
                    // The earlier value defaults to "0" when the setting has no row, so the
                    // restore on the later line writes "0" for users who never had the setting.
                    DataSet dsSettingval = Common.getUserSettingInfoClosingMonth("Balance_sheet_account", "Balance_sheet_account");
                    // The earlier value is taken from the VALUE column of the first row only; any
                    // further rows are ignored.
                    if (dsSettingval != null && dsSettingval.Tables.Count > 0 && dsSettingval.Tables[0].Rows.Count > 0)
                        chkSettingval = dsSettingval.Tables[0].Rows[0]["VALUE"].ToString();

                    // The user setting "Balance_sheet_account" is forced to "1" only for the
                    // duration of Get_Trial and put back to its earlier value on the next line, so
                    // whatever reads it while the trial is built sees "1" and every other screen
                    // sees the user's own choice. If Get_Trial throws, the catch below runs and
                    // this restore is not reached.
                    Common.setUserSettingInfoClosingMonth("Balance_sheet_account", "Balance_sheet_account", "1");

                    //大差照表
                    DataTable dtBal = _function.Get_Trial(sDtBegin, sDtEnd, statements.대차대조표, bIncludeDecision, sDepartmentCD, ucFCType1.getResult().FC_TYPE, false, false);
                    Common.setUserSettingInfoClosingMonth("Balance_sheet_account", "Balance_sheet_account", chkSettingval);

                    // Merging into the empty BalanceSheet table copies both the schema and the
                    // rows from dtBal, so the table's columns are whatever Get_Trial returned. A
                    // null dtBal leaves a table with no columns at all.
                    if (null != dtBal)
                        ds.Tables[0].Merge(dtBal);


                    // DTItemLocationMove reorders ds.Tables[0] in place. Its return value is not
                    // needed, because the code below keeps reading ds.Tables[0].
                    DTItemLocationMove(ds);




                    // Tables[0] always exists at this point, so this message is never shown for an
                    // empty result. An empty table just shows zero totals.
                    if (ds.Tables[0] == null)
                    {
                        Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msgThisNoData"),
                                                        Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager"),
                                                        Utils.MessageBoxExButton.OK);

                        return;
                    }


                    // These are the item codes of the asset total and the liability total. They
                    // depend on decision and, under "48" with is133, on the chosen form type, and
                    // they have to match the ITEM_NM_NO values returned by Get_Trial. Otherwise
                    // every label shows 0.
                    string item_no_01 = "270";
                    string item_no_02 = "440";

                    // For example, decision "15" gives 270 and 440, and decision "48" without
                    // is133 gives 250 and 440. Decision "48" with is133 gives 200 and 500 for B01a
                    // and 300 and 600 for B01b, chosen by the _bBalanceShetType set above.
                    if (Utils.BaseSingleton<GlobalData>.Instance.data.decision == "48")
                    {
                        item_no_01 = "250";
                        if(Common.is133)
                        {
                            if (Common._bBalanceShetType == false)
                            {
                                item_no_01 = "200";
                                item_no_02 = "500";
                            }
                            else
                            {
                                item_no_01 = "300";
                                item_no_02 = "600";
                            }
                        }
                    }
                    
                    string totalAssert1 = ds.Tables[0].Select(string.Format("ITEM_NM_NO = '{0}'", item_no_01)).Length > 0 ? ds.Tables[0].Select(string.Format("ITEM_NM_NO = '{0}'", item_no_01))[0]["THISYEARMONEY"].ToString() : "0";
                    string totalAssert2 = ds.Tables[0].Select(string.Format("ITEM_NM_NO = '{0}'", item_no_02)).Length > 0 ? ds.Tables[0].Select(string.Format("ITEM_NM_NO = '{0}'", item_no_02))[0]["THISYEARMONEY"].ToString() : "0";
                    string totalAssert3 = ds.Tables[0].Select(string.Format("ITEM_NM_NO = '{0}'", item_no_01)).Length > 0 ? ds.Tables[0].Select(string.Format("ITEM_NM_NO = '{0}'", item_no_01))[0]["LASTYEARMONEY"].ToString() : "0";
                    string totalAssert4 = ds.Tables[0].Select(string.Format("ITEM_NM_NO = '{0}'", item_no_02)).Length > 0 ? ds.Tables[0].Select(string.Format("ITEM_NM_NO = '{0}'", item_no_02))[0]["LASTYEARMONEY"].ToString() : "0";

                    string totalAssert1_USD = ds.Tables[0].Select(string.Format("ITEM_NM_NO = '{0}'", item_no_01)).Length > 0 ? ds.Tables[0].Select(string.Format("ITEM_NM_NO = '{0}'", item_no_01))[0]["THISYEARMONEY_USD"].ToString() : "0";
                    string totalAssert2_USD = ds.Tables[0].Select(string.Format("ITEM_NM_NO = '{0}'", item_no_02)).Length > 0 ? ds.Tables[0].Select(string.Format("ITEM_NM_NO = '{0}'", item_no_02))[0]["THISYEARMONEY_USD"].ToString() : "0";
                    string totalAssert3_USD = ds.Tables[0].Select(string.Format("ITEM_NM_NO = '{0}'", item_no_01)).Length > 0 ? ds.Tables[0].Select(string.Format("ITEM_NM_NO = '{0}'", item_no_01))[0]["LASTYEARMONEY_USD"].ToString() : "0";
                    string totalAssert4_USD = ds.Tables[0].Select(string.Format("ITEM_NM_NO = '{0}'", item_no_02)).Length > 0 ? ds.Tables[0].Select(string.Format("ITEM_NM_NO = '{0}'", item_no_02))[0]["LASTYEARMONEY_USD"].ToString() : "0";

                    // The en-US culture fixes the thousands separator as "," and the decimal point
                    // as "." whatever the UI language is. For example, 1234567 with N0 is shown as
                    // "1,234,567".
                    CultureInfo cultureInfo = CultureInfo.CreateSpecificCulture("en-US");

                    // For example, 1234567.4 with N0 under en-US gives "1,234,567". The
                    // local-currency labels never show decimals.
                    lbl_Assets_ThisAmount.Text = Convert.ToDouble(totalAssert1).ToString("N0", cultureInfo);
                    lbl_Debt_ThisAmount.Text = Convert.ToDouble(totalAssert2).ToString("N0", cultureInfo);
                    // Replace("-", "") shows the difference without its sign. For example, assets
                    // 100 and liabilities 250 give -150, which is displayed as "150", so the label
                    // never tells which side is larger.
                    lbl_Difference_ThisAmount.Text = (Convert.ToDouble(totalAssert1) - Convert.ToDouble(totalAssert2)).ToString("N0", cultureInfo).Replace("-", "");
                    // The foreign-currency labels use "N" followed by Common.NUMBER_DIGIT. With
                    // NUMBER_DIGIT set to 2, the value 1234.5 is shown as "1,234.50".
                    lbl_Assets_ThisAmount_USD.Text = Convert.ToDouble(totalAssert1_USD).ToString("N" + Common.NUMBER_DIGIT, cultureInfo);
                    lbl_Debt_ThisAmount_USD.Text = Convert.ToDouble(totalAssert2_USD).ToString("N" + Common.NUMBER_DIGIT, cultureInfo);
                    lbl_Difference_ThisAmount_USD.Text = (Convert.ToDouble(totalAssert1_USD) - Convert.ToDouble(totalAssert2_USD)).ToString("N" + Common.NUMBER_DIGIT, cultureInfo).Replace("-", "");
                    // The last-amount labels repeat the same steps with LASTYEARMONEY, read from
                    // the same two total rows.
                    lbl_Assets_LastAmount.Text = Convert.ToDouble(totalAssert3).ToString("N0", cultureInfo);
                    lbl_Debt_LastAmount.Text = Convert.ToDouble(totalAssert4).ToString("N0", cultureInfo);
                    lbl_Difference_LastAmount.Text = (Convert.ToDouble(totalAssert3) - Convert.ToDouble(totalAssert4)).ToString("N0", cultureInfo).Replace("-", "");
                    lbl_Assets_LastAmount_USD.Text = Convert.ToDouble(totalAssert3_USD).ToString("N" + Common.NUMBER_DIGIT, cultureInfo);
                    lbl_Debt_LastAmount_USD.Text = Convert.ToDouble(totalAssert4_USD).ToString("N" + Common.NUMBER_DIGIT, cultureInfo);
                    lbl_Difference_LastAmount_USD.Text = (Convert.ToDouble(totalAssert3_USD) - Convert.ToDouble(totalAssert4_USD)).ToString("N" + Common.NUMBER_DIGIT, cultureInfo).Replace("-", "");


                    // createDataSource runs after the labels are filled. A failure while
                    // formatting rows therefore leaves the labels updated and the grid still
                    // showing its previous data.
                    DataTable temp = createDataSource(ds.Tables[0]);
                    if (null != temp && null != temp.DefaultView)
                    {
                        setGridData(grid, temp.DefaultView);
                    }
                }
                catch (Exception ex)
                {
                    // The same message is shown to the user and written to the trace as an error.
                    // The grid is not cleared.
                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
                    Utils.BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                }
                finally
                {
                    // Captions are refreshed in finally, so headers follow the chosen dates even
                    // when loading failed.
                    setLanguageforGridControl(grid);

                    // The shared connection is opened and closed in pairs around the whole load.
                    Common.EndUseOneConnection();
                    Common.CloseWaitForm();
                }
            }
        }


        /// <summary>
        /// Data 得る - excel export用
        /// </summary>
        public void getDataToExportExcel(DevExpress.XtraGrid.GridControl grid)
        {
            // The export grid goes through the full load first, so its rows, labels and captions
            // come from a fresh query.
            getData(grid);

            // grdView is re-pointed to the export grid's view, so later handlers on this form work
            // on that view.
            grdView = (HideableGroupRowFooters.MyGridView)grid.DefaultView;

            // setGridControlAttribute runs a second time here, now with grdView pointing at the
            // export view, so widths, visibility and currency mode are applied to that grid as
            // well.
            setGridControlAttribute(grid);

            setLanguageforControls();

            ucGridNavBar1.getVisibleInfo();//Navbar表示を初期化
        }



        /// <summary>
        /// Every column hidden in gvGrid is hidden in gvPrint, matched by FieldName. Columns shown
        /// in gvGrid keep their current print visibility. gvPrint has to contain every field name
        /// of gvGrid, because a missing one makes the indexer return null and the assignment throw.
        /// </summary>
        void VisibleColumnInPrint(GridView gvGrid, GridView gvPrint)
        {
            foreach (GridColumn gc in gvGrid.Columns)
            {
                if (!gc.Visible)
                {
                    gvPrint.Columns[gc.FieldName].Visible = false;
                }
            }
        }

        /// <summary>
        /// Copies Get_Trial's rows into a fixed schema: five ITEM_NM_ language columns, ITEM_NM_NO,
        /// ITEM_NM_DESC, ISBOLD and four amount columns. The source table must have every one of
        /// these columns, since each one is read by name for every row.
        /// </summary>
        DataTable createDataSource(DataTable temp)
        {
            DataTable _temp = new DataTable("Bang");

            string[] langs = new string[] { "KOR",
                                            "ENG",
                                            "VIET",
                                            "JAPAN",
                                            "CHINA"};
            foreach (string lang in langs)
            {
                string col = string.Format("ITEM_NM_{0}", lang);
                DataColumn dtCol = new DataColumn(col, typeof(string));
                // A value longer than MaxLength is rejected by the column with an
                // ArgumentException, which ends the load in getData's catch. Names may be up to
                // 200 characters, and codes and descriptions up to 50.
                dtCol.MaxLength = 200;
                _temp.Columns.Add(dtCol);
            }

            DataColumn dtCol_NO = new DataColumn("ITEM_NM_NO", typeof(string));
            dtCol_NO.MaxLength = 50;
            _temp.Columns.Add(dtCol_NO);

            DataColumn dtCol_desc = new DataColumn("ITEM_NM_DESC", typeof(string));
            dtCol_desc.MaxLength = 50;
            _temp.Columns.Add(dtCol_desc);

            // ISBOLD is added without a type, so it becomes a string column. The RowStyle handlers
            // compare its display text with "1".
            _temp.Columns.Add("ISBOLD");

            // The amount columns are strings that already hold formatted text. Numeric display
            // formats set later on the grid therefore do not reformat them.
            _temp.Columns.Add("THISYEARMONEY").MaxLength = 70;
            _temp.Columns.Add("LASTYEARMONEY").MaxLength = 70;
            _temp.Columns.Add("THISYEARMONEY_USD").MaxLength = 70;
            _temp.Columns.Add("LASTYEARMONEY_USD").MaxLength = 70;

            // An empty source table gives an empty result that still has the full schema, so the
            // grid gets its columns and the attribute code finds them by name.
            for (int i = 0; i < temp.Rows.Count; i++)
            {
                DataRow dr = _temp.NewRow();

                foreach (string lang in langs)
                {
                    string col = string.Format("ITEM_NM_{0}", lang);
                    dr[col] = temp.Rows[i][col].ToString();
                }

                dr["ITEM_NM_NO"] = temp.Rows[i]["ITEM_NM_NO"].ToString();
                dr["ITEM_NM_DESC"] = temp.Rows[i]["ITEM_NM_DESC"].ToString();
                dr["ISBOLD"] = temp.Rows[i]["ISBOLD"].ToString();
                // Only row "007" keeps up to two decimals in the local-currency columns. Every
                // other row is rounded to whole units with "#,###", which also renders a zero
                // amount as an empty string.
                if (dr["ITEM_NM_NO"].ToString() == "007")
                {
                    // For example, "#,###.##" turns 1234.5 into "1,234.5" and 0.25 into ".25".
                    // These calls use the current culture's separators, unlike the en-US labels,
                    // so the grid and the labels can show different separators.
                    dr["THISYEARMONEY"] = double.Parse(temp.Rows[i]["THISYEARMONEY"].ToString()).ToString("#,###.##");
                    dr["LASTYEARMONEY"] = double.Parse(temp.Rows[i]["LASTYEARMONEY"].ToString()).ToString("#,###.##");
                    // Foreign-currency columns always use Common.NUMBER_DIGIT decimals. Each
                    // amount is parsed with double.Parse under the current culture, so a
                    // non-numeric or empty source value throws and lands in getData's catch.
                    dr["THISYEARMONEY_USD"] = double.Parse(temp.Rows[i]["THISYEARMONEY_USD"].ToString()).ToString("N" + Common.NUMBER_DIGIT);
                    dr["LASTYEARMONEY_USD"] = double.Parse(temp.Rows[i]["LASTYEARMONEY_USD"].ToString()).ToString("N" + Common.NUMBER_DIGIT);
                }
                else
                {
                    // For example, "#,###" turns 1234.6 into "1,235" and -1234 into "-1,234".
                    dr["THISYEARMONEY"] = double.Parse(temp.Rows[i]["THISYEARMONEY"].ToString()).ToString("#,###");
                    dr["LASTYEARMONEY"] = double.Parse(temp.Rows[i]["LASTYEARMONEY"].ToString()).ToString("#,###");
                    dr["THISYEARMONEY_USD"] = double.Parse(temp.Rows[i]["THISYEARMONEY_USD"].ToString()).ToString("N" + Common.NUMBER_DIGIT);
                    dr["LASTYEARMONEY_USD"] = double.Parse(temp.Rows[i]["LASTYEARMONEY_USD"].ToString()).ToString("N" + Common.NUMBER_DIGIT);
                }

                _temp.Rows.Add(dr);
            }

            return _temp;
        }

        /// <summary>
        /// Tempテーブルから 逆転項目を移動する
        /// </summary>
        /// <param name="_ds"></param>
        /// <returns></returns>
        DataTable DTItemLocationMove(DataSet _ds)
        {
            // Temp gets the same schema as the first table through Clone, so ImportRow keeps every
            // column. Temp is dropped again before returning, which leaves the DataSet with only
            // the one table that callers index as Tables[0].
            _ds.Tables.Add("Temp");
            _ds.Tables["Temp"].Merge(_ds.Tables[0].Clone());

            // When decision is not "48" the last row of the table is left out of the copy pass, so
            // it is never moved to the end even if its ITEM_NM_NO is one of the listed codes. The
            // removal pass below still covers every row.
            int rowCnt = Utils.BaseSingleton<GlobalData>.Instance.data.decision == "48" ? _ds.Tables[0].Rows.Count : _ds.Tables[0].Rows.Count - 1;
            for (int i = 0; i < rowCnt; i++)
            {
                // val is compared with string literals through Equals, so only string values
                // match. A DBNull or numeric ITEM_NM_NO is never moved.
                DataRow dr = _ds.Tables[0].Rows[i];
                    object val = dr["ITEM_NM_NO"];
                    if (val.Equals("001") || val.Equals("002") || val.Equals("003") || val.Equals("004") || val.Equals("007") || val.Equals("008"))
                    {
                        // ImportRow copies the row's values and state into Temp, so the row can
                        // later be removed from the first table without losing its data.
                        _ds.Tables["Temp"].ImportRow(dr);
                    }
            }

            // Rows are removed from the end backwards so that removing one does not shift the
            // index of rows not yet visited. For example, removing row 2 of 5 going forward would
            // skip the old row 3.
            for (int i = _ds.Tables[0].Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = _ds.Tables[0].Rows[i];
                    object val = dr["ITEM_NM_NO"];
                    if (val.Equals("001") || val.Equals("002") || val.Equals("003") || val.Equals("004") || val.Equals("007") || val.Equals("008"))
                    {
                        // Rows.Remove detaches the row entirely instead of marking it deleted, so
                        // the first table's Rows.Count shrinks at once.
                        _ds.Tables[0].Rows.Remove(dr);
                    }
            }

            // Merging Temp back appends the copied rows after the remaining ones, so items
            // 001–004, 007 and 008 end up at the bottom in their original relative order. For
            // example, rows [001, 100, 002, 200] become [100, 200, 001, 002].
            _ds.Tables[0].Merge(_ds.Tables["Temp"]);
            // Removing Temp restores the one-table layout, and Tables[0] again refers to the
            // reordered BalanceSheet table.
            _ds.Tables.Remove("Temp");

            return _ds.Tables[0];

        }


        void SetAllEdit(DevExpress.XtraGrid.Columns.GridColumn _col, int _rowHandle)
        {
            // The money columns can be edited only on the last six rows. The rows are counted from
            // RowCount, so the range moves whenever filtering changes the row count.
            int iCntRows = grdView.RowCount - 1;

            if (_col == null)
                return;
            bool bAllowEdit = false;
            if (_col.Name == "colTHISYEARMONEY" || _col.Name == "colLASTYEARMONEY")
            {
                // For example, 20 visible rows give iCntRows 19, so row handles 14 to 19 qualify
                // in the two money columns. Every other column, or any other row, gets AllowEdit
                // false.
                if (_rowHandle.Equals(iCntRows) ||
                    _rowHandle.Equals(iCntRows - 1) ||
                    _rowHandle.Equals(iCntRows - 2) ||
                    _rowHandle.Equals(iCntRows - 3) ||
                    _rowHandle.Equals(iCntRows - 4) ||
                    _rowHandle.Equals(iCntRows - 5))
                {
                    bAllowEdit = true;
                }
            }
            // ReadOnly is always the inverse of AllowEdit, so a column is never editable and
            // read-only at the same time.
            _col.OptionsColumn.AllowEdit = bAllowEdit;
            _col.OptionsColumn.ReadOnly = !bAllowEdit;
        }

        void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if ((null == grid) || null == grid.DefaultView)
                return;

            GridView gv = (GridView)grid.DefaultView;

            // The focused row handle is taken before the data source is replaced, so the same
            // position can be focused again if the new data is long enough.
            int focusedRowHandle = gv.FocusedRowHandle;

            //これまで設定されているFilter 保存
            ViewColumnFilterInfo[] saveActivedFilter = new ViewColumnFilterInfo[gv.ActiveFilter.Count];
            // Each active column filter is kept together with its column and value, to be written
            // back into the auto-filter row at the end of this method.
            for (int i = 0; i < gv.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo filter = gv.ActiveFilter[i];
                saveActivedFilter[i] = filter;
            }

            if (bDataProcess)
                setDataProcess(dv);

            // Assigning the DataView replaces all rows. Find text, attributes, focus and filters
            // are restored later in this method, in that order.
            grid.DataSource = dv;

            // PopulateColumns rebuilds the columns from the DataView, so column settings made
            // before this call are lost. That is why the attribute setup runs afterwards.
            gv.PopulateColumns();

            // BestFitColumns sizes every column to its content first. setGridControlAttribute then
            // overwrites these widths with saved ones where they exist, and
            // setLanguageforGridControl later sizes the visible columns and fixes the amount
            // columns at 188.
            gv.BestFitColumns();

            //単語フィルターの適用
            gv.ApplyFindFilter(gv.FindFilterText);
            
            // Attributes are applied before focus and filters are restored, so column visibility
            // and the currency mode are settled by the time the saved filter values are written.
            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // The old focused row is restored only when the new data still has that many rows.
            // Otherwise the view keeps its default focus.
            if (focusedRowHandle >= 0 && gv.RowCount > focusedRowHandle)
                gv.FocusedRowHandle = focusedRowHandle;

            //これまで設定が入っていたFilterを再設定する
            foreach (ViewColumnFilterInfo fi in saveActivedFilter)
            {
                // -999997 is the auto-filter row handle. Writing each saved value into it
                // re-applies the per-column filters that existed before the data source was
                // replaced.
                gv.SetRowCellValue(-999997, fi.Column, fi.Filter.Value);
            }
        }



        /// <summary>
        /// GridControl Data処理
        /// </summary>
        /// <param name="dv"></param>
        void setDataProcess(DataView dv)
        {
        }


        void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            if ((null == grid) || null == grid.DefaultView)
                return;

            GridView gv = (GridView)grid.DefaultView;
            // With ColumnAutoWidth off, each column keeps its own width, and the grid scrolls
            // horizontally when the widths add up to more than the view.
            gv.OptionsView.ColumnAutoWidth = false;
            grdView.ColumnPanelRowHeight = 40;
            
            // ISBOLD is hidden but stays in the view, so the RowStyle handlers can still read its
            // display text for every row.
            gv.Columns["ISBOLD"].Visible = false;

            string[] langs = new string[] { "KOR",
                                            "ENG",
                                            "VIET",
                                            "JAPAN",
                                            "CHINA"};
            
            // For example, with languages "ENG", ITEM_NM_ENG is shown and ITEM_NM_KOR,
            // ITEM_NM_VIET, ITEM_NM_JAPAN and ITEM_NM_CHINA are hidden. The item name is therefore
            // shown only in the current language.
            foreach (GridColumn col in gv.Columns) 
            {
                if (StringEx.ContainsList(col.FieldName, langs) &&
                    col.FieldName.Contains("ITEM_NM"))
                {
                    if (col.FieldName.Equals("ITEM_NM_" + Utils.BaseSingleton<Config>.Instance.configData.languages))
                    {
                        col.Visible = true;
                    }
                    else
                    {
                        col.Visible = false;
                    }
                }

            }

            // Widths are looked up by menu code and view name, the same pair that
            // bandedGridView_ColumnWidthChanged saves under. A null result means nothing has been
            // saved, so the best-fit widths stay.
            int[] iaWidth = Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.BALANCE_SHEET, gv.Name);

            // The mode is read from ucFCType1, not from displayCurrencyInGrid, so column
            // visibility follows the control's current choice even when Enter started the load.
            stDisplayCurrency dc = ucFCType1.getResult();
            
            foreach (GridColumn col in gv.Columns)
            {
                // Saved widths are applied by AbsoluteIndex, and only inside the saved array's
                // bounds. A column added after the widths were saved keeps its best-fit width.
                if (null != iaWidth && iaWidth.Length > col.AbsoluteIndex &&
                    col.AbsoluteIndex >= 0)
                {
                    int iWidth = iaWidth[col.AbsoluteIndex];
                    col.Width = iWidth;
                }

                // Every column starts each load as not editable. SetAllEdit can turn editing back
                // on for the two money columns when focus moves.
                col.OptionsColumn.AllowEdit = false;

                string sDisplayFormat = string.Empty;

                col.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;

                if (col.FieldName.IndexOf("THISYEARMONEY") == 0 ||
                    col.FieldName.IndexOf("LASTYEARMONEY") == 0 ||
                    col.FieldName.IndexOf("THISYEARMONEY_USD") == 0 ||
                    col.FieldName.IndexOf("LASTYEARMONEY_USD") == 0)
                {
                    if (col.FieldName.IndexOf("_USD") > -1)
                        sDisplayFormat = "N2";
                    else
                        sDisplayFormat = "N0";

                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = sDisplayFormat;

                        col.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                        col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }

                if (col.FieldName.IndexOf("FC_") > -1) 
                {
                    sDisplayFormat = "N" + Common.NUMBER_DIGIT;
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = sDisplayFormat;
                }
            }
            
            
            // Local-currency mode shows summary columns 1 and 2 and zeroes 3 and 4. Foreign mode
            // does the reverse, and the mode showing both restores all four to the stored width.
            if (dc.DCWayCode == DisplayCurrencyWay.VND)
            {
                // Columns are toggled only once a data source exists, because the indexer by field
                // name needs the populated columns.
                if (null != gv.DataSource)
                {
                    // Each visibility change is mirrored in the nav bar through addColumnVisible
                    // or removeColumnVisible, so its column list matches the grid. In VND mode the
                    // two local columns show and the two _USD columns hide. Summary columns 1 and
                    // 2 get _fWidthOriginal, while 3 and 4 get 0.
                    gv.Columns["THISYEARMONEY"].Visible = true;
                    gv.Columns["LASTYEARMONEY"].Visible = true;
                    ucGridNavBar1.addColumnVisible("THISYEARMONEY");
                    ucGridNavBar1.addColumnVisible("LASTYEARMONEY");
                    gv.Columns["THISYEARMONEY_USD"].Visible = false;
                    gv.Columns["LASTYEARMONEY_USD"].Visible = false;
                    ucGridNavBar1.removeColumnVisible("THISYEARMONEY_USD");
                    ucGridNavBar1.removeColumnVisible("LASTYEARMONEY_USD");

                    gv.Columns["THISYEARMONEY"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    gv.Columns["THISYEARMONEY"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    gv.Columns["LASTYEARMONEY"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    gv.Columns["LASTYEARMONEY"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                    this.tableLayoutPanel1.ColumnStyles[3].Width = 0.0f;
                    this.tableLayoutPanel1.ColumnStyles[4].Width = 0.0f;
                    this.tableLayoutPanel1.ColumnStyles[1].Width = this._fWidthOriginal;
                    this.tableLayoutPanel1.ColumnStyles[2].Width = this._fWidthOriginal;
                }
            }
            if (dc.DCWayCode == DisplayCurrencyWay.FC)
            {
                if (null != gv.DataSource)
                {
                    // In foreign mode the local amount columns hide and the _USD pair shows,
                    // right-aligned and centred vertically. Only summary columns 3 and 4 keep a
                    // width.
                    gv.Columns["THISYEARMONEY"].Visible = false;
                    gv.Columns["LASTYEARMONEY"].Visible = false;
                    ucGridNavBar1.removeColumnVisible("THISYEARMONEY");
                    ucGridNavBar1.removeColumnVisible("LASTYEARMONEY");
                    gv.Columns["THISYEARMONEY_USD"].Visible = true;
                    gv.Columns["LASTYEARMONEY_USD"].Visible = true;
                    ucGridNavBar1.addColumnVisible("THISYEARMONEY_USD");
                    ucGridNavBar1.addColumnVisible("LASTYEARMONEY_USD");

                    gv.Columns["THISYEARMONEY_USD"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    gv.Columns["THISYEARMONEY_USD"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    gv.Columns["LASTYEARMONEY_USD"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    gv.Columns["LASTYEARMONEY_USD"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                    this.tableLayoutPanel1.ColumnStyles[1].Width = 0.0f;
                    this.tableLayoutPanel1.ColumnStyles[2].Width = 0.0f;
                    this.tableLayoutPanel1.ColumnStyles[3].Width = this._fWidthOriginal;
                    this.tableLayoutPanel1.ColumnStyles[4].Width = this._fWidthOriginal;
                }
            }
            if (dc.DCWayCode == DisplayCurrencyWay.VND_FC)
            {
                if (null != gv.DataSource)
                {
                    // In the mode showing both currencies, all four amount columns show and all
                    // four summary columns share the stored width.
                    gv.Columns["THISYEARMONEY"].Visible = true;
                    gv.Columns["LASTYEARMONEY"].Visible = true;
                    gv.Columns["THISYEARMONEY_USD"].Visible = true;
                    gv.Columns["LASTYEARMONEY_USD"].Visible = true;
                    ucGridNavBar1.addColumnVisible("THISYEARMONEY");
                    ucGridNavBar1.addColumnVisible("LASTYEARMONEY");
                    ucGridNavBar1.addColumnVisible("THISYEARMONEY_USD");
                    ucGridNavBar1.addColumnVisible("LASTYEARMONEY_USD");

                    gv.Columns["THISYEARMONEY"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    gv.Columns["THISYEARMONEY"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    gv.Columns["LASTYEARMONEY"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    gv.Columns["LASTYEARMONEY"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    gv.Columns["THISYEARMONEY_USD"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    gv.Columns["THISYEARMONEY_USD"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    gv.Columns["LASTYEARMONEY_USD"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    gv.Columns["LASTYEARMONEY_USD"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                    this.tableLayoutPanel1.ColumnStyles[1].Width = this._fWidthOriginal;
                    this.tableLayoutPanel1.ColumnStyles[2].Width = this._fWidthOriginal;
                    this.tableLayoutPanel1.ColumnStyles[3].Width = this._fWidthOriginal;
                    this.tableLayoutPanel1.ColumnStyles[4].Width = this._fWidthOriginal;
                }
            }
            
            foreach (GridColumn col in gv.Columns)
            {
                // Sorting is switched off on every column, so rows keep the order
                // DTItemLocationMove produced. The editable rows at the end in SetAllEdit depend
                // on that order.
                col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            }

        }
        /// <summary>
        /// A change of focused row and a change of focused column both call SetAllEdit, so the edit
        /// options of the focused column are updated whichever one changed.
        /// </summary>
        void bandedGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SetAllEdit(grdView.FocusedColumn, e.FocusedRowHandle);
        }
        void bandedGridView_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            SetAllEdit(e.FocusedColumn, grdView.FocusedRowHandle); 
        }

        /// <summary>
        /// Items 338, 339 and 422 are hidden from the grid when decision is not "48" and is200 is
        /// false. Setting Handled makes the grid use this Visible value instead of its own filter
        /// result.
        /// </summary>
        void bandedGridView_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            DataView dv = grdView.DataSource as DataView;
            // This assumes the data source is a DataView whose ITEM_NM_NO holds strings.
            // createDataSource guarantees that for this screen.
            string itemcust = (string)dv[e.ListSourceRow]["ITEM_NM_NO"];

            // For example, with decision "15" and is200 false, a row whose ITEM_NM_NO is "339" is
            // hidden. With is200 true, or with decision "48", it stays. Rows not handled here go
            // through the grid's normal filtering.
            if (itemcust.Equals("338") || itemcust.Equals("339") || itemcust.Equals("422"))
            {
                if (Utils.BaseSingleton<GlobalData>.Instance.data.decision != "48")
                {
                    if (Common.is200 == false)
                    {
                        e.Visible = false; e.Handled = true;
                    }
                }
            }
        }

        void bandedGridView_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens without a focused column, or when the focused handle is negative, as
            // it is for the auto-filter row.
            if ((null != grdView.FocusedColumn) && grdView.FocusedRowHandle >= 0)
            {
                // as string gives null when the cell does not hold a string. getAccCode then
                // matches no case and returns two empty strings, so nothing opens.
                string item_Nm = grdView.GetRowCellValue(grdView.FocusedRowHandle, "ITEM_NM_NO") as string;

                string[] accCD = getAccCode(item_Nm);

                // An empty first element means the item is a heading or total row with no
                // accounts, so double-click opens nothing.
                if (accCD[0] != null && accCD[0] != string.Empty && (accCD[0] != "")) 
                {
                    // Codes that start with the receivable or payable account open the customer
                    // ledger. Here DEB or CRE is a suffix marker: DEB selects ACCOUNT_RECEIVABLE,
                    // CRE selects ACCOUNT_RECEIVABLE_TREND, and no marker keeps PAYMENT_STATUS.
                    if (accCD[0].IndexOf(Account_C200._s131) == 0 || accCD[0].IndexOf(Account_C200._s331) == 0)
                    {
                        ACC_TYPE type = ACC_TYPE.PAYMENT_STATUS;
                        if (accCD[0].Contains("DEB"))
                        { 
                            // Replace removes every "DEB" occurrence, so only the bare account
                            // list is passed on to the ledger.
                            accCD[0] = accCD[0].Replace("DEB",""); 
                            type = ACC_TYPE.ACCOUNT_RECEIVABLE; 
                        }
                        else if (accCD[0].Contains("CRE"))
                        {
                            accCD[0] = accCD[0].Replace("CRE", "");
                            type = ACC_TYPE.ACCOUNT_RECEIVABLE_TREND;
                        }

                        // The customer ledger receives the account list without its DEB or CRE
                        // marker, the begin and end dates read again from ucDate31, the current
                        // currency selection and the chosen ACC_TYPE. The SQL condition in
                        // accCD[1] is not passed on this path.
                        frmCustomerLedger finm = new frmCustomerLedger(accCD[0]
                            , (DateTime)ucDate31.getResult()[1], (DateTime)ucDate31.getResult()[2], this.ucFCType1.getResult(), type)
                            {
                                WindowState = FormWindowState.Normal,
                                ShowInTaskbar = true
                            };

                        // Show(this) opens the ledger as a modeless window owned by this form, so
                        // several ledgers can be open at the same time.
                        finm.Show(this);
                    }
                    else 
                    {
                        // Every other code goes to the account detail ledger with its DEB/CRE
                        // markers left in place, together with the SQL condition from the second
                        // element.
                        frmAccountDetailLedger finm = new frmAccountDetailLedger(accCD[0]
                            , (DateTime)ucDate31.getResult()[1], (DateTime)ucDate31.getResult()[2]
                            , false, null, true, this.ucFCType1.getResult(), accCD[1])
                            {
                                WindowState = FormWindowState.Normal,
                                ShowInTaskbar = true
                            };

                        finm.Show(this);
                    }
                }
            }
        }
        /// <summary>
        /// バランス　シート、収支表　アイテム名称からアイテムコードに変える。
        /// </summary>
        /// <param name="item_Code"></param>
        /// <returns></returns>
        string[] getAccCode(string item_Code)
        {
            // Acc_CDs[0] holds an account list carrying a DEB or CRE marker, and Acc_CDs[1] holds
            // the SQL condition for it. Both start empty. Heading codes, total codes and codes
            // missing from the chosen table return them unchanged.
            string[] Acc_CDs = new string[2]{"", ""};
            string subCond = string.Empty;
            string whereAnd = string.Empty;

            // The decision and is200 flags pick one of three tables. The B01a and B01b tables
            // apply only when decision is "48" and is133 is true.
            if (Utils.BaseSingleton<GlobalData>.Instance.data.decision != "48" && Common.is200)
            {
                // The first table is used when decision is not "48" and is200 is true. Its
                // accounts come from Account_C200 constants.
                switch (item_Code) 
                {
                    case "100":
                        break;
                    case "110":
                        break;
                    case "111":
                        // Common.makeAccCDCondition is built from the plain list before the DEB
                        // marker is added, so the condition never contains a marker. For "111",
                        // the three constants become the condition, and Acc_CDs[0] becomes "DEB"
                        // followed by the same comma-separated list.
                        Acc_CDs[0] = string.Format("{0},{1},{2}", Account_C200._s111, Account_C200._s112, Account_C200._s113); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "112":
                        Acc_CDs[0] = string.Format("{0},{1}", Account_C200._s12811, Account_C200._s12881); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "120":
                        break;
                    case "121":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s121); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "122":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s2291); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "123":
                        Acc_CDs[0] = string.Format("{0},{1},{2}", Account_C200._s12812, Account_C200._s12821, Account_C200._s12882); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "130":
                        break;
                    case "131":
                        // Items that only add a suffix marker, such as "131", leave Acc_CDs[1]
                        // empty. DoubleClick sends such a code to the customer ledger when it
                        // begins with Account_C200._s131 or _s331, and that path needs no
                        // condition.
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s1311); Acc_CDs[0] = Acc_CDs[0] + "DEB";
                        break;
                    case "132":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s3311); Acc_CDs[0] = Acc_CDs[0] + "DEB";
                        break;
                    case "133":
                        Acc_CDs[0] = string.Format("{0},{1},{2}", Account_C200._s13621, Account_C200._s13631, Account_C200._s13681); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "134":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s337); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "135":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s12831); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "136":
                        // Acc_CDs[0] lists seven accounts while the condition excludes one account
                        // and adds a LIKE pattern. Display and filter are built separately here,
                        // so changing one does not change the other.
                        Acc_CDs[0] = string.Format("{0},{1},{2},{3},{4},{5},{6}", Account_C200._s13851, Account_C200._s13881, Account_C200._s334, Account_C200._s1411, Account_C200._s2441, Account_C200._s338, Account_C200._s13883); Acc_CDs[0] = "DEB" + Acc_CDs[0];
                        // string.Format ignores arguments beyond the placeholders, so only the
                        // first six values end up in whereAnd.
                        whereAnd = string.Format("{0},{1},{2},{3},{4},{5}", Account_C200._s13851, Account_C200._s13881, Account_C200._s334, Account_C200._s1411, Account_C200._s2441, Account_C200._s13883, Account_C200._s33871);
                        subCond = Common.makeAccCDCondition("ACC_CD", whereAnd);
                        // The OR branch adds every four-character account under the prefix except
                        // the one named, on top of the explicit list.
                        Acc_CDs[1] = string.Format("({0}) OR (ACC_CD LIKE '{1}%' AND LEN(ACC_CD) = 4 AND ACC_CD <> '{2}')", subCond, Account_C200._s338, Account_C200._s3387);
                        if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1504")
                        {
                            Acc_CDs[0] = string.Format("{0},{1},{2},{3},{4},{5}", Account_C200._s13851, Account_C200._s13881, Account_C200._s334, Account_C200._s1411, Account_C200._s2441, Account_C200._s338, Account_C200._s144);
                            whereAnd = string.Format("{0},{1},{2},{3},{4},{5}", Account_C200._s13851, Account_C200._s13881, Account_C200._s334, Account_C200._s1411, Account_C200._s2441, Account_C200._s144, Account_C200._s33871);
                            subCond = Common.makeAccCDCondition("ACC_CD", whereAnd);
                            Acc_CDs[0] = "DEB" + Acc_CDs[0];
                            Acc_CDs[1] = string.Format("({0}) OR (ACC_CD LIKE '{1}%' AND LEN(ACC_CD) = 4 AND ACC_CD <> '{2}')", subCond, Account_C200._s338, Account_C200._s3387);
                        }
                        break;
                    case "137":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s22931); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "139":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s1381); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "140":
                        break;
                    case "141":
                        // Item "141" adds NOT LIKE on Account_C200._s15342, so every account whose
                        // code starts with that value is excluded from the listed accounts.
                        Acc_CDs[0] = string.Format("{0},{1},{2},{3},{4},{5},{6},{7}", Account_C200._s151, Account_C200._s152, Account_C200._s153, Account_C200._s1541, Account_C200._s155, Account_C200._s156, Account_C200._s157, Account_C200._s158); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = string.Format("({0}) AND ACC_CD NOT LIKE '{1}%'", subCond, Account_C200._s15342);
                        break;
                    case "149":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s2294); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "150":
                        break;
                    case "151":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s2421); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        // With company code "1504", item "151" uses _s2421 and _s142. Every other
                        // company uses _s2421 alone.
                        if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1504")
                        {
                            Acc_CDs[0] = string.Format("{0},{1}", Account_C200._s2421, Account_C200._s142); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        }
                        break;
                    case "152":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s133); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "153":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s333); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "154":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s171); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "155":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s22881); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "200":
                        break;
                    case "210":
                        break;
                    case "211":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s1312); Acc_CDs[0] = Acc_CDs[0] + "DEB";
                        break;
                    case "212":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s3312); Acc_CDs[0] = Acc_CDs[0] + "DEB";
                        break;
                    case "213":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s1361); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "214":
                        Acc_CDs[0] = string.Format("{0},{1},{2}", Account_C200._s13622, Account_C200._s13632, Account_C200._s13682); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "215":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s12832); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "216":
                        Acc_CDs[0] = string.Format("{0},{1},{2},{3},{4}", Account_C200._s13852, Account_C200._s13882, Account_C200._s1412, Account_C200._s2442, Account_C200._s33872); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "219":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s22932); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = string.Format("ACC_CD = '{0}'", Account_C200._s22932); Acc_CDs[1] = subCond;
                        break;
                    case "220":
                        break;
                    case "221":
                        break;
                    case "222":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s211); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "223":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s2141); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "224":
                        break;
                    case "225":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s212); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "226":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s2142); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "227":
                        break;
                    case "228":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s213); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "229":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s2143); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "230":
                        break;
                    case "231":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s217); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "232":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s2147); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "240":
                        break;
                    case "241":
                        Acc_CDs[0] = string.Format("{0},{1}", Account_C200._s1542, Account_C200._s2294); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0] + "-CRE"; Acc_CDs[1] = subCond;
                        break;
                    case "242":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s241); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "250":
                        break;
                    case "251":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s221); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "252":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s222); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "253":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s2281); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "254":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s2292); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "255":
                        Acc_CDs[0] = string.Format("{0},{1},{2}", Account_C200._s12813, Account_C200._s12822, Account_C200._s12883); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "260":
                        break;
                    case "261":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s2422); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "262":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s243); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "263":
                        Acc_CDs[0] = string.Format("{0},{1}", Account_C200._s1534, Account_C200._s2294); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0] + "CRE"; Acc_CDs[1] = subCond;
                        break;
                    case "268":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s22882); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "270":
                        break;
                    case "300":
                        break;
                    case "310":
                        break;
                    case "311":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s3311); Acc_CDs[0] = Acc_CDs[0] + "CRE";
                        break;
                    case "312":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s1311); Acc_CDs[0] = Acc_CDs[0] + "CRE";
                        break;
                    case "313":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s333); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "314":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s334); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "315":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s3351); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "316":
                        Acc_CDs[0] = string.Format("{0},{1},{2}", Account_C200._s33621, Account_C200._s33631, Account_C200._s33681); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "317":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s337); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "318":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s33871); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "319":
                        Acc_CDs[0] = string.Format("{0},{1},{2},{3}", Account_C200._s138, Account_C200._s3441, Account_C200._s338, Account_C200._s1411); whereAnd = string.Format("{0},{1},{2}", Account_C200._s138, Account_C200._s3441, Account_C200._s1411); subCond = Common.makeAccCDCondition("ACC_CD", whereAnd); Acc_CDs[0] = "CRE" + Acc_CDs[0];
                        if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1736")
                        {
                            Acc_CDs[1] = string.Format("({0}) OR (ACC_CD LIKE '{1}%' AND Length(ACC_CD) = 5 AND ACC_CD <> '{2}' AND ACC_CD <> '{3}' AND ACC_CD <> '{4}')", subCond, Account_C200._s338, Account_C200._s33871, Account_C200._s33872, Account_C200._s33882);
                        }
                        else
                            Acc_CDs[1] = string.Format("({0}) OR (ACC_CD LIKE '{1}%' AND Len(ACC_CD) = 4 AND ACC_CD <> '{2}')", subCond, Account_C200._s338, Account_C200._s3387);
                        break;
                    case "320":
                        Acc_CDs[0] = string.Format("{0},{1},{2}", Account_C200._s34111, Account_C200._s34121, Account_C200._s34311); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "321":
                        // Item "321" builds its condition directly, without makeAccCDCondition: it
                        // covers every four-character account whose code begins with _s352.
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s352); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = string.Format("ACC_CD like'{0}%' and LEN(ACC_CD) = 4", Account_C200._s352);
                        break;
                    case "322":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s353); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "323":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s357); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "324":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s171); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "330":
                        break;
                    case "331":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s3312); Acc_CDs[0] = Acc_CDs[0] + "CRE";
                        break;
                    case "332":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s1312); Acc_CDs[0] = Acc_CDs[0] + "CRE";
                        break;
                    case "333":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s3352); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "334":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s3361); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "335":
                        Acc_CDs[0] = string.Format("{0},{1},{2}", Account_C200._s33622, Account_C200._s33632, Account_C200._s33682); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "336":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s33872); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "337":
                        // With company code "1736", item "337" adds _s33882 ahead of _s3442. The
                        // marker and condition are built the same way in both branches.
                        if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1736")
                        {
                            Acc_CDs[0] = string.Format("{0},{1}", Account_C200._s33882, Account_C200._s3442); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        }
                        else
                        {
                            Acc_CDs[0] = string.Format("{0}", Account_C200._s3442); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        }
                        break;
                    case "338":
                        Acc_CDs[0] = string.Format("{0},{1}", Account_C200._s34112, Account_C200._s34122); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "339":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s3432); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "340":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s41112); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "341":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s347); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "342":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s3522); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "343":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s356); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "400":
                        break;
                    case "410":
                        break;
                    case "411":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s4111); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "412":
                        // Item "412" puts DEB before the list and CRE after it. This code goes to
                        // the account detail ledger, which receives both markers.
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s4112); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0] + "CRE"; Acc_CDs[1] = subCond;
                        break;
                    case "413":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s4113); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "414":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s4118); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "415":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s419); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "416":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s412); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "417":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s413); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "418":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s414); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "419":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s417); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "420":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s418); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "421":
                        Acc_CDs[0] = string.Format("{0},{1}", Account_C200._s4211, Account_C200._s4212); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0] + "-CRE"; Acc_CDs[1] = subCond;
                        break;
                    case "422":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s441); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "430":
                        break;
                    case "431":
                        Acc_CDs[0] = string.Format("{0},{1}", Account_C200._s461, Account_C200._s161); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0] + "-CRE"; Acc_CDs[1] = subCond;
                        break;
                    case "432":
                        Acc_CDs[0] = string.Format("{0}", Account_C200._s466); subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                        break;
                    case "440":
                        break;
                }
            }
            else if (Utils.BaseSingleton<GlobalData>.Instance.data.decision == "48" && Common.is133)
            {
                // These tables are used when decision is "48" and is133 is true, with account
                // codes written as literals. The _bBalanceShetType value set by the last getData
                // chooses between B01a and B01b, so a double-click before any load uses the flag's
                // previous value.
                if (Common._bBalanceShetType == false)//B01a
                {
                    switch (item_Code)
                    {
                        case "100":
                            break;
                        case "110":
                            // For example, B01a "110" makes the condition from "111,112,1281", and
                            // Acc_CDs[0] becomes "DEB111,112,1281".
                            Acc_CDs[0] = "111,112,1281"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "121":
                            Acc_CDs[0] = "121"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "122":
                            Acc_CDs[0] = "1281,1288"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "123":
                            Acc_CDs[0] = "228"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "124":
                            Acc_CDs[0] = "2291,2292"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "130":
                            break;
                        case "131":
                            Acc_CDs[0] = "131"; Acc_CDs[0] = Acc_CDs[0] + "DEB";
                            break;
                        case "132":
                            Acc_CDs[0] = "331"; Acc_CDs[0] = Acc_CDs[0] + "DEB";
                            break;
                        case "133":
                            Acc_CDs[0] = "1361"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "134":
                            Acc_CDs[0] = "1288,1368,1386,1388,334,338,141"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "135":
                            Acc_CDs[0] = "1381"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "136":
                            Acc_CDs[0] = "2293"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "140":
                            break;
                        case "141":
                            // B01a "141" combines its literal list with the Account_C200._s15342
                            // exclusion that the first table also uses.
                            Acc_CDs[0] = "151,152,153,154,155,156,157"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = string.Format("({0}) AND ACC_CD NOT LIKE '{1}%'", subCond, Account_C200._s15342);
                            break;
                        case "142":
                            Acc_CDs[0] = "2294"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "150":
                            break;
                        case "151":
                            Acc_CDs[0] = "211"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "152":
                            Acc_CDs[0] = "2141,2142,2143"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "161":
                            Acc_CDs[0] = "217"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "162":
                            Acc_CDs[0] = "2147"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "170":
                            Acc_CDs[0] = "241"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "181":
                            Acc_CDs[0] = "133"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "182":
                            Acc_CDs[0] = "242,333"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "300":
                            break;
                        case "310":
                            break;
                        case "311":
                            Acc_CDs[0] = "331"; Acc_CDs[0] = Acc_CDs[0] + "CRE";
                            break;
                        case "312":
                            Acc_CDs[0] = "131"; Acc_CDs[0] = Acc_CDs[0] + "CRE";
                            break;
                        case "313":
                            Acc_CDs[0] = "333"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "314":
                            Acc_CDs[0] = "334"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "315":
                            Acc_CDs[0] = "335,3368,338,1388"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "316":
                            Acc_CDs[0] = "341"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "317":
                            Acc_CDs[0] = "3361"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "318":
                            Acc_CDs[0] = "352"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "319":
                            Acc_CDs[0] = "353"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "320":
                            Acc_CDs[0] = "356"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "400":
                            break;
                        case "410":
                            break;
                        case "411":
                            Acc_CDs[0] = "4111"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "412":
                            Acc_CDs[0] = "4112"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0] + "CRE"; Acc_CDs[1] = subCond;
                            break;
                        case "413":
                            Acc_CDs[0] = "4118"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "414":
                            Acc_CDs[0] = "419"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "415":
                            Acc_CDs[0] = "413"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0] + "CRE"; Acc_CDs[1] = subCond;
                            break;
                        case "416":
                            Acc_CDs[0] = "418"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "417":
                            Acc_CDs[0] = "421"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0] + "CRE"; Acc_CDs[1] = subCond;
                            break;
                    }
                }
                else//B01b
                {
                    switch (item_Code)
                    {
                        case "100":
                            break;
                        case "110":
                            // Several item codes map to different accounts under B01b than under
                            // B01a. Here "110" lists only "111,112".
                            Acc_CDs[0] = "111,112"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "121":
                            Acc_CDs[0] = "121"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "122":
                            Acc_CDs[0] = "2291"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "123":
                            Acc_CDs[0] = "12811,12881"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "130":
                            break;
                        case "131":
                            Acc_CDs[0] = "1311"; Acc_CDs[0] = Acc_CDs[0] + "DEB";
                            break;
                        case "132":
                            Acc_CDs[0] = "3311"; Acc_CDs[0] = Acc_CDs[0] + "DEB";
                            break;
                        case "133":
                            // For B01b "133", Acc_CDs[0] lists seven codes while whereAnd leaves
                            // out "338". The condition adds every account starting with "338"
                            // except "33862", "33872" and "33882". So "3381" is included through
                            // the LIKE branch, while "33872" is not.
                            Acc_CDs[0] = "12881,13681,13861,13881,334,338,1411";
                            whereAnd = "12881,13681,13861,13881,334,1411"; subCond = Common.makeAccCDCondition("ACC_CD", whereAnd);
                            Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = string.Format("({0}) OR (ACC_CD LIKE '{1}%' AND ACC_CD <> '{2}' AND ACC_CD <> '{3}' AND ACC_CD <> '{4}')"
                                            , subCond, "338", "33862", "33872", "33882");
                            break;
                        case "134":
                            Acc_CDs[0] = "1381"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "135":
                            Acc_CDs[0] = "22931"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "140":
                            break;
                        case "141":
                            Acc_CDs[0] = "151,152,153,154,155,156,157"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "142":
                            Acc_CDs[0] = "2294"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "150":
                            break;
                        case "151":
                            Acc_CDs[0] = "133"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "152":
                            Acc_CDs[0] = "2421,333"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "200":
                            break;
                        case "211":
                            Acc_CDs[0] = "1312"; Acc_CDs[0] = Acc_CDs[0] + "DEB";
                            break;
                        case "212":
                            Acc_CDs[0] = "3312"; Acc_CDs[0] = Acc_CDs[0] + "DEB";
                            break;
                        case "213":
                            Acc_CDs[0] = "1361"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "214":
                            Acc_CDs[0] = "12882,13682,13862,13882,33872,33882,1412"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "215":
                            Acc_CDs[0] = "22932"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "221":
                            Acc_CDs[0] = "211"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "222":
                            Acc_CDs[0] = "2141,2142,2143"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "231":
                            Acc_CDs[0] = "217"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "232":
                            Acc_CDs[0] = "2147"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "240":
                            Acc_CDs[0] = "241"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "251":
                            Acc_CDs[0] = "228"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "252":
                            Acc_CDs[0] = "2292"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "253":
                            Acc_CDs[0] = "12812,12882"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "260":
                            Acc_CDs[0] = "2422"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "411":
                            Acc_CDs[0] = "3311"; Acc_CDs[0] = Acc_CDs[0] + "CRE";
                            break;
                        case "412":
                            Acc_CDs[0] = "1311"; Acc_CDs[0] = Acc_CDs[0] + "CRE";
                            break;
                        case "413":
                            Acc_CDs[0] = "333"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "414":
                            Acc_CDs[0] = "334"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "415":
                            // B01b "415" uses the same LIKE rule on "338" as "133", joined by OR
                            // to a condition over "3351,33681,13881".
                            Acc_CDs[0] = "3351,33681,338,13881"; whereAnd = "3351,33681,13881"; subCond = Common.makeAccCDCondition("ACC_CD", whereAnd);  Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] =
                                   string.Format("({0}) OR (ACC_CD LIKE '{1}%' AND ACC_CD <> '{2}' AND ACC_CD <> '{3}' AND ACC_CD <> '{4}')"
                                   , subCond, "338", "33862", "33872", "33882"); 
                            break;
                        case "416":
                            Acc_CDs[0] = "34111,34121"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "417":
                            Acc_CDs[0] = "3524"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "418":
                            Acc_CDs[0] = "353"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "421":
                            Acc_CDs[0] = "3312"; Acc_CDs[0] = Acc_CDs[0] + "CRE";
                            break;
                        case "422":
                            Acc_CDs[0] = "1312"; Acc_CDs[0] = Acc_CDs[0] + "CRE";
                            break;
                        case "423":
                            Acc_CDs[0] = "3361"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "424":
                            Acc_CDs[0] = "3352,33682,33862,33872,33882,13882"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "425":
                            Acc_CDs[0] = "34112,34122"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "426":
                            Acc_CDs[0] = "3521,3522"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "427":
                            Acc_CDs[0] = "356"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "511":
                            Acc_CDs[0] = "4111"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "512":
                            Acc_CDs[0] = "4112"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0] + "CRE"; Acc_CDs[1] = subCond;
                            break;
                        case "513":
                            Acc_CDs[0] = "4118"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "514":
                            Acc_CDs[0] = "419"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "515":
                            Acc_CDs[0] = "413"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0] + "CRE"; Acc_CDs[1] = subCond;
                            break;
                        case "516":
                            Acc_CDs[0] = "418"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "CRE" + Acc_CDs[0]; Acc_CDs[1] = subCond;
                            break;
                        case "517":
                            Acc_CDs[0] = "421"; subCond = Common.makeAccCDCondition("ACC_CD", Acc_CDs[0]); Acc_CDs[0] = "DEB" + Acc_CDs[0] + "CRE"; Acc_CDs[1] = subCond;
                            break;
                    }
                }
            }
            // When neither table applies, for example decision "48" with is133 false, both
            // elements stay empty and a double-click opens no ledger.
            return Acc_CDs;
        }

        public void bandedGridView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any width change saves the widths of all columns, not only the changed one, so the
        /// stored array always has one entry per column.
        /// </summary>
        public void bandedGridView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // Widths are stored by column index in Columns order, and that index is what the
            // restore reads back.
            int[] iaWidth = new int[this.grdView.Columns.Count];

            for (int idx = 0; idx < this.grdView.Columns.Count; idx++)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = this.grdView.Columns[idx];
                iaWidth[idx] = column.Width;
            }

            // The array is saved under the menu code and grdView.Name, the same pair that
            // setGridControlAttribute reads back.
            Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.BALANCE_SHEET, this.grdView.Name, iaWidth);

        }

        void bandedGridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Selected rows take the selection appearance with high priority, so the ISBOLD
            // colouring below does not hide the selection highlight.
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
            
            if (e.RowHandle >= 0)
            {
                // ISBOLD "1" marks heading and total rows, which are drawn bold on a pale
                // background.
                string sTmp = grdView.GetRowCellDisplayText(e.RowHandle, "ISBOLD");
                // GetRowCellDisplayText returns the text shown in the cell, so the comparison is
                // with the string "1" that createDataSource copied from the source.
                if (sTmp.Equals("1"))
                {
                    e.Appearance.Font = new Font(this.gridControl.Font, FontStyle.Bold);
                    e.Appearance.BackColor = Color.PaleGoldenrod;
                }
            }
        }

        void grdViewPrint_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                // The print grid's row handle is looked up in the print view itself.
                string sTmp = ((GridView)sender).GetRowCellDisplayText(e.RowHandle, "ISBOLD");
                if(sTmp.Equals("1"))
                {
                    // The print view uses the same bold font and colour as the screen, with this
                    // form's grid font as the base. No selection styling is applied in print.
                    e.Appearance.Font = new Font(this.gridControl.Font, FontStyle.Bold);
                    e.Appearance.BackColor = Color.PaleGoldenrod;
                }
            }
        }

        #region ■■■ I/o Grid - Mouse Record

        void bandedGridView_MouseDown(object sender, MouseEventArgs e)
        {
            // The row under the mouse when the button is pressed is the anchor for drag selection,
            // and -1 means none.
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);	
        }

        void bandedGridView_MouseMove(object sender, MouseEventArgs e)
        {
            int newRowHandle = getRowAt(sender as GridView, e.X, e.Y);				
            // Selection is rebuilt only when the pointer enters a different row, not on every
            // mouse move.
            if (currentRowHandle != newRowHandle)
            {
                currentRowHandle = newRowHandle;
                // selectRows receives the anchor from MouseDown and the new row, so the selection
                // always spans from the row where the press started to the row now under the
                // pointer.
                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        void bandedGridView_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button ends the drag. A later move with no press finds startRowHandle
            // at -1 and selects nothing.
            startRowHandle = -1;		
            currentRowHandle = -1;
        }

        #endregion

        public void bandedGridView_Layout(object sender, EventArgs e)
        {
        }

        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // The Down key is posted through BeginInvoke, so it runs after Tab processing and
            // opens the MRU list instead of just moving focus.
            if (e.KeyCode == Keys.Tab)
            {
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(delegate
            	{
                    (sender as MRUEdit).SendKey(new KeyEventArgs(Keys.Down) { Handled = true });
            	}));
            }
        }



        /// <param name="grid"></param>
        void setGridColumnSummaryItem(DevExpress.XtraGrid.GridControl grid)
        {
        }

        #endregion

        #region ==== 

        void selectRows(DevExpress.XtraGrid.Views.Grid.GridView view, int startRow, int endRow)
        {
            // Dragging outside the rows gives a negative handle, and then the selection is left as
            // it was.
            if(startRow > -1 && endRow > -1)
            {
                // BeginSelection and EndSelection bracket the change, so the clear and the new
                // range reach the view as one update.
                view.BeginSelection();		
                view.ClearSelection();
                view.SelectRange(startRow, endRow);				
                view.EndSelection();
            }
        }
        int getRowAt(DevExpress.XtraGrid.Views.Grid.GridView view, int x, int y)
        {	
            // CalcHitInfo maps the mouse position to the row under it. Outside the data rows the
            // handle is negative, and selectRows then leaves the selection alone.
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }
        /// <summary>
        /// Returns the highest INPUT_LOG_CD in log_data_input, or 0 when the table is empty or the
        /// query returns nothing.
        /// </summary>
        int getLogDataInputMax()
        {
            int iReturn = 0;
            string sQuery = "select max(INPUT_LOG_CD) as MAX from log_data_input";

            // The query goes to the company database through Net_Procedur, so every activation and
            // every deactivation costs one round trip.
            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sQuery, Net_DB.Net_DB_Company);
            if (null != ds && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                iReturn = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
            }

            return iReturn;
        }
        #endregion
    }
}
