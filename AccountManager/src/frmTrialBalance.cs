/*
 * Shows a trial balance for a date range. The search panel's currency, report type, dates and
 * department go to Net_GetDayMonth_info, and the returned table is post-processed, filtered to
 * rows with nonzero totals, and bound to grdView with per-language columns, number formats and
 * footer sums. getData is the single load path, reached from Shown, Activated (only when the input
 * log grew), Enter, the search button, changeLanguage and printing; setGridData keeps the focused
 * row and auto-filter values across reloads. displayCurrencyInGrid, set while processing data,
 * supplies the unit line when printing, and the mouse handlers share two row handles to
 * drag-select rows.
 */
namespace AccountManager
{
    using DevExpress.Data;
    using DevExpress.Skins;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Docking2010.Views.Tabbed;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Controls;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout;
    using HideableGroupRowFooters;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Utils;

    public class frmTrialBalance : XtraForm
    {
        /// <summary>
        /// Stays null in this form, so Dispose only passes on to the base class.
        /// </summary>
        private IContainer components = null;
        private Document document1;
        /// <summary>
        /// Newest INPUT_LOG_CD seen when the form last lost focus; starting at 0 means an
        /// activation before the first deactivation reloads whenever the log holds any entry.
        /// </summary>
        private int iInputDataMax = 0;
        private SimpleButton simpleButton_Search;
        private SplitContainer splitCt;
        /// <summary>
        /// Row handles for drag selection: startRowHandle is where the button went down,
        /// currentRowHandle the last row the pointer was over; -1 means none.
        /// </summary>
        private int startRowHandle = -1;
        private int currentRowHandle = -1;
        /// <summary>
        /// Currency mode of the data now shown, which printing reads for the unit line; changing
        /// ucFCType1 alone does not update it until a non-empty search loads.
        /// </summary>
        private stDisplayCurrency displayCurrencyInGrid = new stDisplayCurrency();
        private PanelControl panelControl1;
        private ucDate1 ucDate11;
        private ucDepartment ucDepartment1;
        private ucFCType ucFCType1;
        private ucType2 ucType21;
        private MyGridControl gridControl;
        private MyGridView grdView;
        private ucGridNavBar ucGridNavBar1;

