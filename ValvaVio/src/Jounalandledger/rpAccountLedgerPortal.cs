    /*
     * Builds a printable account ledger from the rows behind a DevExpress grid. The constructor
     * that takes ReportData copies the grid's DataView table into a new DataSet and makes it the
     * report's data source. It then fills the title and signature labels from ReportData strings
     * and builds header and detail XRTables from the grid's visible columns. Rows are grouped
     * twice on GroupName, the first three characters of ACC_CD: the outer group header carries the
     * titles and the account caption, and the inner one holds the generated column header. The
     * inner footer holds the signatures and ends the page. Column widths chosen while building are
     * recorded in ColumnList and read back by position for the banded header rows. At print time,
     * TextChanged and BeforePrint handlers reformat amounts, bold marked rows, map CHIT_TYPE codes
     * and swap the group caption for an account title looked up in dsLocationFields.
     */
    #region

    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Resources;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using static ValvaVio.ReportManager;
using AccountManager;
using Utils;

    #endregion

namespace ValvaVio.Jounalandledger
{
    /// <summary>
    /// The designer layout comes from InitializeComponent, and the column tables are built at
    /// runtime. Only the ReportData constructor binds data and builds those tables.
    /// </summary>
    public class rpAccountLedgerPortal : XtraReport
    {
        #region Fields

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Design height given to the generated header table in InitDetails, before its rows are
        /// added.
        /// </summary>
        private int HeighOfHeader = 25;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Data source set by the designer; BindData replaces it with the copied grid table
        /// whenever the ReportData constructor is used.
        /// </summary>
        private dsJounalledger dsJounalledger1;
        private DevExpress.XtraReports.UI.XRLabel xrLeftTitle;
        private DevExpress.XtraReports.UI.XRLabel xrTitle;
        private DevExpress.XtraReports.UI.XRLabel xrRightTitle;
        private DevExpress.XtraReports.UI.XRLabel xrDate;
        private DevExpress.XtraReports.UI.XRLabel xrRightSignTop;
        private DevExpress.XtraReports.UI.XRLabel xrCenterSignTop;
        private DevExpress.XtraReports.UI.XRLabel xrLSignTop;
        /// <summary>
        /// Grouping key for both group headers; for an ACC_CD of "1311" the expression yields
        /// "131", so all accounts sharing their first three characters print as one group.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField GroupName;
        private DevExpress.XtraReports.UI.XRLabel xrGroupText;
        private DevExpress.XtraReports.UI.XRLabel xrVND;
        private DevExpress.XtraReports.UI.XRLabel xrRightSignature;
        private DevExpress.XtraReports.UI.XRLabel xrCenSignature;
        private DevExpress.XtraReports.UI.XRLabel xrLeftSignature;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRLabel xrRightTitle2;
        private DevExpress.XtraReports.UI.XRLabel xrRightSignTop2;
        private DevExpress.XtraReports.UI.XRLabel xrCenterSignTop2;
        private DevExpress.XtraReports.UI.XRLabel xrLSignTop2;
        private DevExpress.XtraReports.UI.XRLabel xrLeftTitleTop;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel lblYearTitle;
        private DevExpress.XtraReports.UI.XRLabel lblMonthTitle;
        private DevExpress.XtraReports.UI.XRLabel lblDayTitle;
        /// <summary>
        /// Supplies the grid, the header, signature and date strings, and the dsLocationFields
        /// dataset that this report both reads from and adds tables to.
        /// </summary>
        private ReportData rptData;
        /// <summary>
        /// One row per resolved group caption, holding the account code and the composed title,
        /// filled in xrGroupText_TextChanged while the report prints.
        /// </summary>
        private DataTable ACCDistinct = new DataTable();
        /// <summary>
        /// One row per visible grid column, holding the field name, caption and width actually
        /// used, appended in the order InitDetails visits the columns.
        /// </summary>
        private DataTable ColumnList = new DataTable();

        #endregion
        /// <summary>
        /// Inner group header; InitDetails adds the column header table to it, so the header
        /// repeats for each GroupName group.
        /// </summary>
        public GroupHeaderBand GroupHeader1;
        #region Constructors and Destructors

        /// <summary>
        /// Gives the designer layout only; the data source stays dsJounalledger1, no column tables
        /// are built and the labels keep their designer text.
        /// </summary>
        public rpAccountLedgerPortal()
        {
            InitializeComponent();

        }

        /// <summary>
        /// InitializeComponent must run first because BindData writes to the labels and bands it
        /// creates, and BindData needs rptData set before it runs.
        /// </summary>
        public rpAccountLedgerPortal(ReportData reportdata)
        {
            InitializeComponent();
            rptData = reportdata;
            BindData();
            // Turns off the DevExpress warning about margins outside the printable area; the
            // designer sets the right margin to 0.
            base.ShowPrintMarginsWarning = false;
        }

        #endregion


        #region Methods

        /// <summary>
        /// Prepares the two lookup tables, swaps the data source for a copy of the grid's table,
        /// fills the labels, then builds the column tables. InitDetails relies on dsdataset being
        /// set here first.
        /// </summary>
        private void BindData()
        {
            // Both columns are strings to match the code and title pair added per group in
            // xrGroupText_TextChanged.
            ACCDistinct.Columns.Add("ACC_CD", typeof(string));
            ACCDistinct.Columns.Add("ACC_NM", typeof(string));

            // COL_SIZE is typed as string, so widths are stored as text and the banded header code
            // turns them back into numbers with int.Parse.
            ColumnList.Columns.Add("COL_NM", typeof(string));
            ColumnList.Columns.Add("COL_CAPTION", typeof(string));
            ColumnList.Columns.Add("COL_SIZE", typeof(string));
            // The cast works for both plain and banded grids, since BandedGridView derives from
            // GridView.
            var gridView = (GridView) rptData.gcReportData.MainView;
            // The grid's DataSource must be a DataView; its table is copied so changes the report
            // makes do not reach the grid's data.
            DataTable grdata = ((DataView) gridView.DataSource).Table;
            dsdataset = new DataSet("tbJounalledger");
            var dt = new DataTable("tbJounalledger");
            dt = grdata.Copy();
            dsdataset.Tables.Add(dt);
            // This replaces the designer data source, so all bindings resolve against the copied
            // "tbJounalledger" table.
            DataSource = dsdataset;
            DataMember = "tbJounalledger";
            // Titles and signatures are filled before the detail layout; InitDetails fills
            // ColumnList, which is added to dsLocationFields only afterwards.
            initTitle();
            initSignature();
            InitDetails(this);
            // Both tables are added to the caller's dataset; a second report built from the same
            // ReportData would add tables with the same names again.
            rptData.dsLocationFields.Tables.Add(ACCDistinct);
            rptData.dsLocationFields.Tables.Add(ColumnList);
        }

