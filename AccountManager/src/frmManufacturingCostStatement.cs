/*
 * Builds a manufacturing cost statement grid from a trial-balance query and keeps it current on
 * screen, in print preview and in Excel export. Loads start from the first Shown event, the search
 * button, Enter, a language change, or reactivation after new log rows appear. Each load runs the
 * same chain: getData calls Function_Statements.Get_Trial, DTItemLocationMove reorders item rows,
 * createDataSource turns amounts into formatted text, setGridData binds the result and
 * setGridControlAttribute picks the visible columns. Headers are written last. Printing and export
 * repeat the chain on another grid, so methods that read the grdView field or ucFCType1 act on
 * whichever view and currency are current at that moment.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using ValvaVio;

using Utils;
namespace AccountManager
{
    public partial class frmManufacturingCostStatement : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Highest INPUT_LOG_CD seen when the form was last deactivated. Activated reloads only
        /// when the current maximum is larger. It starts at 0, so on the first activation any
        /// positive log code triggers a reload.
        /// </summary>
        private int iInputDataMax = 0;

        // 드래그 선택을 위한 인덱스
        private int startRowHandle = -1;
        /// <summary>
        /// Row handle under the mouse during a drag selection. -1 means no drag is in progress, and
        /// MouseUp resets it to -1.
        /// </summary>
        private int currentRowHandle = -1;
        /// <summary>
        /// Currency display mode of the last search or of the caller. The print unit label and
        /// setLanguageforControls read it instead of the selector, so it can differ from ucFCType1
        /// until the next search or Enter.
        /// </summary>
        private stDisplayCurrency displayCurrencyInGrid = new stDisplayCurrency();

        /// <summary>
        /// Query helper. getData calls its Get_Trial method for every load.
        /// </summary>
        private AccountManager.Function_Statements _function = new AccountManager.Function_Statements();
        public float _fWidthOriginal = 0f;
        public bool _bSelectPeriod = false;
        /// <summary>
        /// Print preview view that last had grdViewPrint_RowStyle attached. FormClosed detaches the
        /// handler through this reference.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView _printView = null;

        /// <summary>
        /// Opens the form with the default accounting year and VND amounts. The statement loads on
        /// Shown, not here.
        /// </summary>
        public frmManufacturingCostStatement()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Opens the form with a period and currency chosen by another form. The overload of init
        /// that sets both replaces the defaults.
        /// </summary>
        public frmManufacturingCostStatement(DateTime begin, DateTime end, bool isOtherForm_Call = false, stDisplayCurrency dc = new stDisplayCurrency())
        {
            InitializeComponent();
            init(begin, end, isOtherForm_Call, dc);
        }

        /// <summary>
        /// Setup order matters: fonts first, then handlers, then grid options, then the child
        /// controls that the first getData on Shown will read.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);

            registerEvents();

            initControl();

            // The year list starts from the first four characters of Common.VarCARRYFORWARD_YMD,
            // which must therefore hold at least four characters.
            ucDate31.init(Common.VarCARRYFORWARD_YMD.Substring(0, 4), "lblACCYEAR", false);

            ucDepartment1.init();
            ucFCType1.init();
            // The selector is initialised without a value, so the grid starts in VND mode until a
            // search reads ucFCType1.
            displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;

            ucGridNavBar1.init(AccessMenuCode.MANUFACTURING_COST_STATEMENT);
            // Two navigation groups are hidden, so only the remaining groups, print among them,
            // stay visible.
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            // Registers the print-date check box that ucGridNavBar1_NavBarPrint reads through
            // getResult_Chk.
            ucGridNavBar1.init_Ctrl_Chk(new object[] { "langPrintDate" });

            // Gives the form-type selector its two choices. getData compares its result with
            // "FormNo_B01a" to set Common._bBalanceShetType.
            ucType41.init("FormNo_B01a", "FormNo_B01b");
        }

        /// <summary>
        /// Same sequence as the parameterless init, with the caller's period written into the date
        /// control and the caller's currency passed to the selector and kept in
        /// displayCurrencyInGrid.
        /// </summary>
        private void init(DateTime begin, DateTime end, bool isOtherForm_Call, stDisplayCurrency dc)
        {
            Common.SetFont(this);

            registerEvents();

            initControl();

            ucDate31.init(Common.VarCARRYFORWARD_YMD.Substring(0, 4), "lblACCYEAR", false);
            // Runs after ucDate31.init so that the caller's range replaces the defaults init sets.
            ucDate31.setEditValueDateTime(begin, end);
            ucDepartment1.init();
            ucFCType1.init(dc);
            // Stored as well, so the print label and the nav bar use the caller's currency before
            // any search.
            displayCurrencyInGrid = dc;

            ucGridNavBar1.init(AccessMenuCode.MANUFACTURING_COST_STATEMENT);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.init_Ctrl_Chk(new object[] { "langPrintDate" });
        }

        /// <summary>
        /// The form-type selector is shown only when decision equals "48" and Common.is133 is true;
        /// its value is read in getData either way.
        /// </summary>
        private void initControl()
        {
            if (GlobalData.Instance.data.decision == "48" && Common.is133)
                ucType41.Visible = true;
            else ucType41.Visible = false;
                // Runs in both cases; only the Visible assignment depends on the condition above.
                initGridView();
        }

        /// <summary>
        /// Replaces the default border painter with MyFormPainter for this form's title bar.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, LookAndFeel);
        }

        /// <summary>
        /// The visibility check avoids calling ShowFindPanel a second time. The view is made
        /// read-only, and the focused cell gets no separate highlight, so only row styles show
        /// selection.
        /// </summary>
        private void initGridView()
        {
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }

            // The auto-filter row is the row at handle -999997 that setGridData writes saved
            // filter values back into after a rebind.
            grdView.OptionsView.ShowAutoFilterRow = true;
            grdView.OptionsBehavior.Editable = false;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// Prints through the shared preview grid of ReportManager. If the chosen culture differs
        /// from the configured language, the culture is switched first and restored in finally. The
        /// statement is reloaded into the preview grid in that culture, column visibility is copied
        /// from the screen grid, and then the unit label, the print-date flag and the period are
        /// passed to SetReportData.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // With no rows on screen the method returns before the culture is touched, so finally
            // has nothing to restore.
            if (!(grdView.RowCount > 0))
            {
                Ne_MessageBox.getInstance().show(LanguageManager.getInstance().getLanguage("MsgNoPrintData"), "info", Utils.MessageBoxExButton.OK);
                return;
            }

            // True when the printed language equals the configured one. Only then is the culture
            // left unchanged and the same-language visibility helper used.
            bool bSameLanguageWithConfig = ((Config.getInstance().configData.languages == cultureName) ? (true) : (false));
            string originalCultureName = Config.getInstance().configData.languages;
            try
            {
                if (bSameLanguageWithConfig == false)
                {
                    Common.SetCountry(cultureName);

                    // The preview grid is a single ReportManager instance, and its default view
                    // must be a GridView because the handler and print options are set on it
                    // directly.
                    DevExpress.XtraGrid.Views.Grid.GridView grid2 = ReportManager.getInstance().Preview.gridControl.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
                    // The handler is attached on every print, and the preview grid is shared through
                    // ReportManager. Any earlier attachment is removed first so handlers do not stack.
                    grid2.RowStyle -= grdViewPrint_RowStyle;
                    grid2.RowStyle += grdViewPrint_RowStyle;
                    _printView = grid2;

                    grid2.ClearSelection();
                    grid2.OptionsPrint.UsePrintStyles = false;

                    // Runs the full query again into the preview grid. Because getData writes
                    // captions in its finally block, the headers come out in the culture set just
                    // above.
                    getData(ReportManager.getInstance().Preview.gridControl);

                    // Visibility is read from the screen grid, whose captions are still in the
                    // original language, so the helper is given originalCultureName.
                    CommonFunc.SetVisibleColumnsForReport(ReportManager.getInstance().Preview.gridControl, CommonFunc.DetectingColumnsIsVisible(gridControl, originalCultureName));
                }
                else
                {
                    DevExpress.XtraGrid.Views.Grid.GridView grid2 = ReportManager.getInstance().Preview.gridControl.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
                    grid2.RowStyle -= grdViewPrint_RowStyle;
                    grid2.RowStyle += grdViewPrint_RowStyle;
                    _printView = grid2;

                    grid2.ClearSelection();
                    grid2.OptionsPrint.UsePrintStyles = false;

                    getData(ReportManager.getInstance().Preview.gridControl);

                    CommonFunc.SetVisibleColumnsForReport(ReportManager.getInstance().Preview.gridControl, CommonFunc.DetectingColumnsIsVisibleWithSameLanguage(gridControl, originalCultureName));
                }

                // Elements 1 and 2 of the date control's result are the period start and end, the
                // same indexes getData uses.
                object[] res = ucDate31.getResult();
                DateTime begin = (DateTime)res[1];
                DateTime end = (DateTime)res[2];

                // A new one-element array is created on each print. If the currency mode matches
                // none of the three cases below, the element stays null.
                ReportManager.getInstance()._rptStruct._oETCData = new object[1];

                if (displayCurrencyInGrid.DCWayCode == DisplayCurrencyWay.VND)
                {
                    ReportManager.getInstance()._rptStruct._oETCData[0] = String.Format("{0} : VND", LanguageManager.getInstance().getLanguage("lblUNIT"));
                }
                if (displayCurrencyInGrid.DCWayCode == DisplayCurrencyWay.FC)
                {
                    ReportManager.getInstance()._rptStruct._oETCData[0] = String.Format("{0} : {1}", LanguageManager.getInstance().getLanguage("lblUNIT"), displayCurrencyInGrid.FC_TYPE);
                }
                if (displayCurrencyInGrid.DCWayCode == DisplayCurrencyWay.VND_FC)
                {
                    ReportManager.getInstance()._rptStruct._oETCData[0] = String.Format("{0} : VND/{1}", LanguageManager.getInstance().getLanguage("lblUNIT"), displayCurrencyInGrid.FC_TYPE);
                }
                // Common.isPrintDate is static and shared, so it keeps the value from the last
                // print until the next one sets it.
                if (ucGridNavBar1.getResult_Chk("langPrintDate")) Common.isPrintDate = true;
                else Common.isPrintDate = false;
                // Both dates go through DateTimeToString and then StringToShortDateString before
                // they reach the report header.
                ReportManager.getInstance().SetReportData(Common.StringToShortDateString(Common.DateTimeToString(begin)), Common.StringToShortDateString(Common.DateTimeToString(end)), ReportCode.ManufacturingCostStatementExcel_frmManufacturingCostStatement);

            }
            catch (Exception ex)
            {
                // Errors from loading or reporting are shown as a message. finally still restores
                // the culture.
                Ne_MessageBox.getInstance().show(ex.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                // Restores the configured culture only if it was changed above. A print in the
                // same language leaves it alone.
                if (bSameLanguageWithConfig == false)
                {
                    Common.SetCountry(originalCultureName);
                }
            }
        }

        /// <summary>
        /// Called once from each constructor, so every handler is attached exactly once for the
        /// form's lifetime.
        /// </summary>
        private void registerEvents()
        {
            this.Shown += new EventHandler(frmProductCost_Acc_Shown);
            Activated += new EventHandler(frmProductCost_Acc_Activated);
            Deactivate += new EventHandler(frmProductCost_Acc_Deactivate);
            this.LocationChanged += new EventHandler(frmProductCost_Acc_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmProductCost_Acc_FormClosed);
            this.KeyDown += new KeyEventHandler(frmProductCost_Acc_KeyDown);

            btnSer.Click += new EventHandler(btnSer_Click);

            // grdView Event
            grdView.RowStyle += new RowStyleEventHandler(bandedGridView_RowStyle);
            // Runs for each data row while the view filters and hides rows with certain item
            // codes.
            grdView.CustomRowFilter += new RowFilterEventHandler(bandedGridView_CustomRowFilter);
            grdView.DoubleClick += new EventHandler(bandedGridView_DoubleClick);
            grdView.ColumnFilterChanged += new EventHandler(bandedGridView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new ColumnEventHandler(bandedGridView_ColumnWidthChanged);
            grdView.MouseDown += new MouseEventHandler(bandedGridView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(bandedGridView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(bandedGridView_MouseUp);
            grdView.Layout += new EventHandler(bandedGridView_Layout);

            // The print button of the nav bar calls ucGridNavBar1_NavBarPrint with the culture
            // chosen there.
            ucGridNavBar1.NavBarPrint += new AccountManager.ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        /// <summary>
        /// Relabels the form title, the search button and the child controls in the current
        /// language, then refreshes the nav bar for the screen view.
        /// </summary>
        private void setLanguageforControls()
        {
            this.Text = LanguageManager.getInstance().getLanguage("ACCESS_MENU_NAME_128");

            btnSer.Text = LanguageManager.getInstance().getLanguage(btnSer.Name);

            ucDate31.changeLanguage();
            ucDepartment1.changeLanguage();
            ucFCType1.changeLanguage();
            ucType41.changeLanguage();

            // Uses the stored currency instead of the selector, so nav bar labels follow the last
            // completed search.
            stDisplayCurrency dc = displayCurrencyInGrid;
            ucGridNavBar1.changeLanguage(grdView, dc.FC_TYPE);
        }

        /// <summary>
        /// Sets column captions from field names by prefix. The _USD tests must come before the
        /// plain tests, because "THISYEARMONEY_USD" also starts with "THISYEARMONEY" and would
        /// otherwise get the local-currency caption. Current-period captions show "start ~ end".
        /// Prior-period captions show the day before the start, so a start on the first of a month
        /// shows the last day of the month before.
        /// </summary>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;

            DevExpress.XtraGrid.Views.Grid.GridView gridV = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;

            object[] res = ucDate31.getResult();
            foreach (GridColumn col in gridV.Columns)
            {
                // Matches the item-name column of the configured language anywhere in the field
                // name, while the code and description columns must match at the start.
                if (col.FieldName.IndexOf(string.Format("ITEM_NM_{0}", Config.getInstance().configData.languages)) > -1)
                    col.Caption = LanguageManager.getInstance().getLanguage(string.Format("lblITEM_NM_BS"));
                else if (col.FieldName.IndexOf("ITEM_NM_NO") == 0)
                    col.Caption = LanguageManager.getInstance().getLanguage(string.Format("lblcode"));
                else if (col.FieldName.IndexOf("ITEM_NM_DESC") == 0)
                    col.Caption = LanguageManager.getInstance().getLanguage(string.Format("lbldescription"));
                else if (col.FieldName.IndexOf("THISYEARMONEY_USD") == 0)
                    col.Caption = string.Format("{0}({1})", LanguageManager.getInstance().getLanguage(string.Format("lblthisyearmoney_BS")), ucFCType1.getResult().FC_TYPE) + "\r\n" +
                        ((DateTime)res[1]).ToString(Common.getDateTimeFormat()) + " ~ " +
                        ((DateTime)res[2]).ToString(Common.getDateTimeFormat());
                else if (col.FieldName.IndexOf("LASTYEARMONEY_USD") == 0)
                    col.Caption = string.Format("{0}({1})", LanguageManager.getInstance().getLanguage(string.Format("lbllastyearmoney_BS")), ucFCType1.getResult().FC_TYPE) + "\r\n" +
                        ((DateTime)res[1]).AddDays(-1).ToString(Common.getDateTimeFormat());
                else if (col.FieldName.IndexOf("THISYEARMONEY") == 0)
                    col.Caption = LanguageManager.getInstance().getLanguage(string.Format("lblthisyearmoney_BS"))+ "\r\n" +
                        ((DateTime)res[1]).ToString(Common.getDateTimeFormat()) + " ~ " +
                        ((DateTime)res[2]).ToString(Common.getDateTimeFormat());
                else if (col.FieldName.IndexOf("LASTYEARMONEY") == 0)
                    col.Caption = LanguageManager.getInstance().getLanguage(string.Format("lbllastyearmoney_BS")) + "\r\n" +
                        ((DateTime)res[1]).AddDays(-1).ToString(Common.getDateTimeFormat());
                else
                    col.Caption = LanguageManager.getInstance().getLanguage(col.FieldName);

                // Only visible columns are resized to fit their caption in the grid font. Hidden
                // language columns keep their width.
                if (col.Visible)
                {
                    Common.SetWithForGird(gridControl.Font, col);
                }
            }
            // These four columns must exist in the view, which holds because createDataSource
            // always adds them. The fixed width replaces the width set just above.
            gridV.Columns["THISYEARMONEY"].Width = 188;
            gridV.Columns["LASTYEARMONEY"].Width = 188;
            gridV.Columns["THISYEARMONEY_USD"].Width = 188;
            gridV.Columns["LASTYEARMONEY_USD"].Width = 188;
        }
        #region Language Change Events

        /// <summary>
        /// Ignored while the form is hidden. When shown, the data is reloaded first so captions and
        /// the nav bar are rebuilt over the new columns.
        /// </summary>
        public void changeLanguage()
        {
            if (Visible)
            {
                getData(gridControl);

                setLanguageforControls();
            }
        }

        #endregion

        /// <summary>
        /// Returns the table behind the bound DataView, or null before any data is bound. The cast
        /// expects DataSource to be a DataView, as setGridData binds.
        /// </summary>
        private System.Data.DataTable getDataTable()
        {
            System.Data.DataTable dataSource = null;
            if (!(null == gridControl.DataSource))
            {
                dataSource = ((DataView)gridControl.DataSource).Table;
            }
            return dataSource;
        }

        /// <summary>
        /// First load happens on Shown, after the constructors have filled every selector that
        /// getData reads.
        /// </summary>
        private void frmProductCost_Acc_Shown(object sender, EventArgs e)
        {
            getData(gridControl);

            setLanguageforControls();
        }
        /// <summary>
        /// Reloads only when new log rows exist. For example, a snapshot of 120 at Deactivate and a
        /// maximum of 121 now causes a reload, while 120 does not. The IsInitializing check skips
        /// activations during setup.
        /// </summary>
        private void frmProductCost_Acc_Activated(object sender, EventArgs e)
        {
            if (!IsInitializing)
            {
                int maxCount = getLogDataInputMax();
                if (maxCount > iInputDataMax)
                {
                    getData(gridControl);
                }
                ucGridNavBar1.getVisibleInfo();
            }
        }

        /// <summary>
        /// Takes the snapshot that the next Activated compares against.
        /// </summary>
        private void frmProductCost_Acc_Deactivate(object sender, EventArgs e)
        {
            iInputDataMax = getLogDataInputMax();
        }

        private void frmProductCost_Acc_LocationChanged(object sender, EventArgs e)
        {
            Ne_ToolTip.getInstance().closeCurToolTip();
        }

        /// <summary>
        /// The preview view is shared and outlives this form, so the print row style handler is
        /// detached to keep it from calling into the closed form.
        /// </summary>
        public void frmProductCost_Acc_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.getInstance().closeCurToolTip();
            if (_printView != null)
            {
                _printView.RowStyle -= grdViewPrint_RowStyle;
                _printView = null;
            }
        }

        /// <summary>
        /// Receives keys from child controls because the form has KeyPreview set.
        /// </summary>
        private void frmProductCost_Acc_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter:
                    {
                        bool bIsNavBarFocused = false;
                        if (null != ucGridNavBar1.ActiveControl)
                        {
                            bIsNavBarFocused = ucGridNavBar1.ActiveControl.Focused;
                        }

                        // With the grid focused, Enter is passed to the grid's double-click
                        // handler instead of reloading.
                        if (gridControl.Focused)
                        {
                            bandedGridView_DoubleClick(grdView, null);
                        }
                        else if (!bIsNavBarFocused)
                        {
                            // Enter anywhere outside the grid and the nav bar reloads. getData
                            // reads ucFCType1 directly, and the stored currency is updated
                            // afterwards for printing and labels.
                            getData(gridControl);
                            displayCurrencyInGrid = ucFCType1.getResult();
                        }
                        break;
                    }
                case Keys.Escape:
                    {
                        break;
                    }
                case Keys.Down:
                    {
                        break;
                    }
                case Keys.Delete:
                    {
                        break;
                    }
                // Ctrl+Q closes the form, which also runs the FormClosed cleanup.
                case (Keys.Control | Keys.Q):
                    {
                        this.Close();
                        break;
                    }
                case (Keys.Control | Keys.F):
                    {
                        grdView.ShowFindPanel();   // Ctrl+F Find 패널 보이기
                        break;
                    }
                case (Keys.Control | Keys.P):
                    {
                        // Ctrl+P opens the nav bar group named "navBarGroup3".
                        ucGridNavBar1.showGroup("navBarGroup3");   // Ctrl+P navBarGroup3 Print 패널 보이기
                        break;
                    }
                case (Keys.Control | Keys.I):
                    {
                        break;
                    }
                case (Keys.Control | Keys.H):
                    {
                        bandedGridView_DoubleClick(grdView, null);
                        break;
                    }
                case (Keys.Control | Keys.G):
                    {
                        break;
                    }
                case Keys.F3:
                    {
                        // F3 toggles the nav pane between its states.
                        ucGridNavBar1.changeNavPaneState();
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Search handler. When a company has both kinds of data, the chosen period must fall
        /// entirely on the side of the start date that matches the active mode, or
        /// Common.SearchChangeDecisionType is called instead of loading. For example, with
        /// Common.is200 true and a start date S, a period beginning one day before S is not loaded.
        /// </summary>
        private void btnSer_Click(object sender, System.EventArgs e)
        {
            object[] res = ucDate31.getResult();
            DateTime begin = (DateTime)res[1];
            DateTime end = (DateTime)res[2];
            // Updated before any branch, so the stored currency changes even when the search is
            // redirected and nothing is loaded.
            displayCurrencyInGrid = ucFCType1.getResult();

            if (Common.isHave200 && Common.isHaveOldDB)
            {
                // The start date is read from the database for the configured company on every
                // click.
                string sC200StartDate = DatabaseC200Query.getStartC200Date(Config.getInstance().configData.companyCD);
                DateTime C200StartDate = Common.StringToDateTime(sC200StartDate);
                if (Common.is200)
                {
                    // In this mode both begin and end must be on or after the start date. Either
                    // one earlier sends the search to SearchChangeDecisionType.
                    if (begin.Date < C200StartDate.Date || end.Date < C200StartDate.Date)
                    {
                        Common.SearchChangeDecisionType(this.MdiParent);
                    }
                    else
                    {
                        // A notice appears only when the closing day is neither "30" nor "31" and
                        // begin and end share a month number with end on that month's last day.
                        // For example, 1 to 28 February in a non-leap year qualifies. Loading
                        // continues after the notice.
                        if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && (begin.Month == end.Month) && (end.Day == DateTime.DaysInMonth(end.Year, end.Month)))
                        {
                            Ne_MessageBox.getInstance().show(LanguageManager.getInstance().getLanguage("MSG_CLOSEDAY_NOTICE"), "Info", MessageBoxExButton.OK);
                        }
                        getData(gridControl);
                        // Records the current column visibility in the nav bar after the columns
                        // are rebuilt.
                        ucGridNavBar1.setCurrentVisibleValue();
                    }
                }
                else
                {
                    // In the other mode both dates must fall before the start date, so a period
                    // touching or crossing it is redirected.
                    if (begin.Date >= C200StartDate.Date || end.Date >= C200StartDate.Date)
                    {
                        Common.SearchChangeDecisionType(this.MdiParent);
                    }
                    else
                    {
                        if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && (begin.Month == end.Month) && (end.Day == DateTime.DaysInMonth(end.Year, end.Month)))
                        {
                            Ne_MessageBox.getInstance().show(LanguageManager.getInstance().getLanguage("MSG_CLOSEDAY_NOTICE"), "Info", MessageBoxExButton.OK);
                        }
                        getData(gridControl);
                        ucGridNavBar1.setCurrentVisibleValue();
                    }
                }
            }
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                // Same checks as above, against the start date read from the other date query.
                string sC133StartDate = DatabaseC133Query.getStartC133Date(Config.getInstance().configData.companyCD);
                DateTime C133StartDate = Common.StringToDateTime(sC133StartDate);
                if (Common.is133)
                {
                    if (begin.Date < C133StartDate.Date || end.Date < C133StartDate.Date)
                    {
                        Common.SearchChangeDecisionType(this.MdiParent);
                    }
                    else
                    {
                        if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && (begin.Month == end.Month) && (end.Day == DateTime.DaysInMonth(end.Year, end.Month)))
                        {
                            Ne_MessageBox.getInstance().show(LanguageManager.getInstance().getLanguage("MSG_CLOSEDAY_NOTICE"), "Info", MessageBoxExButton.OK);
                        }
                        getData(gridControl);
                        ucGridNavBar1.setCurrentVisibleValue();
                    }
                }
                else
                {
                    if (begin.Date >= C133StartDate.Date || end.Date >= C133StartDate.Date)
                    {
                        Common.SearchChangeDecisionType(this.MdiParent);
                    }
                    else
                    {
                        if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && (begin.Month == end.Month) && (end.Day == DateTime.DaysInMonth(end.Year, end.Month)))
                        {
                            Ne_MessageBox.getInstance().show(LanguageManager.getInstance().getLanguage("MSG_CLOSEDAY_NOTICE"), "Info", MessageBoxExButton.OK);
                        }
                        getData(gridControl);
                        ucGridNavBar1.setCurrentVisibleValue();
                    }
                }
            }
            else
            {
                // Companies without the split data load any period without the date check.
                if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && (begin.Month == end.Month) && (end.Day == DateTime.DaysInMonth(end.Year, end.Month)))
                {
                    Ne_MessageBox.getInstance().show(LanguageManager.getInstance().getLanguage("MSG_CLOSEDAY_NOTICE"), "Info", MessageBoxExButton.OK);
                }
                getData(gridControl);
                ucGridNavBar1.setCurrentVisibleValue();
            }
        }


        /// <summary>
        /// Loads the statement into the given grid, either the screen grid or a print or export
        /// grid. The check on the date list returns before try, so that path skips the wait form
        /// and connection cleanup. Returns inside try still reach finally.
        /// </summary>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            if (ucDate31.GetItemCount() == 0)
            {
                Ne_MessageBox.getInstance().show(LanguageManager.getInstance().getLanguage("msgNo_ACCDATE_CD"), LanguageManager.getInstance().getLanguage("AccountManager"), MessageBoxExButton.OK);
                return;
            }
            try
            {
                Common.ShowWaitForm(this);
                Common.UseOneConnection();

                object[] res = ucDate31.getResult();
                string sFromDate = ((DateTime)res[1]).ToString("yyyy-MM-dd");
                string sToDate = ((DateTime)res[2]).ToString("yyyy-MM-dd");
                string sDeptCd = ucDepartment1.getResult();
                // Work in process is included only when decision equals "15".
                bool includeWorkInProcess = GlobalData.Instance.data.decision.Equals("15");

                string sB01Type = (string)ucType41.getResult();

                System.Data.DataSet _ds = new System.Data.DataSet();
                _ds.Tables.Add("ProductCost_Acc");
                _ds.Tables[0].Clear();

                // 시산표의 시작일자가 201421 이라면 201421의 직전월인 201420을 조회해야하므로 시작시산표는 201421에서 넘긴 시산표를 조회해야 한다
                string sFromDateCheck = ((DateTime)res[1]).ToString("yyyyMMdd");
                // Year and month come from characters 0–3 and 4–5 of the carry-forward value, so
                // that value must be at least six characters long.
                string sARCTYEAR = Common.VarCARRYFORWARD_YMD.Substring(0, 4);
                string sARCTMONTH = Common.VarCARRYFORWARD_YMD.Substring(4, 2);

                // Common._bBalanceShetType is shared static state, set on every load from the
                // form-type selector.
                if (sB01Type.Equals("FormNo_B01a"))
                    AccountManager.Common._bBalanceShetType = false;
                else AccountManager.Common._bBalanceShetType = true;

                int iCompare = 0;

                // Clamps the start to the carry-forward month of the same year. With carry-forward
                // month 04 and a start in month 02 of that year, iCompare is 2, so the start
                // becomes YYYY-04-01 and the date control is updated to match. Starts in other
                // years are not changed.
                if (sFromDateCheck.Substring(0, 4) == sARCTYEAR)
                {
                    iCompare = int.Parse(sFromDateCheck.Substring(4, 2));
                    if (iCompare < int.Parse(sARCTMONTH))
                    {
                        sFromDate = string.Format("{0}-{1}-01", sARCTYEAR, sARCTMONTH);
                        ucDate31.setEditValueDeStart(sFromDate);
                    }
                }

                // Dates are sent as "yyyy-MM-dd" text together with the department and currency
                // type. A null result leaves the empty table, so the grid binds with no rows.
                System.Data.DataTable dt = _function.Get_Trial(sFromDate, sToDate, statements.manufacturingCostStatement, includeWorkInProcess, sDeptCd, ucFCType1.getResult().FC_TYPE);
                if (null != dt)
                    _ds.Tables["ProductCost_Acc"].Merge(dt);

                // Reorders rows in place before formatting, so the moved item codes appear at the
                // end of the grid.
                DTItemLocationMove(_ds);

                if (_ds.Tables[0] == null)
                {
                    Ne_MessageBox.getInstance().show(LanguageManager.getInstance().getLanguage("msgThisNoData"), LanguageManager.getInstance().getLanguage("AccountManager"), MessageBoxExButton.OK);
                    return;
                }

                // Produces string-typed columns holding pre-formatted amounts. A value that does
                // not parse as a number throws, and the catch below shows the message.
                System.Data.DataTable dt2 = createDataSource(_ds.Tables[0]);
                if (dt2 != null && null != dt2.DefaultView)
                {
                    setGridData(grid, dt2.DefaultView);
                }

            }
            catch (Exception ex)
            {
                Ne_MessageBox.getInstance().show(ex.Message, "error", Utils.MessageBoxExButton.OK);
                Ne_TraceOutput.getInstance().NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                // Captions are written even after an error, so the headers keep matching the
                // columns that are currently bound.
                setLanguageforGridControl(grid);

                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Export needs the grdView field to point at the export grid's view, because
        /// setGridControlAttribute and setLanguageforControls act on grdView. The field is set back
        /// to the screen view at the end.
        /// </summary>
        public void getDataToExportExcel(DevExpress.XtraGrid.GridControl grid)
        {
            getData(grid);
            // grdView points at the export grid's view while the export is set up, and is set
            // back to the screen grid's view afterwards.
            HideableGroupRowFooters.MyGridView screenView = grdView;
            grdView = (HideableGroupRowFooters.MyGridView)grid.DefaultView;

            setGridControlAttribute(grid);
            setLanguageforControls();
            ucGridNavBar1.getVisibleInfo();
            grdView = screenView;
        }

        /// <summary>
        /// Hides each print column whose same-named column is hidden on screen. It never makes
        /// columns visible, and every hidden field name must also exist in the print view.
        /// </summary>
        private void VisibleColumnInPrint(DevExpress.XtraGrid.Views.Grid.GridView gvGrid, DevExpress.XtraGrid.Views.Grid.GridView gvPrint)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn gcol in gvGrid.Columns)
            {
                if (gcol.Visible == false)
                {
                    gvPrint.Columns[gcol.FieldName].Visible = false;
                }
            }
        }

        /// <summary>
        /// Copies rows into a new table in which every column is text, so amounts keep the
        /// formatting chosen here. With "#,###", zero becomes an empty string and 1234.5 becomes
        /// "1,235". Row "007" uses "#,###.##", giving "1,234.5". Foreign-currency amounts use "N"
        /// plus Common.NUMBER_DIGIT, so with 2 digits 1234.5 becomes "1,234.50".
        /// </summary>
        private System.Data.DataTable createDataSource(System.Data.DataTable temp)
        {
            System.Data.DataTable dt = new System.Data.DataTable("Bang");

            {
                // Item-name columns for all five languages are created, and
                // setGridControlAttribute later shows only the configured one.
                string[] _lagnCd = new string[] { "KOR", "ENG", "VIET", "JAPAN", "CHINA" };
                foreach (string sLanguage in _lagnCd)
                {
                    string _item = string.Format("ITEM_NM_{0}", sLanguage);
                    System.Data.DataColumn col = new System.Data.DataColumn(_item, typeof(System.String));
                    col.MaxLength = 200;
                    dt.Columns.Add(col);
                }

                System.Data.DataColumn col_no = new System.Data.DataColumn("ITEM_NM_NO", typeof(System.String));
                col_no.MaxLength = 50;
                dt.Columns.Add(col_no);

                System.Data.DataColumn col_desc = new System.Data.DataColumn("ITEM_NM_DESC", typeof(System.String));
                col_desc.MaxLength = 50;
                dt.Columns.Add(col_desc);
            }

            // Holds the text "1" for rows the row style handlers draw bold on a pale goldenrod
            // background.
            dt.Columns.Add("ISBOLD");

            #region [ 금액 ]

            // MaxLength is set only for the formatted amount text.
            dt.Columns.Add("THISYEARMONEY").MaxLength = 70;
            dt.Columns.Add("LASTYEARMONEY").MaxLength = 70;
            dt.Columns.Add("THISYEARMONEY_USD").MaxLength = 70;
            dt.Columns.Add("LASTYEARMONEY_USD").MaxLength = 70;

            #endregion

            for (int i = 0; i < temp.Rows.Count; i++)
            {
                System.Data.DataRow drBang = dt.NewRow();

                {
                    string[] _lagnCd = new string[] { "KOR", "ENG", "VIET", "JAPAN", "CHINA" };
                    foreach (string sLanguage in _lagnCd)
                    {
                        string _item = string.Format("ITEM_NM_{0}", sLanguage);
                        drBang[_item] = temp.Rows[i][_item].ToString();
                    }
                    drBang["ITEM_NM_NO"] = temp.Rows[i]["ITEM_NM_NO"].ToString();
                    drBang["ITEM_NM_DESC"] = temp.Rows[i]["ITEM_NM_DESC"].ToString();
                }

                drBang["ISBOLD"] = temp.Rows[i]["ISBOLD"].ToString();

                // Only item "007" keeps up to two decimals in local currency; all other rows are
                // rounded to whole units.
                if (drBang["ITEM_NM_NO"].ToString().Equals("007"))
                {
                    drBang["THISYEARMONEY"] = double.Parse(temp.Rows[i]["THISYEARMONEY"].ToString()).ToString("#,###.##");
                    drBang["LASTYEARMONEY"] = double.Parse(temp.Rows[i]["LASTYEARMONEY"].ToString()).ToString("#,###.##");
                    drBang["THISYEARMONEY_USD"] = double.Parse(temp.Rows[i]["THISYEARMONEY_USD"].ToString()).ToString("N" + Common.NUMBER_DIGIT);
                    drBang["LASTYEARMONEY_USD"] = double.Parse(temp.Rows[i]["LASTYEARMONEY_USD"].ToString()).ToString("N" + Common.NUMBER_DIGIT);
                }
                else
                {
                    drBang["THISYEARMONEY"] = double.Parse(temp.Rows[i]["THISYEARMONEY"].ToString()).ToString("#,###");
                    drBang["LASTYEARMONEY"] = double.Parse(temp.Rows[i]["LASTYEARMONEY"].ToString()).ToString("#,###");
                    drBang["THISYEARMONEY_USD"] = double.Parse(temp.Rows[i]["THISYEARMONEY_USD"].ToString()).ToString("N" + Common.NUMBER_DIGIT);
                    drBang["LASTYEARMONEY_USD"] = double.Parse(temp.Rows[i]["LASTYEARMONEY_USD"].ToString()).ToString("N" + Common.NUMBER_DIGIT);
                }

                dt.Rows.Add(drBang);
            }

            return dt;
        }

        /// <summary>
        /// Moves rows with item codes 001–004, 007 and 008 to the end, keeping their relative
        /// order. The copy loop skips the last row unless decision equals "48", but the removal
        /// loop scans every row, so a listed code in the last row is dropped. For example, [005,
        /// 001, 006, 007] becomes [005, 006, 001], or [005, 006, 001, 007] when decision is "48".
        /// </summary>
        private System.Data.DataTable DTItemLocationMove(System.Data.DataSet _ds)
        {
            _ds.Tables.Add("Temp");
            // Merging an empty clone gives Temp the same columns without copying rows.
            _ds.Tables["Temp"].Merge(_ds.Tables[0].Clone());


            //**11목 요총 합계금액 7번 이후 없애기(7번 )
            int row = Utils.BaseSingleton<GlobalData>.Instance.data.decision == "48" ? _ds.Tables[0].Rows.Count : _ds.Tables[0].Rows.Count - 1 ;
            for (int i = 0; i < row; i++)
            {
                System.Data.DataRow dr = _ds.Tables[0].Rows[i];
                object ItemNmNo = dr["ITEM_NM_NO"];

                if (ItemNmNo.Equals("001") ||
                    ItemNmNo.Equals("002") ||
                    ItemNmNo.Equals("003") ||
                    ItemNmNo.Equals("004") ||
                    ItemNmNo.Equals("007") ||
                    ItemNmNo.Equals("008")
                   )
                {
                    _ds.Tables["Temp"].ImportRow(dr);
                }
            }
            // Removal runs from the end so that earlier indexes stay valid while rows are deleted.
            for (int i = _ds.Tables[0].Rows.Count - 1; i >= 0; i--)
            {
                System.Data.DataRow dr = _ds.Tables[0].Rows[i];
                object ItemNmNo = dr["ITEM_NM_NO"];

                if (ItemNmNo.Equals("001") ||
                    ItemNmNo.Equals("002") ||
                    ItemNmNo.Equals("003") ||
                    ItemNmNo.Equals("004") ||
                    ItemNmNo.Equals("007") ||
                    ItemNmNo.Equals("008")
                   )
                {
                    _ds.Tables[0].Rows.Remove(dr);
                }
            }
            // With no primary key, the merge appends the saved rows after the remaining ones.
            _ds.Tables[0].Merge(_ds.Tables["Temp"]);

            _ds.Tables.Remove("Temp");

            return _ds.Tables[0];
        }

        /// <summary>
        /// Rebinds while keeping the user's place. The focused row handle and the column filters
        /// are saved first, then the columns are rebuilt from the new view. Focus is restored only
        /// if the row still exists; for example, a saved handle of 5 with 3 rows leaves focus where
        /// the grid puts it. Each saved filter value is written back into the auto-filter row.
        /// </summary>
        private void setGridData(DevExpress.XtraGrid.GridControl grid, System.Data.DataView dv, bool bDataProcess = true)
        {
            if (grid == null || null == grid.DefaultView) return;

            DevExpress.XtraGrid.Views.Grid.GridView gridV = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
            int sheduleRow = gridV.FocusedRowHandle;
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] anyKindOfFilter = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[gridV.ActiveFilter.Count];
            for (int i = 0; i < gridV.ActiveFilter.Count; ++i)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo filter = gridV.ActiveFilter[i];
                anyKindOfFilter[i] = filter;
            }
            if (bDataProcess)
                setDataProcess(dv);

            grid.DataSource = dv;
            // Recreates the columns from the bound view, which is why widths, visibility and
            // formats are reapplied right after.
            gridV.PopulateColumns();
            gridV.BestFitColumns();
            // Reapplies the text already in the find panel to the new rows.
            gridV.ApplyFindFilter(gridV.FindFilterText);

            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);
            
            if(sheduleRow >=0  && gridV.RowCount > sheduleRow ) gridV.FocusedRowHandle = sheduleRow;

            for (int i = 0; i < anyKindOfFilter.Length; ++i)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo filter = anyKindOfFilter[i];
                gridV.SetRowCellValue(-999997, filter.Column, filter.Filter.Value);
            }
        }

        private void setDataProcess(System.Data.DataView dv)
        {
        }

        #region 그리드 컬럼 설정

        /// <summary>
        /// Applies column rules after every bind: saved widths, the single language column, numeric
        /// formats and the columns of the selected currency mode, which are also registered with
        /// the nav bar.
        /// </summary>
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;

            DevExpress.XtraGrid.Views.Grid.GridView gridV = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;

            gridV.OptionsView.ColumnAutoWidth = false;
            // Header height is set on the grdView field rather than on the passed view, which is
            // why export swaps that field before calling here.
            grdView.ColumnPanelRowHeight = 40;

            // The flag column stays bound but hidden, because both row style handlers read its
            // display text.
            gridV.Columns["ISBOLD"].Visible = false;


            #region [ 표시 언어 설정 ]

            {
                string[] _langCd = new string[] { "KOR", "ENG", "VIET", "JAPAN", "CHINA" };
                string sLanguage = Config.getInstance().configData.languages;
                foreach (GridColumn col in gridV.Columns)
                {
                    if (StringEx.ContainsList(col.FieldName, _langCd) &&
                        col.FieldName.Contains("ITEM_NM"))
                    {
                        // Only the item-name column of the configured language stays visible; the
                        // other four are hidden.
                        if (col.FieldName.Equals("ITEM_NM_" + sLanguage))
                        {
                            col.Visible = true;
                        }
                        else
                        {
                            col.Visible = false;
                        }
                    }
                }
            }




            #endregion

            // Saved widths are indexed by column position, the same order in which
            // bandedGridView_ColumnWidthChanged stores them. The bounds check skips columns beyond
            // the saved list.
            int[] widthList = UserGridColumnWidthInfo.getInstance().getGridColumnWidthInfo(AccessMenuCode.MANUFACTURING_COST_STATEMENT, gridV.Name);

            stDisplayCurrency dc = ucFCType1.getResult();
            foreach (GridColumn col in gridV.Columns)
            {
                if (widthList != null && widthList.Length > col.AbsoluteIndex && col.AbsoluteIndex >= 0)
                {
                    col.Width = widthList[col.AbsoluteIndex];
                }


                //0. 기본 설정 값 설정
                col.OptionsColumn.AllowEdit = false;          // 수정 불가
                string sFommat = string.Empty;
                col.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;


                // _USD columns get two decimals and the others none.
                if ((col.FieldName.IndexOf("THISYEARMONEY") == 0 ||
                    col.FieldName.IndexOf("LASTYEARMONEY") == 0 ||
                    col.FieldName.IndexOf("THISYEARMONEY_USD") == 0 ||
                    col.FieldName.IndexOf("LASTYEARMONEY_USD") == 0)
                    )
                {
                    if (col.FieldName.IndexOf("_USD") > -1)
                        sFommat = "N2"; // .ToString("N2")과 같은 의미
                    else sFommat = "N0"; // .ToString("N0")과 같은 의미

                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = sFommat;

                    col.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }

                if (col.FieldName.IndexOf("FC_") > -1)
                {
                    sFommat = "N" + Common.NUMBER_DIGIT; ;  // .ToString(string.Format("N{0}", Common.NUMBER_DIGIT))과 같은 의미

                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = sFommat;
                }
                
            }


            // The currency mode is read from the selector at this moment, not from
            // displayCurrencyInGrid.
            if (dc.DCWayCode == DisplayCurrencyWay.VND)
            {
                if (gridV.DataSource != null)
                {
                    gridV.Columns["THISYEARMONEY"].Visible = true;
                    gridV.Columns["LASTYEARMONEY"].Visible = true;
                    ucGridNavBar1.addColumnVisible("THISYEARMONEY");
                    ucGridNavBar1.addColumnVisible("LASTYEARMONEY");

                    gridV.Columns["THISYEARMONEY_USD"].Visible = false;
                    gridV.Columns["LASTYEARMONEY_USD"].Visible = false;
                    ucGridNavBar1.removeColumnVisible("THISYEARMONEY_USD");
                    ucGridNavBar1.removeColumnVisible("LASTYEARMONEY_USD");

                    gridV.Columns["THISYEARMONEY"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    gridV.Columns["THISYEARMONEY"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                    gridV.Columns["LASTYEARMONEY"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    gridV.Columns["LASTYEARMONEY"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }
            }


            // FC mode shows only the _USD pair and removes the local pair from the nav bar's
            // visible list.
            if (dc.DCWayCode == DisplayCurrencyWay.FC)
            {
                if (gridV.DataSource != null)
                {
                    gridV.Columns["THISYEARMONEY"].Visible = false;
                    gridV.Columns["LASTYEARMONEY"].Visible = false;
                    ucGridNavBar1.removeColumnVisible("THISYEARMONEY");
                    ucGridNavBar1.removeColumnVisible("LASTYEARMONEY");

                    gridV.Columns["THISYEARMONEY_USD"].Visible = true;
                    gridV.Columns["LASTYEARMONEY_USD"].Visible = true;
                    ucGridNavBar1.addColumnVisible("THISYEARMONEY_USD");
                    ucGridNavBar1.addColumnVisible("LASTYEARMONEY_USD");

                    gridV.Columns["THISYEARMONEY_USD"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    gridV.Columns["THISYEARMONEY_USD"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                    gridV.Columns["LASTYEARMONEY_USD"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    gridV.Columns["LASTYEARMONEY_USD"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }
            }

            // VND_FC mode shows all four amount columns, right-aligned.
            if (dc.DCWayCode == DisplayCurrencyWay.VND_FC)
            {
                if (gridV.DataSource != null)
                {
                    gridV.Columns["THISYEARMONEY"].Visible = true;
                    gridV.Columns["LASTYEARMONEY"].Visible = true;
                    gridV.Columns["THISYEARMONEY_USD"].Visible = true;
                    gridV.Columns["LASTYEARMONEY_USD"].Visible = true;
                    ucGridNavBar1.addColumnVisible("THISYEARMONEY");
                    ucGridNavBar1.addColumnVisible("LASTYEARMONEY");
                    ucGridNavBar1.addColumnVisible("THISYEARMONEY_USD");
                    ucGridNavBar1.addColumnVisible("LASTYEARMONEY_USD");

                    gridV.Columns["THISYEARMONEY"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    gridV.Columns["THISYEARMONEY"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                    gridV.Columns["LASTYEARMONEY"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    gridV.Columns["LASTYEARMONEY"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                    gridV.Columns["THISYEARMONEY_USD"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    gridV.Columns["THISYEARMONEY_USD"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                    gridV.Columns["LASTYEARMONEY_USD"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    gridV.Columns["LASTYEARMONEY_USD"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }
            }
            
            // Sorting is enabled on every column after all other settings.
            foreach (GridColumn col in gridV.Columns)
            {
                col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            }
        }
        #endregion

        /// <summary>
        /// Hides rows with item codes 338, 339 and 422 unless decision equals "48" or Common.is200
        /// is true. The row is read from the bound DataView by its list source index, so the cast
        /// requires ITEM_NM_NO to hold text, which createDataSource guarantees.
        /// </summary>
        private void bandedGridView_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            System.Data.DataView dv = grdView.DataSource as System.Data.DataView;
            string ItemNmNo = (string)dv[e.ListSourceRow]["ITEM_NM_NO"];

            if (ItemNmNo.Equals("338") || ItemNmNo.Equals("339") || ItemNmNo.Equals("422"))
            {
                if (Utils.BaseSingleton<GlobalData>.Instance.data.decision != "48")
                {
                    if (!Common.is200)
                    {
                        e.Visible = false;
                        e.Handled = true;
                    }
                }
            }
        }

        private void bandedGridView_DoubleClick(object sender, EventArgs e)
        {
            if (null != grdView.FocusedColumn && grdView.FocusedRowHandle >= 0)
            {
            }
        }

        public void bandedGridView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the width of every column in collection order under this menu code and view name,
        /// so setGridControlAttribute can restore them after the next bind.
        /// </summary>
        public void bandedGridView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            int[] widthList = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; ++i)
            {
                GridColumn col = grdView.Columns[i];
                widthList[i] = col.Width;
            }

            UserGridColumnWidthInfo.getInstance().setGridColumnWidthInfo(AccessMenuCode.MANUFACTURING_COST_STATEMENT, grdView.Name, widthList);
        }

        /// <summary>
        /// Styles rows in the print preview. The sender is the preview view, so the bold flag is
        /// read from the row being printed and not from the screen grid.
        /// </summary>
        private void grdViewPrint_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (grdView.IsRowSelected(e.RowHandle))
            {
            }
            if (e.RowHandle >= 0)
            {
                // Total rows are detected from the ISBOLD text of the preview view being drawn.
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                string sIsBold = view.GetRowCellDisplayText(e.RowHandle, "ISBOLD");
                if (sIsBold.Equals("1"))
                {
                    e.Appearance.Font = new Font(gridControl.Font, FontStyle.Bold);
                    e.Appearance.BackColor = Color.PaleGoldenrod;
                }
            }
        }

        /// <summary>
        /// Selected rows first take the selected-row appearance with high priority. The bold flag
        /// is checked afterwards, so a selected total row still gets the bold font and goldenrod
        /// background.
        /// </summary>
        void bandedGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);

                e.HighPriority = true;
            }
            if (e.RowHandle >= 0)
            {
                string sIsBold = grdView.GetRowCellDisplayText(e.RowHandle, "ISBOLD");
                if (sIsBold.Equals("1"))
                {
                    e.Appearance.Font = new Font(gridControl.Font, FontStyle.Bold);
                    e.Appearance.BackColor = Color.PaleGoldenrod;
                }
            }
        }

        /// <summary>
        /// Starts a drag selection at the row under the pointer.
        /// </summary>
        private void bandedGridView_MouseDown(object sender, MouseEventArgs e)
        {
            startRowHandle = getRowAt(sender as DevExpress.XtraGrid.Views.Grid.GridView, e.X, e.Y);
        }

        private void bandedGridView_MouseMove(object sender, MouseEventArgs e)
        {
            // Selects again only when the pointer moves to a different row, so the range follows
            // the drag without repeating work on every mouse move.
            int rowHandle = getRowAt(sender as DevExpress.XtraGrid.Views.Grid.GridView, e.X, e.Y);
            if (currentRowHandle != rowHandle)
            {
                currentRowHandle = rowHandle;
                selectRows(sender as DevExpress.XtraGrid.Views.Grid.GridView, startRowHandle, currentRowHandle);
            }
        }

        /// <summary>
        /// Ends the drag. With both handles at -1, later moves select nothing.
        /// </summary>
        private void bandedGridView_MouseUp(object sender, MouseEventArgs e)
        {
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        public void bandedGridView_Layout(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turns Tab into a Down key sent to the same MRU editor. BeginInvoke sends it after the
        /// current key event has finished.
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                object sender2 = sender;
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                (sender as DevExpress.XtraEditors.MRUEdit).BeginInvoke(new MethodInvoker(
                    delegate ()
                    {
                        (sender2 as DevExpress.XtraEditors.MRUEdit).SendKey(args);
                    }
                ));
            }
        }

        private void setGridColumnSummaryItem(DevExpress.XtraGrid.GridControl grid)
        {
        }

        /// <summary>
        /// Replaces the selection with the range between the two handles. Negative handles, such as
        /// a press outside data rows, leave the selection unchanged.
        /// </summary>
        private void selectRows(DevExpress.XtraGrid.Views.Grid.GridView view, int startRow, int endRow)
        {
            if (startRow > -1 && endRow > -1)
            {
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        /// <summary>
        /// Returns the row handle under the given point from the view's hit test.
        /// </summary>
        private int getRowAt(DevExpress.XtraGrid.Views.Grid.GridView view, int x, int y)
        {
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        /// <summary>
        /// Reads the largest INPUT_LOG_CD from the company database. The result is 0 when the query
        /// returns no table or no rows.
        /// </summary>
        private int getLogDataInputMax()
        {
            int result = 0;

            string sql = "select max(INPUT_LOG_CD) as MAX from log_data_input";
            DataSet ds = Net_Procedur.getInstance().execute(sql, Net_DB.Net_DB_Company);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                result = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
            }
            return result;
        }

    }
}
