/*
 * Loads a profit-and-loss statement for a chosen period, department and display currency, and
 * shows it in a read-only DevExpress grid. Both constructors run the same init path, which wires
 * events, prepares controls and restores two saved checkbox states. The first load happens on
 * Shown. Each load runs getData, which checks the period, queries through
 * Function_Statements.Get_Trial, merges the result into the single table of _dsSet, and turns the
 * money columns into text in createDataSource. setGridData then binds the result, optionally
 * converts it at a typed rate, formats the columns and restores filters and focus. Search,
 * printing, export, language refresh and reactivation all reuse getData, and displayCurrencyInGrid
 * carries the currency way of the last search to printing and captions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


using AMBelbevexTransfer;
using Utils;
using System.Drawing.Drawing2D;

namespace AccountManager
{
    /// <summary>
    /// A single instance keeps one query result at a time in _dsSet. Each load replaces that result
    /// rather than adding to it.
    /// </summary>
    public class frmProfitLoss : global::DevExpress.XtraEditors.XtraForm
    {
        #region 컨트롤 모음
        private DevExpress.XtraEditors.SplitContainerControl spl_Main;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl pl_Search;

        private DevExpress.XtraEditors.SimpleButton btnSer;
        /// <summary>
        /// Navigation bar that drives printing, column-visibility lists and the print-date option
        /// for this menu.
        /// </summary>
        private ucGridNavBar ucGridNavBar1;
        private ucFCType ucFCType1;
        /// <summary>
        /// Main view of the screen grid. getDataToExportExcel can point this field at another
        /// grid's view. Event subscriptions made in registerEvents stay on the original view
        /// object.
        /// </summary>
        private HideableGroupRowFooters.MyGridView grdView;
        /// <summary>
        /// Period selector. getResult()[1] and getResult()[2] are read everywhere as the start and
        /// end DateTime.
        /// </summary>
        private ucDate3 ucDate31;
        private ucDepartment ucDepartment1;
        public HideableGroupRowFooters.MyGridControl gridControl;
        /// <summary>
        /// Passed to Get_Trial as its detail flag. Its state is saved per user on every change.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkSearchDetail;
        private DevExpress.XtraEditors.LabelControl lbl_ExchangeRate;
        /// <summary>
        /// Rate box, hidden by default. Its text feeds setDataProcess only while it is visible.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_ExchangeRate;
        /// <summary>
        /// Passed to Get_Trial as its by-month flag. Its state is saved per user like
        /// chkSearchDetail.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkSearchByMonth;
        #endregion

        #region 필드
        /// <summary>
        /// Highest log id seen at the last Deactivate. It starts at 0, so at the first activation
        /// any positive log id counts as new input and triggers a reload.
        /// </summary>
        private int iInputDataMax = 0;
        /// <summary>
        /// Row handle where a mouse drag started, or -1 when no drag is in progress.
        /// </summary>
        private int startRowHandle = -1;
        /// <summary>
        /// Row handle last reached during a drag. MouseMove reselects only when this changes.
        /// </summary>
        private int currentRowHandle = -1;
        /// <summary>
        /// Currency way of the data currently loaded. It is written after a search and read by
        /// printing and setLanguageforControls, so the live selector can differ from it.
        /// </summary>
        stDisplayCurrency displayCurrencyInGrid = new stDisplayCurrency();
        /// <summary>
        /// Holds exactly one table, added in init. getData clears it and merges into Tables[0], so
        /// init must run before any load.
        /// </summary>
        DataSet _dsSet = new DataSet();
        /// <summary>
        /// Runs the statement query used by getData.
        /// </summary>
        Function_Statements _function = new Function_Statements();
        #endregion

        #region 생성자
        public frmProfitLoss()
        {
            // Controls must exist before init touches them.
            InitializeComponent();

            init();
        }
        #endregion

        #region 생성자
        /// <summary>
        /// Opens with the caller's period and currency preselected. The default dc is the struct's
        /// default value, not the VND setting that the parameterless path applies.
        /// </summary>
        public frmProfitLoss(DateTime begin, DateTime end, Boolean isOtherForm_Call = false, stDisplayCurrency  dc = new stDisplayCurrency())
        {
            InitializeComponent();

            init(begin, end, isOtherForm_Call, dc);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {

            // components stays null unless the designer adds non-visual components, so the check
            // prevents a null dereference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProfitLoss));
            this.spl_Main = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pl_Search = new DevExpress.XtraEditors.PanelControl();
            this.lbl_ExchangeRate = new DevExpress.XtraEditors.LabelControl();
            this.txt_ExchangeRate = new DevExpress.XtraEditors.TextEdit();
            this.chkSearchDetail = new DevExpress.XtraEditors.CheckEdit();
            this.ucDepartment1 = new ucDepartment();
            this.ucDate31 = new ucDate3();
            this.ucFCType1 = new ucFCType();
            this.btnSer = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.ucGridNavBar1 = new ucGridNavBar();
            this.chkSearchByMonth = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.spl_Main)).BeginInit();
            this.spl_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pl_Search)).BeginInit();
            this.pl_Search.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ExchangeRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSearchDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSearchByMonth.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // spl_Main
            // 
            resources.ApplyResources(this.spl_Main, "spl_Main");
            this.spl_Main.Horizontal = false;
            this.spl_Main.Name = "spl_Main";
            // 
            // spl_Main.Panel1
            // 
            this.spl_Main.Panel1.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.spl_Main.Panel1, "spl_Main.Panel1");
            // 
            // spl_Main.Panel2
            // 
            this.spl_Main.Panel2.Controls.Add(this.gridControl);
            this.spl_Main.Panel2.Controls.Add(this.ucGridNavBar1);
            resources.ApplyResources(this.spl_Main.Panel2, "spl_Main.Panel2");
            this.spl_Main.SplitterPosition = 72;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("panelControl1.Appearance.Font")));
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.pl_Search);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // pl_Search
            // 
            this.pl_Search.Controls.Add(this.lbl_ExchangeRate);
            this.pl_Search.Controls.Add(this.txt_ExchangeRate);
            this.pl_Search.Controls.Add(this.chkSearchByMonth);
            this.pl_Search.Controls.Add(this.chkSearchDetail);
            this.pl_Search.Controls.Add(this.ucDepartment1);
            this.pl_Search.Controls.Add(this.ucDate31);
            this.pl_Search.Controls.Add(this.ucFCType1);
            this.pl_Search.Controls.Add(this.btnSer);
            resources.ApplyResources(this.pl_Search, "pl_Search");
            this.pl_Search.Name = "pl_Search";
            // 
            // lbl_ExchangeRate
            // 
            this.lbl_ExchangeRate.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbl_ExchangeRate.Appearance.Font")));
            this.lbl_ExchangeRate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.lbl_ExchangeRate, "lbl_ExchangeRate");
            this.lbl_ExchangeRate.Name = "lbl_ExchangeRate";
            // 
            // txt_ExchangeRate
            // 
            resources.ApplyResources(this.txt_ExchangeRate, "txt_ExchangeRate");
            this.txt_ExchangeRate.Name = "txt_ExchangeRate";
            this.txt_ExchangeRate.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txt_ExchangeRate.Properties.Appearance.Font")));
            this.txt_ExchangeRate.Properties.Appearance.Options.UseFont = true;
            this.txt_ExchangeRate.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ExchangeRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // chkSearchDetail
            // 
            resources.ApplyResources(this.chkSearchDetail, "chkSearchDetail");
            this.chkSearchDetail.Name = "chkSearchDetail";
            this.chkSearchDetail.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkSearchDetail.Properties.Appearance.Font")));
            this.chkSearchDetail.Properties.Appearance.Options.UseFont = true;
            this.chkSearchDetail.Properties.Caption = resources.GetString("chkSearchDetail.Properties.Caption");
            // 
            // ucDepartment1
            // 
            this.ucDepartment1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucDepartment1.Appearance.Font")));
            this.ucDepartment1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucDepartment1, "ucDepartment1");
            this.ucDepartment1.Name = "ucDepartment1";
            // 
            // ucDate31
            // 
            this.ucDate31.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucDate31.Appearance.Font")));
            this.ucDate31.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucDate31, "ucDate31");
            this.ucDate31.Name = "ucDate31";
            // 
            // ucFCType1
            // 
            this.ucFCType1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucFCType1.Appearance.Font")));
            this.ucFCType1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucFCType1, "ucFCType1");
            this.ucFCType1.Name = "ucFCType1";
            // 
            // btnSer
            // 
            this.btnSer.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSer.Appearance.Font")));
            this.btnSer.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnSer, "btnSer");
            this.btnSer.Name = "btnSer";
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("gridControl.EmbeddedNavigator.Appearance.Font")));
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            // 
            // grdView
            // 
            this.grdView.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ColumnFilterButton.Font")));
            this.grdView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ColumnFilterButtonActive.Font")));
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdView.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.CustomizationFormHint.Font")));
            this.grdView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdView.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.DetailTip.Font")));
            this.grdView.Appearance.DetailTip.Options.UseFont = true;
            this.grdView.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Empty.Font")));
            this.grdView.Appearance.Empty.Options.UseFont = true;
            this.grdView.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.EvenRow.Font")));
            this.grdView.Appearance.EvenRow.Options.UseFont = true;
            this.grdView.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FilterCloseButton.Font")));
            this.grdView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdView.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FilterPanel.Font")));
            this.grdView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdView.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FixedLine.Font")));
            this.grdView.Appearance.FixedLine.Options.UseFont = true;
            this.grdView.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FocusedCell.Font")));
            this.grdView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FocusedRow.Font")));
            this.grdView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FooterPanel.Font")));
            this.grdView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupButton.Font")));
            this.grdView.Appearance.GroupButton.Options.UseFont = true;
            this.grdView.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupFooter.Font")));
            this.grdView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdView.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupPanel.Font")));
            this.grdView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupRow.Font")));
            this.grdView.Appearance.GroupRow.Options.UseFont = true;
            this.grdView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HeaderPanel.Font")));
            this.grdView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdView.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HideSelectionRow.Font")));
            this.grdView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HorzLine.Font")));
            this.grdView.Appearance.HorzLine.Options.UseFont = true;
            this.grdView.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.OddRow.Font")));
            this.grdView.Appearance.OddRow.Options.UseFont = true;
            this.grdView.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Preview.Font")));
            this.grdView.Appearance.Preview.Options.UseFont = true;
            this.grdView.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Row.Font")));
            this.grdView.Appearance.Row.Options.UseFont = true;
            this.grdView.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.RowSeparator.Font")));
            this.grdView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdView.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.SelectedRow.Font")));
            this.grdView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.TopNewRow.Font")));
            this.grdView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdView.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.VertLine.Font")));
            this.grdView.Appearance.VertLine.Options.UseFont = true;
            this.grdView.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ViewCaption.Font")));
            this.grdView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdView.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.EvenRow.Font")));
            this.grdView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdView.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.FilterPanel.Font")));
            this.grdView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.FooterPanel.Font")));
            this.grdView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.GroupFooter.Font")));
            this.grdView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.GroupRow.Font")));
            this.grdView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdView.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.HeaderPanel.Font")));
            this.grdView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Lines.Font")));
            this.grdView.AppearancePrint.Lines.Options.UseFont = true;
            this.grdView.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.OddRow.Font")));
            this.grdView.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdView.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Preview.Font")));
            this.grdView.AppearancePrint.Preview.Options.UseFont = true;
            this.grdView.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Row.Font")));
            this.grdView.AppearancePrint.Row.Options.UseFont = true;
            this.grdView.GridControl = this.gridControl;
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucGridNavBar1.Appearance.Font")));
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucGridNavBar1, "ucGridNavBar1");
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            // 
            // chkSearchByMonth
            // 
            resources.ApplyResources(this.chkSearchByMonth, "chkSearchByMonth");
            this.chkSearchByMonth.Name = "chkSearchByMonth";
            this.chkSearchByMonth.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("checkEdit1.Properties.Appearance.Font")));
            this.chkSearchByMonth.Properties.Appearance.Options.UseFont = true;
            this.chkSearchByMonth.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            // 
            // frmProfitLoss
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("frmProfitLoss.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.spl_Main);
            this.KeyPreview = true;
            this.Name = "frmProfitLoss";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.spl_Main)).EndInit();
            this.spl_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pl_Search)).EndInit();
            this.pl_Search.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_ExchangeRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSearchDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSearchByMonth.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container for designer components. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 화면 레이아웃 초기화
        /// <summary>
        /// Events are registered before getUserSetting restores the checkboxes. Restoring a changed
        /// state therefore fires EditValueChanged and saves the same value back.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);

            registerEvents();

            initControl();

            // The year comes from the first four characters of VarCARRYFORWARD_YMD, which getData
            // parses as yyyyMMdd. For example, "20240301" gives "2024".
            ucDate31.init(Common.VarCARRYFORWARD_YMD.Substring(0, 4), "lblACCYEAR");

            ucDepartment1.init();

            ucFCType1.init();

            // The parameterless path always starts the grid in local currency.
            displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;

            ucGridNavBar1.init(AccessMenuCode.PROFIT_LOSS);
            // Hides two nav bar groups on this screen.
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);

            // Creates the one table that getData fills through Tables[0]. Adding it a second time
            // would give it a different generated name but leave Tables[0] unchanged.
            _dsSet.Tables.Add("ProfitLoss");

            // Registers the print-date checkbox that the print handler reads with getResult_Chk.
            ucGridNavBar1.init_Ctrl_Chk(new object[] { "langPrintDate" });


            // Runs last, so the checkboxes and their save handlers are already in place.
            getUserSetting();
        }

        /// <summary>
        /// Same setup as init(), but seeded with the caller's period and display currency, so the
        /// grid starts in that currency.
        /// </summary>
        private void init(DateTime begin, DateTime end, Boolean isOtherForm_Call, stDisplayCurrency dc)
        {
            Common.SetFont(this);

            registerEvents();

            initControl();

            ucDate31.init(Common.VarCARRYFORWARD_YMD.Substring(0, 4), "lblACCYEAR");
            // Applied after ucDate31.init, so the caller's range replaces the default range.
            ucDate31.setEditValueDateTime(begin, end);

            ucDepartment1.init();

            // The selector and displayCurrencyInGrid start from the same value, so the unit line
            // in a print matches even before the first search.
            ucFCType1.init(dc);
            displayCurrencyInGrid = dc;

            ucGridNavBar1.init(AccessMenuCode.PROFIT_LOSS);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);

            _dsSet.Tables.Add("ProfitLoss");

            // Same print-date registration as the parameterless path.
            ucGridNavBar1.init_Ctrl_Chk(new object[] { "langPrintDate" } );

            getUserSetting();
        }

        /// <summary>
        /// Sets up the rate box before the grid. The rate box stays hidden until the currency-way
        /// handler shows it.
        /// </summary>
        private void initControl()
        {
            txt_ExchangeRate.Visible = lbl_ExchangeRate.Visible = false;
            // The mask allows NUMBER_DIGIT decimals. For example, 2 gives "N2".
            txt_ExchangeRate.Properties.Mask.EditMask = "N" + Common.NUMBER_DIGIT;
            txt_ExchangeRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            initGridView();
        }

        /// <summary>
        /// Restores the two checkbox states saved for this user. A missing setting leaves the
        /// checkbox unchanged. Only the exact text "True" checks the box.
        /// </summary>
        private void getUserSetting()
        {
            DataSet ds;
            // The key is the form name, an underscore and the checkbox name, the same key used
            // when saving. Appending "" turns a null or DBNull value into an empty string, which
            // leaves the box unchecked.
            ds = Common.getUserSettingInfo(BaseSingleton<Config>.Instance.configData.userID, this.Name + "_" + chkSearchDetail.Name, "");
            if (ds.Tables.Count > 0)
                if (ds.Tables[0].Rows.Count > 0)
                    chkSearchDetail.Checked = ds.Tables[0].Rows[0]["VALUE"] + "" == "True";

            // Same lookup for the by-month checkbox, under its own key.
            ds = Common.getUserSettingInfo(BaseSingleton<Config>.Instance.configData.userID, this.Name + "_" + chkSearchByMonth.Name, "");
            if (ds.Tables.Count > 0)
                if (ds.Tables[0].Rows.Count > 0)
                    chkSearchByMonth.Checked = ds.Tables[0].Rows[0]["VALUE"] + "" == "True";
            ds = null;
        }
        #endregion

        //윈도우 스킨의 간격수정
        protected override global::DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Supplies the custom border painter for this form's skin.
            return new MyFormPainter(this, this.LookAndFeel);
        }

        #region initGridView()
        private void initGridView()
        {
            // Shows the find panel only once and without a close button, so the find text that
            // setGridData reapplies stays available.
            if (grdView.IsFindPanelVisible == false)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }
            // The auto-filter row must be on, because setGridData restores column filters by
            // writing into it.
            grdView.OptionsView.ShowAutoFilterRow = true;
            // The grid is display-only, and the focused-cell highlight is turned off so rows read
            // as whole lines.
            grdView.OptionsBehavior.Editable = false;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }
        #endregion

        #region ucGridNavBar1_NavBarPrint()
        /// <summary>
        /// Prints through the shared report manager. For a different culture it switches the app
        /// culture, reloads the data into the preview grid and always restores the original culture
        /// in finally.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // An empty screen grid stops printing before any culture switch or query.
            if (grdView.RowCount <= 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true), "info");
                return;
            }

            // Captures the current language before any switch, so the finally block can put it
            // back.
            bool isSamelanguage = BaseSingleton<Config>.Instance.configData.languages == cultureName;

            // The finally block restores this culture only when it was switched.
            string cultureNow = BaseSingleton<Config>.Instance.configData.languages;
            try
            {
                if (isSamelanguage == false)
                {
                    // Switching the culture first means getData and the captions come out in the
                    // print language.
                    Common.SetCountry(cultureName);

                    // The preview grid belongs to the shared report manager, not to this form.
                    GridView view = (GridView)BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl.DefaultView;

                    //Lineal Data Process
                    view.RowStyle += new RowStyleEventHandler(grdViewPrint_RowStyle);
                    view.ClearSelection();

                    // With print styles off, the printout uses the view's own appearances,
                    // including those set in RowStyle.
                    view.OptionsPrint.UsePrintStyles = false;

                    // Runs the full query again into the preview grid, using the current state of
                    // the date, department, currency and checkbox controls.
                    getData(BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl);

                    // Copies the visible-column choice of the screen grid, detected under the
                    // culture that was active before the switch.
                    CommonFunc.SetVisibleColumnsForReport(BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl,
                                                          CommonFunc.DetectingColumnsIsVisible(gridControl, cultureNow));
                }
                else
                {
                    GridView view = (GridView)BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl.DefaultView;

                    //Lineal Data Process
                    view.RowStyle += new RowStyleEventHandler(grdViewPrint_RowStyle);
                    view.ClearSelection();

                    view.OptionsPrint.UsePrintStyles = false;

                    getData(BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl);

                    // With no culture switch, visibility is detected directly in the current
                    // language.
                    CommonFunc.SetVisibleColumnsForReport(BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl,
                                                          CommonFunc.DetectingColumnsIsVisibleWithSameLanguage(gridControl, BaseSingleton<Config>.Instance.configData.languages));
                }

                object[] param = ucDate31.getResult();
                DateTime start = (DateTime)param[1];
                DateTime end = (DateTime)param[2];

                //ETC
                BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData = new object[1];
                // The unit line uses the currency of the last executed search, not whatever the
                // selector shows now.
                stDisplayCurrency dc = displayCurrencyInGrid;
                if (dc.DCWayCode == DisplayCurrencyWay.VND)
                {
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : VND", BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true));
                }
                else if (dc.DCWayCode == DisplayCurrencyWay.FC)
                {
                    // For example, an FC_TYPE of "USD" gives "<unit label> : USD". The VND_FC case
                    // below gives "<unit label> : VND/USD".
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true), dc.FC_TYPE);
                }
                else if (dc.DCWayCode == DisplayCurrencyWay.VND_FC)
                {
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : VND/{1}", BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true), dc.FC_TYPE);
                }
                // Sets a shared global flag that the report reads when deciding whether to print
                // the date.
                if (ucGridNavBar1.getResult_Chk("langPrintDate"))
                    Common.isPrintDate = true;
                else
                    Common.isPrintDate = false;

                // The period dates go to the report as short date strings, together with the
                // report code.
                BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(start)), Common.StringToShortDateString(Common.DateTimeToString(end)), ValvaVio.ReportCode.IncomingStatement);
            }
            catch (Exception ex)
            {
                // Any failure during preparation is shown to the user. The culture is still
                // restored in finally.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error");
            }
            finally
            {
                if (isSamelanguage == false)
                {
                    Common.SetCountry(cultureNow);
                }
            }
        }
        #endregion

        #region 이벤트 관련
        /// <summary>
        /// Runs once for each form, from init, so every handler is attached once.
        /// </summary>
        private void registerEvents()
        {
            Shown += new EventHandler(TFrmProfitLoss_Shown);
            Activated += new EventHandler(TFrmProfitLoss_Activated);
            Deactivate += new EventHandler(TFrmProfitLoss_Deactivate);
            LocationChanged += new EventHandler(TFrmProfitLoss_LocationChanged);
            FormClosed += new FormClosedEventHandler(TFrmProfitLoss_FormClosed);
            KeyDown += new KeyEventHandler(TFrmProfitLoss_KeyDown);

            // The search button runs the period guard and the database routing in btnSer_Click.
            btnSer.Click += new EventHandler(btnSer_Click);

            // The custom filter hides fixed item lines before the grid applies its own filters.
            grdView.CustomRowFilter += new RowFilterEventHandler(bandedGridView_CustomRowFilter);
            grdView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(bandedGridView_FocusedColumnChanged);
            grdView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(bandedGridView_FocusedRowChanged);
            grdView.DoubleClick += new EventHandler(bandedGridView_DoubleClick);
            grdView.ColumnFilterChanged += new EventHandler(bandedGridView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(bandedGridView_ColumnWidthChanged);
            // Styles selected rows and rows marked bold on the screen grid.
            grdView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(bandedGridView_RowStyle);
            // Down, move and up together make drag selection across rows.
            grdView.MouseDown += new MouseEventHandler(bandedGridView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(bandedGridView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(bandedGridView_MouseUp);
            grdView.Layout += new EventHandler(bandedGridView_Layout);

            // The nav bar raises this event with the culture name chosen for printing.
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);

            // Each checkbox change is saved immediately, under the key getUserSetting reads.
            chkSearchDetail.EditValueChanged += new EventHandler(chkSearchDetail_EditValueChanged);
            chkSearchByMonth.EditValueChanged += new EventHandler(chkSearchByMonth_EditValueChanged);

            // The exchange-rate entry is wired only for company "1976". For other companies the
            // box stays hidden, so no conversion is applied.
            if (BaseSingleton<Config>.Instance.configData.companyCD == "1976")
                ucFCType1.CurrencyWay_Change += new ucFCType.FCTypeEventHandler(ucFCType1_CurrencyWay_Change);

        }

        void chkSearchByMonth_EditValueChanged(object sender, EventArgs e)
        {
            // Saves "True" or "False" from bool-to-string conversion, which matches the exact text
            // getUserSetting tests. The third argument is a description stored with the setting.
            Common.setUserSettingInfo(BaseSingleton<Config>.Instance.configData.userID, this.Name + "_" + chkSearchByMonth.Name, "[D-B] Báo cáo lỗ lãi: Theo từng tháng", chkSearchByMonth.Checked + "");
        }


        void ucFCType1_CurrencyWay_Change(DisplayCurrencyWay DCWayCode)
        {
            // The rate box shows only for the foreign-currency-only way. VND and VND_FC hide it,
            // which turns off the conversion in setDataProcess.
            txt_ExchangeRate.Visible = lbl_ExchangeRate.Visible = DCWayCode == DisplayCurrencyWay.FC;
        }

        void chkSearchDetail_EditValueChanged(object sender, EventArgs e)
        {
            // Same persistence as the by-month checkbox, under this checkbox's own key.
            Common.setUserSettingInfo(BaseSingleton<Config>.Instance.configData.userID, this.Name + "_" + chkSearchDetail.Name, "[D-B] Báo cáo lỗ lãi: In chi tiet", chkSearchDetail.Checked + "");
        }
        #endregion

        #region setLanguageforControls()
        /// <summary>
        /// Refreshes the captions of the form, button, checkboxes, rate label and user controls in
        /// the current language.
        /// </summary>
        private void setLanguageforControls()
        {
            // The window title comes from the menu-name language key.
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_24", true);
            btnSer.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);
            chkSearchDetail.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("chkSearchDetail", true);
            chkSearchByMonth.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("chkSearchByMonth", true);

            lbl_ExchangeRate.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblEX_RATE", true);

            ucDate31.changeLanguage();
            ucDepartment1.changeLanguage();
            ucFCType1.changeLanguage();

            // Passes the currency of the last search, not the live selector, so nav-bar captions
            // match the loaded data.
            stDisplayCurrency dc = displayCurrencyInGrid;
            ucGridNavBar1.changeLanguage(grdView, dc.FC_TYPE);
        }
        #endregion

        #region 언어 셋팅 - setLanguageforGridControl
        /// <summary>
        /// Columns are matched by the prefix of their field name. The _USD checks must come before
        /// THISYEARMONEY and LASTYEARMONEY, because those plain names are also prefixes of the _USD
        /// names.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (grid == null || null == grid.DefaultView)
                return;


            GridView view = (GridView)grid.DefaultView;
            // The date range feeds the money-column captions below.
            object[] param = ucDate31.getResult();
            foreach (GridColumn gridcolumn in view.Columns)
            {
                // Matches the item-name column of the active language anywhere in the field name.
                // The other four item-name columns fall through to the final else.
                if (gridcolumn.FieldName.IndexOf(string.Format("ITEM_NM_{0}", BaseSingleton<Config>.Instance.configData.languages)) > -1)
                    gridcolumn.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblITEM_NM", true);
                else if (gridcolumn.FieldName.IndexOf("ITEM_NM_NO") == 0)
                    gridcolumn.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblcode", true);
                else if (gridcolumn.FieldName.IndexOf("ITEM_NM_DESC") == 0)
                    gridcolumn.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lbldescription", true);
                else if (gridcolumn.FieldName.IndexOf("THISYEARMONEY_USD") == 0)
                    gridcolumn.Caption = string.Format("{0}({1})", BaseSingleton<LanguageManager>.Instance.getLanguage("lblthisyearmoney_BS", true),
                                                                      ucFCType1.getResult().FC_TYPE) + "\r\n" + ((DateTime)param[1]).ToString(Common.getDateTimeFormat()) + " ~ " + ((DateTime)param[2]).ToString(Common.getDateTimeFormat());
                else if (gridcolumn.FieldName.IndexOf("LASTYEARMONEY_USD") == 0)
                    gridcolumn.Caption = string.Format("{0}({1})", BaseSingleton<LanguageManager>.Instance.getLanguage("lbllastyearmoney_BS", true),
                                                                  ucFCType1.getResult().FC_TYPE) + "\r\n" + ((DateTime)param[1]).AddDays(-1).ToString(Common.getDateTimeFormat());
                else if (gridcolumn.FieldName.IndexOf("THISYEARMONEY") == 0)
                    gridcolumn.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblthisyearmoney_BS", true) + "\r\n" + ((DateTime)param[1]).ToString(Common.getDateTimeFormat()) + " ~ " + ((DateTime)param[2]).ToString(Common.getDateTimeFormat());
                else if (gridcolumn.FieldName.IndexOf("LASTYEARMONEY") == 0)
                    gridcolumn.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lbllastyearmoney_BS", true) + "\r\n" + ((DateTime)param[1]).AddDays(-1).ToString(Common.getDateTimeFormat());
                else
                    gridcolumn.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(gridcolumn.FieldName, true);
            }
            // This indexes the four money columns by name and assumes they exist whenever any
            // column does. It throws if they are missing.
            if (view.Columns.Count > 0)
            {
                // Each of the four money columns is fixed at 188 pixels after every re-caption.
                view.Columns["THISYEARMONEY"].Width = 188;
                view.Columns["LASTYEARMONEY"].Width = 188;
                view.Columns["THISYEARMONEY_USD"].Width = 188;
                view.Columns["LASTYEARMONEY_USD"].Width = 188;
            }
        }

        /// <summary>
        /// Runs only while the form is visible. It reloads the data, then refreshes the control
        /// captions.
        /// </summary>
        public void changeLanguage()
        {
            if (Visible)
            {
                // Reloading also re-captions the grid columns in the finally block of getData.
                getData(gridControl);
                setLanguageforControls();
            }
        }
        #endregion

        #region getDataTable - 데이터 가져오기
        /// <summary>
        /// Returns the table behind the grid's DataView, or null when nothing is bound. The cast
        /// expects the DataView that setGridData assigns.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dt = null;
            if (null != gridControl.DataSource)
            {
                dt = ((DataView)gridControl.DataSource).Table;
            }
            return dt;
        }

        /// <summary>
        /// Copies the query result into a table whose money columns are pre-formatted strings.
        /// Local amounts use "#,###", so 1234567 becomes "1,234,567". An amount of zero becomes an
        /// empty string, because that format shows no digits for zero.
        /// </summary>
        private DataTable createDataSource(DataTable temp)
        {
            // Builds a new table on every load, so the grid never holds cells from an earlier
            // result.
            DataTable dt = new DataTable("Bang");
            //  DATASET을 생성해줍니다. 일반 COLUMN
            string[] languages = { "KOR", "ENG", "VIET", "JAPAN", "CHINA" };

            foreach (string language in languages)
            {
                string columnName = string.Format("ITEM_NM_{0}", language);
                DataColumn nameColumn = new DataColumn(columnName, typeof(string));
                // A string column with MaxLength set rejects a longer value with an exception,
                // which getData catches and shows.
                nameColumn.MaxLength = 100;
                dt.Columns.Add(nameColumn);
            }

            DataColumn itemNooColumn = new DataColumn("ITEM_NM_NO", typeof(string));
            itemNooColumn.MaxLength = 50;
            dt.Columns.Add(itemNooColumn);

            DataColumn descColumn = new DataColumn("ITEM_NM_DESC", typeof(string));
            descColumn.MaxLength = 50;
            dt.Columns.Add(descColumn);

            // Untyped column holding the bold marker. Row styling treats the display text "1" as a
            // bold line.
            dt.Columns.Add("ISBOLD");
            dt.Columns.Add("THISYEARMONEY").MaxLength = 70;
            dt.Columns.Add("LASTYEARMONEY").MaxLength = 70;
            dt.Columns.Add("THISYEARMONEY_USD").MaxLength = 70;
            dt.Columns.Add("LASTYEARMONEY_USD").MaxLength = 70;

            // Every name column and every amount column must exist in the source table.
            // double.Parse throws on a null or non-numeric amount, and getData catches that and
            // shows its message.
            for (int i = 0; i < temp.Rows.Count; i++)
            {
                DataRow dr;
                dr = dt.NewRow();

                foreach (string language in languages)
                {
                    string columnName = string.Format("ITEM_NM_{0}", language);
                    dr[columnName] = temp.Rows[i][columnName].ToString();
                }

                dr["ITEM_NM_NO"] = temp.Rows[i]["ITEM_NM_NO"].ToString();
                dr["ITEM_NM_DESC"] = temp.Rows[i]["ITEM_NM_DESC"].ToString();
                dr["ISBOLD"] = temp.Rows[i]["ISBOLD"].ToString();
                // The stored cell is text, not a number. Later formatting and the rate conversion
                // both have to parse it back.
                dr["THISYEARMONEY"] = double.Parse(temp.Rows[i]["THISYEARMONEY"].ToString()).ToString("#,###");
                dr["LASTYEARMONEY"] = double.Parse(temp.Rows[i]["LASTYEARMONEY"].ToString()).ToString("#,###");
                // Foreign amounts keep NUMBER_DIGIT decimals. With 2, 1234.5 becomes "1,234.50",
                // and zero becomes "0.00", not an empty string.
                dr["THISYEARMONEY_USD"] = double.Parse(temp.Rows[i]["THISYEARMONEY_USD"].ToString()).ToString("N" + Common.NUMBER_DIGIT);
                dr["LASTYEARMONEY_USD"] = double.Parse(temp.Rows[i]["LASTYEARMONEY_USD"].ToString()).ToString("N" + Common.NUMBER_DIGIT);
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Loads the statement into the given grid, either the screen grid or the report preview
        /// grid. The finally block always re-captions the columns and releases the shared
        /// connection and the wait form, even after an early return.
        /// </summary>
        private void getData(GridControl grid)
        {
            // With no accounting period items in the date control, the method shows a message and
            // stops before any query runs.
            if (ucDate31.GetItemCount() == 0)
            {
                 // Shown with the application title as the caption. The finally block does not run
                 // here, because this return comes before the try.
                 BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("msgNo_ACCDATE_CD", true), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true));
                return;
            }

            try
            {
                // The wait form and the shared connection opened here are always closed in
                // finally, including after the early returns inside try.
                Common.ShowWaitForm(this);
                Common.UseOneConnection();

                // A carry-forward value that is not in yyyyMMdd format throws here, and the catch
                // shows the message.
                DateTime startDate = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
                DateTime startDate_Form = (DateTime)ucDate31.getResult()[1];
                DateTime endDate_Form = (DateTime)ucDate31.getResult()[2];
                // When the chosen year is not the carry-forward year, the query needs the previous
                // December to be closed. Company "2026" skips this check.
                if (Common.DateTimeToString(startDate).Substring(0, 4) != startDate_Form.Year.ToString())
                {
                    //무결성 Check, 전기말이 마감월에 등록되어 있는지 확인
                    string sSearchString = string.Format("close_ymd = '{0}12'", Convert.ToString(startDate_Form.Year - 1));
                    // Reads the closed months of the previous year. The December check below
                    // selects from them.
                    DataTable dtTemp = Common.getClosedMonth(Convert.ToString(startDate_Form.Year - 1));
                    DataRow[] drs = dtTemp.Select(sSearchString);
                    if (drs.Length == 0 && BaseSingleton<Config>.Instance.configData.companyCD != "2026")
                    {
                        // Clears the grid so that figures from an earlier query are not shown next
                        // to the closing-month warning.
                        gridControl.DataSource = null;
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ClosingMonthStatus", true), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true));
                        // This return still runs finally, so the captions are refreshed and the
                        // connection and wait form are released.
                        return;
                    }
                }

                // Clears the shared table so the merge below starts empty. Without this, rows from
                // the previous search would accumulate.
                _dsSet.Tables[0].Clear();

                object[] param = ucDate31.getResult();
                // The query receives the dates as yyyy-MM-dd text.
                string sDeStart = ((DateTime)param[1]).ToString("yyyy-MM-dd");
                string sDeEnd = ((DateTime)param[2]).ToString("yyyy-MM-dd");
                string sDepartment = ucDepartment1.getResult();
                // The decision code decides the year flag passed to the query. Only the exact code
                // "15" sets it.
                bool isThisYear = BaseSingleton<GlobalData>.Instance.data.decision.Equals("15");

                string sStart = ((DateTime)param[1]).ToString("yyyyMMdd");

                // Carry-forward year and month, split from the yyyyMMdd value.
                string sDeTaiCode = Common.VarCARRYFORWARD_YMD.Substring(0, 4);
                string sDeTaiMonth = Common.VarCARRYFORWARD_YMD.Substring(4, 2);

                // A start month earlier than the carry-forward month in the carry-forward year is
                // moved to the first day of the carry-forward month. The date control is updated
                // so the screen shows the period that was actually queried. For example,
                // carry-forward 20240301 with a start of 2024-01-15 becomes 2024-03-01.
                if (sStart.Substring(0, 4) == sDeTaiCode)
                {
                    int iTemp = int.Parse(sStart.Substring(4, 2));
                    if (iTemp < int.Parse(sDeTaiMonth))
                    {
                        sDeStart = string.Format("{0}-{1}-01", sDeTaiCode, sDeTaiMonth);
                        ucDate31.setEditValueDeStart(sDeStart);
                    }
                }

                // The statement kind is the enum member passed third. The currency type comes from
                // the live selector, and both checkboxes give query flags.
                DataTable temp = _function.Get_Trial(sDeStart, sDeEnd, statements.손익계산서, isThisYear, sDepartment,ucFCType1.getResult().FC_TYPE, chkSearchDetail.Checked, chkSearchByMonth.Checked);
                // A null result leaves the cleared table empty, so the grid ends up bound to an
                // empty view.
                if(null!=temp)
                    _dsSet.Tables[0].Merge(temp);

                // The table was added in init, so this check is never true. An empty result still
                // reaches createDataSource and produces an empty grid.
                if (_dsSet.Tables[0] == null)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("msgThisNoData", true), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true));
                    return;
                }

                // Converts the merged rows into the text-formatted table that the grid shows.
                DataTable DBdata = createDataSource(_dsSet.Tables[0]);

                if (DBdata != null && null != DBdata.DefaultView)
                {
                    // Binding goes to the grid passed in, which may be the preview grid or an
                    // export grid.
                    setGridData(grid, DBdata.DefaultView);
				}
            }
            catch (Exception ex)
            {
                // The error is shown to the user and also written to the trace output.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error");
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.HINT, ex.Message);
            }
            finally
            {
                setLanguageforGridControl(grid);
                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// The statement of the form's period as the grid shows it (the notes to the financial statements
        /// read it): loads the grid as the search does and returns its table.
        /// </summary>
        public DataTable GetDataTrailBalanceC_D()
        {
            // Runs the same load as a search into the screen grid. It returns null when the grid
            // ends up unbound, for example after the closing-month check clears it.
            getData(gridControl);
            return gridControl.DataSource is DataView ? ((DataView)gridControl.DataSource).Table : null;
        }

        /// <summary>
        /// Fills an external grid for export. It then reassigns grdView to that grid's view, so
        /// later handlers on this form act on the export view.
        /// </summary>
        public void getDataToExportExcel(GridControl grid)
        {
            getData(grid);
            // The cast requires the export grid's default view to be a MyGridView. Every later
            // grdView access on this form then targets that view.
            grdView = (HideableGroupRowFooters.MyGridView)grid.DefaultView;
            // Applied again after the reassignment, so the lines that use grdView directly now
            // format the export view.
            setGridControlAttribute(grid);
            setLanguageforControls();

            // Lets the nav bar reread its visibility state after the column changes.
            ucGridNavBar1.getVisibleInfo();
        }

        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (grid == null || null == grid.DefaultView)
                return;
            GridView view = (GridView)grid.DefaultView; 
            // The focused handle is captured before rebinding, so it can be restored afterwards.
            int currentGridRow = view.FocusedRowHandle;

            // Snapshots the active column filters first, so they can be replayed after the new
            // data source rebuilds the columns.
            ViewColumnFilterInfo[] columnFilters = new ViewColumnFilterInfo[view.ActiveFilter.Count];

            for (int i = 0; i < view.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo info = view.ActiveFilter[i];
                columnFilters[i] = info;
            }
            // Conversion happens on the new view before binding. Callers pass false to show the
            // values from the database unchanged.
            if (bDataProcess)
                setDataProcess(dv);
            // DataSource must be set before PopulateColumns, BestFitColumns and
            // setGridControlAttribute. Those calls read the columns created from this view.
            grid.DataSource = dv;
            // Rebuilds the columns from the view's fields, which drops any earlier column
            // settings.
            view.PopulateColumns();
            view.BestFitColumns();
            //싱크 추가
            view.ApplyFindFilter(view.FindFilterText);
            setGridControlAttribute(grid);

            setGridColumnSummaryItem(grid);
            // Restores the previously focused row only if that handle still exists. With 10 rows
            // and a saved handle of 12, focus stays wherever the grid put it.
            if (currentGridRow >= 0 && view.RowCount > currentGridRow)
                view.FocusedRowHandle = currentGridRow;

            for (int i = 0; i < columnFilters.Length; i++)
            {
                ViewColumnFilterInfo info = columnFilters[i];
                // Re-applies each saved column filter by writing its value into the auto-filter
                // row handle (-999997). The filters are captured before DataSource is replaced,
                // because PopulateColumns rebuilds the columns and would drop them.
                view.SetRowCellValue(-999997, info.Column, info.Filter.Value);
            }
        }

        /// <summary>
        /// Recomputes the foreign-currency columns from the local amounts at the typed rate. For
        /// example, THISYEARMONEY 23,500,000 at rate 23,500 gives 1,000 formatted with NUMBER_DIGIT
        /// decimals.
        /// </summary>
        private void setDataProcess(DataView dv)
        {
            // The rate text follows the box's numeric mask and may include group separators.
            // AsDouble converts it to a number.
            double exchangeRate = AM_CommonAPI.AsDouble(txt_ExchangeRate.Text);
            // A blank or zero rate leaves the values loaded from the database untouched. This also
            // prevents division by zero.
            if (exchangeRate == 0)
                return;
            // The rate applies only while the exchange-rate box is visible, which only the
            // currency-way change handler turns on, for the foreign-currency-only way.
            if (txt_ExchangeRate.Visible)
            {
                foreach (DataRow dr in dv.Table.Rows)
                {
                    dr.BeginEdit();
                    // The amounts here are the "#,###" strings built in createDataSource. AsDouble
                    // must read them back with their group separators, and the result is stored
                    // again as text.
                    dr["THISYEARMONEY_USD"] = Math.Round(AM_CommonAPI.AsDouble(dr["THISYEARMONEY"]) / exchangeRate, Common.NUMBER_DIGIT).ToString("N" + Common.NUMBER_DIGIT);
                    dr["LASTYEARMONEY_USD"] = Math.Round(AM_CommonAPI.AsDouble(dr["LASTYEARMONEY"]) / exchangeRate, Common.NUMBER_DIGIT).ToString("N" + Common.NUMBER_DIGIT);
                    dr.EndEdit();
                }
            }
        }

        /// <summary>
        /// Sets visibility and formatting for the columns of the given grid according to the
        /// selected display currency. Some lines address grdView directly instead of view, so with
        /// the preview grid those lines still act on the screen grid.
        /// </summary>
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView)
                return;
            GridView view = (GridView)grid.DefaultView;

            // Sets a 40-pixel header row on grdView, which also holds when another grid is passed
            // in.
            grdView.ColumnPanelRowHeight = 40;

            // Formatting follows the live selector, so a currency change shows on the next load
            // even before displayCurrencyInGrid is updated.
            stDisplayCurrency dc = ucFCType1.getResult();

            // The indexer gives null when ISBOLD is missing, and null concatenated with "" is an
            // empty string, so the line runs only when the column exists.
            if (grdView.Columns["ISBOLD"] + "" != "")
                grdView.Columns["ISBOLD"].Visible = false;

            string[] languages = { "KOR", "ENG", "VIET", "JAPAN", "CHINA" };
            string lang = BaseSingleton<Config>.Instance.configData.languages;
            foreach (GridColumn gc in view.Columns)
            {
                // Shows only the item-name column that matches the configured UI language and
                // hides the other four.
                if (StringEx.ContainsList(gc.FieldName, languages) && gc.FieldName.Contains("ITEM_NM") == true)
                {
                    if (gc.FieldName.Equals("ITEM_NM_" + lang))
                    {
                        gc.Visible = true;
                    }
                    else
                    {
                        gc.Visible = false;
                    }
                }
            }

            // For VND, the local columns are shown and the USD pair is hidden. The nav bar's
            // column lists are updated to match, so it shows the same columns.
            if (dc.DCWayCode == DisplayCurrencyWay.VND)
            {
                //기초계산서 화면띄우기 시, grdView.Columns["THISYEARMONEY"]의 DataSoure가 Null이 발생하여 조건문 추가.
                if (null != grdView.DataSource)
                {
                    grdView.Columns["THISYEARMONEY"].Visible = true;
                }
                view.Columns["LASTYEARMONEY"].Visible = true;
                ucGridNavBar1.addColumnVisible("THISYEARMONEY");
                ucGridNavBar1.addColumnVisible("LASTYEARMONEY");

                view.Columns["THISYEARMONEY_USD"].Visible = false;
                view.Columns["LASTYEARMONEY_USD"].Visible = false;
                ucGridNavBar1.removeColumnVisible("THISYEARMONEY_USD");
                ucGridNavBar1.removeColumnVisible("LASTYEARMONEY_USD");
            }

            // FC shows only the USD pair and removes the local pair from the nav bar lists.
            if (dc.DCWayCode == DisplayCurrencyWay.FC)
            {
                view.Columns["THISYEARMONEY"].Visible = false;
                view.Columns["LASTYEARMONEY"].Visible = false;
                ucGridNavBar1.removeColumnVisible("THISYEARMONEY");
                ucGridNavBar1.removeColumnVisible("LASTYEARMONEY");

                view.Columns["THISYEARMONEY_USD"].Visible = true;
                view.Columns["LASTYEARMONEY_USD"].Visible = true;
                ucGridNavBar1.addColumnVisible("THISYEARMONEY_USD");
                ucGridNavBar1.addColumnVisible("LASTYEARMONEY_USD");
            }

            // VND_FC shows all four money columns and lists them all in the nav bar.
            if (dc.DCWayCode == DisplayCurrencyWay.VND_FC)
            {
                view.Columns["THISYEARMONEY"].Visible = true;
                view.Columns["LASTYEARMONEY"].Visible = true;
                view.Columns["THISYEARMONEY_USD"].Visible = true;
                view.Columns["LASTYEARMONEY_USD"].Visible = true;
                ucGridNavBar1.addColumnVisible("THISYEARMONEY");
                ucGridNavBar1.addColumnVisible("LASTYEARMONEY");
                ucGridNavBar1.addColumnVisible("THISYEARMONEY_USD");
                ucGridNavBar1.addColumnVisible("LASTYEARMONEY_USD");
            }

            int[] widths = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.PROFIT_LOSS, view.Name);

            foreach (GridColumn gc in view.Columns)
            {
                gc.OptionsColumn.AllowEdit = false;
                string formatString = string.Empty;
                // Merging lets adjacent equal cells display as one. Header text is centred for
                // every column.
                gc.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                gc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                // VND columns show no decimals ("N0"). Foreign-currency columns show NUMBER_DIGIT
                // decimals. A "_USD" field also starts with THIS/LASTYEARMONEY, so the inner check
                // decides between the two.
                if (gc.FieldName.IndexOf("THISYEARMONEY") == 0 || gc.FieldName.IndexOf("LASTYEARMONEY") == 0 ||
                    gc.FieldName.IndexOf("THISYEARMONEY_USD") == 0 || gc.FieldName.IndexOf("LASTYEARMONEY_USD") == 0)
                {
                    // The "_USD" suffix decides between NUMBER_DIGIT decimals and none.
                    if (gc.FieldName.IndexOf("_USD") > -1)
                        formatString = "N" + Common.NUMBER_DIGIT;
                    else
                        formatString = "N0";
                    gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gc.DisplayFormat.FormatString = formatString;
                }

                // Any field containing "FC_" also gets NUMBER_DIGIT decimals.
                if (gc.FieldName.IndexOf("FC_") > -1)
                {
                    formatString = "N" + Common.NUMBER_DIGIT;
                    gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gc.DisplayFormat.FormatString = formatString;
                }
            }

            //Lineal Data Process
            if (view.DataSource != null)
            {
                if (dc.DCWayCode == DisplayCurrencyWay.VND)
                {
                    view.Columns["THISYEARMONEY"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    view.Columns["THISYEARMONEY"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    view.Columns["LASTYEARMONEY"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    view.Columns["LASTYEARMONEY"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }
                if (dc.DCWayCode == DisplayCurrencyWay.FC)
                {
                    view.Columns["THISYEARMONEY_USD"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    view.Columns["THISYEARMONEY_USD"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    view.Columns["LASTYEARMONEY_USD"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    view.Columns["LASTYEARMONEY_USD"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }
                if (dc.DCWayCode == DisplayCurrencyWay.VND_FC)
                {
                    view.Columns["THISYEARMONEY"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    view.Columns["THISYEARMONEY"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    view.Columns["LASTYEARMONEY"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    view.Columns["LASTYEARMONEY"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                    view.Columns["THISYEARMONEY_USD"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    view.Columns["THISYEARMONEY_USD"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    view.Columns["LASTYEARMONEY_USD"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    view.Columns["LASTYEARMONEY_USD"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }
            }

            foreach (GridColumn gc in view.Columns)
            {
                // Sorting is turned off on every column, so the lines keep the order in which the
                // query returned them.
                gc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;

                // Matches by column Name, ignoring case, so ISBOLD is hidden on whichever view was
                // passed in, not only on grdView.
                if (gc.Name.ToUpper().IndexOf("ISBOLD") >= 0)
                    gc.Visible = false;
            }
        }

        private void setGridColumnSummaryItem(GridControl grid)
        {
        }
        #endregion

        #region TFrmProfitLoss_Shown()
        private void TFrmProfitLoss_Shown(object sender, EventArgs e)
        {
            // The first load happens here. The control captions are set after it.
            getData(gridControl);
            setLanguageforControls();
        }
        #endregion

        #region TFrmProfitLoss_Activated()
        /// <summary>
        /// Reloads when the input log has grown since the form was deactivated. This means entries
        /// posted in other screens appear when focus comes back.
        /// </summary>
        private void TFrmProfitLoss_Activated(object sender, EventArgs e)
        {
            // No reload while the form is still initializing.
            if (!IsInitializing)
            {
                // Compares against the value recorded at Deactivate. An equal or lower id skips
                // the query.
                int iTemp = getLogDataInputMax();
                if (iTemp > iInputDataMax)
                {
                    getData(gridControl);
                }
                // The nav bar rereads its visibility state on each activation, whether or not the
                // data was reloaded.
                ucGridNavBar1.getVisibleInfo();
            }
        }
        #endregion

        #region TFrmProfitLoss_Deactivate()
        private void TFrmProfitLoss_Deactivate(object sender, EventArgs e)
        {
            // Records the highest input-log id at deactivation, so Activated can compare against
            // it.
            iInputDataMax = getLogDataInputMax();
        }
        #endregion

        #region TFrmProfitLoss_LocationChanged()
        private void TFrmProfitLoss_LocationChanged(object sender, EventArgs e)
        {
            // Any open tooltip is closed when the form moves, so it is not left at the old
            // position.
            BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();
        }
        #endregion

        #region TFrmProfitLoss_FormClosed()
        public void TFrmProfitLoss_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes any tooltip still open when the form closes.
            BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();
        }
        #endregion

        #region TFrmProfitLoss_KeyDown()
        /// <summary>
        /// Enter runs the same period guard as the search button, but skips the 200/133 database
        /// routing. Inside the grid, Enter opens the ledger like a double click.
        /// </summary>
        private void TFrmProfitLoss_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before the focused control does.
            // Modifiers are combined into KeyData, which is why Ctrl cases use Keys.X |
            // Keys.Control.
            Keys key = e.KeyData;
            switch (key)
            {
                case Keys.Escape:
                    break;

                case Keys.F3:
                    // F3 toggles the nav pane.
                    ucGridNavBar1.changeNavPaneState();
                    break;

                case Keys.Down:
                    break;

                case Keys.Enter:
                    // True when a control inside the nav bar has focus. In that case Enter does
                    // not start a search.
                    bool focus = false;
                    if (null != ucGridNavBar1.ActiveControl)
                    { 
                        focus = ucGridNavBar1.ActiveControl.Focused;
                    }
                    if (gridControl.Focused)
                    {
                        // Called with null arguments. The double-click handler reads only grdView,
                        // not its arguments.
                        bandedGridView_DoubleClick(grdView, null);
                    }
                    else if (focus == false)
                    {
                        DateTime startDate = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
                        object[] objs = ucDate31.getResult();
                        DateTime startDate_Form = (DateTime)objs[1];
                        DateTime endDate_Form = (DateTime)objs[2];

                        // Same yyyyMM integer comparison as the search button. A period starting
                        // before the carry-forward month is refused.
                        if (StringEx.ToInt32(Common.DateTimeToString(startDate).Substring(0, 6)) > StringEx.ToInt32(Common.DateTimeToString(startDate_Form).Substring(0, 6)))
                        {
                            startDate = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
                            string message = string.Format(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_SEARCH_FAIL", true), startDate.ToShortDateString());

                            BaseSingleton<Ne_MessageBox>.Instance.show(message, BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true));
                        }
                        else
                        {
                            getData(gridControl);
                            // The currency way is updated only after a search from the key
                            // handler, so it stays consistent with the loaded data.
                            displayCurrencyInGrid = ucFCType1.getResult();
                        }
                    }
                    break;

                case Keys.H | Keys.Control:
                    // Ctrl+H opens the ledger for the focused line, the same way as a double
                    // click.
                    bandedGridView_DoubleClick(grdView, null);
                    break;

                case Keys.I | Keys.Control:
                case Keys.G | Keys.Control:
                    break;
                case Keys.P | Keys.Control:
                    // Ctrl+P opens the nav group with navBarGroup3.
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.F | Keys.Control:
                    // Ctrl+F shows the find panel.
                    grdView.ShowFindPanel();
                    break;

                case Keys.Q | Keys.Control:
                    // Ctrl+Q closes the form.
                    Close();
                    break;

                case Keys.Delete:
                    break;
            }
        }
        #endregion

        #region btnSer_Click()
        /// <summary>
        /// Refuses periods that start before the carry-forward month. It then picks the data source
        /// by comparing the period against the start date of the 200 or 133 database.
        /// </summary>
        private void btnSer_Click(object sender, EventArgs e)
        {
            DateTime startDate_Form = (DateTime)ucDate31.getResult()[1];
            DateTime endDate_Form = (DateTime)ucDate31.getResult()[2];

            // The carry-forward value must be in yyyyMMdd format. ParseExact throws on anything
            // else, and nothing here catches it.
            DateTime carry_forward_ymd = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
            // Compares yyyyMM as integers. 202403 against a start of 202402 blocks the search.
            if (StringEx.ToInt32(Common.DateTimeToString(carry_forward_ymd).Substring(0, 6)) > StringEx.ToInt32(Common.DateTimeToString(startDate_Form).Substring(0, 6)))
            {
                DateTime startDate = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
                string message = string.Format(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_SEARCH_FAIL", true), startDate.ToShortDateString());

                BaseSingleton<Ne_MessageBox>.Instance.show(message, BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true));
                return;
            }

            // Routing applies only when this company has both the 200 data and an old database.
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                // The start date of the 200 data for this company, used as the boundary for both
                // modes.
                string sThisYear200StartDate = DatabaseC200Query.getStartC200Date(BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime startC200Date = Common.StringToDateTime(sThisYear200StartDate);
                // 200버젼 EX) 2015 01 mon ~ 2016 dec 
                if (Common.is200 && (startDate_Form.Date < startC200Date.Date || endDate_Form.Date < startC200Date.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                // 무버젼 EX) 2016 jan ~ 2016 dec 
                else if (!Common.is200 && (startDate_Form.Date >= startC200Date.Date || endDate_Form.Date >= startC200Date.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    // Warns when the company closing day is not 30 or 31 and the search covers the
                    // last day of a month within a single month.
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && (startDate_Form.Month == endDate_Form.Month && endDate_Form.Day == DateTime.DaysInMonth(endDate_Form.Year, endDate_Form.Month)))
                    {
                        BaseSingleton<Utils.Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", Utils.MessageBoxExButton.OK);
                    }

                    // Loads only when the period stays within the current mode. The nav bar then
                    // records the current column visibility.
                    getData(gridControl);
                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                // 133 내부 DB:별도의 내부회계DB 생성 ==> 133 DB START <= 200주석
                string sThisYear133StartDate = DatabaseC133Query.getStartC133Date(BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime startC133Date = Common.StringToDateTime(sThisYear133StartDate);
                // 133버젼 EX) 2016 01 mon ~ 2016 dec 
                if (Common.is133 && (startDate_Form.Date < startC133Date.Date || endDate_Form.Date < startC133Date.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                // 무버젼 EX) 2016 jan ~ 2016 dec 
                else if (!Common.is133 && (startDate_Form.Date >= startC133Date.Date || endDate_Form.Date >= startC133Date.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && (startDate_Form.Month == endDate_Form.Month && endDate_Form.Day == DateTime.DaysInMonth(endDate_Form.Year, endDate_Form.Month)))
                    {
                        BaseSingleton<Utils.Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", Utils.MessageBoxExButton.OK);
                    }

                    getData(gridControl);
                    ucGridNavBar1.setCurrentVisibleValue();
                }
                // 133 내부 DB:별도의 내부회계DB 생성 <== 133 DB END <= 200주석
            }
            else
            {
                // Without an old database there is no routing. Only the closing-day notice can
                // come before the load.
                if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && (startDate_Form.Month == endDate_Form.Month  && endDate_Form.Day == DateTime.DaysInMonth(endDate_Form.Year, endDate_Form.Month)))
                {
                    BaseSingleton<Utils.Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", Utils.MessageBoxExButton.OK);
                }

                getData(gridControl);
                ucGridNavBar1.setCurrentVisibleValue();
            }


            // Remembers which currency way the grid now shows. The print header and language
            // refresh read this value, not the live selector.
            displayCurrencyInGrid = ucFCType1.getResult();
        }
        #endregion

        #region bandedGridView_FocusedRowChanged()
        private void bandedGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }
        #endregion

        #region bandedGridView_FocusedColumnChanged()
        private void bandedGridView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
        }
        #endregion

        #region bandedGridView_CustomRowFilter()
        /// <summary>
        /// Hides item rows 338, 339 and 422 from the grid whatever the filter. The cast assumes
        /// ITEM_NM_NO is a non-null string in every row.
        /// </summary>
        private void bandedGridView_CustomRowFilter(object sender, RowFilterEventArgs e)
        { 
            // The grid must be bound to a DataView. e.ListSourceRow indexes that view directly.
            DataView dataView = grdView.DataSource as DataView;
            string itemNmNo = (string)dataView[e.ListSourceRow]["ITEM_NM_NO"];
            if (itemNmNo.Equals("338") || itemNmNo.Equals("339") ||itemNmNo.Equals("422"))
            {
                e.Visible = false;
                // Handled stops the grid from applying its own filter to these rows. All other
                // rows fall through to normal filtering.
                e.Handled = true;
            }
        }
        #endregion

        #region bandedGridView_DoubleClick()
        /// <summary>
        /// Opens the ledger for the focused line only when getAccCode maps its item code. Unmapped
        /// lines do nothing.
        /// </summary>
        private void bandedGridView_DoubleClick(object sender, EventArgs e)
        {

            // A non-negative handle means a data row, so group rows and the auto-filter row do
            // nothing.
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
            {
                DataRow dr = grdView.GetDataRow(grdView.FocusedRowHandle);  // 해당 row 의 data 획득

                // The cell is read as a string. A non-string value gives null, and getAccCode then
                // falls to its default.
                string itemCD = grdView.GetRowCellValue(grdView.FocusedRowHandle, "ITEM_NM_NO") as string; 
                string acc_dd = getAccCode(itemCD);
                if(null!=acc_dd && acc_dd!=string.Empty && acc_dd!="")
                {
                    // The ledger opens non-modal, owned by this form, with the same period and the
                    // live currency selection.
                    new frmAccountDetailLedger(acc_dd, (DateTime)ucDate31.getResult()[1], (DateTime)ucDate31.getResult()[2], false, null, true, ucFCType1.getResult(), "") { WindowState = FormWindowState.Normal, ShowInTaskbar = true }.Show(this);
                }
                
            }
        }
        #endregion

        #region getAccCode()
        /// <summary>
        /// Builds the account filter for the ledger. Accounts before '&amp;' and after '&amp;' are
        /// passed as two comma-separated groups. An empty result means no drill-down. Which branch
        /// applies depends on the decision code and on the 200 or 133 flag. If neither matches, an
        /// empty string is returned.
        /// </summary>
        private string getAccCode(string item_Code)
        {
            // Stays empty when neither branch applies, which disables the drill-down.
            string acc_cd = string.Empty;

            //-------------------------------------------------
            //  손익계산서(200버젼)
            //-------------------------------------------------
            if (BaseSingleton<GlobalData>.Instance.data.decision != "48" && Common.is200)
            {
                switch (item_Code)
                {
                    case "01":
                        acc_cd = string.Format("&{0}", Account_C200._s511);
                        break;
                    case "02":
                        // Item "02" puts _s511 before '&' and four accounts after it. Item "01"
                        // starts with '&', so its first group is empty.
                        acc_cd = string.Format("{0}&{1},{2},{3},{4}", Account_C200._s511, Account_C200._s5211, Account_C200._s5212, Account_C200._s5213, Account_C200._s421);
                        // 이 회사에서는 911 을 search에서 제외함.
                        if (BaseSingleton<Config>.Instance.configData.companyCD == "1602")
                        {
                            // For company "1602", _s911 joins the first group and _s421 is dropped
                            // from the second.
                            acc_cd = string.Format("{0},{1}&{2},{3},{4}", Account_C200._s511, Account_C200._s911, Account_C200._s5211, Account_C200._s5212, Account_C200._s5213);
                        }
                        break;
                    case "11":
                        acc_cd = string.Format("{0}&{1}", Account_C200._s911, Account_C200._s632);
                        break;
                    case "21":
                        acc_cd = string.Format("{0}&{1}", Account_C200._s515, Account_C200._s911);
                        break;
                    case "22":
                        acc_cd = string.Format("{0}&{1}", Account_C200._s911, Account_C200._s635);
                        break;
                    case "23":
                        acc_cd = string.Format("{0}&{1}", Account_C200._s911, Account_C200._s635);
                        break;
                    case "25":
                        acc_cd = string.Format("{0}&{1}", Account_C200._s911, Account_C200._s641);
                        break;
                    case "26":
                        acc_cd = string.Format("{0}&{1}", Account_C200._s911, Account_C200._s642);
                        break;
                    case "31":
                        acc_cd = string.Format("{0}&{1}", Account_C200._s711, Account_C200._s911);
                        break;
                    case "32":
                        acc_cd = string.Format("{0}&{1}", Account_C200._s911, Account_C200._s811);
                        break;
                    case "51":
                        acc_cd = string.Format("{0}&{1}", Account_C200._s911, Account_C200._s8212);
                        break;
                    default:
                        acc_cd = "";
                        break;
                }

            }
            //-------------------------------------
            //  손익계산서(133버젼)
            //-------------------------------------
            else if (BaseSingleton<GlobalData>.Instance.data.decision == "48" && Common.is133)
            {
                // This branch uses the same Account_C200 constants. Here "02" lists other
                // accounts, "23" uses _s6351, "24" exists only here, and "25" and "26" exist only
                // in the 200 branch.
                switch (item_Code)
                {
                    case "01":
                        acc_cd = string.Format("&{0}", Account_C200._s511);
                        break;
                    case "02":
                        acc_cd = string.Format("{0}&{1},{2},{3}", Account_C200._s511, Account_C200._s111, Account_C200._s112, Account_C200._s131);
                        break;
                    case "11":
                        acc_cd = string.Format("{0}&{1}", Account_C200._s911, Account_C200._s632);
                        break;
                    case "21":
                        acc_cd = string.Format("{0}&{1}", Account_C200._s515, Account_C200._s911);
                        break;
                    case "22":
                        acc_cd = string.Format("{0}&{1}", Account_C200._s911, Account_C200._s635);
                        break;
                    case "23":
                        acc_cd = string.Format("{0}&{1}", Account_C200._s911, Account_C200._s6351);
                        break;
                    case "24":
                        acc_cd = string.Format("{0}&{1}", Account_C200._s911, Account_C200._s642);
                        break;
                    case "31":
                        acc_cd = string.Format("{0}&{1}", Account_C200._s711, Account_C200._s911);
                        break;
                    case "32":
                        acc_cd = string.Format("{0}&{1}", Account_C200._s911, Account_C200._s811);
                        break;
                    case "51":
                        acc_cd = string.Format("{0}&{1}", Account_C200._s911, Account_C200._s821);
                        break;
                    default:
                        acc_cd = "";
                        break;
                }

            }

            return acc_cd;
        }

        #endregion

        #region bandedGridView_ColumnFilterChanged()
        public void bandedGridView_ColumnFilterChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region bandedGridView_ColumnWidthChanged()
        /// <summary>
        /// Saves all column widths in column order after any resize, so the user layout persists
        /// per menu and view.
        /// </summary>
        public void bandedGridView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {

            // Widths are stored in the order of the column collection, so reading them back
            // assumes the same column order.
            int[] widths = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn gcol = grdView.Columns[i];
                widths[i] = gcol.Width;
            }
            // The widths are keyed by menu code and view name, the same pair that
            // setGridControlAttribute reads.
            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.PROFIT_LOSS, grdView.Name, widths);
        }
        #endregion

        #region bandedGridView_RowStyle()
        /// <summary>
        /// Selected rows take the selection appearance. Rows whose ISBOLD is "1" become bold on a
        /// pale background. Row handle 0 is excluded by the &gt; 0 test.
        /// </summary>
        private void bandedGridView_RowStyle(object sender, RowStyleEventArgs e) //행 색깔
        {
            // HighPriority lets the selection appearance override other row appearances.
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
            
            if (e.RowHandle > 0)
            {
                // Compares display text, so the ISBOLD value must read exactly "1".
                string str = grdView.GetRowCellDisplayText(e.RowHandle, "ISBOLD");
                if (str.Equals("1"))
                {
                    // This allocates a new Font on every paint of a bold row.
                    e.Appearance.Font = new System.Drawing.Font(gridControl.Font, System.Drawing.FontStyle.Bold);
                    e.Appearance.BackColor = System.Drawing.Color.PaleGoldenrod;
                }
              
            }
        }
        #endregion

        #region bandedGridView_Layout()
        /// <summary>
        /// Mouse down, move and up together give drag selection. Down records the anchor row, move
        /// selects from the anchor to the row under the pointer, and up resets both handles.
        /// </summary>
        private void bandedGridView_MouseDown(
           object sender, MouseEventArgs e)
        {
            // A press outside any row gives a negative handle, which stops selectRows from acting.
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }

        private void bandedGridView_MouseMove(
          object sender, MouseEventArgs e)
        {
            int rowHandle = getRowAt(sender as GridView, e.X, e.Y);
            // Reselects only when the pointer enters a different row, not on every pixel of
            // movement.
            if (currentRowHandle != rowHandle)
            {
                currentRowHandle = rowHandle;
                selectRows(sender as GridView,
                    startRowHandle, currentRowHandle);
            }
        }

        private void bandedGridView_MouseUp(
           object sender, MouseEventArgs e)
        {
            // Releasing the button ends the drag. A later move without a new press then has no
            // anchor.
            startRowHandle = -1;
            currentRowHandle = -1;
        }
        public void bandedGridView_Layout(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// A Tab on an MRUEdit queues a Down key through BeginInvoke. The key is sent after the
        /// current key processing ends.
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                object msender = sender;
                (msender as DevExpress.XtraEditors.MRUEdit).BeginInvoke(new MethodInvoker(() =>
                    (msender as DevExpress.XtraEditors.MRUEdit).SendKey(new KeyEventArgs(Keys.Down)
                    {
                        Handled = true
                    })));
            }
        }

        private void grdViewPrint_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle > 0)
            {
                // Reads ISBOLD from the view that raised the event, which is the preview view. The
                // bold font is built from the screen grid's font.
                string str = ((GridView)sender).GetRowCellDisplayText(e.RowHandle, "ISBOLD");
                if (str.Equals("1"))
                {
                    e.Appearance.Font = new System.Drawing.Font(gridControl.Font, System.Drawing.FontStyle.Bold);
                    e.Appearance.BackColor = System.Drawing.Color.PaleGoldenrod;
                }

            }
        }

        #region selectRows()
        void selectRows(
           GridView view, int startRow, int endRow)
        {
            // Selection runs only while both handles point at real rows. Negative handles such as
            // -1 for no row, or group and filter rows, skip it.
            if (startRow > -1 && endRow > -1)
            {
                // Begin and EndSelection group the clear and the range into one selection change.
                // SelectRange covers both end rows, whichever way the drag went.
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }
        #endregion

        #region getRowAt()
        int getRowAt(GridView view, int x, int y)
        {
            // A point that is not over a row returns an invalid, negative handle.
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }
        #endregion

        #region 변경폼 체크
        /// <summary>
        /// Returns the largest INPUT_LOG_CD, or 0 when the table is empty or the query returns
        /// nothing.
        /// </summary>
        private int getLogDataInputMax()
        {
            int result = 0;

            // MAX over an empty table still returns one row with a NULL value.
            string sSql = @"select max(INPUT_LOG_CD) as MAX from log_data_input";

            // Runs against the company database connection.
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sSql, Net_DB.Net_DB_Company);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                result = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
            }

            return result;
        }
        #endregion
    }
}