        /// <summary>
        /// Disposes the designer component container when present, then lets XtraReport release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The left, right, top and bottom margins are 75, 0, 17 and 12, and
        /// InitDetails uses them for its widths. GroupHeader2 (level 1, outer) and GroupHeader1
        /// (level 0, inner) both group on GroupName ascending. GroupHeader2 holds the title labels,
        /// xrVND and xrGroupText, whose TextChanged handler is wired here. GroupFooter1 holds the
        /// date and signature labels and breaks the page after it, so each group ends its page.
        /// GroupFooter2 has zero height. formattingRule1 tests DESCRIPTION_VIET for a leading "*"
        /// and applies a bold font.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.dsJounalledger1 = new dsJounalledger();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrGroupText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVND = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLeftTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightSignTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCenterSignTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSignTop = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupName = new DevExpress.XtraReports.UI.CalculatedField();
            this.xrLeftSignature = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCenSignature = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightSignature = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLeftTitleTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightTitle2 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrRightSignTop2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCenterSignTop2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSignTop2 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblDayTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMonthTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYearTitle = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dsJounalledger1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.Detail.HeightF = 21.875F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TopMargin.HeightF = 17F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.BottomMargin.HeightF = 12F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.dsJounalledger1.DataSetName = "dsJounalledger";
            this.dsJounalledger1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GroupName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 30.20833F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.xrGroupText.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "tbJounalledger.GroupName")});
            this.xrGroupText.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrGroupText.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 134.1667F);
            this.xrGroupText.Name = "xrGroupText";
            this.xrGroupText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGroupText.SizeF = new System.Drawing.SizeF(445.2083F, 23F);
            this.xrGroupText.StylePriority.UseFont = false;
            this.xrGroupText.StylePriority.UseTextAlignment = false;
            this.xrGroupText.Text = "xrGroupText";
            this.xrGroupText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrGroupText.TextChanged += new System.EventHandler(this.xrGroupText_TextChanged);
            this.xrVND.LocationFloat = new DevExpress.Utils.PointFloat(481.125F, 134.1667F);
            this.xrVND.Name = "xrVND";
            this.xrVND.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVND.SizeF = new System.Drawing.SizeF(249.2084F, 23F);
            this.xrVND.StylePriority.UseTextAlignment = false;
            this.xrVND.Text = "xrVND";
            this.xrVND.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrDate.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrDate.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 106.0417F);
            this.xrDate.Name = "xrDate";
            this.xrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDate.SizeF = new System.Drawing.SizeF(720.3334F, 28.12502F);
            this.xrDate.StylePriority.UseFont = false;
            this.xrDate.StylePriority.UseTextAlignment = false;
            this.xrDate.Text = "xrLabel1";
            this.xrDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTitle.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.xrTitle.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 77.91666F);
            this.xrTitle.Name = "xrTitle";
            this.xrTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTitle.SizeF = new System.Drawing.SizeF(720.3334F, 28.12501F);
            this.xrTitle.StylePriority.UseFont = false;
            this.xrTitle.StylePriority.UseTextAlignment = false;
            this.xrTitle.Text = "xrLabel1";
            this.xrTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrRightTitle.LocationFloat = new DevExpress.Utils.PointFloat(442.2917F, 0F);
            this.xrRightTitle.Name = "xrRightTitle";
            this.xrRightTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightTitle.SizeF = new System.Drawing.SizeF(288.0417F, 20.62498F);
            this.xrRightTitle.StylePriority.UseTextAlignment = false;
            this.xrRightTitle.Text = "xrLabel1";
            this.xrRightTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLeftTitle.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 20.62499F);
            this.xrLeftTitle.Name = "xrLeftTitle";
            this.xrLeftTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftTitle.SizeF = new System.Drawing.SizeF(432.2917F, 57.29166F);
            this.xrLeftTitle.Text = "xrLeftTitle";
            this.xrRightSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrRightSignTop.LocationFloat = new DevExpress.Utils.PointFloat(481.1248F, 55.83331F);
            this.xrRightSignTop.Name = "xrRightSignTop";
            this.xrRightSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignTop.SizeF = new System.Drawing.SizeF(249.2086F, 23F);
            this.xrRightSignTop.StylePriority.UseFont = false;
            this.xrRightSignTop.StylePriority.UseTextAlignment = false;
            this.xrRightSignTop.Text = "xrLabel1";
            this.xrRightSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrCenterSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCenterSignTop.LocationFloat = new DevExpress.Utils.PointFloat(240.6249F, 55.83331F);
            this.xrCenterSignTop.Name = "xrCenterSignTop";
            this.xrCenterSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenterSignTop.SizeF = new System.Drawing.SizeF(231.2499F, 23F);
            this.xrCenterSignTop.StylePriority.UseFont = false;
            this.xrCenterSignTop.StylePriority.UseTextAlignment = false;
            this.xrCenterSignTop.Text = "xrLabel1";
            this.xrCenterSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLSignTop.LocationFloat = new DevExpress.Utils.PointFloat(10.00007F, 55.83331F);
            this.xrLSignTop.Name = "xrLSignTop";
            this.xrLSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSignTop.SizeF = new System.Drawing.SizeF(230.625F, 23F);
            this.xrLSignTop.StylePriority.UseFont = false;
            this.xrLSignTop.StylePriority.UseTextAlignment = false;
            this.xrLSignTop.Text = "xrLSignTop";
            this.xrLSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.GroupName.DataMember = "tbJounalledger";
            this.GroupName.Expression = "Substring([ACC_CD],0  , 3)";
            this.GroupName.Name = "GroupName";
            this.xrLeftSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLeftSignature.LocationFloat = new DevExpress.Utils.PointFloat(7.916578F, 183.3333F);
            this.xrLeftSignature.Name = "xrLeftSignature";
            this.xrLeftSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftSignature.SizeF = new System.Drawing.SizeF(230.625F, 23.00002F);
            this.xrLeftSignature.StylePriority.UseFont = false;
            this.xrLeftSignature.StylePriority.UseTextAlignment = false;
            this.xrLeftSignature.Text = "xrLSignTop";
            this.xrLeftSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrCenSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCenSignature.LocationFloat = new DevExpress.Utils.PointFloat(238.5416F, 183.3333F);
            this.xrCenSignature.Name = "xrCenSignature";
            this.xrCenSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenSignature.SizeF = new System.Drawing.SizeF(231.25F, 23.00002F);
            this.xrCenSignature.StylePriority.UseFont = false;
            this.xrCenSignature.StylePriority.UseTextAlignment = false;
            this.xrCenSignature.Text = "xrLabel1";
            this.xrCenSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrRightSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrRightSignature.LocationFloat = new DevExpress.Utils.PointFloat(479.0415F, 183.3333F);
            this.xrRightSignature.Name = "xrRightSignature";
            this.xrRightSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignature.SizeF = new System.Drawing.SizeF(251.2924F, 23.00002F);
            this.xrRightSignature.StylePriority.UseFont = false;
            this.xrRightSignature.StylePriority.UseTextAlignment = false;
            this.xrRightSignature.Text = "xrLabel1";
            this.xrRightSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLeftTitleTop,
            this.xrRightTitle2,
            this.xrRightTitle,
            this.xrLeftTitle,
            this.xrTitle,
            this.xrDate,
            this.xrVND,
            this.xrGroupText});
            this.GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GroupName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader2.HeightF = 157.1667F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            this.xrLeftTitleTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLeftTitleTop.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrLeftTitleTop.Name = "xrLeftTitleTop";
            this.xrLeftTitleTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftTitleTop.SizeF = new System.Drawing.SizeF(432.2917F, 20.62498F);
            this.xrLeftTitleTop.StylePriority.UseFont = false;
            this.xrLeftTitleTop.StylePriority.UseTextAlignment = false;
            this.xrLeftTitleTop.Text = "xrLeftTitleTop";
            this.xrLeftTitleTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRightTitle2.LocationFloat = new DevExpress.Utils.PointFloat(442.2917F, 20.62499F);
            this.xrRightTitle2.Name = "xrRightTitle2";
            this.xrRightTitle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightTitle2.SizeF = new System.Drawing.SizeF(288.0417F, 57.29167F);
            this.xrRightTitle2.StylePriority.UseTextAlignment = false;
            this.xrRightTitle2.Text = "xrRightTitle2";
            this.xrRightTitle2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.GroupFooter2.HeightF = 0F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblYearTitle,
            this.lblMonthTitle,
            this.lblDayTitle,
            this.xrRightSignTop2,
            this.xrCenterSignTop2,
            this.xrLSignTop2,
            this.xrRightSignature,
            this.xrCenSignature,
            this.xrLeftSignature,
            this.xrRightSignTop,
            this.xrCenterSignTop,
            this.xrLSignTop});
            this.GroupFooter1.HeightF = 206.3333F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            this.xrRightSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRightSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(481.1251F, 79.79164F);
            this.xrRightSignTop2.Name = "xrRightSignTop2";
            this.xrRightSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignTop2.SizeF = new System.Drawing.SizeF(249.2088F, 23F);
            this.xrRightSignTop2.StylePriority.UseFont = false;
            this.xrRightSignTop2.StylePriority.UseTextAlignment = false;
            this.xrRightSignTop2.Text = "xrLabel1";
            this.xrRightSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrCenterSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrCenterSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(240.6249F, 79.79164F);
            this.xrCenterSignTop2.Name = "xrCenterSignTop2";
            this.xrCenterSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenterSignTop2.SizeF = new System.Drawing.SizeF(231.2499F, 23F);
            this.xrCenterSignTop2.StylePriority.UseFont = false;
            this.xrCenterSignTop2.StylePriority.UseTextAlignment = false;
            this.xrCenterSignTop2.Text = "xrLabel1";
            this.xrCenterSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrLSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 79.79164F);
            this.xrLSignTop2.Name = "xrLSignTop2";
            this.xrLSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSignTop2.SizeF = new System.Drawing.SizeF(230.625F, 23F);
            this.xrLSignTop2.StylePriority.UseFont = false;
            this.xrLSignTop2.StylePriority.UseTextAlignment = false;
            this.xrLSignTop2.Text = "xrLSignTop";
            this.xrLSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.formattingRule1.Condition = "StartsWith('[DESCRIPTION_VIET]', '*')==True Or StartsWith('[DESCRIPTION_VIET]', ' *')==True";
            this.formattingRule1.Formatting.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.formattingRule1.Name = "formattingRule1";
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.HeightF = 25F;
            this.PageFooter.Name = "PageFooter";
            this.xrPageInfo1.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(325F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblDayTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDayTitle.LocationFloat = new DevExpress.Utils.PointFloat(503.4586F, 32.83332F);
            this.lblDayTitle.Name = "lblDayTitle";
            this.lblDayTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDayTitle.SizeF = new System.Drawing.SizeF(67.83313F, 23F);
            this.lblDayTitle.StylePriority.UseFont = false;
            this.lblDayTitle.StylePriority.UseTextAlignment = false;
            this.lblDayTitle.Text = "Day";
            this.lblDayTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.lblMonthTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(571.2917F, 32.83332F);
            this.lblMonthTitle.Name = "lblMonthTitle";
            this.lblMonthTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMonthTitle.SizeF = new System.Drawing.SizeF(67.83313F, 23F);
            this.lblMonthTitle.StylePriority.UseFont = false;
            this.lblMonthTitle.StylePriority.UseTextAlignment = false;
            this.lblMonthTitle.Text = "Month";
            this.lblMonthTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.lblYearTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblYearTitle.LocationFloat = new DevExpress.Utils.PointFloat(639.1249F, 32.83332F);
            this.lblYearTitle.Name = "lblYearTitle";
            this.lblYearTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYearTitle.SizeF = new System.Drawing.SizeF(67.83313F, 23F);
            this.lblYearTitle.StylePriority.UseFont = false;
            this.lblYearTitle.StylePriority.UseTextAlignment = false;
            this.lblYearTitle.Text = "Year";
            this.lblYearTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupFooter1,
            this.GroupHeader2,
            this.GroupFooter2,
            this.PageFooter});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.GroupName});
            this.DataMember = "tbJounalledger";
            this.DataSource = this.dsJounalledger1;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(75, 0, 17, 12);
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.dsJounalledger1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Holds the copied grid table; InitDetails reads its first table's column count, so it
        /// must be set by BindData before InitDetails runs.
        /// </summary>
        private DataSet dsdataset = null;

        /// <summary>
        /// Fills the labels in GroupHeader2; because that band is a group header, these texts
        /// repeat at the top of each account group.
        /// </summary>
        public void initTitle()
        {
            // Both labels can receive multi-line text, so they are allowed to wrap and resize to
            // fit it.
            SetWrodWrap(xrLeftTitle);
            SetWrodWrap(xrRightTitle);
            xrTitle.Text = rptData._sTitle;
            // The left header must hold at least three newline-separated lines, or indexing xru[1]
            // and xru[2] throws.
            string[] xru = rptData._sLHeader.Split('\n');
            // For a left header "A\nB\nC\nD", xrLeftTitleTop gets "A" and xrLeftTitle gets "B\nC";
            // any line after the third is not shown.
            xrLeftTitleTop.Text = xru[0];
            xrLeftTitle.Text = xru[1]+"\n"+xru[2];

            string[] xrr = rptData._sRHeader.Split('\n');
            // Split on a non-null string returns at least one element, so the first line is always
            // used; a one-line header such as "X" leaves xrRightTitle2 empty.
            xrRightTitle.Text = xrr.Length > 0? xrr[0]:string.Empty ;
            // Lines two and three of the right header are joined with no separator, and both are
            // dropped unless at least three lines exist.
            xrRightTitle2.Text = xrr.Length > 2?xrr[1]+xrr[2] : string.Empty ;
            // The font is rebuilt from the label's current font so only the style changes; family
            // and size stay as designed.
            xrRightTitle.Font = new Font(xrRightTitle.Font, FontStyle.Bold);
            xrDate.Text = rptData._sDateInfo;
            xrDate.Font = new Font(xrDate.Font, FontStyle.Bold);
            xrVND.Text = rptData._sCurrencyInfo;
            xrVND.Font = new Font(xrVND.Font, FontStyle.Bold);
        }
        /// <summary>
        /// Sets a label to wrap words, accept line breaks and grow or shrink vertically with its
        /// content.
        /// </summary>
        private void SetWrodWrap(XRLabel lb)
        {
            lb.WordWrap = true;
            lb.CanGrow = true;
            lb.CanShrink = true;
            lb.Multiline = true;
        }
        /// <summary>
        /// Fills the registration date captions and the three signature columns in GroupFooter1
        /// from ReportData strings.
        /// </summary>
        public void initSignature()
        {
            //Registration Date
            var rd = rptData._sRegistDate.Split(new char[] { '\t' });
            // The date string is tab-separated day, month, year; "a\tb\tc" puts a, b and c in the
            // Day, Month and Year labels. Fewer than three parts keeps the designer captions.
            if (rd.Length >= 3)
            {
                lblYearTitle.Text = rd[2];
                lblMonthTitle.Text = rd[1];
                lblDayTitle.Text = rd[0];
            }
            //Signature
            xrLSignTop.Text = rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            // Each signature root is split on CRLF with empty entries removed, so "T\r\n\r\nS"
            // gives T over S. Each root must yield at least two non-empty lines or indexing [1]
            // throws.
            xrLSignTop2.Text = rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];
            xrCenterSignTop.Text = rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            xrCenterSignTop2.Text = rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];
            xrRightSignTop.Text = rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            xrRightSignTop2.Text = rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];

            // Names go to the bottom row of the footer, below the two title lines of each
            // signature column.
            xrLeftSignature.Text = rptData._sLSignatureName;
            xrCenSignature.Text = rptData._sCSignatureName;
            xrRightSignature.Text = rptData._sRSignatureName;
        }

        /// <summary>
        /// Builds one header table and one detail row table from the grid's visible columns. It
        /// takes the exact banded layout with six visible columns, any other banded layout, or a
        /// plain grid. Width and margins are read from rep, while the tables are placed in this
        /// report's GroupHeader1 and Detail bands.
        /// </summary>
        public void InitDetails(XtraReport rep)
        {
            // The tables are 50 units narrower than the printable width. For example a PageWidth
            // of 850 with margins 75 and 0 gives 725.
            int PageWidth = rep.PageWidth - (rep.Margins.Left + rep.Margins.Right) - 50;
            DataSet ds = dsdataset;
            // A copied table with no columns would make the division below throw
            // DivideByZeroException.
            int NumberColumn = ds.Tables[0].Columns.Count;
            // w divides the printable width by the copied table's column count, which can include
            // hidden grid columns; it is not used for the cell widths, which come from the grid or
            // fixed values.
            int w = (rep.PageWidth - (rep.Margins.Left + rep.Margins.Right))/NumberColumn;
            int NumberVisibleColumns = 0;
            var tHeader = new XRTable();
            tHeader.Height = HeighOfHeader;
            tHeader.Width = PageWidth;
            // Three header rows are prepared: the band captions, a middle caption row used only by
            // the banded layout without six columns, and the column cells.
            var theadercaptionOwnerBand = new XRTableRow();
            theadercaptionOwnerBand.Width = tHeader.Width;
            var tHeadercaption = new XRTableRow();
            tHeadercaption.Width = tHeader.Width;
            var tHeaderRow = new XRTableRow();
            tHeaderRow.Width = tHeader.Width;
            // Initialization is bracketed so cells added to the rows are laid out once at EndInit.
            tHeader.BeginInit();
            var tDetailTable = new XRTable();
            // Matching the Detail band's designer height of 21.875 keeps one record per band
            // height.
            tDetailTable.HeightF = Detail.HeightF;
            tDetailTable.Width = PageWidth;
            var tDetailRow = new XRTableRow();
            tDetailRow.Width = tDetailTable.Width;
            // The single detail row prints every record, so its BeforePrint handler re-evaluates
            // bolding for each one.
            tDetailRow.BeforePrint += detailRow_BeforePrint;
            tDetailTable.Rows.Add(tDetailRow);
            tDetailTable.BeginInit();
            // Counts visible columns processed so far; only the last one, at VisibleColumns.Count
            // - 1, gets a right border.
            int iCol = 0;
            // Only an exact BandedGridView takes the two-row banded layout; a subclass of it falls
            // through to the plain GridView cast below.
            if (rptData.gcReportData.MainView.GetType().Equals(typeof (BandedGridView)))
            {
                var gridView = (BandedGridView) rptData.gcReportData.MainView;
                DataTable grData = ((DataView) gridView.DataSource).Table;
                NumberVisibleColumns = gridView.VisibleColumns.Count;
                // Six visible columns selects the narrower two-row header; other banded layouts
                // add a middle caption row and use different fixed widths.
                if (NumberVisibleColumns == 6)
                {
                    // Columns are taken in the grid's Columns collection order, skipping hidden
                    // ones, and that order decides both the cell order and the ColumnList row
                    // order.
                    foreach (BandedGridColumn column in gridView.Columns)
                        if (column.Visible)
                        {
                            var cell = new XRTableCell();
                            cell.Width = column.Width;
                            // The header cell first shows its owner band caption; special fields
                            // below override the text, and DESCRIPTION clears it.
                            cell.Text = column.OwnerBand.Caption;
                            cell.TextAlignment = TextAlignment.MiddleCenter;
                            cell.Font = new Font(cell.Font, FontStyle.Bold);
                            var cellDetail = new XRTableCell();
                            cellDetail.Width = cell.Width;
                            cellDetail.TextAlignment = TextAlignment.MiddleLeft;
                            cellDetail.Padding = new PaddingInfo(2, 2, 2, 2);
                            // Fields whose name contains _YMD are bound with a day/month/year
                            // format string; all others are bound as raw text.
                            if (column.FieldName.Contains("_YMD"))
                            {
                                cellDetail.DataBindings.Add("Text", null,"tbJounalledger." +  column.FieldName,"{0:dd/MM/yyyy}");
                            }
                            else
                                cellDetail.DataBindings.Add("Text", null, "tbJounalledger." + column.FieldName);
                            // DESCRIPTION and CSD_ACC_CD cells share the handler that bolds text
                            // starting with "***".
                            if (column.FieldName.Contains("DESCRIPTION") || column.FieldName.Contains("CSD_ACC_CD"))
                            {
                                cell.TextAlignment = TextAlignment.TopCenter;
                                cellDetail.TextChanged += detailCellDEP_TextChanged;
                                if (column.FieldName.Contains("DESCRIPTION"))
                                {
                                    cell.Width = 250;
                                    cell.Text = "";
                                    cellDetail.Width = cell.Width;
                                    // Each visible column adds one ColumnList row in visible
                                    // order, with the width actually used; the band cells below
                                    // read these widths by index, so this order must match the
                                    // band order.
                                    ColumnList.Rows.Add(new object[] { column.FieldName, column.Caption, 250 });
                                }
                                else if (column.FieldName.Contains("CSD_ACC_CD"))
                                {
                                    cell.Width = 80;
                                    cell.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblcor_account2", true);
                                    cell.TextAlignment = TextAlignment.TopCenter;
                                    cellDetail.Width = cell.Width;
                                    cellDetail.TextAlignment = TextAlignment.MiddleCenter;
                                    ColumnList.Rows.Add(new object[] { column.FieldName, column.Caption, 80 });
                                }
                            }
                            else if (column.FieldName.Contains("_YMD"))
                            {
                                cell.Width = 98;
                                cellDetail.Width = cell.Width;
                                cellDetail.TextAlignment = TextAlignment.MiddleCenter;
                                ColumnList.Rows.Add(new object[] { column.FieldName, column.Caption, 98 });
                            }
                            else if (column.FieldName.Contains("AMOUNT"))
                            {
                                cell.Width = 100;
                                cellDetail.Width = cell.Width;
                                ColumnList.Rows.Add(new object[] { column.FieldName, column.Caption, 100 });
                            }
                            else
                            {
                                ColumnList.Rows.Add(new object[] { column.FieldName, column.Caption, column.Width });
                            }
                            // The first and middle columns get the same left and bottom borders;
                            // the left border of each next cell closes the previous one.
                            if (iCol == 0)
                            {
                                cell.Borders = BorderSide.Left | BorderSide.Bottom;
                                cellDetail.Borders = BorderSide.Left | BorderSide.Bottom;
                            }
                            else if (iCol == gridView.VisibleColumns.Count - 1)
                            {
                                cell.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                                cellDetail.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                            }
                            else
                            {
                                cell.Borders = BorderSide.Left | BorderSide.Bottom;
                                cellDetail.Borders = BorderSide.Left | BorderSide.Bottom;
                            }
                            // Both AMOUNT and BAL_ columns are formatted as amounts; an "FC_"
                            // field name selects the decimal format instead of whole numbers.
                            if (column.FieldName.Contains("AMOUNT") || column.FieldName.Contains("BAL_") )
                            {
                                if (column.FieldName.IndexOf("FC_") > -1)
                                    cellDetail.TextChanged += detailCellFC_AMOUNT_TextChanged;
                                else
                                    cellDetail.TextChanged += detailCellAMOUNT_TextChanged;
                                cellDetail.TextAlignment = TextAlignment.MiddleRight;
                            }
                            // CHIT_NO keeps its grid width in this layout and is only centred.
                            if (column.FieldName.Equals("CHIT_NO"))
                            {
                                cellDetail.TextAlignment = TextAlignment.MiddleCenter;
                            }
                            iCol++;
                            tHeaderRow.Cells.Add(cell);
                            tDetailRow.Cells.Add(cellDetail);
                        }
                    // Position of the current band; the switch below handles band positions 0 to
                    // 3, and any later band keeps its default width.
                    int jCol = 0;
                    // Band widths are sums of ColumnList widths by position. Band 0 covers columns
                    // 0 and 1, band 1 column 2, band 2 column 3, and band 3 columns 4 and 5, plus
                    // 6 and 7 when present. At 98 + 250 the first band is 348 wide.
                    foreach (GridBand band in gridView.Bands)
                    {
                        var cellOwnerBand = new XRTableCell();
                        cellOwnerBand.Text = band.Caption;
                        cellOwnerBand.TextAlignment = TextAlignment.MiddleCenter;
                        cellOwnerBand.Font = new Font(cellOwnerBand.Font, FontStyle.Bold);
                        theadercaptionOwnerBand.Cells.Add(cellOwnerBand);
                        switch (jCol)
                        {
                            case 0:
                                // The first band cell is closed top and bottom, while bands 1 and
                                // 2 stay open at the bottom so their caption runs into the column
                                // row below.
                                theadercaptionOwnerBand.Cells[jCol].Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
                                cellOwnerBand.Width = int.Parse(ColumnList.Rows[0]["COL_SIZE"].ToString()) +
                                                      int.Parse(ColumnList.Rows[1]["COL_SIZE"].ToString());
                                break;
                            case 1:
                                theadercaptionOwnerBand.Cells[jCol].Borders = BorderSide.Left | BorderSide.Top;
                                cellOwnerBand.TextAlignment = TextAlignment.BottomCenter;
                                cellOwnerBand.Width = int.Parse(ColumnList.Rows[2]["COL_SIZE"].ToString());
                                break;
                            case 2:
                                theadercaptionOwnerBand.Cells[jCol].Borders = BorderSide.Left | BorderSide.Top;
                                cellOwnerBand.TextAlignment = TextAlignment.BottomCenter;
                                cellOwnerBand.Width = int.Parse(ColumnList.Rows[3]["COL_SIZE"].ToString());
                                // The localized caption replaces the grid's band caption for the
                                // third band.
                                cellOwnerBand.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblcor_account1", true);
                                break;
                            case 3:
                                theadercaptionOwnerBand.Cells[jCol].Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
                                // ColumnList only has more than six rows here if it held rows
                                // before this call; otherwise the last band spans two columns.
                                if (ColumnList.Rows.Count > 6)
                                {
                                    cellOwnerBand.Width = int.Parse(ColumnList.Rows[4]["COL_SIZE"].ToString()) +
                                        int.Parse(ColumnList.Rows[5]["COL_SIZE"].ToString())+
                                        int.Parse(ColumnList.Rows[6]["COL_SIZE"].ToString())+
                                        int.Parse(ColumnList.Rows[7]["COL_SIZE"].ToString());
                                }
                                else
                                {
                                    cellOwnerBand.Width = int.Parse(ColumnList.Rows[4]["COL_SIZE"].ToString()) +
                                                      int.Parse(ColumnList.Rows[5]["COL_SIZE"].ToString());
                                }
                                break;
                        }
                        // The same two row objects are added on each pass over the bands, so later
                        // passes add nothing new to the header.
                        tHeader.Rows.Add(theadercaptionOwnerBand);
                        tHeader.Rows.Add(tHeaderRow);
                        jCol++;
                    }
                }
                else
                {
                    // Banded grids with a number of visible columns other than six get narrower
                    // fixed widths and an extra caption row between the band row and the column
                    // row.
                    foreach (BandedGridColumn column in gridView.Columns)
                        if (column.Visible)
                        {
                            var cell = new XRTableCell();
                            cell.Width = column.Width;
                            cell.Text = column.OwnerBand.Caption;
                            cell.TextAlignment = TextAlignment.MiddleCenter;
                            cell.Font = new Font(cell.Font, FontStyle.Bold);
                            var cellDetail = new XRTableCell();
                            cellDetail.Width = cell.Width;
                            cellDetail.TextAlignment = TextAlignment.MiddleLeft;
                            cellDetail.Padding = new PaddingInfo(2, 2, 2, 2);
                            if (column.FieldName.Contains("_YMD"))
                            {
                                cellDetail.DataBindings.Add("Text", null, "tbJounalledger." + column.FieldName, "{0:dd/MM/yyyy}");
                            }
                            else
                                cellDetail.DataBindings.Add("Text", null, "tbJounalledger." + column.FieldName);
                            if (column.FieldName.Contains("DESCRIPTION") || column.FieldName.Contains("CSD_ACC_CD"))
                            {
                                cell.TextAlignment = TextAlignment.TopCenter;
                                cellDetail.TextChanged += detailCellDEP_TextChanged;
                                if (column.FieldName.Contains("DESCRIPTION"))
                                {
                                    // In this layout DESCRIPTION is 220 wide and CSD_ACC_CD 60;
                                    // dates stay 98, FC_ amounts 80, other amounts 110 and CHIT_NO
                                    // 100.
                                    cell.Width = 220;
                                    cell.Text = "";
                                    cellDetail.Width = cell.Width;
                                    ColumnList.Rows.Add(new object[] { column.FieldName, column.Caption, 220 });
                                }
                                else if (column.FieldName.Contains("CSD_ACC_CD"))
                                {
                                    cell.Width = 60;
                                    cell.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblcor_account2", true);
                                    cellDetail.Width = cell.Width;
                                    cellDetail.TextAlignment = TextAlignment.TopCenter;
                                    ColumnList.Rows.Add(new object[] { column.FieldName, column.Caption, 60 });
                                }
                            }
                            else if (column.FieldName.Contains("_YMD"))
                            {
                                cell.Width = 98;
                                cellDetail.Width = cell.Width;
                                cellDetail.TextAlignment = TextAlignment.MiddleCenter;
                                ColumnList.Rows.Add(new object[] { column.FieldName, column.Caption, 98 });
                            }
                            else if (column.FieldName.Contains("AMOUNT"))
                            {
                                // An FC_ amount column gets 80 width here; the same name test
                                // later picks the decimal formatter.
                                if (column.FieldName.IndexOf("FC_") > -1)
                                {
                                    cell.Width = 80;
                                    cellDetail.Width = cell.Width;
                                    ColumnList.Rows.Add(new object[] { column.FieldName, column.Caption, 80 });
                                }
                                else
                                {
                                    cell.Width = 110;
                                    cellDetail.Width = cell.Width;
                                    ColumnList.Rows.Add(new object[] { column.FieldName, column.Caption, 110 });
                                }
                            }
                            else if (column.FieldName.Equals("CHIT_NO"))
                            {
                                cellDetail.TextAlignment = TextAlignment.MiddleCenter;
                                cell.Width = 100;
                                cellDetail.Width = cell.Width;
                                ColumnList.Rows.Add(new object[] { column.FieldName, column.Caption, 100 });
                            }
                            else
                            {
                                ColumnList.Rows.Add(new object[] { column.FieldName, column.Caption, column.Width });
                            }
                            if (iCol == 0)
                            {
                                cell.Borders = BorderSide.Left | BorderSide.Bottom;
                                cellDetail.Borders = BorderSide.Left | BorderSide.Bottom;
                            }
                            else if (iCol == gridView.VisibleColumns.Count - 1)
                            {
                                cell.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                                cellDetail.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                            }
                            else
                            {
                                cell.Borders = BorderSide.Left | BorderSide.Bottom;
                                cellDetail.Borders = BorderSide.Left | BorderSide.Bottom;
                            }
                            if (column.FieldName.Contains("AMOUNT") || column.FieldName.Contains("BAL_"))
                            {
                                if (column.FieldName.IndexOf("FC_") > -1)
                                    cellDetail.TextChanged += detailCellFC_AMOUNT_TextChanged;
                                else
                                    cellDetail.TextChanged += detailCellAMOUNT_TextChanged;
                                cellDetail.TextAlignment = TextAlignment.MiddleRight;
                            }
                            iCol++;
                            tHeaderRow.Cells.Add(cell);
                            tDetailRow.Cells.Add(cellDetail);
                        }
                    // The band loop reads ColumnList widths by the same fixed positions as the
                    // six-column layout.
                    int jCol = 0;
                    foreach (GridBand band in gridView.Bands)
                    {
                        var cellOwnerBand = new XRTableCell();
                        cellOwnerBand.Text = band.Caption;
                        cellOwnerBand.TextAlignment = TextAlignment.MiddleCenter;
                        cellOwnerBand.Font = new Font(cellOwnerBand.Font, FontStyle.Bold);
                        theadercaptionOwnerBand.Cells.Add(cellOwnerBand);
                        // The middle row repeats the band caption, and for bands 0 to 2 the owner
                        // band cell above is blanked, so the caption appears one row lower.
                        var cellcaption = new XRTableCell();
                        cellcaption.Text = band.Caption;
                        cellcaption.TextAlignment = TextAlignment.MiddleCenter;
                        cellcaption.Font = new Font(cellOwnerBand.Font, FontStyle.Bold);
                        tHeadercaption.Cells.Add(cellcaption);
                        switch (jCol)
                        {
                            case 0:
                                // Band 0 is open at the bottom of the top row and closed at the
                                // bottom of the caption row, so the two cells read as one tall
                                // cell.
                                theadercaptionOwnerBand.Cells[jCol].Borders = BorderSide.Left | BorderSide.Top;
                                cellOwnerBand.Width = int.Parse(ColumnList.Rows[0]["COL_SIZE"].ToString()) +
                                                      int.Parse(ColumnList.Rows[1]["COL_SIZE"].ToString());
                                cellOwnerBand.TextAlignment = TextAlignment.BottomCenter;
                                cellOwnerBand.Text = "";
                                tHeadercaption.Cells[jCol].Borders = BorderSide.Left | BorderSide.Bottom;
                                cellcaption.Width = int.Parse(ColumnList.Rows[0]["COL_SIZE"].ToString()) +
                                                      int.Parse(ColumnList.Rows[1]["COL_SIZE"].ToString());
                                cellcaption.TextAlignment = TextAlignment.TopCenter;
                                break;
                            case 1:
                                theadercaptionOwnerBand.Cells[jCol].Borders = BorderSide.Left | BorderSide.Top;
                                cellOwnerBand.TextAlignment = TextAlignment.BottomCenter;
                                cellOwnerBand.Width = int.Parse(ColumnList.Rows[2]["COL_SIZE"].ToString());
                                cellOwnerBand.Text = "";
                                tHeadercaption.Cells[jCol].Borders = BorderSide.Left;
                                cellcaption.TextAlignment = TextAlignment.MiddleCenter;
                                cellcaption.Width = int.Parse(ColumnList.Rows[2]["COL_SIZE"].ToString());
                                break;
                            case 2:
                                theadercaptionOwnerBand.Cells[jCol].Borders = BorderSide.Left | BorderSide.Top;
                                cellOwnerBand.TextAlignment = TextAlignment.BottomCenter;
                                cellOwnerBand.Width = int.Parse(ColumnList.Rows[3]["COL_SIZE"].ToString());
                                cellOwnerBand.Text = "";
                                tHeadercaption.Cells[jCol].Borders = BorderSide.Left;
                                cellcaption.TextAlignment = TextAlignment.MiddleCenter;
                                cellcaption.Width = int.Parse(ColumnList.Rows[3]["COL_SIZE"].ToString());
                                cellcaption.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblcor_account1", true);
                                break;
                            case 3:
                                theadercaptionOwnerBand.Cells[jCol].Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
                                // This layout assumes at least eight visible columns and a last
                                // band with at least two child bands; otherwise indexing throws.
                                cellOwnerBand.Width = int.Parse(ColumnList.Rows[4]["COL_SIZE"].ToString()) +
                                                      int.Parse(ColumnList.Rows[5]["COL_SIZE"].ToString()) +
                                                      int.Parse(ColumnList.Rows[6]["COL_SIZE"].ToString()) +
                                                      int.Parse(ColumnList.Rows[7]["COL_SIZE"].ToString());
                                // The generic caption for the last band is replaced by two cells,
                                // one per child band, each as wide as its two columns.
                                tHeadercaption.Cells.Remove(cellcaption);
                                var  cellcaption1 = new XRTableCell();
                                cellcaption1.Text =    band.Children[0].Caption;
                                cellcaption1.TextAlignment = TextAlignment.MiddleCenter;
                                cellcaption1.Font = new Font(cellOwnerBand.Font, FontStyle.Bold);
                                cellcaption1.Width = int.Parse(ColumnList.Rows[4]["COL_SIZE"].ToString()) +
                                                      int.Parse(ColumnList.Rows[5]["COL_SIZE"].ToString());
                                tHeadercaption.Cells.Add(cellcaption1);
                                // After the generic caption is removed, the caption row has the
                                // three cells for bands 0 to 2, so index 3 (jCol) is cellcaption1
                                // and index 4 is cellcaption2.
                                tHeadercaption.Cells[jCol].Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
                                var cellcaption2 = new XRTableCell();                     
                                cellcaption2.Text = band.Children[1].Caption;    
                                cellcaption2.TextAlignment = TextAlignment.MiddleCenter;   
                                cellcaption2.Font = new Font(cellOwnerBand.Font, FontStyle.Bold);     
                                cellcaption2.Width = int.Parse(ColumnList.Rows[6]["COL_SIZE"].ToString()) +  
                                                      int.Parse(ColumnList.Rows[7]["COL_SIZE"].ToString());
                                tHeadercaption.Cells.Add(cellcaption2);
                                tHeadercaption.Cells[jCol + 1].Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom | BorderSide.Top;
                                break;
                        }
                        // The same three row objects are added on each pass over the bands; only
                        // the first pass adds them to the header.
                        tHeader.Rows.Add(theadercaptionOwnerBand);
                        tHeader.Rows.Add(tHeadercaption);
                        tHeader.Rows.Add(tHeaderRow);
                        jCol++;
                    }
                }
            }
            else
            {
                // Plain grids use the grid's widths and captions unchanged and build a single
                // header row.
                var gridView = (GridView) rptData.gcReportData.MainView;
                DataTable grData = ((DataView) gridView.DataSource).Table;
                foreach (GridColumn column in gridView.Columns)
                    if (column.Visible)
                    {
                        // ColumnList still gets one row per visible column, although this branch
                        // never reads the widths back.
                        ColumnList.Rows.Add(new object[] { column.FieldName, column.Caption, column.Width });
                        var cell = new XRTableCell();
                        cell.Width = column.Width;
                        // The header shows the column caption, as there is no band row above it.
                        cell.Text = column.Caption;
                        cell.TextAlignment = TextAlignment.MiddleCenter;
                        cell.Font = new Font(cell.Font, FontStyle.Bold);
                        var cellDetail = new XRTableCell();
                        cellDetail.Width = cell.Width;                        
                        cellDetail.TextAlignment = TextAlignment.MiddleLeft; 
                        cellDetail.Padding = new PaddingInfo(2, 2, 2, 2);
                        // Here only CHIT_YMD gets the date format; other date fields print as
                        // bound.
                        if (column.FieldName.Equals("CHIT_YMD") )
                        {
                            cellDetail.DataBindings.Add("Text", null, "tbJounalledger." + column.FieldName, "{0:dd/MM/yyyy}");
                        }
                        else
                            cellDetail.DataBindings.Add("Text", null, "tbJounalledger." + column.FieldName);
                        if (column.FieldName.Contains("DESCRIPTION")) 
                        {                      
                            cellDetail.TextChanged += detailCellDEP_TextChanged;                            
                        }
                        // Plain header cells also get a top border, since no band row sits above
                        // them.
                        if (iCol == 0)
                        {
                            cell.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
                            cellDetail.Borders = BorderSide.Left | BorderSide.Bottom;                            
                        }
                        else if (iCol == gridView.VisibleColumns.Count - 1)
                        {
                            cell.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
                            cellDetail.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                        }
                        else
                        {
                            cell.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
                            cellDetail.Borders = BorderSide.Left | BorderSide.Bottom;
                        }
                        // Only field names containing AMOUNT get an amount handler in this branch;
                        // BAL_ fields print as bound.
                        if (column.FieldName.Contains("AMOUNT"))
                        {
                            if (column.FieldName.IndexOf("FC_") > -1)
                                cellDetail.TextChanged += detailCellFC_AMOUNT_TextChanged;
                            else
                                cellDetail.TextChanged += detailCellAMOUNT_TextChanged;
                            cellDetail.TextAlignment = TextAlignment.MiddleRight;
                        }
                        // Only the plain grid maps CHIT_TYPE codes to names.
                        if (column.FieldName.Equals("CHIT_TYPE"))
                        {
                            cellDetail.TextChanged += detailCell_TextChanged;
                        }
                        iCol++;
                        tHeaderRow.Cells.Add(cell);
                        tDetailRow.Cells.Add(cellDetail);
                    }
                // The plain layout's header has only the column row.
                tHeader.Rows.Add(tHeaderRow);
            }
            tHeader.EndInit();
            tDetailTable.EndInit();
            // The header goes into the inner group header so it prints under each group's titles.
            GroupHeader1.Controls.Add(tHeader);
            // The header is placed 20 units above the bottom of GroupHeader1, so a taller header
            // table extends past the band's design height.
            tHeader.LocationF = new PointF(10 , GroupHeader1.HeightF - 20);
            // The detail table sits at the top of the Detail band, 10 units from the left,
            // matching the header's x offset.
            Detail.Controls.Add(tDetailTable);
            tDetailTable.LocationF = new PointF(10, 0);
        }

        #endregion

        /// <summary>
        /// Called before each record prints; it makes the whole row bold or regular depending on
        /// that record's cell texts.
        /// </summary>
        private void detailRow_BeforePrint(object sender, PrintEventArgs e)
        {
            var xrTableRow = (XRTableRow) sender;
            // Resetting first matters because a bold row from the previous record would otherwise
            // carry over.
            xrTableRow.Font = new Font(xrTableRow.Font, FontStyle.Regular);
            foreach (XRTableCell item in xrTableRow.Cells)
            {
                // A row is bold when any of its cells starts with "***" after trimming; the font
                // is reset to regular first because the same row object prints every record.
                if (item.Text.Trim().StartsWith("***"))
                {
                    xrTableRow.Font = new Font(xrTableRow.Font, FontStyle.Bold);
                    break;
                }
            }
        }

        /// <summary>
        /// Replaces the CHIT_TYPE codes "1" to "5" with localized text; any other value, including
        /// empty, is left as printed.
        /// </summary>
        private void detailCell_TextChanged(object sender, EventArgs e)
        {
            var xrCell = (XRTableCell) sender;
            // thu chi khac
            switch (xrCell.Text)
            {
                case "1":
                    xrCell.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TSIn", true);
                    break;
                case "2":
                    xrCell.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TSOut", true);
                    break;
                case "3":
                    xrCell.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TSOther", true);
                    break;
                case "4":
                    xrCell.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_04", true);
                    break;
                case "5":
                    xrCell.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_05", true);
                    break;
                default:
                    break;
            }
        }

        private void detailCellAMOUNT_TextChanged(object sender, EventArgs e)
        {
            var xrCell = (XRTableCell) sender;
            switch (xrCell.Text)
            {
                // The exact text "0" is blanked without parsing; other zero spellings such as
                // "0.00" reach the rounding test below.
                case "0":
                    xrCell.Text = string.Empty;
                    break;
                default:
                    if (!string.IsNullOrEmpty(xrCell.Text))
                    {
                        // Values that round to zero at zero decimals print blank, so 0.4 shows
                        // nothing while 1234.6 shows as "1,235" under the current culture's N0
                        // format.
                        if (Math.Round(Convert.ToDouble(xrCell.Text),0) == 0)
                            xrCell.Text = string.Empty;
                        else
                            xrCell.Text = Convert.ToDouble(xrCell.Text).ToString("N0");
                    }
                    break;
            }
        }

        /// <summary>
        /// Formats FC_ amounts like the local ones, but to Common.NUMBER_DIGIT decimals. If that is
        /// 2, then 0.004 prints blank and 1234.5 prints as "1,234.50" under a culture using comma
        /// grouping.
        /// </summary>
        private void detailCellFC_AMOUNT_TextChanged(object sender, EventArgs e)
        {
            var xrCell = (XRTableCell)sender;
            switch (xrCell.Text)
            {
                case "0":
                    xrCell.Text = string.Empty;
                    break;
                default:
                    if (!string.IsNullOrEmpty(xrCell.Text))
                    {
                        // Same rule as the local amounts, but with Common.NUMBER_DIGIT decimals,
                        // so blanking and display precision both follow that setting.
                        if (Math.Round(Convert.ToDouble(xrCell.Text), Common.NUMBER_DIGIT) == 0)
                            xrCell.Text = string.Empty;
                        else
                            xrCell.Text = Convert.ToDouble(xrCell.Text).ToString("N" + Common.NUMBER_DIGIT);
                    }
                    break;
            }
        }

        /// <summary>
        /// Sets the cell's own font each time its text changes, so a description starting with
        /// "***" after trimming prints bold and any other prints regular.
        /// </summary>
        private void detailCellDEP_TextChanged(object sender, EventArgs e)
        {
            var xrCell = (XRTableCell) sender;
            // Only "***" switches to bold here, while formattingRule1 tests for a leading "*"; the
            // two rules are separate and both touch description text.
            if (xrCell.Text.Trim().StartsWith("***"))
            {
                xrCell.Font = new Font(xrCell.Font, FontStyle.Bold);
            }else
                xrCell.Font = new Font(xrCell.Font, FontStyle.Regular);
        }


        /// <summary>
        /// Runs when the group caption's bound GroupName value arrives, and replaces it with "code
        /// label : code - account name" when the code is found.
        /// </summary>
        private void xrGroupText_TextChanged(object sender, EventArgs e)
        {
            var xrLabel = (XRLabel) sender;
            // Looks up the label's text, which is the GroupName value, as ACC_CD in the first
            // table of dsLocationFields; single quotes are doubled so a quote in the value cannot
            // end the filter literal early. With no match the label keeps the raw group value.
            DataRow[] accrows = rptData.dsLocationFields.Tables[0].Select("ACC_CD='" + xrLabel.Text.Replace("'", "''") + "'");
            if (accrows.Length > 0)
            {
                // The account name column is picked by the configured language, e.g.
                // "ACCTITLE_NM_" plus that setting, so the lookup table must carry one such column
                // per language in use.
                string acctitle = string.Format("{0} : {1} - {2}", BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD",true), xrLabel.Text,
                                                accrows[0][string.Format("ACCTITLE_NM_{0}", BaseSingleton<Config>.Instance.configData.languages)].ToString());
                // Each resolved group is recorded in ACCDistinct, which BindData has already added
                // to dsLocationFields; a group header printed more than once adds the same account
                // again.
                ACCDistinct.Rows.Add(new object[] { xrLabel.Text, acctitle });
                xrLabel.Text = acctitle;
            }
        }
    }

   
}