        public frmTrialBalance()
        {
            // InitializeComponent must run first, since init configures the controls it creates.
            this.InitializeComponent();
            this.init();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions, sizes and fonts come from the form's resources through ApplyResources and
        /// GetObject, so most layout changes are made there rather than in code; each BeginInit and
        /// SuspendLayout is paired with EndInit and ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTrialBalance));
            this.document1 = new Document();
            this.splitCt = new SplitContainer();
            this.panelControl1 = new PanelControl();
            this.ucType21 = new ucType2();
            this.ucDate11 = new ucDate1();
            this.ucDepartment1 = new ucDepartment();
            this.ucFCType1 = new ucFCType();
            this.simpleButton_Search = new SimpleButton();
            this.gridControl = new MyGridControl();
            this.grdView = new MyGridView();
            this.ucGridNavBar1 = new ucGridNavBar();
            ((ISupportInitialize)(this.document1)).BeginInit();
            this.splitCt.Panel1.SuspendLayout();
            this.splitCt.Panel2.SuspendLayout();
            this.splitCt.SuspendLayout();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.gridControl)).BeginInit();
            ((ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // document1
            // 
            this.document1.Caption = "dockPanel2";
            this.document1.Properties.AllowClose = DefaultBoolean.True;
            this.document1.Properties.AllowFloat = DefaultBoolean.True;
            // 
            // splitCt
            // 
            resources.ApplyResources(this.splitCt, "splitCt");
            this.splitCt.FixedPanel = FixedPanel.Panel1;
            this.splitCt.Name = "splitCt";
            this.splitCt.Panel1.BackColor = Color.LightSteelBlue;
            this.splitCt.Panel1.Controls.Add(this.panelControl1);
            this.splitCt.Panel2.Controls.Add(this.gridControl);
            this.splitCt.Panel2.Controls.Add(this.ucGridNavBar1);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = (Font)resources.GetObject("panelControl1.Appearance.Font");
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.ucType21);
            this.panelControl1.Controls.Add(this.ucDate11);
            this.panelControl1.Controls.Add(this.ucDepartment1);
            this.panelControl1.Controls.Add(this.ucFCType1);
            this.panelControl1.Controls.Add(this.simpleButton_Search);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // ucType21
            // 
            this.ucType21.Appearance.Font = (Font)resources.GetObject("ucType21.Appearance.Font");
            this.ucType21.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucType21, "ucType21");
            this.ucType21.Name = "ucType21";
            // 
            // ucDate11
            // 
            this.ucDate11.Appearance.Font = (Font)resources.GetObject("ucDate11.Appearance.Font");
            this.ucDate11.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucDate11, "ucDate11");
            this.ucDate11.Name = "ucDate11";
            // 
            // ucDepartment1
            // 
            this.ucDepartment1.Appearance.Font = (Font)resources.GetObject("ucDepartment1.Appearance.Font");
            this.ucDepartment1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucDepartment1, "ucDepartment1");
            this.ucDepartment1.Name = "ucDepartment1";
            // 
            // ucFCType1
            // 
            this.ucFCType1.Appearance.Font = (Font)resources.GetObject("ucFCType1.Appearance.Font");
            this.ucFCType1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucFCType1, "ucFCType1");
            this.ucFCType1.Name = "ucFCType1";
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.Appearance.Font = (Font)resources.GetObject("simpleButton_Search.Appearance.Font");
            this.simpleButton_Search.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButton_Search, "simpleButton_Search");
            this.simpleButton_Search.Name = "simpleButton_Search";
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.EmbeddedNavigator.Appearance.Font = (Font)resources.GetObject("gridControl.EmbeddedNavigator.Appearance.Font");
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new BaseView[] { this.grdView });
            // 
            // grdView
            // 
            this.grdView.Appearance.ColumnFilterButton.Font = (Font)resources.GetObject("grdView.Appearance.ColumnFilterButton.Font");
            this.grdView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Font = (Font)resources.GetObject("grdView.Appearance.ColumnFilterButtonActive.Font");
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdView.Appearance.CustomizationFormHint.Font = (Font)resources.GetObject("grdView.Appearance.CustomizationFormHint.Font");
            this.grdView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdView.Appearance.DetailTip.Font = (Font)resources.GetObject("grdView.Appearance.DetailTip.Font");
            this.grdView.Appearance.DetailTip.Options.UseFont = true;
            this.grdView.Appearance.Empty.Font = (Font)resources.GetObject("grdView.Appearance.Empty.Font");
            this.grdView.Appearance.Empty.Options.UseFont = true;
            this.grdView.Appearance.EvenRow.Font = (Font)resources.GetObject("grdView.Appearance.EvenRow.Font");
            this.grdView.Appearance.EvenRow.Options.UseFont = true;
            this.grdView.Appearance.FilterCloseButton.Font = (Font)resources.GetObject("grdView.Appearance.FilterCloseButton.Font");
            this.grdView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdView.Appearance.FilterPanel.Font = (Font)resources.GetObject("grdView.Appearance.FilterPanel.Font");
            this.grdView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdView.Appearance.FixedLine.Font = (Font)resources.GetObject("grdView.Appearance.FixedLine.Font");
            this.grdView.Appearance.FixedLine.Options.UseFont = true;
            this.grdView.Appearance.FocusedCell.Font = (Font)resources.GetObject("grdView.Appearance.FocusedCell.Font");
            this.grdView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView.Appearance.FocusedRow.Font = (Font)resources.GetObject("grdView.Appearance.FocusedRow.Font");
            this.grdView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView.Appearance.FooterPanel.Font = (Font)resources.GetObject("grdView.Appearance.FooterPanel.Font");
            this.grdView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupButton.Font = (Font)resources.GetObject("grdView.Appearance.GroupButton.Font");
            this.grdView.Appearance.GroupButton.Options.UseFont = true;
            this.grdView.Appearance.GroupFooter.Font = (Font)resources.GetObject("grdView.Appearance.GroupFooter.Font");
            this.grdView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdView.Appearance.GroupPanel.Font = (Font)resources.GetObject("grdView.Appearance.GroupPanel.Font");
            this.grdView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupRow.Font = (Font)resources.GetObject("grdView.Appearance.GroupRow.Font");
            this.grdView.Appearance.GroupRow.Options.UseFont = true;
            this.grdView.Appearance.HeaderPanel.Font = (Font)resources.GetObject("grdView.Appearance.HeaderPanel.Font");
            this.grdView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdView.Appearance.HideSelectionRow.Font = (Font)resources.GetObject("grdView.Appearance.HideSelectionRow.Font");
            this.grdView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView.Appearance.HorzLine.Font = (Font)resources.GetObject("grdView.Appearance.HorzLine.Font");
            this.grdView.Appearance.HorzLine.Options.UseFont = true;
            this.grdView.Appearance.OddRow.Font = (Font)resources.GetObject("grdView.Appearance.OddRow.Font");
            this.grdView.Appearance.OddRow.Options.UseFont = true;
            this.grdView.Appearance.Preview.Font = (Font)resources.GetObject("grdView.Appearance.Preview.Font");
            this.grdView.Appearance.Preview.Options.UseFont = true;
            this.grdView.Appearance.Row.Font = (Font)resources.GetObject("grdView.Appearance.Row.Font");
            this.grdView.Appearance.Row.Options.UseFont = true;
            this.grdView.Appearance.RowSeparator.Font = (Font)resources.GetObject("grdView.Appearance.RowSeparator.Font");
            this.grdView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdView.Appearance.SelectedRow.Font = (Font)resources.GetObject("grdView.Appearance.SelectedRow.Font");
            this.grdView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView.Appearance.TopNewRow.Font = (Font)resources.GetObject("grdView.Appearance.TopNewRow.Font");
            this.grdView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdView.Appearance.VertLine.Font = (Font)resources.GetObject("grdView.Appearance.VertLine.Font");
            this.grdView.Appearance.VertLine.Options.UseFont = true;
            this.grdView.Appearance.ViewCaption.Font = (Font)resources.GetObject("grdView.Appearance.ViewCaption.Font");
            this.grdView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdView.AppearancePrint.EvenRow.Font = (Font)resources.GetObject("grdView.AppearancePrint.EvenRow.Font");
            this.grdView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdView.AppearancePrint.FilterPanel.Font = (Font)resources.GetObject("grdView.AppearancePrint.FilterPanel.Font");
            this.grdView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.FooterPanel.Font = (Font)resources.GetObject("grdView.AppearancePrint.FooterPanel.Font");
            this.grdView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupFooter.Font = (Font)resources.GetObject("grdView.AppearancePrint.GroupFooter.Font");
            this.grdView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupRow.Font = (Font)resources.GetObject("grdView.AppearancePrint.GroupRow.Font");
            this.grdView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdView.AppearancePrint.HeaderPanel.Font = (Font)resources.GetObject("grdView.AppearancePrint.HeaderPanel.Font");
            this.grdView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.Lines.Font = (Font)resources.GetObject("grdView.AppearancePrint.Lines.Font");
            this.grdView.AppearancePrint.Lines.Options.UseFont = true;
            this.grdView.AppearancePrint.OddRow.Font = (Font)resources.GetObject("grdView.AppearancePrint.OddRow.Font");
            this.grdView.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdView.AppearancePrint.Preview.Font = (Font)resources.GetObject("grdView.AppearancePrint.Preview.Font");
            this.grdView.AppearancePrint.Preview.Options.UseFont = true;
            this.grdView.AppearancePrint.Row.Font = (Font)resources.GetObject("grdView.AppearancePrint.Row.Font");
            this.grdView.AppearancePrint.Row.Options.UseFont = true;
            this.grdView.GridControl = this.gridControl;
            this.grdView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = (Font)resources.GetObject("ucGridNavBar1.Appearance.Font");
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucGridNavBar1, "ucGridNavBar1");
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            // 
            // frmTrialBalance
            // 
            this.Appearance.Font = (Font)resources.GetObject("frmTrialBalance.Appearance.Font");
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitCt);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmTrialBalance";
            this.ShowInTaskbar = false;
            this.WindowState = FormWindowState.Maximized;
            ((ISupportInitialize)(this.document1)).EndInit();
            this.splitCt.Panel1.ResumeLayout(false);
            this.splitCt.Panel2.ResumeLayout(false);
            this.splitCt.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControl)).EndInit();
            ((ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Nothing is queried here; the first load waits for Shown, after the search controls below
        /// have their initial values.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            this.registEvent();
            this.initControl();
            this.ucFCType1.init();
            // The currency mode starts as VND until setDataProcess reads the currency control on
            // the first non-empty load.
            this.displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;
            this.ucDate11.init();
            // These two choices become ucType21's result, which getData passes to the procedure as
            // the report type.
            this.ucType21.init(new object[] { "DailyChart", "MonthlyChart" });
            this.ucDepartment1.init();
            this.ucGridNavBar1.init(AccessMenuCode.TRIAL_BALANCE);
            this.ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }

        private void initControl()
        {
            // The find panel is shown permanently without a close button; grdView_Layout relies on
            // it to hook Tab handling.
            if (!this.grdView.IsFindPanelVisible)
            {
                this.grdView.ShowFindPanel();
                this.grdView.OptionsFind.ShowCloseButton = false;
            }
            // The auto-filter row is on while the filter panel is never shown, so filters live
            // only in that row; setGridData writes them back there after each reload.
            this.grdView.OptionsView.ShowAutoFilterRow = true;
            this.grdView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            // Row-based multi-selection is what lets selectRows mark a range dragged with the
            // mouse.
            this.grdView.OptionsSelection.MultiSelect = true;
            this.grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            this.grdView.OptionsBehavior.Editable = false;
            this.grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// cultureName is the language chosen for the report; comparing it with the configured
        /// language decides whether the data must be reloaded for the report.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // Returns null before any search has bound data, so printing is a no-op.
            DataTable dataTable = this.getDataTable();
            if (null == dataTable)
            {
                return;
            }
            if (dataTable.Rows.Count == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true), "info", MessageBoxExButton.OK);
            }
            else
            {
                // Printing in another language reloads the data into the report's own grid under
                // that culture and copies this grid's visible columns. The finally block restores
                // the configured language even when the report fails.
                bool isSameCulture = BaseSingleton<Config>.Instance.configData.languages == cultureName;
                // The configured language is saved before any switch, both for the finally block
                // to restore and for detecting visible columns under it.
                string cultureName2 = BaseSingleton<Config>.Instance.configData.languages;
                try
                {
                    if (!isSameCulture)
                    {
                        // SetCountry changes the application language for the length of the
                        // report, so the reload below produces captions and name columns in the
                        // report's language.
                        Common.SetCountry(cultureName);
                        this.getData(BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl);
                        CommonFunc.SetVisibleColumnsForReport(BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl, CommonFunc.DetectingColumnsIsVisible(this.gridControl, cultureName2));
                    }
                    else
                    {
                        // Same language: the report prints this grid directly, with its current
                        // filters and columns.
                        BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = this.gridControl;
                    }
                    // The header dates are read from the date control now, which may differ from
                    // the range of the last search if the user changed them without searching.
                    DateTime from = (DateTime)this.ucDate11.getResult()[0];
                    DateTime to = (DateTime)this.ucDate11.getResult()[1];
                    stDisplayCurrency displayCurrency = this.displayCurrencyInGrid;
                    // A fresh one-element array each time; element 0 holds the unit line the
                    // report shows.
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData = new object[1];
                    if (displayCurrency.DCWayCode == DisplayCurrencyWay.VND)
                    {
                        BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true), "VND");
                    }
                    else
                    {
                        // The unit line shows "VND/<currency>" for VND-with-amount display and
                        // just the foreign currency code otherwise. For example, with FC_TYPE
                        // "USD" it shows "VND/USD" or "USD".
                        string unit = (displayCurrency.DCWayCode == DisplayCurrencyWay.VND) ? ("VND/" + displayCurrency.FC_TYPE) : displayCurrency.FC_TYPE;
                        BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true), unit);
                    }
                    // Both dates pass through DateTimeToString and then StringToShortDateString
                    // for the header before the report is built with the DailyAccountReport code.
                    BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(from)), Common.StringToShortDateString(Common.DateTimeToString(to)), ValvaVio.ReportCode.DailyAccountReport);
                }
                catch (Exception exception)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(exception.Message, "error", MessageBoxExButton.OK);
                }
                finally
                {
                    if (!isSameCulture)
                    {
                        Common.SetCountry(cultureName2);
                    }
                }
            }
        }

        private void registEvent()
        {
            base.Shown += new EventHandler(this.frmTrialBalance_Shown);
            base.Activated += new EventHandler(this.frmTrialBalance_Activated);
            base.Deactivate += new EventHandler(this.frmTrialBalance_Deactivate);
            base.LocationChanged += new EventHandler(this.frmTrialBalance_LocationChanged);
            base.FormClosed += new FormClosedEventHandler(this.frmTrialBalance_FormClosed);
            base.KeyDown += new KeyEventHandler(this.frmTrialBalance_KeyDown);
            this.simpleButton_Search.Click += new EventHandler(this.simpleButton_Search_Click);
            this.grdView.DoubleClick += new EventHandler(this.grdView_DoubleClick);
            this.grdView.ColumnFilterChanged += new EventHandler(this.grdView_ColumnFilterChanged);
            this.grdView.ColumnWidthChanged += new ColumnEventHandler(this.grdView_ColumnWidthChanged);
            this.grdView.ShowGroupFooter += new ShowGroupFooterEventHandler(this.grdView_ShowGroupFooter);
            this.grdView.RowStyle += new RowStyleEventHandler(this.grdView_RowStyle);
            this.grdView.MouseDown += new MouseEventHandler(this.grdView_MouseDown);
            this.grdView.MouseMove += new MouseEventHandler(this.grdView_MouseMove);
            this.grdView.MouseUp += new MouseEventHandler(this.grdView_MouseUp);
            this.grdView.Layout += new EventHandler(this.grdView_Layout);
            // Only the navigation bar's print event is handled; its insert, modify and delete
            // events are not hooked in this form.
            this.ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(this.ucGridNavBar1_NavBarPrint);
        }

        private void setLanguageforControls()
        {
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_20", true);
            this.simpleButton_Search.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);
            this.ucFCType1.changeLanguage();
            this.ucDate11.changeLanguage();
            this.ucType21.changeLanguage();
            this.ucDepartment1.changeLanguage();
            // The navigation bar receives the current currency code along with the grid when its
            // captions change.
            stDisplayCurrency result = this.ucFCType1.getResult();
            this.ucGridNavBar1.changeLanguage(this.grdView, result.FC_TYPE);
        }

        /// <summary>
        /// Besides captions it turns off automatic column width and forces the horizontal scroll
        /// bar, so columns keep their own widths and the grid scrolls sideways.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if ((grid != null) && (null != grid.DefaultView))
            {
                GridView defaultView = (GridView)grid.DefaultView;
                defaultView.OptionsView.ColumnAutoWidth = false;
                defaultView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                defaultView.HorzScrollVisibility = ScrollVisibility.Always;
                defaultView.OptionsView.ShowFooter = true;
                foreach (GridColumn column in defaultView.Columns)
                {
                    // DESCRIPTION2 is tested before DESCRIPTION, and CSD_ACCTITLE_NM before
                    // ACCTITLE_NM, because the shorter name is contained in the longer one and
                    // would match first.
                    if (column.FieldName.IndexOf("DESCRIPTION2") > -1)
                    {
                        column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION2", true);
                    }
                    else if (column.FieldName.IndexOf("DESCRIPTION") > -1)
                    {
                        column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION", true);
                    }
                    else if (column.FieldName.IndexOf("CSD_ACCTITLE_NM") > -1)
                    {
                        column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CSD_ACCTITLE_NM", true);
                    }
                    else if (column.FieldName.IndexOf("ACCTITLE_NM") > -1)
                    {
                        column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCTITLE_NM", true);
                    }
                    else if (column.FieldName.IndexOf("ETC_TURNOVER") > -1)
                    {
                        column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ETC_TURNOVER", true);
                    }
                    else if (column.FieldName.IndexOf(string.Format("DEP_NAME_{0}", BaseSingleton<Config>.Instance.configData.languages)) > -1)
                    {
                        column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DEPARTMENT_NAME", true);
                    }
                    else
                    {
                        // Any other column is captioned with the language entry named after its
                        // field.
                        column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(column.FieldName, true);
                    }
                    // Runs after the chain above, so any DEP_NAME_ column ends with the
                    // "DepartmentNM" caption even if it matched the language-specific branch.
                    if (column.FieldName.IndexOf("DEP_NAME_") == 0)
                    {
                        column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DepartmentNM", true);
                    }
                    if (column.Visible)
                    {
                        // Widths are fitted only for visible columns; hidden ones keep what they
                        // had.
                        Common.SetWithForGird(grid.Font, column);
                    }
                }
            }
        }

        /// <summary>
        /// Reloads only while visible; a hidden form picks up the language on its next Shown.
        /// </summary>
        public void changeLanguage()
        {
            if (base.Visible)
            {
                // The reload comes before relabeling the controls; the grid's own captions are set
                // in getData's finally block.
                this.getData(this.gridControl);
                this.setLanguageforControls();
            }
        }

        private DataTable getDataTable()
        {
            DataTable table = null;
            if (null != this.gridControl.DataSource)
            {
                // Assumes the grid is only ever bound to a DataView, as setGridData does.
                table = ((DataView)this.gridControl.DataSource).Table;
            }
            // Null before the first data is bound, which callers treat as "nothing loaded".
            return table;
        }

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, base.LookAndFeel);
        }

        private void frmTrialBalance_Shown(object sender, EventArgs e)
        {
            // First load happens here, then the controls are captioned, then the navigation bar
            // reads its visible info.
            this.getData(this.gridControl);
            this.setLanguageforControls();
            this.ucGridNavBar1.getVisibleInfo();
        }

        /// <summary>
        /// Reloads only when the input log has grown since the form was deactivated, so switching
        /// back without new entries skips the query.
        /// </summary>
        private void frmTrialBalance_Activated(object sender, EventArgs e)
        {
            if (!base.IsInitializing)
            {
                // One extra query on every activation; the data reload follows only when the
                // number grew.
                int logDataInputMax = this.getLogDataInputMax();
                if (logDataInputMax > this.iInputDataMax)
                {
                    this.getData(this.gridControl);
                }
                // The navigation bar refreshes its visible info on every activation, whether or
                // not data was reloaded.
                this.ucGridNavBar1.getVisibleInfo();
            }
        }

        private void frmTrialBalance_Deactivate(object sender, EventArgs e)
        {
            // Records the newest input-log id at deactivation; frmTrialBalance_Activated compares
            // against it to detect entries made in other screens.
            this.iInputDataMax = this.getLogDataInputMax();
        }

        private void frmTrialBalance_LocationChanged(object sender, EventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        public void frmTrialBalance_FormClosed(object sender, FormClosedEventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        private void frmTrialBalance_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so the form sees these keys before the
            // focused control does.
            switch (e.KeyData)
            {
                // Enter on the grid acts like a double-click; elsewhere it searches, unless focus
                // is inside the navigation bar's active control.
                case Keys.Return:
                {
                    bool navBarFocused = false;
                    if (null != this.ucGridNavBar1.ActiveControl)
                    {
                        navBarFocused = this.ucGridNavBar1.ActiveControl.Focused;
                    }
                    if (this.gridControl.Focused)
                    {
                        this.grdView_DoubleClick(this.grdView, null);
                    }
                    else if (!navBarFocused)
                    {
                        this.getData(this.gridControl);
                        // After a keyboard search the navigation bar records its current visible
                        // values, as after the search button.
                        this.ucGridNavBar1.setCurrentVisibleValue();
                    }
                    return;
                }
                // These keys are consumed here with no action in this form.
                case Keys.Escape:
                case Keys.Delete:
                case Keys.Down:
                case Keys.I | Keys.Control:
                case Keys.G | Keys.Control:
                    return;

                case Keys.F3:
                    // F3 toggles the navigation pane.
                    this.ucGridNavBar1.changeNavPaneState();
                    return;

                case Keys.F | Keys.Control:
                    this.grdView.ShowFindPanel();
                    return;

                case Keys.P | Keys.Control:
                    // Ctrl+P opens the navigation bar's print group.
                    this.ucGridNavBar1.showGroup("navBarGroup3");
                    return;

                case Keys.H | Keys.Control:
                    this.grdView_DoubleClick(this.grdView, null);
                    return;

                case Keys.Q | Keys.Control:
                    this.Close();
                    return;
            }
        }

        /// <summary>
        /// Dates are read once at the start; when no decision-type switch is needed, every branch
        /// ends in the same notice check, getData and setCurrentVisibleValue.
        /// </summary>
        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            DateTime time = (DateTime)this.ucDate11.getResult()[0];
            DateTime time2 = (DateTime)this.ucDate11.getResult()[1];
            // When an older database exists alongside the current decision type, a period on the
            // wrong side of the decision start date sends the user to switch decision type instead
            // of searching.
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                // Both ends of the range are compared with the start date by calendar day only: if
                // either end falls before it while the 200 type is active, or on or after it while
                // it is not, the prompt to change decision type replaces the search.
                string startC200Date = DatabaseC200Query.getStartC200Date(BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime time3 = Common.StringToDateTime(startC200Date);
                if (Common.is200 && ((time.Date < time3.Date) || (time2.Date < time3.Date)))
                {
                    Common.SearchChangeDecisionType(base.MdiParent);
                }
                else if (!Common.is200 && ((time.Date >= time3.Date) || (time2.Date >= time3.Date)))
                {
                    Common.SearchChangeDecisionType(base.MdiParent);
                }
                else
                {
                    // Warns when a search ends on the last day of a month that starts and ends in
                    // the same month, unless the closing day is the 30th or 31st.
                    if (((Common.sClosingDay != "30") && (Common.sClosingDay != "31")) && ((time.Month == time2.Month) && (time2.Day == DateTime.DaysInMonth(time2.Year, time2.Month))))
                    {
                        // Example: with closing day "25", a search from day 1 to day 30 of a
                        // 30-day month has equal months and ends on the month's last day, so the
                        // notice appears and the search then runs unchanged.
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.OK);
                    }
                    this.getData(this.gridControl);
                    this.ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                // Same test as the 200 branch, against the 133 start date.
                string startC133Date = DatabaseC133Query.getStartC133Date(BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime time5 = Common.StringToDateTime(startC133Date);
                if (Common.is133 && ((time.Date < time5.Date) || (time2.Date < time5.Date)))
                {
                    Common.SearchChangeDecisionType(base.MdiParent);
                }
                else if (!Common.is133 && ((time.Date >= time5.Date) || (time2.Date >= time5.Date)))
                {
                    Common.SearchChangeDecisionType(base.MdiParent);
                }
                else
                {
                    if (((Common.sClosingDay != "30") && (Common.sClosingDay != "31")) && ((time.Month == time2.Month) && (time2.Day == DateTime.DaysInMonth(time2.Year, time2.Month))))
                    {
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.OK);
                    }
                    this.getData(this.gridControl);
                    this.ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else
            {
                // Without an older database no decision-type check is made; only the closing-day
                // notice applies.
                if (((Common.sClosingDay != "30") && (Common.sClosingDay != "31")) && ((time.Month == time2.Month) && (time2.Day == DateTime.DaysInMonth(time2.Year, time2.Month))))
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.OK);
                }
                this.getData(this.gridControl);
                this.ucGridNavBar1.setCurrentVisibleValue();
            }
        }

        /// <summary>
        /// grid is the target of the load: this form's grid, or the report preview's grid when
        /// printing in another language.
        /// </summary>
        private void getData(GridControl grid)
        {
            // The wait form and the single shared connection opened here are both released in the
            // finally block.
            Common.ShowWaitForm(this);
            Common.UseOneConnection();

            bool isClosedMonth = false;

            // Throws FormatException before the wait form's try block if the carry-forward date is
            // not in yyyyMMdd form, which can leave the wait form open and the shared connection
            // in use.
            DateTime carryForwardDate = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
            // Both dates are later sent to the procedure as strings made by DateTimeToString.
            DateTime dtSTD_DT = (DateTime)this.ucDate11.getResult()[0];
            DateTime dtEND_DT = (DateTime)this.ucDate11.getResult()[1];

            // When the closing flag is set, the user is told the month is being closed and the
            // query is skipped.
            if (Common._bCheckClosing)
            {
                // During month closing, the grid's data is cleared and no query runs. The finally
                // block still relabels columns and releases the shared connection and wait form.
                gridControl.DataSource = null;

                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ClosingMonthStatus", true)
                                            , BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true)
                                            , MessageBoxExButton.OK);

                isClosedMonth = true;
            }
            else
            {
                isClosedMonth = false;
            }

            try
            {
                // Returning inside try still runs finally, which relabels the columns and releases
                // the connection and wait form.
                if (isClosedMonth)
                    return;

                // Parameter order must match the stored procedure: currency type, report type,
                // start and end dates, decision type, department.
                DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(
                    Net_Define.Net_GetDayMonth_info
                    , Net_DB.Net_DB_Company
                    , new object[] 
                    { 
                        ucFCType1.getResult().FC_TYPE 
                        , this.ucType21.getResult()
                        , Common.DateTimeToString(dtSTD_DT)
                        , Common.DateTimeToString(dtEND_DT)
                        , BaseSingleton<GlobalData>.Instance.data.decision
                        , this.ucDepartment1.getResult()
                    });

                // A null result or one without tables leaves the grid holding its previous data.
                if (ds != null && ds.Tables.Count > 0)
                {
                    DataView dataView = ds.Tables[0].DefaultView;
                    // Bound through setGridData with processing on, so names and the row filter
                    // are applied before display.
                    this.setGridData(grid, dataView);
                }
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Captions are set even when the query failed, because the grid may still hold the
                // previous columns.
                this.setLanguageforGridControl(grid);
                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// bDataProcess defaults to true, and every call in this form uses the default.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv)
            {
                return;
            }
            if ((grid != null) && (null != grid.DefaultView))
            {
                GridView defaultView = (GridView)grid.DefaultView;
                // The focused row is saved before rebinding so it can be restored below.
                int focusedRowHandle = defaultView.FocusedRowHandle;
                // Copies the active column filters before the data source is replaced, because
                // PopulateColumns rebuilds the columns and would drop them.
                ViewColumnFilterInfo[] infoArray = new ViewColumnFilterInfo[defaultView.ActiveFilter.Count];
                for (int i = 0; i < defaultView.ActiveFilter.Count; i++)
                {
                    ViewColumnFilterInfo info = defaultView.ActiveFilter[i];
                    infoArray[i] = info;
                }
                if (bDataProcess)
                    this.setDataProcess(dv);
                // The row filter is built from the first column whose name contains "DESCRIPTION";
                // if there is none, no filter is set and rows with zero totals stay visible.
                foreach (DataColumn column in dv.Table.Columns)
                {
                    if (column.ColumnName.IndexOf("DESCRIPTION") > -1)
                    {
                        dv.RowFilter = this.getRowFilter(column.ColumnName);
                        break;
                    }
                }
                grid.DataSource = dv;
                defaultView.PopulateColumns();
                // The find text is reapplied so the new rows are searched with what is already in
                // the find box.
                defaultView.ApplyFindFilter(defaultView.FindFilterText);
                // Attributes come before summaries because setGridColumnSummaryItem only adds
                // footers to columns that setGridControlAttribute left visible.
                this.setGridControlAttribute(grid);
                this.setGridColumnSummaryItem(grid);
                // The old focused row is restored only if it still exists; after a search
                // returning fewer rows, focus stays at the grid's default.
                if ((focusedRowHandle >= 0) && (defaultView.RowCount > focusedRowHandle))
                {
                    defaultView.FocusedRowHandle = focusedRowHandle;
                }
                for (int j = 0; j < infoArray.Length; j++)
                {
                    ViewColumnFilterInfo info2 = infoArray[j];
                    // Writes each saved filter value back into the auto-filter row, which has the
                    // fixed row handle -999997, to restore the user's filters on the new columns.
                    defaultView.SetRowCellValue(-999997, info2.Column, info2.Filter.Value);
                }
            }
        }

        /// <summary>
        /// Runs only when the table has rows; it also copies the currently chosen display currency
        /// into displayCurrencyInGrid, which the print header later reads, so an empty result
        /// leaves the previous currency in place.
        /// </summary>
        private void setDataProcess(DataView dv)
        {
            if (dv.Table.Rows.Count > 0)
            {
                displayCurrencyInGrid = this.ucFCType1.getResult();
                double debtorTotal = 0.0;
                double creditTotal = 0.0;
                double debtorNoCash = 0.0;
                double debtorCash = 0.0;
                double creditNoCash = 0.0;
                double creditCash = 0.0;
                foreach (DataRow row in dv.Table.Rows)
                {
                    // double.Parse throws on a DBNull or empty cell in these columns, and getData
                    // then reports the exception and skips binding the new data.
                    debtorTotal += double.Parse(row["DEBTOR_TOT"].ToString());
                    creditTotal += double.Parse(row["CREDIT_TOT"].ToString());

                    debtorNoCash += double.Parse(row["DEBTOR_NOCASH"].ToString());
                    creditNoCash += double.Parse(row["CREDIT_NOCASH"].ToString());

                    debtorCash += double.Parse(row["DEBTOR_CASH"].ToString());
                    creditCash += double.Parse(row["CREDIT_CASH"].ToString());
                }
                foreach (DataRow row in dv.Table.Rows)
                {
                    // Deleted rows are skipped because reading or writing their fields throws
                    // DeletedRowInaccessibleException.
                    if (DataRowState.Deleted != row.RowState)
                    {
                        // BeginEdit and EndEdit group the three name writes into one edit per row.
                        row.BeginEdit();
                        if (row.Table.Columns.Contains("ACCTITLE_NM_KOR"))
                        {
                            // Each of the three name columns is overwritten with the same
                            // best-language name, so whichever one setGridControlAttribute leaves
                            // visible shows a name in the user's language where one exists.
                            row["ACCTITLE_NM_KOR"] = this.getLanguage(row, "ACCTITLE_NM_");
                        }
                        if (row.Table.Columns.Contains("ACCTITLE_NM_ENG"))
                        {
                            row["ACCTITLE_NM_ENG"] = this.getLanguage(row, "ACCTITLE_NM_");
                        }
                        if (row.Table.Columns.Contains("ACCTITLE_NM_VIET"))
                        {
                            row["ACCTITLE_NM_VIET"] = this.getLanguage(row, "ACCTITLE_NM_");
                        }
                        row.EndEdit();
                    }
                }
            }
        }

        /// <summary>
        /// Picks the account name for the configured language, falling back to the other two. The
        /// later non-empty assignment wins, so for "KOR" the order is Korean, then English, then
        /// Vietnamese. An unknown language code returns an empty string.
        /// </summary>
        private string getLanguage(DataRow row, string columnPrefix)
        {
            string name = string.Empty;
            string strValueKOR = row.Table.Columns.Contains(columnPrefix + "KOR") ? row[columnPrefix + "KOR"].ToString() : string.Empty;
            string strValueENG = row.Table.Columns.Contains(columnPrefix + "ENG") ? row[columnPrefix + "ENG"].ToString() : string.Empty;
            string strValueVIET = row.Table.Columns.Contains(columnPrefix + "VIET") ? row[columnPrefix + "VIET"].ToString() : string.Empty;
            string languages = BaseSingleton<Config>.Instance.configData.languages;
            switch (languages)
            {
                case "KOR":
                    if (strValueVIET != string.Empty)
                    {
                        name = strValueVIET;
                    }
                    if (strValueENG != string.Empty)
                    {
                        name = strValueENG;
                    }
                    if (strValueKOR != string.Empty)
                    {
                        name = strValueKOR;
                    }
                    break;

                // ENG order is Vietnamese, then Korean, then English, so English wins when present
                // and Korean beats Vietnamese. Example: KOR "A", ENG "", VIET "B" returns "A".
                case "ENG":
                    if (strValueVIET != string.Empty)
                    {
                        name = strValueVIET;
                    }
                    if (strValueKOR != string.Empty)
                    {
                        name = strValueKOR;
                    }
                    if (strValueENG != string.Empty)
                    {
                        name = strValueENG;
                    }
                    break;

                // VIET order is Korean, then English, then Vietnamese, so Vietnamese wins when
                // present and English beats Korean.
                case "VIET":
                    if (strValueKOR != string.Empty)
                    {
                        name = strValueKOR;
                    }
                    if (strValueENG != string.Empty)
                    {
                        name = strValueENG;
                    }
                    if (strValueVIET != string.Empty)
                    {
                        name = strValueVIET;
                    }
                    break;
            }
            return name;
        }

        /// <summary>
        /// Reads the currency mode from ucFCType1 now, not displayCurrencyInGrid, so column
        /// visibility follows the control even when the search returned no rows.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if ((grid != null) && (null != grid.DefaultView))
            {
                GridView defaultView = (GridView)grid.DefaultView;
                stDisplayCurrency result = this.ucFCType1.getResult();
                // Widths are saved per menu and view name by grdView_ColumnWidthChanged; when none
                // are saved the array is null and every column keeps its width.
                int[] gridColumnWidthInfo = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.TRIAL_BALANCE, defaultView.Name);
                foreach (GridColumn column in defaultView.Columns)
                {
                    // Saved widths are applied only when the array is long enough for this
                    // column's index, so a stored layout from fewer columns leaves new columns at
                    // their default width.
                    if (((null != gridColumnWidthInfo) && (gridColumnWidthInfo.Length > column.AbsoluteIndex)) && (column.AbsoluteIndex >= 0))
                    {
                        column.Width = gridColumnWidthInfo[column.AbsoluteIndex];
                    }
                    column.OptionsColumn.AllowEdit = false;
                    string format = string.Empty;
                    column.OptionsColumn.AllowMerge = DefaultBoolean.True;
                    column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    // Most names match by substring, so "Deb" also catches preDeb and endDeb and
                    // "AMOUNT" catches any name containing it, FC_ variants included; only
                    // SUPPLY_NUM and the VAT names need an exact match.
                    if (((((column.FieldName.IndexOf("AMOUNT") > -1) || (column.FieldName.IndexOf("Deb") > -1)) || ((column.FieldName.IndexOf("Cdt") > -1) || (column.FieldName.IndexOf("DEBTOR_TOT") > -1))) || (((column.FieldName.IndexOf("DEBTOR_NOCASH") > -1) || (column.FieldName.IndexOf("DEBTOR_CASH") > -1)) || ((column.FieldName.IndexOf("CREDIT_TOT") > -1) || (column.FieldName.IndexOf("CREDIT_NOCASH") > -1)))) || ((((column.FieldName.IndexOf("CREDIT_CASH") > -1) || column.FieldName.Equals("SUPPLY_NUM")) || (column.FieldName.Equals("VAT_NUM") || column.FieldName.Equals("VAT_HHDV"))) || (column.FieldName.Equals("VAT_GTGT") || column.FieldName.Equals("AMOUNT_VAT_EXCLUDED"))))
                    {
                        if (column.FieldName.IndexOf("FC_") > -1)
                        {
                            // FC_ columns use Common.NUMBER_DIGIT decimals, for example
                            // NUMBER_DIGIT 2 gives "N2" and 1234.56 shows as 1,234.56;
                            // local-currency columns use "N0" and show 1,235.
                            format = "N" + Common.NUMBER_DIGIT;
                        }
                        else
                        {
                            format = "N0";
                        }
                        column.DisplayFormat.FormatType = FormatType.Numeric;
                        column.DisplayFormat.FormatString = format;
                    }
                    else if ((column.FieldName.IndexOf("BALANCE") > -1) || (column.FieldName.IndexOf("BAL_") > -1))
                    {
                        // Balance columns get the same formatting: any name containing BALANCE or
                        // BAL_.
                        if (column.FieldName.IndexOf("FC_") > -1)
                        {
                            format = "N" + Common.NUMBER_DIGIT;
                        }
                        else
                        {
                            format = "N0";
                        }
                        column.DisplayFormat.FormatType = FormatType.Numeric;
                        column.DisplayFormat.FormatString = format;
                    }

                    if (column.FieldName.IndexOf("DEP_NAME_") == 0)
                    {
                        // Only the department-name column for the configured language stays
                        // visible; the other languages' columns remain in the data but are hidden.
                        if(column.FieldName != "DEP_NAME_" + BaseSingleton<Config>.Instance.configData.languages)
                        {
                            column.Visible = false;
                        }
                    }

                    if (column.FieldName.IndexOf("ACCTITLE_NM") > -1)
                    {
                        // A name column stays visible only when its name contains the language
                        // code; with language ENG, ACCTITLE_NM_KOR and ACCTITLE_NM_VIET are
                        // hidden.
                        if (column.FieldName.IndexOf(BaseSingleton<Config>.Instance.configData.languages) < 0)
                        {
                            column.Visible = false;
                        }
                    }

                    if (column.FieldName.IndexOf("DESCRIPTION") > -1)
                    {
                        // All description columns are hidden here; the fallback chains after the
                        // loop reopen one of each kind.
                        column.Visible = false;
                    }

                    // FC_ columns are hidden in plain VND display and shown for the other currency
                    // modes.
                    if (column.FieldName.IndexOf("FC_") > -1)
                        column.Visible = result.DCWayCode == DisplayCurrencyWay.VND ? false : true;

                    // These exact local-currency amount and balance columns hide in FC display and
                    // show otherwise, so mixed display shows both them and the FC_ columns.
                    if (column.FieldName.Equals("AMOUNT") ||
                        column.FieldName.Equals("DEBIT_AMOUNT") ||
                        column.FieldName.Equals("CREDIT_AMOUNT") ||
                        column.FieldName.Equals("BALANCE") ||
                        column.FieldName.IndexOf("BAL_") == 0 ||
                        column.FieldName.Equals("preDeb") ||
                        column.FieldName.Equals("preCdt") ||
                        column.FieldName.Equals("Deb") || 
                        column.FieldName.Equals("Cdt") ||
                        column.FieldName.Equals("endDeb") ||
                        column.FieldName.Equals("endCdt") ||
                        column.FieldName.Equals("DEBTOR_TOT") ||
                        column.FieldName.Equals("DEBTOR_CASH") ||
                        column.FieldName.Equals("DEBTOR_NOCASH") ||
                        column.FieldName.Equals("CREDIT_TOT") ||
                        column.FieldName.Equals("CREDIT_CASH") ||
                        column.FieldName.Equals("CREDIT_NOCASH"))

                        column.Visible = result.DCWayCode == DisplayCurrencyWay.FC ? false : true;
                }
                // After language-based hiding, exactly one account-name column is forced visible:
                // the configured language first, then English, then Vietnamese.
                GridColumn column2 = defaultView.Columns.ColumnByFieldName("ACCTITLE_NM_" + BaseSingleton<Config>.Instance.configData.languages);
                if (null != column2)
                {
                    column2.Visible = true;
                }
                else if (null != defaultView.Columns.ColumnByFieldName("ACCTITLE_NM_ENG"))
                {
                    defaultView.Columns["ACCTITLE_NM_ENG"].Visible = true;
                }
                else if (null != defaultView.Columns.ColumnByFieldName("ACCTITLE_NM_VIET"))
                {
                    defaultView.Columns["ACCTITLE_NM_VIET"].Visible = true;
                }
                // The same fallback for DESCRIPTION2 columns, hidden by the loop: the language's
                // column, else English, else Vietnamese.
                column2 = defaultView.Columns.ColumnByFieldName("DESCRIPTION2_" + BaseSingleton<Config>.Instance.configData.languages);
                if (null != column2)
                {
                    column2.Visible = true;
                }
                else if (null != defaultView.Columns.ColumnByFieldName("DESCRIPTION2_ENG"))
                {
                    defaultView.Columns["DESCRIPTION2_ENG"].Visible = true;
                }
                else if (null != defaultView.Columns.ColumnByFieldName("DESCRIPTION2_VIET"))
                {
                    defaultView.Columns["DESCRIPTION2_VIET"].Visible = true;
                }
                // And for DESCRIPTION columns; exact field names keep DESCRIPTION2_ columns out of
                // this chain.
                column2 = defaultView.Columns.ColumnByFieldName("DESCRIPTION_" + BaseSingleton<Config>.Instance.configData.languages);
                if (null != column2)
                {
                    column2.Visible = true;
                }
                else if (null != defaultView.Columns.ColumnByFieldName("DESCRIPTION_ENG"))
                {
                    defaultView.Columns["DESCRIPTION_ENG"].Visible = true;
                }
                else if (null != defaultView.Columns.ColumnByFieldName("DESCRIPTION_VIET"))
                {
                    defaultView.Columns["DESCRIPTION_VIET"].Visible = true;
                }
            }
        }

        private string getRowFilter(string colName)
        {
            // Keeps rows whose description column starts with "***" and otherwise rows with a
            // nonzero debit or credit total. For example, with VND display and column
            // DESCRIPTION_ENG the filter is "DESCRIPTION_ENG LIKE '***%' OR DEBTOR_TOT <> 0 OR
            // CREDIT_TOT <> 0", but only when colName is passed into the formatted string.
            string str = StringUtil.IsNullOrWhiteSpace(colName) ? string.Empty : (colName + " LIKE '***%' OR ");
            // {0} is the column prefix: VND display fills it with nothing and FC display with
            // "FC_", giving " FC_DEBTOR_TOT <> 0 OR FC_CREDIT_TOT <> 0 ".
            string format = " {0}DEBTOR_TOT <> 0 OR {0}CREDIT_TOT <> 0 ";
            stDisplayCurrency result = this.ucFCType1.getResult();
            if (result.DCWayCode == DisplayCurrencyWay.VND)
            {
                return string.Format(format, "");
            }
            if (result.DCWayCode == DisplayCurrencyWay.FC)
            {
                return string.Format(format, "FC_");
            }
            // Mixed display keeps a row when either the local-currency or the FC_ totals are
            // nonzero; the two formatted halves are joined with "or".
            return (string.Format(format, "") + " or " + string.Format(format, "FC_"));
        }

        private void grdView_DoubleClick(object sender, EventArgs e)
        {
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves every column width by column position whenever one width changes;
        /// setGridControlAttribute reads the array back by AbsoluteIndex, so the two must keep the
        /// same column order.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // One width per column in Columns order, sized to the current column count.
            int[] columnWidth = new int[this.grdView.Columns.Count];
            for (int i = 0; i < this.grdView.Columns.Count; i++)
            {
                GridColumn column = this.grdView.Columns[i];
                columnWidth[i] = column.Width;
            }
            // Stored under the menu code and the view's name, the same key setGridControlAttribute
            // reads.
            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.TRIAL_BALANCE, this.grdView.Name, columnWidth);
        }

        private void grdView_ShowGroupFooter(object sender, ShowGroupFooterEventArgs e)
        {
            GridView view = sender as GridView;
            int parentRowHandle = view.GetParentRowHandle(e.RowHandle);
            // Only rows whose parent is a group row are decided here; other footers keep the
            // grid's default visibility.
            if (view.IsGroupRow(parentRowHandle))
            {
                int childRowCount = view.GetChildRowCount(parentRowHandle);
                // Shows a group footer only when its parent group holds more than one child row
                // and the row sits at the footer's own level; a single-row group would repeat the
                // row's values as its total.
                e.Visible = (childRowCount > 1) && (view.GetRowLevel(e.RowHandle) == e.FooterLevel);
            }
        }

        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Selected rows are painted with the SelectedRow appearance at high priority so they
            // stay highlighted even when the grid loses focus or another row style would win.
            if (this.grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(this.grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }

        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // Remembers where a drag started; grdView_MouseMove extends the selection from this
            // handle and grdView_MouseUp resets it to -1 so a plain move without a pressed button
            // selects nothing.
            this.startRowHandle = this.getRowAt(sender as GridView, e.X, e.Y);
        }

        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            int rowAt = this.getRowAt(sender as GridView, e.X, e.Y);
            // Only reselects when the pointer crosses into a different row, so moving within one
            // row does not clear and rebuild the selection on every mouse event.
            if (this.currentRowHandle != rowAt)
            {
                this.currentRowHandle = rowAt;
                this.selectRows(sender as GridView, this.startRowHandle, this.currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // currentRowHandle is reset too, so the first move of the next drag always counts as
            // entering a new row.
            this.startRowHandle = -1;
            this.currentRowHandle = -1;
        }

        public void grdView_Layout(object sender, EventArgs e)
        {
            if (this.grdView.IsFindPanelVisible)
            {
                // The find panel's text box is reached by position inside the panel's layout
                // control; this assumes the third layout item holds the MRUEdit.
                FindControl findControl = this.gridControl.Controls.OfType<FindControl>().FirstOrDefault<FindControl>();
                LayoutControl control2 = findControl.Controls[0] as LayoutControl;
                MRUEdit edit = (control2.Items[2] as LayoutControlItem).Control as MRUEdit;
                // Removing before adding keeps exactly one handler attached, because Layout fires
                // many times and each pass would otherwise add another subscription.
                edit.PreviewKeyDown -= new PreviewKeyDownEventHandler(this.mru_PreviewKeyDown);
                edit.PreviewKeyDown += new PreviewKeyDownEventHandler(this.mru_PreviewKeyDown);
            }
        }

        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab in the find box is turned into a Down key sent after the current key event
            // finishes, so focus moves into the result rows instead of leaving the panel.
            if (e.KeyCode == Keys.Tab)
            {
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                // Handled is set on the copy sent to the MRUEdit.
                args.Handled = true;
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(() => (sender as MRUEdit).SendKey(args)));
            }
        }

        /// <summary>
        /// Only visible columns get footers, so FC_ sums appear only when FC_ columns are shown.
        /// </summary>
        private void setGridColumnSummaryItem(GridControl grid)
        {
            if ((grid != null) && (null != grid.DefaultView))
            {
                GridView defaultView = (GridView)grid.DefaultView;
                string format = string.Empty;
                foreach (GridColumn column in defaultView.Columns)
                {
                    if (column.Visible)
                    {
                        // Same column set as the numeric formatting in setGridControlAttribute;
                        // both lists must change together so every formatted amount column also
                        // gets a footer sum.
                        if (((((column.FieldName.IndexOf("AMOUNT") > -1) || (column.FieldName.IndexOf("Deb") > -1)) || ((column.FieldName.IndexOf("Cdt") > -1) || (column.FieldName.IndexOf("DEBTOR_TOT") > -1))) || (((column.FieldName.IndexOf("DEBTOR_NOCASH") > -1) || (column.FieldName.IndexOf("DEBTOR_CASH") > -1)) || ((column.FieldName.IndexOf("CREDIT_TOT") > -1) || (column.FieldName.IndexOf("CREDIT_NOCASH") > -1)))) || ((((column.FieldName.IndexOf("CREDIT_CASH") > -1) || column.FieldName.Equals("SUPPLY_NUM")) || (column.FieldName.Equals("VAT_NUM") || column.FieldName.Equals("VAT_HHDV"))) || (column.FieldName.Equals("VAT_GTGT") || column.FieldName.Equals("AMOUNT_VAT_EXCLUDED"))))
                        {
                            if (column.FieldName.IndexOf("FC_") > -1)
                            {
                                format = "N" + Common.NUMBER_DIGIT;
                            }
                            else
                            {
                                format = "N0";
                            }
                            column.Summary.Clear();
                            // Example: a non-FC column holding 1000 and 2500 shows 3,500 in its
                            // footer.
                            GridColumnSummaryItem item = new GridColumnSummaryItem(SummaryItemType.Sum, column.FieldName, "{0:" + format + "}");
                            column.Summary.Add(item);
                        }
                        else if ((column.FieldName.IndexOf("BALANCE") > -1) || (column.FieldName.IndexOf("BAL_") > -1))
                        {
                            if (column.FieldName.IndexOf("FC_") > -1)
                            {
                                format = "N" + Common.NUMBER_DIGIT;
                            }
                            else
                            {
                                format = "N0";
                            }
                            // Balance columns get the same Sum item, reached through the view's
                            // Columns indexer by field name, which is the same column.
                            defaultView.Columns[column.FieldName].Summary.Clear();
                            GridColumnSummaryItem item2 = new GridColumnSummaryItem(SummaryItemType.Sum, column.FieldName, "{0:" + format + "}");
                            defaultView.Columns[column.FieldName].Summary.Add(item2);
                        }
                        else if (column.FieldName.IndexOf("ACCTITLE_NM") > -1)
                        {
                            column.Summary.Clear();
                            // The account-name column's summary shows only a fixed localized
                            // caption as the label for the footer totals row; its Sum has nothing
                            // numeric to add.
                            GridColumnSummaryItem item3 = new GridColumnSummaryItem(SummaryItemType.Sum, column.FieldName, BaseSingleton<LanguageManager>.Instance.getLanguage("SUMDEBCDT", true));
                            column.Summary.Add(item3);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selects the contiguous range between the row under the mouse-down and the current row; a
        /// handle of -1 (press or move outside any row) leaves the selection untouched.
        /// </summary>
        private void selectRows(GridView view, int startRow, int endRow)
        {
            if ((startRow > -1) && (endRow > -1))
            {
                // BeginSelection and EndSelection batch the clear and the new range into one
                // selection change.
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        private int getRowAt(GridView view, int x, int y)
        {
            // Returns the row handle from the grid's hit test; points off any data row give a
            // negative handle, which selectRows ignores.
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        private int getLogDataInputMax()
        {
            int result = 0;
            // Runs against the company database on every activation and deactivation.
            string query = "select max(INPUT_LOG_CD) as MAX from log_data_input";
            DataSet set = BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
            if (((set != null) && (set.Tables.Count > 0)) && (set.Tables[0].Rows.Count > 0))
            {
                // A table without rows, or a NULL max, gives 0, so an empty log never triggers a
                // reload.
                result = set.Tables[0].Rows[0]["MAX"].ToString().ToInt32();
            }
            // 0 when the query returned no table.
            return result;
        }
    }
}
