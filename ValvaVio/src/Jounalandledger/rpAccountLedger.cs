/*
 * Prints a ledger from a grid on screen as a landscape A4 DevExpress report. Records are grouped
 * by the first three characters of ACC_CD, and each group ends with a page break. The ReportData
 * constructor copies the grid's current table into a private data set and fills the title and
 * signature labels from ReportData strings. It then builds a column header table and a one-row
 * detail table, cell by cell, from the grid's visible columns. The outer group header prints the
 * titles and a group caption, which xrGroupText_TextChanged looks up in the first table of
 * ReportData.dsLocationFields. Handlers attached to the generated cells reformat amounts,
 * translate chit-type codes and bold "***" lines as each record prints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Utils;

namespace ValvaVio.Jounalandledger
{
	/// <summary>
	/// Summary description for rpAccountLedger..
	/// </summary>
	public class rpAccountLedger : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Holds only the generated detail table, which is created with this band's designer height
        /// of 21.875.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Designer data source. BindData replaces the report's DataSource with dsdataset, so after
        /// that the report no longer reads rows from this set.
        /// </summary>
        private dsJounalledger dsJounalledger1;
        /// <summary>
        /// Receives the second and third parts of the left header on two lines. SetWrodWrap lets it
        /// grow for longer text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLeftTitle;
        /// <summary>
        /// Main report title, 14pt bold and centered across the full 1041-unit width.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrTitle;
        /// <summary>
        /// First part of the right header, set bold at run time.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrRightTitle;
        /// <summary>
        /// Date-range text from ReportData, set bold at run time and centered under the title.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrDate;
        /// <summary>
        /// Bold first line of the right signature root, on the top row of the signature block.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrRightSignTop;
        /// <summary>
        /// Bold first line of the centre signature root.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrCenterSignTop;
        /// <summary>
        /// Bold first line of the left signature root.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLSignTop;
        /// <summary>
        /// Calculated field over tbJounalledger with the expression Substring([ACC_CD],0,3), the
        /// first three characters of the account code. Both group headers group on it in ascending
        /// order, and xrGroupText binds to it. For example, ACC_CD "1311" falls into group "131".
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField GroupName;
        /// <summary>
        /// Bound to GroupName. Its TextChanged handler replaces the three-character code with a
        /// full caption when a matching account row exists.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrGroupText;
        /// <summary>
        /// Currency text from ReportData, right-aligned and set bold at run time on the same line
        /// as the group caption.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrVND;
        /// <summary>
        /// Right signature name on the bottom row of the footer, at y 172.9.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrRightSignature;
        /// <summary>
        /// Centre signature name on the bottom row of the footer.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrCenSignature;
        /// <summary>
        /// Left signature name on the bottom row of the footer.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLeftSignature;
        /// <summary>
        /// Level 1 makes this the outer group header. It prints the title labels, date, currency
        /// and group caption once at the start of each GroupName group.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        /// <summary>
        /// Outer group footer with zero height, so it adds no space to the page.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        /// <summary>
        /// Inner group footer holding the dated signature block. PageBreak.AfterBand starts the
        /// next group on a new page.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        /// <summary>
        /// Receives the second and third parts of the right header, joined together.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrRightTitle2;
        /// <summary>
        /// Regular-weight second line of the right signature root, at y 69.4 below the bold first
        /// line.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrRightSignTop2;
        /// <summary>
        /// Regular-weight second line of the centre signature root.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrCenterSignTop2;
        /// <summary>
        /// Regular-weight second line of the left signature root.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLSignTop2;
        /// <summary>
        /// First part of the left header, bold and left-aligned on the top line of the outer group
        /// header.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLeftTitleTop;
        /// <summary>
        /// Page footer band, 25 units high, repeated on every page.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// Page-info field centered at x 456 in the page footer.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        /// <summary>
        /// Level 0 makes this the inner group header, printed right above each group's detail rows.
        /// InitDetails adds the column header table here and positions it using this band's height.
        /// </summary>
        public DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Designer text "Year". initSignature replaces it with the third tab-separated part of the
        /// registration date.
        /// </summary>
        private XRLabel lblYearTitle;
        /// <summary>
        /// Designer text "Month". initSignature replaces it with the second date part; it sits
        /// between the day and year labels.
        /// </summary>
        private XRLabel lblMonthTitle;
        /// <summary>
        /// Designer text "Day". initSignature replaces it with the first date part; it is the
        /// leftmost of the three, at x 756.7.
        /// </summary>
        private XRLabel lblDayTitle;
        

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The container is disposed only on an explicit Dispose call, not when disposing is
            // false.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base report's Dispose runs in both cases, after the container.
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.dsJounalledger1 = new ValvaVio.Jounalandledger.dsJounalledger();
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
            this.lblYearTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMonthTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDayTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightSignTop2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCenterSignTop2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSignTop2 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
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
            this.TopMargin.HeightF = 41F;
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
            new DevExpress.XtraReports.UI.GroupField("GroupName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 30.20833F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrGroupText
            // 
            this.xrGroupText.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "tbJounalledger.GroupName")});
            this.xrGroupText.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrGroupText.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 134.1667F);
            this.xrGroupText.Name = "xrGroupText";
            this.xrGroupText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGroupText.SizeF = new System.Drawing.SizeF(651.4583F, 23F);
            this.xrGroupText.StylePriority.UseFont = false;
            this.xrGroupText.StylePriority.UseTextAlignment = false;
            this.xrGroupText.Text = "xrGroupText";
            this.xrGroupText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrGroupText.TextChanged += new System.EventHandler(this.xrGroupText_TextChanged);
            // 
            // xrVND
            // 
            this.xrVND.LocationFloat = new DevExpress.Utils.PointFloat(713.1251F, 134.1667F);
            this.xrVND.Name = "xrVND";
            this.xrVND.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVND.SizeF = new System.Drawing.SizeF(338.0415F, 23F);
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
            this.xrDate.SizeF = new System.Drawing.SizeF(1041.167F, 28.12502F);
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
            this.xrTitle.SizeF = new System.Drawing.SizeF(1041.167F, 28.12501F);
            this.xrTitle.StylePriority.UseFont = false;
            this.xrTitle.StylePriority.UseTextAlignment = false;
            this.xrTitle.Text = "xrLabel1";
            this.xrTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRightTitle
            // 
            this.xrRightTitle.LocationFloat = new DevExpress.Utils.PointFloat(723.5416F, 0F);
            this.xrRightTitle.Name = "xrRightTitle";
            this.xrRightTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightTitle.SizeF = new System.Drawing.SizeF(327.625F, 20.62498F);
            this.xrRightTitle.StylePriority.UseTextAlignment = false;
            this.xrRightTitle.Text = "xrLabel1";
            this.xrRightTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLeftTitle
            // 
            this.xrLeftTitle.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 20.62499F);
            this.xrLeftTitle.Name = "xrLeftTitle";
            this.xrLeftTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftTitle.SizeF = new System.Drawing.SizeF(432.2917F, 57.29167F);
            this.xrLeftTitle.Text = "xrLeftTitle";
            // 
            // xrRightSignTop
            // 
            this.xrRightSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrRightSignTop.LocationFloat = new DevExpress.Utils.PointFloat(689.5831F, 45.41664F);
            this.xrRightSignTop.Name = "xrRightSignTop";
            this.xrRightSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignTop.SizeF = new System.Drawing.SizeF(361.5836F, 23F);
            this.xrRightSignTop.StylePriority.UseFont = false;
            this.xrRightSignTop.StylePriority.UseTextAlignment = false;
            this.xrRightSignTop.Text = "xrLabel1";
            this.xrRightSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenterSignTop
            // 
            this.xrCenterSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCenterSignTop.LocationFloat = new DevExpress.Utils.PointFloat(372.9164F, 45.41664F);
            this.xrCenterSignTop.Name = "xrCenterSignTop";
            this.xrCenterSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenterSignTop.SizeF = new System.Drawing.SizeF(316.6666F, 23F);
            this.xrCenterSignTop.StylePriority.UseFont = false;
            this.xrCenterSignTop.StylePriority.UseTextAlignment = false;
            this.xrCenterSignTop.Text = "xrLabel1";
            this.xrCenterSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSignTop
            // 
            this.xrLSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLSignTop.LocationFloat = new DevExpress.Utils.PointFloat(9.999721F, 45.41664F);
            this.xrLSignTop.Name = "xrLSignTop";
            this.xrLSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSignTop.SizeF = new System.Drawing.SizeF(332.7083F, 23F);
            this.xrLSignTop.StylePriority.UseFont = false;
            this.xrLSignTop.StylePriority.UseTextAlignment = false;
            this.xrLSignTop.Text = "xrLSignTop";
            this.xrLSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupName
            // 
            this.GroupName.DataMember = "tbJounalledger";
            this.GroupName.Expression = "Substring([ACC_CD],0  , 3)";
            this.GroupName.Name = "GroupName";
            // 
            // xrLeftSignature
            // 
            this.xrLeftSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLeftSignature.LocationFloat = new DevExpress.Utils.PointFloat(7.91626F, 172.9166F);
            this.xrLeftSignature.Name = "xrLeftSignature";
            this.xrLeftSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftSignature.SizeF = new System.Drawing.SizeF(332.7083F, 23.00001F);
            this.xrLeftSignature.StylePriority.UseFont = false;
            this.xrLeftSignature.StylePriority.UseTextAlignment = false;
            this.xrLeftSignature.Text = "xrLSignTop";
            this.xrLeftSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenSignature
            // 
            this.xrCenSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCenSignature.LocationFloat = new DevExpress.Utils.PointFloat(370.833F, 172.9166F);
            this.xrCenSignature.Name = "xrCenSignature";
            this.xrCenSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenSignature.SizeF = new System.Drawing.SizeF(316.6667F, 23.00001F);
            this.xrCenSignature.StylePriority.UseFont = false;
            this.xrCenSignature.StylePriority.UseTextAlignment = false;
            this.xrCenSignature.Text = "xrLabel1";
            this.xrCenSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRightSignature
            // 
            this.xrRightSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrRightSignature.LocationFloat = new DevExpress.Utils.PointFloat(687.4996F, 172.9166F);
            this.xrRightSignature.Name = "xrRightSignature";
            this.xrRightSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignature.SizeF = new System.Drawing.SizeF(363.6671F, 23.00002F);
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
            this.xrVND,
            this.xrGroupText});
            this.GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GroupName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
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
            this.xrLeftTitleTop.SizeF = new System.Drawing.SizeF(639.0832F, 20.62498F);
            this.xrLeftTitleTop.StylePriority.UseFont = false;
            this.xrLeftTitleTop.StylePriority.UseTextAlignment = false;
            this.xrLeftTitleTop.Text = "xrLeftTitleTop";
            this.xrLeftTitleTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRightTitle2
            // 
            this.xrRightTitle2.LocationFloat = new DevExpress.Utils.PointFloat(723.5416F, 20.62499F);
            this.xrRightTitle2.Name = "xrRightTitle2";
            this.xrRightTitle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightTitle2.SizeF = new System.Drawing.SizeF(327.625F, 57.29167F);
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
            // lblYearTitle
            // 
            this.lblYearTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblYearTitle.LocationFloat = new DevExpress.Utils.PointFloat(892.3749F, 22.41665F);
            this.lblYearTitle.Name = "lblYearTitle";
            this.lblYearTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYearTitle.SizeF = new System.Drawing.SizeF(67.83313F, 23F);
            this.lblYearTitle.StylePriority.UseFont = false;
            this.lblYearTitle.StylePriority.UseTextAlignment = false;
            this.lblYearTitle.Text = "Year";
            this.lblYearTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblMonthTitle
            // 
            this.lblMonthTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(824.5417F, 22.41665F);
            this.lblMonthTitle.Name = "lblMonthTitle";
            this.lblMonthTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMonthTitle.SizeF = new System.Drawing.SizeF(67.83313F, 23F);
            this.lblMonthTitle.StylePriority.UseFont = false;
            this.lblMonthTitle.StylePriority.UseTextAlignment = false;
            this.lblMonthTitle.Text = "Month";
            this.lblMonthTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblDayTitle
            // 
            this.lblDayTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDayTitle.LocationFloat = new DevExpress.Utils.PointFloat(756.7087F, 22.41665F);
            this.lblDayTitle.Name = "lblDayTitle";
            this.lblDayTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDayTitle.SizeF = new System.Drawing.SizeF(67.83313F, 23F);
            this.lblDayTitle.StylePriority.UseFont = false;
            this.lblDayTitle.StylePriority.UseTextAlignment = false;
            this.lblDayTitle.Text = "Day";
            this.lblDayTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrRightSignTop2
            // 
            this.xrRightSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRightSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(689.5833F, 69.37494F);
            this.xrRightSignTop2.Name = "xrRightSignTop2";
            this.xrRightSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignTop2.SizeF = new System.Drawing.SizeF(361.5835F, 23F);
            this.xrRightSignTop2.StylePriority.UseFont = false;
            this.xrRightSignTop2.StylePriority.UseTextAlignment = false;
            this.xrRightSignTop2.Text = "xrLabel1";
            this.xrRightSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenterSignTop2
            // 
            this.xrCenterSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrCenterSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(372.9164F, 69.37494F);
            this.xrCenterSignTop2.Name = "xrCenterSignTop2";
            this.xrCenterSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenterSignTop2.SizeF = new System.Drawing.SizeF(316.6666F, 23F);
            this.xrCenterSignTop2.StylePriority.UseFont = false;
            this.xrCenterSignTop2.StylePriority.UseTextAlignment = false;
            this.xrCenterSignTop2.Text = "xrLabel1";
            this.xrCenterSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSignTop2
            // 
            this.xrLSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrLSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(9.999721F, 69.37494F);
            this.xrLSignTop2.Name = "xrLSignTop2";
            this.xrLSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSignTop2.SizeF = new System.Drawing.SizeF(332.7083F, 23F);
            this.xrLSignTop2.StylePriority.UseFont = false;
            this.xrLSignTop2.StylePriority.UseTextAlignment = false;
            this.xrLSignTop2.Text = "xrLSignTop";
            this.xrLSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // formattingRule1
            // 
            this.formattingRule1.Condition = "StartsWith(\'[DESCRIPTION_VIET]\', \'*\')==True Or StartsWith(\'[DESCRIPTION_VIET]\', " +
                "\' *\')==True";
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
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(456F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rpAccountLedger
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
            this.DataMember = "tbJounalledger";
            this.DataSource = this.dsJounalledger1;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(75, 0, 41, 12);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.dsJounalledger1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// Initial height of the generated column header table.
        /// </summary>
        int HeighOfHeader = 25;
        /// <summary>
        /// Null until BindData fills it. InitDetails reads Tables[0] from it, so calling
        /// InitDetails first throws NullReferenceException.
        /// </summary>
        System.Data.DataSet dsdataset = null;

        /// <summary>
        /// Holds one ACC_CD and caption row for each group caption that xrGroupText_TextChanged
        /// builds. BindData hands it to dsLocationFields.
        /// </summary>
        DataTable ACCDistinct = new DataTable();
        /// <summary>
        /// Holds one row per printed column as (field name, caption, width), appended in print
        /// order. The band header widths are summed from it by row position.
        /// </summary>
        DataTable ColumnList = new DataTable();
        /// <summary>
        /// Set only by the ReportData constructor. BindData, initTitle, initSignature, InitDetails
        /// and xrGroupText_TextChanged all read from it.
        /// </summary>
        ReportManager.ReportData rptData;
        /// <summary>
        /// Builds only the designer layout. The designer data set stays the source and rptData
        /// stays null.
        /// </summary>
        public rpAccountLedger()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();      
        }
        /// <summary>
        /// Builds the report from a grid's current rows. The print-margin warning is switched off
        /// because the right margin is 0.
        /// </summary>
        public rpAccountLedger(ReportManager.ReportData reportdata)
            : this()
        {
            // Must be assigned before BindData, which reads it immediately.
            rptData = reportdata;
            BindData();
            // Set after binding, so it is the last step of construction.
            ShowPrintMarginsWarning = false;

        }
        /// <summary>
        /// Must run after InitializeComponent. It rebinds the report to a copy of the grid's
        /// current table and then builds the titles, signatures and column tables from the grid
        /// layout.
        /// </summary>
        private void BindData()
        {
            //Create dataTable to using finding Datarow
            ACCDistinct.Columns.Add("ACC_CD", typeof(string));
            ACCDistinct.Columns.Add("ACC_NM", typeof(string));

            // Rows are added positionally as (field, caption, width), so these three columns must
            // stay in this order.
            ColumnList.Columns.Add("COL_NM", typeof(string));
            ColumnList.Columns.Add("COL_CAPTION", typeof(string));
            ColumnList.Columns.Add("COL_SIZE", typeof(string));

            // The cast needs MainView to be a GridView. BandedGridView derives from GridView, so
            // banded grids also pass here.
            DevExpress.XtraGrid.Views.Grid.GridView view = ((DevExpress.XtraGrid.Views.Grid.GridView)rptData.gcReportData.MainView);
            // The grid view's DataSource must be a DataView; any other source makes this cast
            // throw InvalidCastException.
            DataTable tbSource = ((DataView)(view.DataSource)).Table;
            dsdataset = new DataSet("tbJounalledger");
            
            // This empty table is replaced on the next assignment by the copy.
            DataTable tb = new DataTable("tbJounalledger");
            // Copying the table keeps the report's rows independent of edits made to the grid's
            // table while the report is open.
            tb = tbSource.Copy();
            // The copy keeps the grid table's column names. The bindings built in InitDetails use
            // those same field names after the "tbJounalledger." prefix.
            dsdataset.Tables.Add(tb);
            this.DataSource = dsdataset;
            // Every binding in this report uses the "tbJounalledger." prefix, so the copied table
            // must keep that table name in this DataMember.
            this.DataMember = "tbJounalledger";

            // The titles and signatures depend only on ReportData strings, not on the copied rows.
            initTitle();
            initSignature();

            // Must follow the DataSource assignment, because InitDetails reads dsdataset. It must
            // also come before the table hand-off below, because it fills ColumnList.
            InitDetails(this);


            // ACCDistinct and ColumnList are handed to dsLocationFields here. A DataTable can
            // belong to only one DataSet, so calling BindData twice on the same ReportData throws.
            rptData.dsLocationFields.Tables.Add(ACCDistinct);
            rptData.dsLocationFields.Tables.Add(ColumnList);

            

        }

        /// <summary>
        /// Fills the page title area from the ReportData strings.
        /// </summary>
        public void initTitle()
        {
            // Wrapping is switched on before the text is set, so the "\n" inside the joined header
            // parts breaks the line and the label grows.
            SetWrodWrap(xrLeftTitle);
            SetWrodWrap(xrRightTitle);


            // The title is copied as is, with no splitting.
            xrTitle.Text = rptData._sTitle;
            // The left header must contain at least two '\n' separators (three parts). The first
            // part goes on the top line and the next two are stacked below it; fewer parts throw
            // IndexOutOfRangeException.
            string[] leftHeaderParts = rptData._sLHeader.Split('\n');
            xrLeftTitleTop.Text = leftHeaderParts[0];
            xrLeftTitle.Text = leftHeaderParts[1] + "\n" + leftHeaderParts[2];

            string[] rightHeaderParts = rptData._sRHeader.Split('\n');
            // Split without options never returns an empty array. So this label always gets the
            // first part, or the whole header when it has no '\n'.
            xrRightTitle.Text = (rightHeaderParts.Length > 0) ? rightHeaderParts[0] : string.Empty;
            // The second and third right-header parts are joined with no separator, and only when
            // there are at least three parts. Otherwise the second label is empty.
            xrRightTitle2.Text = (rightHeaderParts.Length > 2) ? rightHeaderParts[1] + rightHeaderParts[2] : string.Empty;
            // A new Font built from the old one with FontStyle.Bold replaces the style, so the
            // label prints bold whatever its designer style.
            xrRightTitle.Font = new Font(xrRightTitle.Font, FontStyle.Bold);
            // The date text is copied whole and made bold the same way.
            xrDate.Text = rptData._sDateInfo;
            xrDate.Font = new Font(xrDate.Font, FontStyle.Bold);
            // The currency text is copied whole and made bold.
            xrVND.Text = rptData._sCurrencyInfo;
            xrVND.Font = new Font(xrVND.Font, FontStyle.Bold);



        }
        /// <summary>
        /// Fills the dated signature block in the group footer.
        /// </summary>
        public void initSignature()
        {
            // The registration date is tab-separated day, month, year. With fewer than three parts
            // the labels keep their "Day", "Month", "Year" designer text.
            string[] dateParts = rptData._sRegistDate.Split('\t');
            if (dateParts.Length >= 3)
            {
                // The parts map in reverse: [2] goes to the year label, [1] to month and [0] to
                // day, which sit left to right as day, month, year.
                lblYearTitle.Text = dateParts[2];
                lblMonthTitle.Text = dateParts[1];
                lblDayTitle.Text = dateParts[0];
            }
            // Each signature root must hold at least two non-empty CRLF-separated lines: the title
            // on line one and the sub-title on line two. Otherwise indexing throws.
            xrLSignTop.Text = rptData._sLSignatureRoot.Split(new string[]{"\r\n"}, StringSplitOptions.RemoveEmptyEntries)[0];
            // The separator is only "\r\n", so a lone "\n" does not split. Because empty entries
            // are removed, "Title\r\n\r\nSub" still gives "Title" on line one and "Sub" on line
            // two.
            xrLSignTop2.Text = rptData._sLSignatureRoot.Split(new string[]{"\r\n"}, StringSplitOptions.RemoveEmptyEntries)[1];
            xrCenterSignTop.Text = rptData._sCSignatureRoot.Split(new string[]{"\r\n"}, StringSplitOptions.RemoveEmptyEntries)[0];
            // The centre root follows the same two-line rule as the left one.
            xrCenterSignTop2.Text = rptData._sCSignatureRoot.Split(new string[]{"\r\n"}, StringSplitOptions.RemoveEmptyEntries)[1];
            xrRightSignTop.Text = rptData._sRSignatureRoot.Split(new string[]{"\r\n"}, StringSplitOptions.RemoveEmptyEntries)[0];
            // The right root follows the same two-line rule.
            xrRightSignTop2.Text = rptData._sRSignatureRoot.Split(new string[]{"\r\n"}, StringSplitOptions.RemoveEmptyEntries)[1];

            // The signature names are copied unsplit onto the bottom row of the footer.
            xrLeftSignature.Text = rptData._sLSignatureName;
            xrCenSignature.Text = rptData._sCSignatureName;
            xrRightSignature.Text = rptData._sRSignatureName;


        }
        /// <summary>
        /// Lets a label grow to fit wrapped, multi-line header text.
        /// </summary>
        private void SetWrodWrap(XRLabel lb)
        {
            // Multiline makes "\n" a line break, CanGrow lets the label get taller for wrapped
            // text, and CanShrink lets it get shorter when the text needs less room than the
            // designer height.
            lb.WordWrap = true;
            lb.CanGrow = true;
            lb.CanShrink = true;
            lb.Multiline = true;
        }
        public void InitDetails(XtraReport rep)
        {
            // Usable table width is the page width minus the left and right margins, less 50 units
            // of slack. With the designer values this is 1169 - (75 + 0) - 50 = 1044.
            int PageWidthForColumn = (rep.PageWidth - (rep.Margins.Left + rep.Margins.Right)) - 50;

            // This is the private copy made in BindData, not the designer data set.
            DataSet tsource = dsdataset;
            // Columns.Count must not be zero, or the integer division below throws
            // DivideByZeroException.
            int ColumnsCount = tsource.Tables[0].Columns.Count;

            // Width of column page
            int width = (rep.PageWidth - (rep.Margins.Left + rep.Margins.Right)) / ColumnsCount;

            // Selects the banded layout. It stays 0 for a plain GridView, where it is not used.
            int countVisiableCol = 0;

            XRTable tabHeaderBand = new XRTable();
            // The header table starts 25 high and as wide as the usable width. Its cells then take
            // the widths set below.
            tabHeaderBand.Height = HeighOfHeader;
            tabHeaderBand.Width = PageWidthForColumn;

            // Band-caption row. It is filled only for banded grids.
            XRTableRow rowHeaderBandTop = new XRTableRow();//Group caption
            rowHeaderBandTop.Width = tabHeaderBand.Width;

            // Middle header row. It is used only in the 8-column banded layout.
            XRTableRow rowHeaderBandBottom = new XRTableRow();//Group caption
            rowHeaderBandBottom.Width = tabHeaderBand.Width;

            // The column caption row. Every layout adds it to the header table, after any band
            // rows.
            XRTableRow rowHeaderBand = new XRTableRow();//Group caption
            rowHeaderBand.Width = tabHeaderBand.Width;

            // Cells are added and resized between BeginInit here and EndInit at the end of the
            // method.
            tabHeaderBand.BeginInit();

            XRTable tabDetail = new XRTable();
            // The detail table matches the detail band's designer height of 21.875.
            tabDetail.HeightF = this.Detail.HeightF;

            tabDetail.Width = PageWidthForColumn;

            // The single detail row. Its value cells are appended in the same order as the caption
            // cells, so each value prints under its caption.
            XRTableRow rowDetail = new XRTableRow();
            rowDetail.Width = tabDetail.Width;
            // Handled per record to switch the whole row bold for "***" lines.
            rowDetail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailRow_BeforePrint);

            tabDetail.Rows.Add(rowDetail);

            tabDetail.BeginInit();

            // Counts only visible columns. It decides which border set a cell gets, with 0 as the
            // first and VisibleColumns.Count - 1 as the last.
            int countBounrColumn = 0;
            // Banded grids get a two- or three-row header: the band captions above, then the
            // column captions. A plain GridView gets a single caption row. A banded grid is only
            // laid out when it shows exactly 6 or 8 visible columns; any other count leaves the
            // header and detail tables without cells.
            if (rptData.gcReportData.MainView.GetType().Equals(typeof(BandedGridView)))
            {
                // The type test is an exact match, so a subclass of BandedGridView takes the
                // plain-grid branch.
                BandedGridView viewTable = ((BandedGridView)rptData.gcReportData.MainView);
                DataTable tbSource = ((DataView)viewTable.DataSource).Table;

                // The number of visible columns chooses between the 6-column and 8-column layouts.
                countVisiableCol = viewTable.VisibleColumns.Count;
                if (countVisiableCol == 6)
                {
                    // ColumnList rows are added in the same order as the visible columns. The band
                    // header widths below index ColumnList by position, so this order is what
                    // keeps the band cells aligned over their columns.
                    foreach (BandedGridColumn item in viewTable.Columns)
                    {
                        // Hidden columns are skipped. Cells are appended in the order of the
                        // view's Columns collection.
                        if (item.Visible)
                        {
                            XRTableCell CaptionCell = new XRTableCell();
                            CaptionCell.Width = item.Width;
                            // In banded layouts the caption row shows the owning band's caption,
                            // not the column caption. The cell starts at the grid column's width.
                            CaptionCell.Text = item.OwnerBand.Caption;
                            CaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                            CaptionCell.Font = new Font(CaptionCell.Font, FontStyle.Bold);

                            XRTableCell ValueCell = new XRTableCell();
                            ValueCell.Width = CaptionCell.Width;
                            ValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                            // Value cells get 2 units of padding on every side and start
                            // left-aligned.
                            ValueCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2);
                            // Fields containing _YMD are bound with day/month/year formatting.
                            if (item.FieldName.Contains("_YMD"))
                            {
                                ValueCell.DataBindings.Add("Text", null, "tbJounalledger." + item.FieldName, "{0:dd/MM/yyyy}");
                                ValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                            }
                            else
                                ValueCell.DataBindings.Add("Text", null, "tbJounalledger." + item.FieldName);
                            if (item.FieldName.Contains("DESCRIPTION")
                                || item.FieldName.Contains("CSD_ACC_CD")
                                )
                            {
                                CaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
                                // Description and contra-account cells get the "***" bold check.
                                ValueCell.TextChanged += new EventHandler(detailCellDEP_TextChanged);
                                if (item.FieldName.Contains("DESCRIPTION"))
                                {
                                    // Fixed widths override the grid widths for the description
                                    // (250) and contra-account (80) columns. The band widths are
                                    // summed from these stored sizes, so a change here must be
                                    // matched in ColumnList.
                                    CaptionCell.Width = 250;
                                    ValueCell.Width = CaptionCell.Width;
                                    // The description column prints 250 wide and keeps the band
                                    // caption above it.
                                    ColumnList.Rows.Add(item.FieldName, item.Caption, 250);
                                }
                                else if (item.FieldName.Contains("CSD_ACC_CD"))
                                {
                                    CaptionCell.Width = 80;
                                    // The contra-account caption is replaced by the localized text
                                    // for "lblcor_account2".
                                    CaptionCell.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblcor_account2");
                                    ValueCell.Width = CaptionCell.Width;
                                    ValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                                    ColumnList.Rows.Add(item.FieldName, item.Caption, 80);
                                }                                
                            }
                            else
                            {
                                // Other columns store the grid width, so the band widths below
                                // follow the grid for them.
                                ColumnList.Rows.Add(item.FieldName, item.Caption, item.Width);
                            }

                            // Every cell draws its left and bottom edge. Only the last visible
                            // column also draws the right edge, so adjacent cells never draw a
                            // doubled border.
                            if (countBounrColumn == 0)
                            {
                                CaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.Left
                                   | DevExpress.XtraPrinting.BorderSide.Bottom;

                                ValueCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
                            }
                            else if (countBounrColumn == viewTable.VisibleColumns.Count - 1)
                            {
                                CaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right
                                   | DevExpress.XtraPrinting.BorderSide.Bottom;
                                ValueCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right
                                   | DevExpress.XtraPrinting.BorderSide.Bottom;
                            }
                            else
                            {
                                CaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.Left
                                    | DevExpress.XtraPrinting.BorderSide.Bottom;

                                ValueCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
                            }

                            // Any field containing AMOUNT or BAL_ is right-aligned and reformatted
                            // when its text is set. Foreign-currency fields (with FC_) keep
                            // NUMBER_DIGIT decimals, and the others are rounded to whole units.
                            if (item.FieldName.Contains("AMOUNT") || item.FieldName.Contains("BAL_"))
                            {
                                if (item.FieldName.IndexOf("FC_") > -1)
                                    ValueCell.TextChanged += new EventHandler(detailCellFC_AMOUNT_TextChanged);
                                else
                                    ValueCell.TextChanged += new EventHandler(detailCellAMOUNT_TextChanged);

                                ValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            }
                            // Only the CHIT_TYPE column has its codes translated to text.
                            if (item.FieldName.Equals("CHIT_TYPE"))
                            {
                                ValueCell.TextChanged += new EventHandler(this.detailCell_TextChanged);
                            }

                            // The counter is advanced before the cells are appended. The caption
                            // and value cells are always appended together, so both rows keep the
                            // same cell count.
                            countBounrColumn++;
                            rowHeaderBand.Cells.Add(CaptionCell);
                            rowDetail.Cells.Add(ValueCell);
                        }
                    }

                    // Band header for the 6-column layout. It assumes four bands in this order:
                    // band 0 spans columns 0+1, bands 1 and 2 span one column each, and band 3
                    // spans the rest.
                    int tbGroupCell = 0;
                    // Walks the top-level bands in collection order. A fifth or later band matches
                    // no case, so it gets no width or borders here.
                    foreach (GridBand item in viewTable.Bands)
                    {
                        XRTableCell temp0 = new XRTableCell();
                        temp0.Text = item.Caption;
                        temp0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        temp0.Font = new Font(temp0.Font, FontStyle.Bold);
                        // The cell is appended before the switch, so Cells[tbGroupCell] below is
                        // this same cell.
                        rowHeaderBandTop.Cells.Add(temp0);
                        switch (tbGroupCell)
                        {
                            case 0:
                                rowHeaderBandTop.Cells[tbGroupCell].Borders = DevExpress.XtraPrinting.BorderSide.Left
                                    | DevExpress.XtraPrinting.BorderSide.Top
                                    | DevExpress.XtraPrinting.BorderSide.Bottom;
                                // COL_SIZE is stored as a string, so it is parsed back here.
                                // Example: widths 98 and 100 give a band cell 198 wide.
                                temp0.Width = int.Parse(ColumnList.Rows[0]["COL_SIZE"].ToString()) +
                                    int.Parse(ColumnList.Rows[1]["COL_SIZE"].ToString())
                                    ;
                                break;
                            case 1:

                                rowHeaderBandTop.Cells[tbGroupCell].Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
                                temp0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                                // Band 1 covers column 2 only.
                                temp0.Width = int.Parse(ColumnList.Rows[2]["COL_SIZE"].ToString());
                                // Band 1's caption is blanked so the column caption below it
                                // stands alone.
                                temp0.Text = String.Empty;
                                break;
                            case 2:
                                rowHeaderBandTop.Cells[tbGroupCell].Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
                                temp0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                                // Band 2 covers column 3 only, and its caption is replaced by the
                                // localized text for "lblcor_account1".
                                temp0.Width = int.Parse(ColumnList.Rows[3]["COL_SIZE"].ToString());
                                temp0.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblcor_account1");
                                break;
                            case 3:
                                rowHeaderBandTop.Cells[tbGroupCell].Borders = DevExpress.XtraPrinting.BorderSide.Left
                                    | DevExpress.XtraPrinting.BorderSide.Top
                                    | DevExpress.XtraPrinting.BorderSide.Right
                                    | DevExpress.XtraPrinting.BorderSide.Bottom;

                                // With 6 visible columns ColumnList holds 6 rows, so the else
                                // branch applies and band 3 spans columns 4 and 5. The 4-column
                                // sum needs at least 8 rows.
                                if (ColumnList.Rows.Count > 6)
                                {
                                    temp0.Width = int.Parse(ColumnList.Rows[4]["COL_SIZE"].ToString()) +
                                        int.Parse(ColumnList.Rows[5]["COL_SIZE"].ToString()) + int.Parse(ColumnList.Rows[6]["COL_SIZE"].ToString())
                                        + int.Parse(ColumnList.Rows[7]["COL_SIZE"].ToString());
                                }
                                else
                                {
                                    temp0.Width = int.Parse(ColumnList.Rows[4]["COL_SIZE"].ToString()) +
                                        int.Parse(ColumnList.Rows[5]["COL_SIZE"].ToString());
                                }
                                break;
                        }

                        tabHeaderBand.Rows.Add(rowHeaderBandTop);
                        tabHeaderBand.Rows.Add(rowHeaderBand);

                        // Moves to the next band position in the switch.
                        tbGroupCell++;
                    }

                }
                else if (countVisiableCol == 8 )
                {
                    // 8-column layout. It uses an extra middle header row so band 3 can be split
                    // into two sub-headers, each covering two amount columns.
                    foreach (BandedGridColumn item in viewTable.Columns)
                    {
                        if (item.Visible)
                        {
                            XRTableCell CaptionCell = new XRTableCell();
                            CaptionCell.Width = item.Width;
                            CaptionCell.Text = item.OwnerBand.Caption;
                            CaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                            CaptionCell.Font = new Font(CaptionCell.Font, FontStyle.Bold);

                            XRTableCell ValueCell = new XRTableCell();
                            ValueCell.Width = CaptionCell.Width;
                            ValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                            ValueCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2);
                            // Dates here are not centered at binding time. The _YMD width branch
                            // below centers them.
                            if (item.FieldName.Contains("_YMD"))
                            {
                                ValueCell.DataBindings.Add("Text", null, "tbJounalledger." + item.FieldName, "{0:dd/MM/yyyy}");
                            }
                            else
                                ValueCell.DataBindings.Add("Text", null, "tbJounalledger." + item.FieldName);

                            if (item.FieldName.Contains("DESCRIPTION")
                                || item.FieldName.Contains("CSD_ACC_CD")
                                )
                            {
                                CaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
                                // Description and contra-account cells get the "***" bold check in
                                // this layout too.
                                ValueCell.TextChanged += new EventHandler(detailCellDEP_TextChanged);
                                if (item.FieldName.Contains("DESCRIPTION"))
                                {
                                    // The description (220), contra account (60), dates (98) and
                                    // amounts (100) get fixed widths with blank captions. Their
                                    // headings come from the band rows above.
                                    CaptionCell.Width = 220;
                                    CaptionCell.Text = string.Empty;
                                    ValueCell.Width = CaptionCell.Width;
                                    ColumnList.Rows.Add(item.FieldName, item.Caption, 220);
                                }
                                else if (item.FieldName.Contains("CSD_ACC_CD"))
                                {
                                    CaptionCell.Width = 60;
                                    CaptionCell.Text = string.Empty;
                                    ValueCell.Width = CaptionCell.Width;
                                    ValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                                    ColumnList.Rows.Add(item.FieldName, item.Caption, 60);
                                }
                                
                            }
                            else if (item.FieldName.Contains("_YMD"))
                            {
                                CaptionCell.Width = 98;
                                ValueCell.Width = CaptionCell.Width;
                                ValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                                ColumnList.Rows.Add(item.FieldName, item.Caption, 98);
                            }
                            else if (item.FieldName.Contains("AMOUNT"))
                            {
                                CaptionCell.Width = 100;
                                ValueCell.Width = CaptionCell.Width;
                                ColumnList.Rows.Add(item.FieldName, item.Caption, 100);
                            }
                            else
                            {
                                ColumnList.Rows.Add(item.FieldName, item.Caption, item.Width);
                            }

                            if (countBounrColumn == 0)
                            {
                                CaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.Left
                                   | DevExpress.XtraPrinting.BorderSide.Bottom;

                                ValueCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
                            }
                            else if (countBounrColumn ==  countVisiableCol - 1)
                            {
                                CaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right
                                   | DevExpress.XtraPrinting.BorderSide.Bottom;
                                ValueCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right
                                   | DevExpress.XtraPrinting.BorderSide.Bottom;
                            }
                            else
                            {
                                CaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.Left
                                    | DevExpress.XtraPrinting.BorderSide.Bottom;

                                ValueCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
                            }

                            if (item.FieldName.Contains("AMOUNT") || item.FieldName.Contains("BAL_"))
                            {
                                if (item.FieldName.IndexOf("FC_") > -1)
                                    ValueCell.TextChanged += new EventHandler(detailCellFC_AMOUNT_TextChanged);
                                else
                                    ValueCell.TextChanged += new EventHandler(detailCellAMOUNT_TextChanged);

                                ValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            }
                            // In this layout CHIT_NO is centered, and no column gets the CHIT_TYPE
                            // translation.
                            if (item.FieldName.Equals("CHIT_NO"))
                            {
                                ValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                            }

                            countBounrColumn++;
                            rowHeaderBand.Cells.Add(CaptionCell);
                            rowDetail.Cells.Add(ValueCell);
                        }


                    }

                    // In the 8-column layout, bands 0–2 print blank on top and their caption in
                    // the middle row. This makes the caption look vertically merged with the
                    // column row.
                    int tbGroupCell = 0;
                    foreach (GridBand item in viewTable.Bands)
                    {
                        // temp0 goes in the top band row.
                        XRTableCell temp0 = new XRTableCell();
                        temp0.Text = item.Caption;
                        temp0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        temp0.Font = new Font(temp0.Font, FontStyle.Bold);
                        rowHeaderBandTop.Cells.Add(temp0);

                        // temp1 goes in the middle row and starts with the same band caption.
                        XRTableCell temp1 = new XRTableCell();
                        temp1.Text = item.Caption;
                        temp1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        temp1.Font = new Font(temp0.Font, FontStyle.Bold);
                        rowHeaderBandBottom.Cells.Add(temp1);

                        switch (tbGroupCell)
                        {
                            // Band 0 prints blank on top, with left and top edges, and its caption
                            // in the middle row, with left and bottom edges. Both cells span
                            // columns 0 and 1; if each is 98 wide, both cells are 196 wide.
                            case 0:
                                rowHeaderBandTop.Cells[tbGroupCell].Borders = DevExpress.XtraPrinting.BorderSide.Left
                                    | DevExpress.XtraPrinting.BorderSide.Top
                                    ;
                                temp0.Width = int.Parse(ColumnList.Rows[0]["COL_SIZE"].ToString()) +
                                    int.Parse(ColumnList.Rows[1]["COL_SIZE"].ToString())
                                    ;
                                temp0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                                temp0.Text = String.Empty;

                                rowHeaderBandBottom.Cells[tbGroupCell].Borders = DevExpress.XtraPrinting.BorderSide.Left
                                    | DevExpress.XtraPrinting.BorderSide.Bottom
                                    ;

                                temp1.Width = int.Parse(ColumnList.Rows[0]["COL_SIZE"].ToString()) +
                                    int.Parse(ColumnList.Rows[1]["COL_SIZE"].ToString())
                                    ;
                                temp1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;

                                break;

                            // Band 1 covers column 2. The middle cell has only a left edge, so it
                            // visually joins the caption cell below.
                            case 1:

                                rowHeaderBandTop.Cells[tbGroupCell].Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
                                temp0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                                temp0.Width = int.Parse(ColumnList.Rows[2]["COL_SIZE"].ToString());
                                temp0.Text = String.Empty;

                                rowHeaderBandBottom.Cells[tbGroupCell].Borders = DevExpress.XtraPrinting.BorderSide.Left;

                                temp1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                                temp1.Width = int.Parse(ColumnList.Rows[2]["COL_SIZE"].ToString());

                                break;
                            // Band 2 covers column 3 in the same way as band 1.
                            case 2:

                                rowHeaderBandTop.Cells[tbGroupCell].Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
                                temp0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                                temp0.Width = int.Parse(ColumnList.Rows[3]["COL_SIZE"].ToString())
                                    ;
                                temp0.Text = String.Empty;

                                rowHeaderBandBottom.Cells[tbGroupCell].Borders = DevExpress.XtraPrinting.BorderSide.Left;

                                temp1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                                temp1.Width = int.Parse(ColumnList.Rows[3]["COL_SIZE"].ToString());
                                break;
                            // Band 3 keeps its caption on top across columns 4 to 7, with left,
                            // top and right edges. With four 100-wide amount columns it is 400
                            // wide.
                            case 3:
                                rowHeaderBandTop.Cells[tbGroupCell].Borders = DevExpress.XtraPrinting.BorderSide.Left
                                    | DevExpress.XtraPrinting.BorderSide.Top
                                    | DevExpress.XtraPrinting.BorderSide.Right;

                                temp0.Width = int.Parse(ColumnList.Rows[4]["COL_SIZE"].ToString()) +
                                    int.Parse(ColumnList.Rows[5]["COL_SIZE"].ToString()) + int.Parse(ColumnList.Rows[6]["COL_SIZE"].ToString())
                                    + int.Parse(ColumnList.Rows[7]["COL_SIZE"].ToString());

                                // Band 3 replaces its single middle cell with two sub-header cells
                                // taken from its first two child bands. It therefore needs at
                                // least two child bands and at least 8 ColumnList rows.
                                rowHeaderBandBottom.Cells.Remove(temp1);

                                XRTableCell debitAmount = new XRTableCell();
                                // The first child band's caption heads the first pair of amount
                                // columns.
                                debitAmount.Text = item.Children[0].Caption;
                                debitAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                                debitAmount.Font = new Font(temp0.Font, FontStyle.Bold);
                                // Debit sub-header width = columns 4 + 5; credit = columns 6 + 7.
                                // Example: 100 + 100 = 200 each.
                                debitAmount.Width = int.Parse(ColumnList.Rows[4]["COL_SIZE"].ToString()) +
                                    int.Parse(ColumnList.Rows[5]["COL_SIZE"].ToString());
                                rowHeaderBandBottom.Cells.Add(debitAmount);

                                // After temp1's removal, index tbGroupCell (3) in the middle row
                                // is this debit cell.
                                rowHeaderBandBottom.Cells[tbGroupCell].Borders = DevExpress.XtraPrinting.BorderSide.Left
                                    | DevExpress.XtraPrinting.BorderSide.Top
                                    | DevExpress.XtraPrinting.BorderSide.Bottom;

                                XRTableCell creditAmount = new XRTableCell();
                                // The second child band's caption heads the second pair of amount
                                // columns.
                                creditAmount.Text = item.Children[1].Caption;
                                creditAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                                creditAmount.Font = new Font(temp0.Font, FontStyle.Bold);
                                creditAmount.Width = int.Parse(ColumnList.Rows[6]["COL_SIZE"].ToString()) +
                                    int.Parse(ColumnList.Rows[7]["COL_SIZE"].ToString());
                                rowHeaderBandBottom.Cells.Add(creditAmount);

                                // The credit cell sits at index tbGroupCell + 1 because temp1 was
                                // removed and two cells were added in its place.
                                rowHeaderBandBottom.Cells[tbGroupCell + 1].Borders = DevExpress.XtraPrinting.BorderSide.Left |
                                    DevExpress.XtraPrinting.BorderSide.Top |
                                    DevExpress.XtraPrinting.BorderSide.Bottom |
                                    DevExpress.XtraPrinting.BorderSide.Right;
                                break;
                        }

                        // The rows are added top band row, then middle row, then caption row,
                        // which is the order they print.
                        tabHeaderBand.Rows.Add(rowHeaderBandTop);
                        tabHeaderBand.Rows.Add(rowHeaderBandBottom);
                        tabHeaderBand.Rows.Add(rowHeaderBand);

                        // Moves to the next band position in the switch.
                        tbGroupCell++;
                    }

                }
            }
            else
            {
                // A plain grid keeps its own captions and widths, with no fixed sizes and no band
                // rows.
                GridView viewTable = ((GridView)rptData.gcReportData.MainView);
                DataTable tbSource = ((DataView)viewTable.DataSource).Table;

                foreach (GridColumn item in viewTable.Columns)
                {
                    if (item.Visible)
                    {
                        // Plain grids store their own widths. In this branch ColumnList is not
                        // read again here; it is only handed to dsLocationFields.
                        ColumnList.Rows.Add(item.FieldName, item.Caption, item.Width);

                        XRTableCell CaptionCell = new XRTableCell();
                        CaptionCell.Width = item.Width;
                        // A plain grid has no band row, so the caption row shows the column's own
                        // caption.
                        CaptionCell.Text = item.Caption;
                        CaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        CaptionCell.Font = new Font(CaptionCell.Font, FontStyle.Bold);

                        XRTableCell ValueCell = new XRTableCell();
                        ValueCell.Width = CaptionCell.Width;
                        ValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                        ValueCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2);

                        // Dates in a plain grid use dd/MM/yyyy but stay left-aligned.
                        if (item.FieldName.Contains("_YMD"))
                        {
                            ValueCell.DataBindings.Add("Text", null, "tbJounalledger." + item.FieldName, "{0:dd/MM/yyyy}");
                        }
                        else
                            ValueCell.DataBindings.Add("Text", null, "tbJounalledger." + item.FieldName);

                        // In the plain-grid layout, only description fields get the "***" bold
                        // check.
                        if (item.FieldName.Contains("DESCRIPTION"))
                        {
                            ValueCell.TextChanged += new EventHandler(detailCellDEP_TextChanged);
                        }

                        // Plain-grid caption cells add a top edge, because no band row sits above
                        // them to draw it.
                        if (countBounrColumn == 0)
                        {
                            CaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.Left
                                | DevExpress.XtraPrinting.BorderSide.Top
                                | DevExpress.XtraPrinting.BorderSide.Bottom;

                            ValueCell.Borders = DevExpress.XtraPrinting.BorderSide.Left
                                | DevExpress.XtraPrinting.BorderSide.Bottom;
                        }
                        else if (countBounrColumn == viewTable.VisibleColumns.Count - 1)
                        {
                            CaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top
                               | DevExpress.XtraPrinting.BorderSide.Bottom;
                            ValueCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right
                               | DevExpress.XtraPrinting.BorderSide.Bottom;
                        }
                        else
                        {
                            CaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top
                                | DevExpress.XtraPrinting.BorderSide.Bottom;

                            ValueCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
                        }

                        // Amounts and balances are reformatted and right-aligned as in the banded
                        // layouts.
                        if (item.FieldName.Contains("AMOUNT") || item.FieldName.Contains("BAL_"))
                        {
                            if (item.FieldName.IndexOf("FC_") > -1)
                                ValueCell.TextChanged += new EventHandler(detailCellFC_AMOUNT_TextChanged);
                            else
                                ValueCell.TextChanged += new EventHandler(detailCellAMOUNT_TextChanged);
                            ValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        }
                        // CHIT_TYPE codes are translated in the plain layout as in the 6-column
                        // one.
                        if (item.FieldName.Equals("CHIT_TYPE"))
                        {
                            ValueCell.TextChanged += new EventHandler(this.detailCell_TextChanged);
                        }

                        countBounrColumn++;
                        rowHeaderBand.Cells.Add(CaptionCell);
                        rowDetail.Cells.Add(ValueCell);
                    }
                }


                // A plain grid gets a single header row.
                tabHeaderBand.Rows.Add(rowHeaderBand);

            }


            // Ends the deferred layout of the header table after all cells and widths are set.
            tabHeaderBand.EndInit();
            tabDetail.EndInit();

            // The header table goes in GroupHeader1, which repeats for every group.
            this.GroupHeader1.Controls.Add(tabHeaderBand);
            // The header table is placed 20 units above the bottom of GroupHeader1, about 10.2
            // units from its top with the designer height of 30.2.
            tabHeaderBand.LocationF = new System.Drawing.PointF(10, this.GroupHeader1.HeightF - 20);

            // The detail table uses the same left offset of 10 as the header table, so the value
            // cells line up under their captions.
            this.Detail.Controls.Add(tabDetail);
            tabDetail.LocationF = new System.Drawing.PointF(10, 0);



        }

        /// <summary>
        /// The row font is reset to regular first, because the same row object prints every record.
        /// Any cell whose trimmed text starts with "***" then makes the whole row bold.
        /// </summary>
        private void detailRow_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRTableRow RowDetail = (XRTableRow)sender;
            RowDetail.Font = new Font(RowDetail.Font, FontStyle.Regular);
            // Stops at the first matching cell, since one marked cell is enough to bold the row.
            foreach (XRTableCell item in RowDetail.Cells)
            {
                if (item.Text.Trim().StartsWith("***"))
                {
                    RowDetail.Font = new Font(RowDetail.Font, FontStyle.Bold);
                    break;
                }
            }

              
        }
        /// <summary>
        /// Converts CHIT_TYPE codes 1–5 into localized text. Any other value, including empty,
        /// prints unchanged.
        /// </summary>
        private void detailCell_TextChanged(object sender, System.EventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            // The match is exact text, so "01" or " 1" is not translated.
            switch (cell.Text)
            {
                case "1":
                    cell.Text = BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("TSIn");
                    break;
                case "2":
                    cell.Text = BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("TSOut");
                    break;
                case "3":
                    cell.Text = BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("TSOther");
                    break;
                case "4":
                    cell.Text = BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("rpt_txttitle_04");
                    break;
                case "5":
                    cell.Text = BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("rpt_txttitle_05");
                    break;
            }
        }
        /// <summary>
        /// Formats whole-unit amounts as each value is bound. "0" and values that round to zero
        /// print blank, and others are rounded to whole units with digit grouping.
        /// </summary>
        private void detailCellAMOUNT_TextChanged(object sender, System.EventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            switch (cell.Text)
            {
                // An exact "0" is blanked without parsing.
                case "0":
                    cell.Text = string.Empty;
                    break;
                default:
                    // Empty text is left as is; only non-empty text is parsed.
                    if (!string.IsNullOrEmpty(cell.Text))
                    {
                        if (Math.Round(System.Convert.ToDouble(cell.Text), 0) == 0)
                            cell.Text = string.Empty;
                        else
                            cell.Text = System.Convert.ToDouble(cell.Text).ToString("N0");
                    }

                    break;
            }
        }

        /// <summary>
        /// Same as the whole-unit formatter, but rounds and formats with NUMBER_DIGIT decimals. For
        /// example, with 2 digits 0.004 blanks and 12.5 prints "12.50".
        /// </summary>
        private void detailCellFC_AMOUNT_TextChanged(object sender, System.EventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            switch (cell.Text)
            {
                case "0":
                    cell.Text = string.Empty;
                    break;
                default:
                    if (!string.IsNullOrEmpty(cell.Text))
                    {
                        // The rounding uses NUMBER_DIGIT places. A value blanks only if it is zero
                        // at that precision.
                        if (Math.Round(System.Convert.ToDouble(cell.Text), AccountManager.Common.NUMBER_DIGIT) == 0)
                            cell.Text = string.Empty;
                        else
                            cell.Text = System.Convert.ToDouble(cell.Text).ToString("N" + AccountManager.Common.NUMBER_DIGIT);
                    }

                    break;
            }
        }

        /// <summary>
        /// Bolds description or contra-account cells whose trimmed text starts with "***".
        /// Otherwise it explicitly sets regular, so bold from an earlier record does not carry
        /// over.
        /// </summary>
        private void detailCellDEP_TextChanged(object sender, System.EventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            // Trimming lets leading spaces before "***" still count as a mark.
            if (cell.Text.Trim().StartsWith("***"))
            {
                cell.Font = new Font(cell.Font, FontStyle.Bold);
            }
            else
                cell.Font = new Font(cell.Font, FontStyle.Regular);
        }


        /// <summary>
        /// Runs when the GroupName binding sets xrGroupText's text at each group header. It swaps
        /// the three-character code for "label : code - account title" when the code is found.
        /// </summary>
        private void xrGroupText_TextChanged(object sender, EventArgs e)
        {
            XRLabel txbConfig = (XRLabel)sender;
            // Searches the first table of dsLocationFields for an exact ACC_CD match. Single
            // quotes are doubled for the filter syntax, so a code ab'c becomes 'ab''c'.
            DataRow[] resultrow
            = rptData.dsLocationFields.Tables[0].Select(String.Format("ACC_CD='{0}'", txbConfig.Text.Replace("'", "''")));

            // With no match, the label keeps the plain three-character code.
            if (resultrow.Length > 0)
            {
                // The title column is named ACCTITLE_NM_ followed by the configured language
                // value. If the matched row has no such column, indexing it throws
                // ArgumentException.
                string sCaption = string.Format("{0} : {1} - {2}",
                    BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("ACC_CD", true),
                    txbConfig.Text, resultrow[0][string.Format("ACCTITLE_NM_{0}", BaseSingleton<AccountManager.Config>.Instance.configData.languages)].ToString());

                // Records each group that got a caption. This runs once per group header print, so
                // re-rendering the report can add the same code again.
                ACCDistinct.Rows.Add(new object[] { txbConfig.Text, sCaption });

                // The caption is recorded in ACCDistinct before it replaces the code on the label.
                txbConfig.Text = sCaption;
            }
        }

    }
}
