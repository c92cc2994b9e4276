/*
 * Builds a printable journal report from the rows shown in a DevExpress banded grid, with title
 * labels, signature blocks and an optional per-page running total. The data-bound constructor
 * copies the grid's table into a private dataset and fills the title and signature labels from
 * strings in the report data. It then generates the header, detail and total tables from the
 * grid's visible columns and bands. Column names, captions and printed widths go into a side table
 * that later steps read by position, and that table is finally added to the report data's dataset.
 * The per-page totals live in four double fields that summary events update while the document is
 * built, so they rely on the printing system raising those events page by page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using AccountManager;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using static ValvaVio.ReportManager;

namespace ValvaVio.Jounalandledger
{
    /// <summary>
    /// Both group headers group on ACC_CD ascending. The outer one (level 1) carries the titles and
    /// the inner one (level 0) the generated column header table. GroupFooter1 holds the total row
    /// and signatures and breaks the page after itself, so each account code ends on its own page.
    /// </summary>
    public class rpJournalPortal : XtraReport
    {
        #region Report controls
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Design-time typed dataset set as DataSource in InitializeComponent; the data-bound
        /// constructor replaces it with dsdataset through BindData.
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
        /// Calculated field taking three characters of ACC_CD starting at index 0, e.g. "1111"
        /// gives "111".
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField GroupName;
        private DevExpress.XtraReports.UI.XRLabel xrVND;
        private DevExpress.XtraReports.UI.XRLabel xrRightSignature;
        private DevExpress.XtraReports.UI.XRLabel xrCenSignature;
        private DevExpress.XtraReports.UI.XRLabel xrLeftSignature;
        /// <summary>
        /// Outer group band (level 1) holding the company, report and date titles and the currency
        /// label.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        /// <summary>
        /// Holds the grand total table at its top and the date and signature labels below it;
        /// PageBreak.AfterBand starts a new page after each group.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRLabel xrRightTitle2;
        private DevExpress.XtraReports.UI.XRLabel xrRightSignTop2;
        private DevExpress.XtraReports.UI.XRLabel xrCenterSignTop2;
        private DevExpress.XtraReports.UI.XRLabel xrLSignTop2;
        private DevExpress.XtraReports.UI.XRLabel xrLeftTitleTop;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        /// <summary>
        /// Inner group band (level 0); InitDetails places the generated header table 20 units above
        /// its bottom edge.
        /// </summary>
        public DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel lblYearTitle;
        private DevExpress.XtraReports.UI.XRLabel lblMonthTitle;
        private DevExpress.XtraReports.UI.XRLabel lblDayTitle;
        /// <summary>
        /// Supplies the grid control, the title and signature strings, the totals caption, the
        /// summary flag and the dataset that receives ColumnList. It stays null with the
        /// parameterless constructor, so none of the bind methods can run for that instance.
        /// </summary>
        private ReportData rptData;
        #endregion

        #region Local variable
        private IContainer components = null;
        /// <summary>
        /// Running totals of AMOUNT and FC_AMOUNT, fed row by row by the summary events. The *Pre
        /// fields hold the value saved at each page summary reset and are printed in the header row
        /// of the following page. sumOnPage and sumOnPage_FC are only ever added to, so they
        /// accumulate over the whole document rather than over one page.
        /// </summary>
        private double sumOnPage = 0,
            sumOnPagePre = 0,
            sumOnPage_FC = 0,
            sumOnPagePre_FC = 0;
        /// <summary>
        /// Height of each generated header, total and summary table; it is also the amount added to
        /// the page footer when the summary table is shown.
        /// </summary>
        private int HeighOfHeader = 25;
        /// <summary>
        /// Holds the copy of the grid table made in BindData; InitDetails reads its first table for
        /// the column count and the grand sums.
        /// </summary>
        private DataSet dsdataset = null;
        /// <summary>
        /// One row per emitted visible grid column, in emission order: field name, caption and
        /// printed width. All three columns are strings, so the integer widths added later are
        /// stored as text, which is why every reader parses them with int.Parse. Band widths, the
        /// total row and the summary row are all sized from these rows by index.
        /// </summary>
        readonly DataTable ColumnList = new DataTable();
        #endregion

        /// <summary>
        /// Builds only the static layout; rptData stays unset and no data tables are generated.
        /// </summary>
        public rpJournalPortal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters. Controls must exist before BindData writes their text and adds tables
        /// to the bands, and rptData must be assigned first because every bind step reads it.
        /// </summary>
        public rpJournalPortal(ReportData reportdata)
        {
            InitializeComponent();
            rptData = reportdata;
            BindData();
            // Suppresses the DevExpress prompt shown when controls extend past the printable
            // margins.
            ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// Disposes the component container only when called from Dispose(), then hands over to the
        /// base report.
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
        /// Static band layout: margins are 75 left, 0 right, 17 top and 12 bottom in report units.
        /// The title block sits in GroupHeader2, the signature block in GroupFooter1 and a page
        /// number in PageFooter; InitDetails adds the data tables later.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.dsJounalledger1 = new dsJounalledger();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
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
            // 
            // Detail
            // 
            this.Detail.HeightF = 21.875F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 17F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 12F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // dsJounalledger1
            // 
            this.dsJounalledger1.DataSetName = "dsJounalledger";
            this.dsJounalledger1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ACC_CD", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 30.20833F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrVND
            // 
            this.xrVND.LocationFloat = new DevExpress.Utils.PointFloat(481.125F, 134.1667F);
            this.xrVND.Name = "xrVND";
            this.xrVND.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVND.SizeF = new System.Drawing.SizeF(251.1667F, 23F);
            this.xrVND.StylePriority.UseTextAlignment = false;
            this.xrVND.Text = "xrVND";
            this.xrVND.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrDate
            // 
            this.xrDate.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrDate.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 106.0417F);
            this.xrDate.Name = "xrDate";
            this.xrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDate.SizeF = new System.Drawing.SizeF(722.2917F, 28.12502F);
            this.xrDate.StylePriority.UseFont = false;
            this.xrDate.StylePriority.UseTextAlignment = false;
            this.xrDate.Text = "xrLabel1";
            this.xrDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTitle
            // 
            this.xrTitle.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.xrTitle.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 77.91666F);
            this.xrTitle.Name = "xrTitle";
            this.xrTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTitle.SizeF = new System.Drawing.SizeF(722.2917F, 28.12501F);
            this.xrTitle.StylePriority.UseFont = false;
            this.xrTitle.StylePriority.UseTextAlignment = false;
            this.xrTitle.Text = "xrLabel1";
            this.xrTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRightTitle
            // 
            this.xrRightTitle.LocationFloat = new DevExpress.Utils.PointFloat(442.2917F, 0F);
            this.xrRightTitle.Name = "xrRightTitle";
            this.xrRightTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightTitle.SizeF = new System.Drawing.SizeF(290F, 20.62498F);
            this.xrRightTitle.StylePriority.UseTextAlignment = false;
            this.xrRightTitle.Text = "xrLabel1";
            this.xrRightTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLeftTitle
            // 
            this.xrLeftTitle.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 20.62499F);
            this.xrLeftTitle.Name = "xrLeftTitle";
            this.xrLeftTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftTitle.SizeF = new System.Drawing.SizeF(432.2917F, 57.29166F);
            this.xrLeftTitle.Text = "xrLeftTitle";
            // 
            // xrRightSignTop
            // 
            this.xrRightSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrRightSignTop.LocationFloat = new DevExpress.Utils.PointFloat(481.1249F, 59.41671F);
            this.xrRightSignTop.Name = "xrRightSignTop";
            this.xrRightSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignTop.SizeF = new System.Drawing.SizeF(251.1668F, 23F);
            this.xrRightSignTop.StylePriority.UseFont = false;
            this.xrRightSignTop.StylePriority.UseTextAlignment = false;
            this.xrRightSignTop.Text = "xrLabel1";
            this.xrRightSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenterSignTop
            // 
            this.xrCenterSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCenterSignTop.LocationFloat = new DevExpress.Utils.PointFloat(240.625F, 59.41671F);
            this.xrCenterSignTop.Name = "xrCenterSignTop";
            this.xrCenterSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenterSignTop.SizeF = new System.Drawing.SizeF(231.2499F, 23F);
            this.xrCenterSignTop.StylePriority.UseFont = false;
            this.xrCenterSignTop.StylePriority.UseTextAlignment = false;
            this.xrCenterSignTop.Text = "xrLabel1";
            this.xrCenterSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSignTop
            // 
            this.xrLSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLSignTop.LocationFloat = new DevExpress.Utils.PointFloat(10.00013F, 59.41671F);
            this.xrLSignTop.Name = "xrLSignTop";
            this.xrLSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSignTop.SizeF = new System.Drawing.SizeF(230.625F, 23F);
            this.xrLSignTop.StylePriority.UseFont = false;
            this.xrLSignTop.StylePriority.UseTextAlignment = false;
            this.xrLSignTop.Text = "xrLSignTop";
            this.xrLSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupName
            // 
            this.GroupName.DataMember = "tbJournal";
            this.GroupName.Expression = "Substring([ACC_CD],0  , 3)";
            this.GroupName.Name = "GroupName";
            // 
            // xrLeftSignature
            // 
            this.xrLeftSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLeftSignature.LocationFloat = new DevExpress.Utils.PointFloat(7.916641F, 172.9167F);
            this.xrLeftSignature.Name = "xrLeftSignature";
            this.xrLeftSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftSignature.SizeF = new System.Drawing.SizeF(230.625F, 23.00002F);
            this.xrLeftSignature.StylePriority.UseFont = false;
            this.xrLeftSignature.StylePriority.UseTextAlignment = false;
            this.xrLeftSignature.Text = "xrLSignTop";
            this.xrLeftSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenSignature
            // 
            this.xrCenSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCenSignature.LocationFloat = new DevExpress.Utils.PointFloat(238.5416F, 172.9167F);
            this.xrCenSignature.Name = "xrCenSignature";
            this.xrCenSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenSignature.SizeF = new System.Drawing.SizeF(231.25F, 23.00002F);
            this.xrCenSignature.StylePriority.UseFont = false;
            this.xrCenSignature.StylePriority.UseTextAlignment = false;
            this.xrCenSignature.Text = "xrLabel1";
            this.xrCenSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRightSignature
            // 
            this.xrRightSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrRightSignature.LocationFloat = new DevExpress.Utils.PointFloat(479.0415F, 172.9167F);
            this.xrRightSignature.Name = "xrRightSignature";
            this.xrRightSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignature.SizeF = new System.Drawing.SizeF(253.2505F, 23.00002F);
            this.xrRightSignature.StylePriority.UseFont = false;
            this.xrRightSignature.StylePriority.UseTextAlignment = false;
            this.xrRightSignature.Text = "xrLabel1";
            this.xrRightSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLeftTitleTop,
            this.xrRightTitle2,
            this.xrRightTitle,
            this.xrLeftTitle,
            this.xrTitle,
            this.xrDate,
            this.xrVND});
            this.GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ACC_CD", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader2.HeightF = 157.1667F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLeftTitleTop
            // 
            this.xrLeftTitleTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLeftTitleTop.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrLeftTitleTop.Name = "xrLeftTitleTop";
            this.xrLeftTitleTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftTitleTop.SizeF = new System.Drawing.SizeF(432.2917F, 20.62498F);
            this.xrLeftTitleTop.StylePriority.UseFont = false;
            this.xrLeftTitleTop.StylePriority.UseTextAlignment = false;
            this.xrLeftTitleTop.Text = "xrLeftTitleTop";
            this.xrLeftTitleTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrRightTitle2
            // 
            this.xrRightTitle2.LocationFloat = new DevExpress.Utils.PointFloat(442.2917F, 20.62499F);
            this.xrRightTitle2.Name = "xrRightTitle2";
            this.xrRightTitle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightTitle2.SizeF = new System.Drawing.SizeF(289.9999F, 57.29167F);
            this.xrRightTitle2.StylePriority.UseTextAlignment = false;
            this.xrRightTitle2.Text = "xrRightTitle2";
            this.xrRightTitle2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.HeightF = 0F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // GroupFooter1
            // 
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
            this.GroupFooter1.HeightF = 195.9167F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            // 
            // xrRightSignTop2
            // 
            this.xrRightSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRightSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(481.1251F, 83.37508F);
            this.xrRightSignTop2.Name = "xrRightSignTop2";
            this.xrRightSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignTop2.SizeF = new System.Drawing.SizeF(251.1669F, 23F);
            this.xrRightSignTop2.StylePriority.UseFont = false;
            this.xrRightSignTop2.StylePriority.UseTextAlignment = false;
            this.xrRightSignTop2.Text = "xrLabel1";
            this.xrRightSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenterSignTop2
            // 
            this.xrCenterSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrCenterSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(240.625F, 83.37508F);
            this.xrCenterSignTop2.Name = "xrCenterSignTop2";
            this.xrCenterSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenterSignTop2.SizeF = new System.Drawing.SizeF(231.2499F, 23F);
            this.xrCenterSignTop2.StylePriority.UseFont = false;
            this.xrCenterSignTop2.StylePriority.UseTextAlignment = false;
            this.xrCenterSignTop2.Text = "xrLabel1";
            this.xrCenterSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSignTop2
            // 
            this.xrLSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrLSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(10.0001F, 83.37508F);
            this.xrLSignTop2.Name = "xrLSignTop2";
            this.xrLSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSignTop2.SizeF = new System.Drawing.SizeF(230.625F, 23F);
            this.xrLSignTop2.StylePriority.UseFont = false;
            this.xrLSignTop2.StylePriority.UseTextAlignment = false;
            this.xrLSignTop2.Text = "xrLSignTop";
            this.xrLSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // formattingRule1
            // 
            this.formattingRule1.Condition = "StartsWith('[DESCRIPTION_VIET]', '*')==True Or StartsWith('[DESCRIPTION_VIET]', ' *')==True";
            this.formattingRule1.Formatting.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.formattingRule1.Name = "formattingRule1";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.HeightF = 25F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(325F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDayTitle
            // 
            this.lblDayTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDayTitle.LocationFloat = new DevExpress.Utils.PointFloat(497.7918F, 36.41672F);
            this.lblDayTitle.Name = "lblDayTitle";
            this.lblDayTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDayTitle.SizeF = new System.Drawing.SizeF(67.83313F, 23F);
            this.lblDayTitle.StylePriority.UseFont = false;
            this.lblDayTitle.StylePriority.UseTextAlignment = false;
            this.lblDayTitle.Text = "Day";
            this.lblDayTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblMonthTitle
            // 
            this.lblMonthTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(565.6249F, 36.41672F);
            this.lblMonthTitle.Name = "lblMonthTitle";
            this.lblMonthTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMonthTitle.SizeF = new System.Drawing.SizeF(67.83313F, 23F);
            this.lblMonthTitle.StylePriority.UseFont = false;
            this.lblMonthTitle.StylePriority.UseTextAlignment = false;
            this.lblMonthTitle.Text = "Month";
            this.lblMonthTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblYearTitle
            // 
            this.lblYearTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblYearTitle.LocationFloat = new DevExpress.Utils.PointFloat(633.4581F, 36.41672F);
            this.lblYearTitle.Name = "lblYearTitle";
            this.lblYearTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYearTitle.SizeF = new System.Drawing.SizeF(67.83313F, 23F);
            this.lblYearTitle.StylePriority.UseFont = false;
            this.lblYearTitle.StylePriority.UseTextAlignment = false;
            this.lblYearTitle.Text = "Year";
            this.lblYearTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // rpJournalPortal
            // 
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
            this.DataMember = "tbJournal";
            this.DataSource = this.dsJounalledger1;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(75, 0, 17, 12);
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.dsJounalledger1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        //To bind data to report
        private void BindData()
        {
            ColumnList.Columns.Add("COL_NM", typeof(String));
            ColumnList.Columns.Add("COL_CAPTION", typeof(String));
            ColumnList.Columns.Add("COL_SIZE", typeof(String));
            // The main view is cast to GridView. A BandedGridView passes this cast because it
            // derives from GridView, and its DataSource must be a DataView for the next line to
            // work.
            var view = (DevExpress.XtraGrid.Views.Grid.GridView) rptData.gcReportData.MainView;
            var grdt = ((DataView) view.DataSource).Table;

            dsdataset = new DataSet("tbJournal");
            var dt = new DataTable("tbJournal");
            // DataTable.Copy duplicates schema and rows, so later edits in the grid do not change
            // what this report prints.
            dt = grdt.Copy();
            dsdataset.Tables.Add(dt);
            // Replaces the designer dataset as data source; every cell binding created later uses
            // the "tbJournal." prefix against this DataMember.
            DataSource = dsdataset;
            DataMember = "tbJournal";
            // Titles and signatures are filled first, then InitDetails, which fills ColumnList.
            // The side table is handed to dsLocationFields only after it is complete.
            initTitle();
            initSignature();
            InitDetails(this);
            // A DataTable can belong to only one DataSet, so this step can run only once per
            // report instance.
            rptData.dsLocationFields.Tables.Add(ColumnList);
        }

        //To bind data 
        public void initTitle()
        {
            // Both title labels may receive multi-line text, so they are set to wrap and grow
            // before text is assigned.
            SetWrodWrap(xrLeftTitle);
            SetWrodWrap(xrRightTitle);

            //tileName    
            xrTitle.Text = rptData._sTitle;
            //companyInfo
            var strLHeaders = rptData._sLHeader.Split('\n');
            // The left header needs at least three newline-separated lines. The first fills the
            // bold top label and lines two and three are stacked in the label below; fewer lines
            // throw IndexOutOfRangeException.
            xrLeftTitleTop.Text = strLHeaders[0];
            xrLeftTitle.Text = strLHeaders[1] + "\n" + strLHeaders[2];
            //ReportDateInfo
            var strRHeaders = rptData._sRHeader.Split('\n');
            // String.Split returns at least one element, so the first right line is always used.
            // The second right label joins lines two and three with no separator, e.g. "A\nB\nC"
            // gives "A" and "BC", and it needs three lines to avoid an index error.
            xrRightTitle.Text = strRHeaders.Length > 0 ? strRHeaders[0] : string.Empty;
            xrRightTitle2.Text = strRHeaders.Length > 0 ? strRHeaders[1] + strRHeaders[2] : string.Empty;
            // new Font(existing, style) keeps the family and size and only switches the style to
            // bold.
            xrRightTitle.Font = new Font(xrRightTitle.Font, FontStyle.Bold);
            xrDate.Text = rptData._sDateInfo;
            xrDate.Font = new Font(xrDate.Font, FontStyle.Bold);
            //Title of Currency
            xrVND.Text = rptData._sCurrencyInfo;
            xrVND.Font = new Font(xrVND.Font, FontStyle.Bold);
        }

        public void initSignature()
        {
            // The registration text is tab separated in day, month, year order: "d\tm\ty" fills
            // the day, month and year labels in that order. With fewer than three parts the labels
            // keep their design text Day, Month and Year.
            var date = rptData._sRegistDate.Split('\t');
            if (date.Length >= 3)
            {
                lblYearTitle.Text = date[2];
                lblMonthTitle.Text = date[1];
                lblDayTitle.Text = date[0];
            }

            // Each signature root needs at least two non-empty CRLF-separated lines. Empty entries
            // are dropped, so "Title\r\n\r\nNote" still gives "Title" for the bold top label and
            // "Note" for the regular second label, while a single line throws
            // IndexOutOfRangeException.
            xrLSignTop.Text = rptData._sLSignatureRoot.Split(new[] {"\r\n"}, StringSplitOptions.RemoveEmptyEntries)[0];
            xrLSignTop2.Text = rptData._sLSignatureRoot.Split(new[] {"\r\n"}, StringSplitOptions.RemoveEmptyEntries)[1];
            xrCenterSignTop.Text = rptData._sCSignatureRoot.Split(new[] {"\r\n"}, StringSplitOptions.RemoveEmptyEntries)
                [0];
            xrCenterSignTop2.Text = rptData._sCSignatureRoot.Split(new[] {"\r\n"}, StringSplitOptions.RemoveEmptyEntries)
                [1];
            xrRightSignTop.Text = rptData._sRSignatureRoot.Split(new[] {"\r\n"}, StringSplitOptions.RemoveEmptyEntries)
                [0];
            xrRightSignTop2.Text = rptData._sRSignatureRoot.Split(new[] {"\r\n"}, StringSplitOptions.RemoveEmptyEntries)
                [1];

            // Names printed under the space left for signatures in the group footer.
            xrLeftSignature.Text = rptData._sLSignatureName;
            xrCenSignature.Text = rptData._sCSignatureName;
            xrRightSignature.Text = rptData._sRSignatureName;
        }

        #region CommonFunction
        /// <summary>
        /// Lets a label wrap long text, honour embedded line breaks, and grow or shrink vertically
        /// to fit its content.
        /// </summary>
        private void SetWrodWrap(XRLabel lb)
        {
            lb.WordWrap = true;
            lb.CanGrow = true;
            lb.CanShrink = true;
            lb.Multiline = true;
        }

        //To render details Cell
        public void InitDetails(XtraReport rep)
        {
            // Usable width is the page width minus both margins minus a 25-unit allowance; e.g. a
            // page 850 wide gives 850 - (75 + 0) - 25 = 750.
            int ModWidth = (rep.PageWidth - (rep.Margins.Left + rep.Margins.Right)) - 25;
            var tblsource = dsdataset;
            int columnCount = tblsource.Tables[0].Columns.Count;

            int ColumWidth = (rep.PageWidth - (rep.Margins.Left + rep.Margins.Right))/(columnCount);
            // Counts the cells emitted so far, so the last visible column can be given a closing
            // right border.
            int nheaderCount = 0;
            // The table must contain AMOUNT and FC_AMOUNT columns of type double. On a table with
            // no rows, SUM yields DBNull and the total is taken as 0.
            var AMOUNT = (tblsource.Tables[0].Compute("SUM(AMOUNT)", "") as double?) ?? 0;
            var FC_AMOUNT = (tblsource.Tables[0].Compute("SUM(FC_AMOUNT)", "") as double?) ?? 0;

            // Three generated tables are built. tableHeader holds the band caption row, the column
            // caption row and, with page summaries, a carried-forward row. tableDetail holds one
            // bound row that prints per record, and tableTotal holds the grand total row.
            XRTable tableHeader = new XRTable();
            tableHeader.Height = HeighOfHeader;
            tableHeader.Width = ModWidth;
            var rowfGroupLabel2 = new XRTableRow();
            rowfGroupLabel2.Width = tableHeader.Width;
            var rowfGroupLabel = new XRTableRow();
            rowfGroupLabel.Width = tableHeader.Width;

            var rowfieldsLabel = new XRTableRow();
            rowfieldsLabel.Width = tableHeader.Width;

            tableHeader.BeginInit();

            XRTable tableDetail = new XRTable();
            tableDetail.HeightF = Detail.HeightF;
            tableDetail.Width = ModWidth;
            var detailRow = new XRTableRow();
            detailRow.Width = tableDetail.Width;
            // This row handler decides bold or regular for the whole record, on top of the
            // per-cell description handler.
            detailRow.BeforePrint += detailRow_BeforePrint;
            tableDetail.Rows.Add(detailRow);
            tableDetail.BeginInit();

            var tableTotal = new XRTable();
            tableTotal.Height = HeighOfHeader;
            tableTotal.Width = ModWidth;
            var rowfTotal = new XRTableRow();
            rowfTotal.Width = tableTotal.Width;

            tableHeader.BeginInit();
            // Exact type comparison: only a view whose runtime type is BandedGridView itself gets
            // cells. Any other type, including a subclass, leaves all three tables without cells.
            if (rptData.gcReportData.MainView.GetType().Equals(typeof (BandedGridView)))
            {
                var view = rptData.gcReportData.MainView as BandedGridView;
                var dtsource = ((DataView) view.DataSource).Table;

                if (view != null)
                {
                    int coloumnCount = view.VisibleColumns.Count;
                    // There are two fixed layouts. With exactly six visible columns the
                    // description is 230 wide and one total cell uses ColumnList row 5. Any other
                    // count uses a 180-wide description and sizes local and foreign totals from
                    // rows 5 and 6, so it needs at least seven visible columns.
                    if (coloumnCount == 6)
                    {
                        // Iterates the view's Columns collection, not VisibleColumns, so cells and
                        // ColumnList rows follow collection order with hidden columns skipped.
                        foreach (BandedGridColumn column in view.Columns)
                        {
                            if (column.Visible)
                            {
                                var headerCell = new XRTableCell();
                                headerCell.Width = column.Width;
                                // The column caption row shows the owning band's caption. It is
                                // cleared below for description columns and, in this layout,
                                // amount columns, leaving that text to the band row.
                                headerCell.Text = column.OwnerBand.Caption;
                                headerCell.TextAlignment =
                                    DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                                headerCell.Font = new Font(headerCell.Font, FontStyle.Bold);

                                var btCell = new XRTableCell();
                                btCell.Width = headerCell.Width;
                                btCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                                btCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2);

                                //Binding and Format Value of Cell
                                if (column.FieldName.Contains("_YMD"))
                                {
                                    // Field names containing _YMD are bound with a day/month/year
                                    // format string. All other fields are bound raw and, where
                                    // needed, formatted by TextChanged handlers.
                                    btCell.DataBindings.Add("Text", null, "tbJournal." + column.FieldName,
                                        "{0:dd/MM/yyyy}");
                                }
                                else btCell.DataBindings.Add("Text", null, "tbJournal." + column.FieldName);

                                //Setting Format for certain cell
                                if (column.FieldName.Contains("DESCRIPTION"))
                                {
                                    // Width rules are checked in the order description, date,
                                    // amount, debit/credit, so a name matching several takes the
                                    // first. FC_AMOUNT gets the 95 amount width, and columns
                                    // matching none keep their grid width.
                                    headerCell.TextAlignment = TextAlignment.TopCenter;
                                    btCell.TextChanged += detailCellDEP_TextChanged;
                                    headerCell.Width = 230;
                                    headerCell.Text = "";
                                    btCell.Width = headerCell.Width;
                                    // The width recorded in ColumnList must equal the cell width,
                                    // because band cells, the total row and the summary row are
                                    // sized from these rows, not from the cells.
                                    ColumnList.Rows.Add(column.FieldName, column.Caption, 230);
                                }
                                else if (column.FieldName.Contains("_YMD"))
                                {
                                    headerCell.Width = 79;
                                    btCell.Width = headerCell.Width;
                                    btCell.TextAlignment = TextAlignment.MiddleCenter;
                                    ColumnList.Rows.Add(column.FieldName, column.Caption, 79);
                                }
                                else if (column.FieldName.Contains("AMOUNT"))
                                {
                                    headerCell.Width = 95;
                                    headerCell.Text = "";
                                    headerCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                                    btCell.Width = headerCell.Width;
                                    btCell.TextAlignment = TextAlignment.MiddleCenter;
                                    ColumnList.Rows.Add(column.FieldName, column.Caption, 95);
                                }
                                else if (column.FieldName.Contains("DEBIT") || column.FieldName.Contains("CREDIT"))
                                {
                                    headerCell.Width = 50;
                                    headerCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                                    btCell.Width = headerCell.Width;
                                    btCell.TextAlignment = TextAlignment.MiddleCenter;
                                    ColumnList.Rows.Add(column.FieldName, column.Caption, 50);
                                }
                                else
                                {
                                    ColumnList.Rows.Add(column.FieldName, column.Caption, column.Width);
                                }

                                // First and middle cells draw only left and bottom edges, so each
                                // shared edge is drawn once. The last visible column also closes
                                // the right side, and top edges come from the row above.
                                if (nheaderCount == 0)
                                {
                                    headerCell.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                                         DevExpress.XtraPrinting.BorderSide.Bottom;
                                    btCell.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                                     DevExpress.XtraPrinting.BorderSide.Bottom;
                                }
                                else if (nheaderCount == view.VisibleColumns.Count - 1)
                                {
                                    headerCell.Borders = DevExpress.XtraPrinting.BorderSide.All &
                                                         ~DevExpress.XtraPrinting.BorderSide.Top;
                                    btCell.Borders = DevExpress.XtraPrinting.BorderSide.All &
                                                     ~DevExpress.XtraPrinting.BorderSide.Top;
                                }
                                else
                                {
                                    headerCell.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                                         DevExpress.XtraPrinting.BorderSide.Bottom;
                                    btCell.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                                     DevExpress.XtraPrinting.BorderSide.Bottom;
                                }


                                // Amount cells get a formatting handler chosen by the FC_ prefix.
                                // The right alignment set here overrides the centring from the
                                // width step.
                                if (column.FieldName.Contains("AMOUNT"))
                                {
                                    if (column.FieldName.IndexOf("FC_") > -1)
                                    {
                                        btCell.TextChanged += detailCellFC_AMOUNT_TextChanged;
                                    }
                                    else
                                    {
                                        btCell.TextChanged += detailCellAMOUNT_TextChanged;
                                    }
                                    btCell.TextAlignment = TextAlignment.MiddleRight;
                                }
                                // Exact name match only; the voucher number column is centred.
                                if (column.FieldName.Equals("CHIT_NO"))
                                {
                                    btCell.TextAlignment = TextAlignment.MiddleCenter;
                                }
                                nheaderCount++;
                                // Caption and detail cells are added in the same order, so column
                                // n of the caption row lines up with column n of the detail row.
                                rowfGroupLabel.Cells.Add(headerCell);
                                detailRow.Cells.Add(btCell);
                            }
                        }

                        int nBandColumn = 0;

                        // Band captions form the top header row, and widths are sums of ColumnList
                        // sizes by position. The switch assumes four bands spanning columns 0-1,
                        // 2, 3-4 and 5; a fifth or later band gets a cell with no width or border
                        // set.
                        foreach (GridBand band in view.Bands)
                        {
                            var btCell = new XRTableCell();
                            btCell.Text = band.Caption;
                            btCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                            btCell.Font = new Font(btCell.Font, FontStyle.Bold);

                            rowfGroupLabel2.Cells.Add(btCell);

                            switch (nBandColumn)
                            {
                                case 0:
                                    rowfGroupLabel2.Cells[nBandColumn].Borders = (DevExpress.XtraPrinting.BorderSide.Left
                                                                                  | DevExpress.XtraPrinting.BorderSide.
                                                                                        Top
                                                                                  | DevExpress.XtraPrinting.BorderSide.
                                                                                        Bottom);
                                    // E.g. recorded sizes "79" and "95" give a first band 174
                                    // wide.
                                    btCell.Width = int.Parse(ColumnList.Rows[0]["COL_SIZE"].ToString()) +
                                                   int.Parse(ColumnList.Rows[1]["COL_SIZE"].ToString());
                                    break;
                                case 1:
                                    rowfGroupLabel2.Cells[nBandColumn].Borders = (DevExpress.XtraPrinting.BorderSide.Left
                                                                                  | DevExpress.XtraPrinting.BorderSide.
                                                                                        Top);
                                    btCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                                    btCell.Width = int.Parse(ColumnList.Rows[2]["COL_SIZE"].ToString());
                                    break;
                                case 2:
                                    rowfGroupLabel2.Cells[nBandColumn].Borders = (DevExpress.XtraPrinting.BorderSide.Top
                                                                                  | DevExpress.XtraPrinting.BorderSide.Left
                                                                                  |
                                                                                  DevExpress.XtraPrinting.BorderSide.
                                                                                      Bottom);
                                    btCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                                    btCell.Width = int.Parse(ColumnList.Rows[3]["COL_SIZE"].ToString()) +
                                                   int.Parse(ColumnList.Rows[4]["COL_SIZE"].ToString());
                                    // The third band's own caption is replaced by the localized
                                    // ACC_CD text.
                                    btCell.Text = LanguageManager.Instance.getLanguage("ACC_CD", true);
                                    break;
                                case 3:
                                    rowfGroupLabel2.Cells[nBandColumn].Borders = (DevExpress.XtraPrinting.BorderSide.Top
                                                                                  | DevExpress.XtraPrinting.BorderSide.Left
                                                                                  | DevExpress.XtraPrinting.BorderSide.Right);
                                    btCell.Width = int.Parse(ColumnList.Rows[5]["COL_SIZE"].ToString());
                                    btCell.TextAlignment = TextAlignment.MiddleCenter;
                                    break;
                            }

                            tableHeader.Rows.Add(rowfGroupLabel2);
                            tableHeader.Rows.Add(rowfGroupLabel);
                            nBandColumn++;
                        }

                        // The total label spans columns 0 to 4, leaving the width of column 5 for
                        // the figure.
                        var lblTotalHeader = new XRTableCell();
                        rowfieldsLabel.Cells.Add(lblTotalHeader);
                        lblTotalHeader.Text = rptData._totalStr;
                        lblTotalHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        lblTotalHeader.Font = new Font(lblTotalHeader.Font, FontStyle.Bold);
                        lblTotalHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                                 DevExpress.XtraPrinting.BorderSide.Bottom;
                        lblTotalHeader.Width = int.Parse(ColumnList.Rows[0]["COL_SIZE"].ToString()) +
                                               int.Parse(ColumnList.Rows[1]["COL_SIZE"].ToString()) +
                                               int.Parse(ColumnList.Rows[2]["COL_SIZE"].ToString()) +
                                               int.Parse(ColumnList.Rows[3]["COL_SIZE"].ToString()) +
                                               int.Parse(ColumnList.Rows[4]["COL_SIZE"].ToString());

                        //SET TOTAL AMOUNT VALUE

                        var btTotalCell = new XRTableCell();
                        rowfieldsLabel.Cells.Add(btTotalCell);
                        // The sixth emitted column's name picks which grand total prints: a name
                        // containing FC gets the foreign-currency sum and formatter, otherwise the
                        // local sum is used.
                        if (ColumnList.Rows[5]["COL_NM"].ToString().Contains("FC"))
                        {
                            // The handler is attached before Text is set, so the assignment itself
                            // triggers formatting. E.g. with NUMBER_DIGIT 2, 1234.567 becomes
                            // "1,234.57" under an en-US culture.
                            btTotalCell.TextChanged += detailCellFC_AMOUNT_TextChanged;
                            btTotalCell.Text = FC_AMOUNT.ToString();
                        }
                        else
                        {
                            btTotalCell.TextChanged += detailCellAMOUNT_TextChanged;
                            // Same order as above: 1234567.4 becomes "1,234,567" through the N0
                            // formatter.
                            btTotalCell.Text = AMOUNT.ToString();
                        }
                        btTotalCell.TextAlignment = TextAlignment.MiddleRight;
                        btTotalCell.Font = new Font(btTotalCell.Font, FontStyle.Bold);
                        btTotalCell.Borders = DevExpress.XtraPrinting.BorderSide.All &
                                              ~DevExpress.XtraPrinting.BorderSide.Top;
                        btTotalCell.Width = int.Parse(ColumnList.Rows[5]["COL_SIZE"].ToString());

                        tableTotal.Rows.Add(rowfieldsLabel);
                    }
                    else
                    {
                        foreach (BandedGridColumn column in view.Columns)
                        {
                            if (column.Visible)
                            {
                                var headerCell = new XRTableCell();
                                headerCell.Width = column.Width;
                                headerCell.Text = column.OwnerBand.Caption;
                                headerCell.TextAlignment =
                                    DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                                headerCell.Font = new Font(headerCell.Font, FontStyle.Bold);

                                var btCell = new XRTableCell();
                                btCell.Width = headerCell.Width;
                                btCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                                btCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2);

                                //Binding and Format Value of Cell
                                if (column.FieldName.Contains("_YMD"))
                                {
                                    btCell.DataBindings.Add("Text", null, "tbJournal." + column.FieldName,
                                        "{0:dd/MM/yyyy}");
                                }
                                else
                                {
                                    btCell.DataBindings.Add("Text", null, "tbJournal." + column.FieldName);
                                }

                                //Setting Format for certain cell
                                if (column.FieldName.Contains("DESCRIPTION"))
                                {
                                    headerCell.TextAlignment = TextAlignment.TopCenter;
                                    btCell.TextChanged += detailCellDEP_TextChanged;
                                    // Narrower description than the six-column layout, leaving
                                    // room for the extra amount column.
                                    headerCell.Width = 180;
                                    headerCell.Text = "";
                                    btCell.Width = headerCell.Width;
                                    ColumnList.Rows.Add(column.FieldName, column.Caption, 180);
                                }
                                else if (column.FieldName.Contains("_YMD"))
                                {
                                    headerCell.Width = 79;
                                    btCell.Width = headerCell.Width;
                                    btCell.TextAlignment = TextAlignment.MiddleCenter;
                                    ColumnList.Rows.Add(column.FieldName, column.Caption, 79);
                                }
                                else if (column.FieldName.Contains("AMOUNT"))
                                {
                                    // Unlike the six-column layout, the amount header keeps its
                                    // band caption here.
                                    headerCell.Width = 95;
                                    headerCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                                    btCell.Width = headerCell.Width;
                                    btCell.TextAlignment = TextAlignment.MiddleCenter;
                                    ColumnList.Rows.Add(column.FieldName, column.Caption, 95);
                                }
                                else if (column.FieldName.Contains("DEBIT") || column.FieldName.Contains("CREDIT"))
                                {
                                    headerCell.Width = 50;
                                    headerCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                                    btCell.Width = headerCell.Width;
                                    btCell.TextAlignment = TextAlignment.MiddleCenter;
                                    ColumnList.Rows.Add(column.FieldName, column.Caption, 50);
                                }
                                else
                                {
                                    ColumnList.Rows.Add(column.FieldName, column.Caption, column.Width);
                                }

                                if (nheaderCount == 0)
                                {
                                    headerCell.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                                         DevExpress.XtraPrinting.BorderSide.Bottom;
                                    btCell.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                                     DevExpress.XtraPrinting.BorderSide.Bottom;
                                }
                                else if (nheaderCount == view.VisibleColumns.Count - 1)
                                {
                                    headerCell.Borders = DevExpress.XtraPrinting.BorderSide.All &
                                                         ~DevExpress.XtraPrinting.BorderSide.Top;
                                    btCell.Borders = DevExpress.XtraPrinting.BorderSide.All &
                                                     ~DevExpress.XtraPrinting.BorderSide.Top;
                                }
                                else
                                {
                                    headerCell.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                                         DevExpress.XtraPrinting.BorderSide.Bottom;
                                    btCell.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                                     DevExpress.XtraPrinting.BorderSide.Bottom;
                                }


                                if (column.FieldName.Contains("AMOUNT"))
                                {
                                    if (column.FieldName.IndexOf("FC_") > -1)
                                    {
                                        btCell.TextChanged += detailCellFC_AMOUNT_TextChanged;
                                    }
                                    else
                                    {
                                        btCell.TextChanged += detailCellAMOUNT_TextChanged;
                                    }

                                    btCell.TextAlignment = TextAlignment.MiddleRight;
                                }
                                if (column.FieldName.Equals("CHIT_NO"))
                                {
                                    btCell.TextAlignment = TextAlignment.MiddleCenter;
                                }
                                nheaderCount++;
                                rowfGroupLabel.Cells.Add(headerCell);
                                detailRow.Cells.Add(btCell);
                            }
                        }

                        int nBandColumn = 0;

                        foreach (GridBand band in view.Bands)
                        {
                            var btCell = new XRTableCell();
                            btCell.Text = band.Caption;
                            btCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                            btCell.Font = new Font(btCell.Font, FontStyle.Bold);
                            rowfGroupLabel2.Cells.Add(btCell);

                            switch (nBandColumn)
                            {
                                case 0:
                                    rowfGroupLabel2.Cells[nBandColumn].Borders = (DevExpress.XtraPrinting.BorderSide.Left
                                                                                  | DevExpress.XtraPrinting.BorderSide.
                                                                                        Top
                                                                                  | DevExpress.XtraPrinting.BorderSide.
                                                                                        Bottom);
                                    btCell.Width = int.Parse(ColumnList.Rows[0]["COL_SIZE"].ToString()) +
                                                   int.Parse(ColumnList.Rows[1]["COL_SIZE"].ToString());
                                    break;
                                case 1:
                                    rowfGroupLabel2.Cells[nBandColumn].Borders = (DevExpress.XtraPrinting.BorderSide.Left
                                                                                  | DevExpress.XtraPrinting.BorderSide.
                                                                                        Top);
                                    btCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                                    btCell.Width = int.Parse(ColumnList.Rows[2]["COL_SIZE"].ToString());
                                    break;
                                case 2:
                                    rowfGroupLabel2.Cells[nBandColumn].Borders = (DevExpress.XtraPrinting.BorderSide.Top
                                                                                  | DevExpress.XtraPrinting.BorderSide.Left
                                                                                  |
                                                                                  DevExpress.XtraPrinting.BorderSide.
                                                                                      Bottom);
                                    btCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                                    btCell.Width = int.Parse(ColumnList.Rows[3]["COL_SIZE"].ToString()) +
                                                   int.Parse(ColumnList.Rows[4]["COL_SIZE"].ToString());
                                    btCell.Text = LanguageManager.Instance.getLanguage("ACC_CD", true);
                                    break;
                                case 3:
                                    // The last band spans ColumnList rows 5 and 6 and draws all
                                    // four borders.
                                    rowfGroupLabel2.Cells[nBandColumn].Borders = DevExpress.XtraPrinting.BorderSide.All;
                                    btCell.Width = int.Parse(ColumnList.Rows[5]["COL_SIZE"].ToString()) +
                                                   int.Parse(ColumnList.Rows[6]["COL_SIZE"].ToString());
                                    btCell.TextAlignment = TextAlignment.MiddleCenter;
                                    break;
                            }

                            tableHeader.Rows.Add(rowfGroupLabel2);
                            tableHeader.Rows.Add(rowfGroupLabel);
                            nBandColumn++;
                        }

                        var lblTotalHeader = new XRTableCell();
                        rowfieldsLabel.Cells.Add(lblTotalHeader);
                        lblTotalHeader.Text = rptData._totalStr;
                        lblTotalHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        lblTotalHeader.Font = new Font(lblTotalHeader.Font, FontStyle.Bold);
                        lblTotalHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                                 DevExpress.XtraPrinting.BorderSide.Bottom;
                        lblTotalHeader.Width = int.Parse(ColumnList.Rows[0]["COL_SIZE"].ToString()) +
                                               int.Parse(ColumnList.Rows[1]["COL_SIZE"].ToString()) +
                                               int.Parse(ColumnList.Rows[2]["COL_SIZE"].ToString()) +
                                               int.Parse(ColumnList.Rows[3]["COL_SIZE"].ToString()) +
                                               int.Parse(ColumnList.Rows[4]["COL_SIZE"].ToString());

                        //SET TOTAL AMOUNT VALUE

                        var btTotalCell = new XRTableCell();
                        rowfieldsLabel.Cells.Add(btTotalCell);
                        // Two total cells follow the label: the local amount sized by row 5 and
                        // the foreign amount by row 6. The label and both cells together cover
                        // seven columns.
                        btTotalCell.TextChanged += detailCellAMOUNT_TextChanged;
                        btTotalCell.Text = AMOUNT.ToString();
                        btTotalCell.TextAlignment = TextAlignment.MiddleRight;
                        btTotalCell.Font = new Font(btTotalCell.Font, FontStyle.Bold);
                        btTotalCell.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                              DevExpress.XtraPrinting.BorderSide.Bottom;
                        btTotalCell.Width = int.Parse(ColumnList.Rows[5]["COL_SIZE"].ToString());

                        var btTotalCell1 = new XRTableCell();
                        rowfieldsLabel.Cells.Add(btTotalCell1);
                        btTotalCell1.TextChanged += detailCellFC_AMOUNT_TextChanged;
                        btTotalCell1.Text = FC_AMOUNT.ToString();
                        btTotalCell1.TextAlignment = TextAlignment.MiddleRight;
                        btTotalCell1.Font = new Font(btTotalCell.Font, FontStyle.Bold);
                        btTotalCell1.Borders = DevExpress.XtraPrinting.BorderSide.All &
                                               ~DevExpress.XtraPrinting.BorderSide.Top;
                        btTotalCell1.Width = int.Parse(ColumnList.Rows[6]["COL_SIZE"].ToString());

                        tableTotal.Rows.Add(rowfieldsLabel);
                    }
                }
            }
            //----------------END-------------
            // TABLE [PAGE FOOTER] - SummaryRegist
            if (rptData._isShowSummaryOnPage)
            {
                // Page summary: a footer row shows the running amount through the current page,
                // and a row appended to the column header shows the figure saved at the previous
                // page reset.
                var tableSummary = new XRTable();
                tableSummary.Height = HeighOfHeader;
                tableSummary.Width = ModWidth;
                tableSummary.BeginInit();

                var rowHSummaryRegist = new XRTableRow();
                rowHSummaryRegist.Width = tableSummary.Width;

                var rowSummaryRegist = new XRTableRow();
                rowSummaryRegist.Width = tableHeader.Width;

                // One cell pair per ColumnList row, so both summary rows line up with the detail
                // columns.
                for (int i = 0; i < ColumnList.Rows.Count; i++)
                {
                    DataRow dr = ColumnList.Rows[i];
                    string columnName = string.Concat(dr["COL_NM"]);
                    var headerCell = new XRTableCell();
                    headerCell.Width = int.Parse(string.Concat(dr["COL_SIZE"]));
                    headerCell.Font = new Font(headerCell.Font, FontStyle.Bold);

                    var btCell = new XRTableCell();
                    btCell.Width = int.Parse(string.Concat(dr["COL_SIZE"]));
                    btCell.Font = new Font(headerCell.Font, FontStyle.Bold);
                    // Description columns show fixed captions from _oETCData items 1 and 2 instead
                    // of a sum. Columns that are neither description nor amount stay blank.
                    if (columnName.Contains("DESCRIPTION"))
                    {
                        headerCell.Text = string.Concat(rptData._oETCData[1]);
                        headerCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        btCell.Font = new Font(headerCell.Font, FontStyle.Bold);
                        btCell.Text = string.Concat(rptData._oETCData[2]);
                        btCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    }
                    else if (columnName.Contains("AMOUNT"))
                    {
                        // Both cells get a custom page summary. The header cell is wired to the
                        // saved previous-page field and the footer cell to the live running field,
                        // split by the FC_ prefix.
                        setSummaryCell(headerCell, columnName);
                        headerCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        setSummaryCell(btCell, columnName);
                        btCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

                        if (columnName.IndexOf("FC_") > -1)
                        {
                            headerCell.SummaryGetResult += headerCell_Pre_FC_SummaryGetResult;
                            btCell.SummaryReset += footerCell_FC_SummaryReset;
                            btCell.SummaryRowChanged += footerCell_FC_SummaryRowChanged;
                            btCell.SummaryGetResult += footerCell_FC_SummaryGetResult;
                        }
                        else
                        {
                            headerCell.SummaryGetResult += headerCell_Pre_SummaryGetResult;
                            btCell.SummaryReset += footerCell_SummaryReset;
                            btCell.SummaryRowChanged += footerCell_SummaryRowChanged;
                            btCell.SummaryGetResult += footerCell_SummaryGetResult;
                        }
                    }

                    // Same border scheme as the caption row: the last cell also closes the right
                    // edge.
                    if (i == 0)
                    {
                        headerCell.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                             DevExpress.XtraPrinting.BorderSide.Bottom;
                    }
                    else if (i == ColumnList.Rows.Count - 1)
                    {
                        headerCell.Borders = DevExpress.XtraPrinting.BorderSide.All &
                                             ~DevExpress.XtraPrinting.BorderSide.Top;
                    }
                    else
                    {
                        headerCell.Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                             DevExpress.XtraPrinting.BorderSide.Bottom;
                    }
                    rowSummaryRegist.Cells.Add(headerCell);
                    rowHSummaryRegist.Cells.Add(btCell);
                }

                // The carried-forward row is suppressed before any page exists, and the footer row
                // on single-page documents and on the last page.
                rowSummaryRegist.BeforePrint += headerRow_PreAmount_BeforePrint;
                rowHSummaryRegist.PrintOnPage += footerRow_PrintOnPage;
                tableHeader.Rows.Add(rowSummaryRegist);
                tableSummary.Rows.Add(rowHSummaryRegist);

                // The footer grows by one table height and the page number moves below the summary
                // table, so the two do not overlap.
                PageFooter.HeightF = PageFooter.HeightF + HeighOfHeader;
                PageFooter.Controls.Add(tableSummary);
                tableSummary.LocationF = new PointF(0F, 0F);
                xrPageInfo1.TopF = tableSummary.TopF +
                                   tableSummary.HeightF;

                tableSummary.EndInit();
            }
            // Ends the init blocks only after all rows and cells are in place.
            tableHeader.EndInit();
            tableDetail.EndInit();
            tableTotal.EndInit();

            //Add table to controls

            GroupHeader1.Controls.Add(tableHeader);
            // Placed 20 units above the bottom of the 30.2-high GroupHeader1, i.e. at about y =
            // 10.2.
            tableHeader.LocationF = new PointF(0F,
                GroupHeader1.HeightF - 20F);
            Detail.Controls.Add(tableDetail);
            tableDetail.LocationF = new PointF(0F, 0F);
            GroupFooter1.Controls.Add(tableTotal);
            tableTotal.LocationF = new PointF(0F, 0F);
        }

        /// <summary>
        /// Binds the cell to the column and gives it a custom summary that runs per page and skips
        /// nulls. With SummaryFunc.Custom the printed value comes from the SummaryGetResult
        /// handlers, which set e.Handled.
        /// </summary>
        private void setSummaryCell(XRTableCell label, string colName)
        {
            label.DataBindings.Add("Text", null, "tbJournal." + colName);
            var xrSummary1 = new XRSummary();
            xrSummary1.Func = SummaryFunc.Custom;
            xrSummary1.Running = SummaryRunning.Page;
            xrSummary1.IgnoreNullValues = true;
            label.Summary = xrSummary1;
        }

        /// <summary>
        /// Prints sumOnPagePre as it stood at evaluation. A value that rounds to 0 under N0 (e.g.
        /// 0.4) prints blank, and 1500.6 prints "1,501" in an en-US culture.
        /// </summary>
        private void headerCell_Pre_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            if (Math.Round(sumOnPagePre, 0) == 0) e.Result = string.Empty;
            else
                e.Result = sumOnPagePre.ToString("N0");
            e.Handled = true;
        }
        /// <summary>
        /// Foreign-currency variant rounded to Common.NUMBER_DIGIT decimals; e.g. with 2 digits,
        /// 0.004 prints blank.
        /// </summary>
        private void headerCell_Pre_FC_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            if (Math.Round(sumOnPagePre_FC, Common.NUMBER_DIGIT) == 0) e.Result = string.Empty;
            else
                e.Result = sumOnPagePre_FC.ToString("N" + Common.NUMBER_DIGIT);
            e.Handled = true;
        }

        /// <summary>
        /// Cancels the carried-forward row while the printing system reports zero pages, which is
        /// when nothing has been carried yet.
        /// </summary>
        private void headerRow_PreAmount_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (PrintingSystem.PageCount == 0) e.Cancel = true;
        }

        /// <summary>
        /// On a one-page document or on the last page the footer summary is cancelled. E.g. with 3
        /// pages, indexes 0 and 1 show it and index 2 does not.
        /// </summary>
        private void footerRow_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageCount == 1 || (e.PageIndex == e.PageCount - 1))
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// At each page reset the running total is saved as the next page's carried figure. A zero
        /// total keeps the previously saved value, and sumOnPage itself is not cleared.
        /// </summary>
        private void footerCell_SummaryReset(object sender, EventArgs e)
        {
            if (sumOnPage != 0) sumOnPagePre = sumOnPage;
        }

        /// <summary>
        /// Foreign-currency counterpart of the reset above, using the same zero rule.
        /// </summary>
        private void footerCell_FC_SummaryReset(object sender, EventArgs e)
        {
            if (sumOnPage_FC != 0) sumOnPagePre_FC = sumOnPage_FC;
        }

        /// <summary>
        /// Adds the current record's AMOUNT, converted by Common.AsDouble, for each row the summary
        /// processes.
        /// </summary>
        private void footerCell_SummaryRowChanged(object sender, EventArgs e)
        {
            sumOnPage += Common.AsDouble(GetCurrentColumnValue("AMOUNT"));
        }
        /// <summary>
        /// Adds the current record's FC_AMOUNT the same way into the foreign-currency running
        /// total.
        /// </summary>
        private void footerCell_FC_SummaryRowChanged(object sender, EventArgs e)
        {
            sumOnPage_FC += Common.AsDouble(GetCurrentColumnValue("FC_AMOUNT"));
        }

        /// <summary>
        /// Prints the running total; a value that rounds to 0 prints blank, otherwise it is shown
        /// with no decimals.
        /// </summary>
        private void footerCell_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            if (Math.Round(sumOnPage, 0) == 0) e.Result = string.Empty;
            else
                e.Result = sumOnPage.ToString("N0");
            e.Handled = true;
        }
        /// <summary>
        /// Foreign-currency running total shown with Common.NUMBER_DIGIT decimals; a value that
        /// rounds to 0 at that precision prints blank.
        /// </summary>
        private void footerCell_FC_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            if (Math.Round(sumOnPage_FC, Common.NUMBER_DIGIT) == 0) e.Result = string.Empty;
            else
                e.Result = sumOnPage_FC.ToString("N" + Common.NUMBER_DIGIT);
            e.Handled = true;
        }

        /// <summary>
        /// The same row instance prints once per record, so the font is reset to regular first.
        /// Without the reset, a bold record would leave later records bold. Any cell whose trimmed
        /// text starts with "***" makes the whole row bold.
        /// </summary>
        private void detailRow_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            var row = (XRTableRow) sender;
            row.Font = new Font(row.Font, FontStyle.Regular);
            foreach (XRTableCell cell in row.Cells)
                if (cell.Text.Trim().StartsWith("***"))
                {
                    row.Font = new Font(row.Font, FontStyle.Bold);
                    break;
                }
        }

        /// <summary>
        /// Maps the codes "1" to "5" to localized captions; any other text is left unchanged.
        /// </summary>
        private void detailCell_TextChanged(object sender, EventArgs e)
        {
            var cell = (XRTableCell) sender;
            switch (cell.Text)
            {
                case "1":
                    cell.Text = LanguageManager.Instance.getLanguage("TSIn", true);
                    break;
                case "2":
                    cell.Text = LanguageManager.Instance.getLanguage("TSOut", true);
                    break;
                case "3":
                    cell.Text = LanguageManager.Instance.getLanguage("TSOther", true);
                    break;
                case "4":
                    cell.Text = LanguageManager.Instance.getLanguage("rpt_txttitle_04", true);
                    break;
                case "5":
                    cell.Text = LanguageManager.Instance.getLanguage("rpt_txttitle_05", true);
                    break;
            }
        }

        private void detailCellAMOUNT_TextChanged(object sender, EventArgs e)
        {
            var cell = (XRTableCell) sender;
            switch (cell.Text)
            {
                case "0":
                    cell.Text = string.Empty;
                    break;
            }
            if (!string.IsNullOrEmpty(cell.Text))
            {
                if (Math.Round(Convert.ToDouble(cell.Text), 0) == 0) cell.Text = string.Empty;
                else
                    cell.Text = Convert.ToDouble(cell.Text).ToString("N0");
            }
        }

        /// <summary>
        /// Same as the local handler but rounded and formatted to Common.NUMBER_DIGIT decimals.
        /// E.g. with 2 digits, "12.5" becomes "12.50" and "0.004" becomes blank.
        /// </summary>
        private void detailCellFC_AMOUNT_TextChanged(object sender, EventArgs e)
        {
            var cell = (XRTableCell) sender;
            switch (cell.Text)
            {
                case "0":
                    cell.Text = string.Empty;
                    break;
            }
            if (!string.IsNullOrEmpty(cell.Text))
            {
                if (Math.Round(Convert.ToDouble(cell.Text), Common.NUMBER_DIGIT) == 0) cell.Text = string.Empty;
                else
                    cell.Text = Convert.ToDouble(cell.Text).ToString("N" + Common.NUMBER_DIGIT);
            }
        }

        /// <summary>
        /// Bold only when the trimmed text starts with "***"; otherwise the cell is set back to
        /// regular for the next record.
        /// </summary>
        private void detailCellDEP_TextChanged(object sender, EventArgs e)
        {
            var cell = (XRTableCell) sender;
            if (cell.Text.Trim().StartsWith("***"))
            {
                cell.Font = new Font(cell.Font, FontStyle.Bold);
            }
            else cell.Font = new Font(cell.Font, FontStyle.Regular);
        }
        /// <summary>
        /// Looks up the label's account code in the first table of dsLocationFields. Single quotes
        /// are doubled so the code can sit inside the quoted Select filter literal.
        /// </summary>
        private void xrGroupText_TextChanged(object sender, EventArgs e)
        {
            var self = (XRLabel) sender;
            // Select filter chars from dataset
            var drCondition =
                rptData.dsLocationFields.Tables[0].Select(string.Format("ACC_CD='{0}'",
                    self.Text.Replace("'", "''")));
            // Only a matching code changes the label; with no match the raw code stays.
            if (drCondition.Length > 0)
            {
                string title = "";
                // Title fallback by configured language. KOR tries Korean, then English, then
                // Vietnamese; ENG tries English, then Vietnamese; any other language uses
                // Vietnamese.
                if (Config.Instance.configData.languages == "KOR")
                {
                    if (string.Concat(drCondition[0]["ACCTITLE_NM_KOR"]) != "")
                        title = drCondition[0]["ACCTITLE_NM_KOR"].ToString();
                    else if (string.Concat(drCondition[0]["ACCTITLE_NM_ENG"]) != "")
                        title = drCondition[0]["ACCTITLE_NM_ENG"].ToString();
                    else title = drCondition[0]["ACCTITLE_NM_VIET"].ToString();
                }
                else if (Config.Instance.configData.languages == "ENG")
                {
                    if (string.Concat(drCondition[0]["ACCTITLE_NM_ENG"]) != "")
                        title = drCondition[0]["ACCTITLE_NM_ENG"].ToString();
                    else
                        title = drCondition[0]["ACCTITLE_NM_VIET"].ToString();
                }
                else title = drCondition[0]["ACCTITLE_NM_VIET"].ToString();
                // E.g. code 111 with title T gives "<localized ACC_CD caption> : 111 - T".
                string str = string.Format("{0} : {1} - {2}", LanguageManager.Instance.getLanguage("ACC_CD", true), self.Text,
                    title);
                self.Text = str;
            }
        }
        #endregion
    }
}
