/*
 * Builds a landscape A5 delivery inventory report over the InventoryDetail table of the
 * AM_Inventory dataset. Records are grouped by SORT_GROUP in ascending order, with one detail row
 * per item and a page break after each group's footer. The group header holds the header texts,
 * title, bound date, chit number, customer info and column titles; the footer holds the quantity
 * total, an extra-info line, three date labels and two rows of signature labels. Callers fill
 * these blocks by invoking the public delegate fields, which the constructor binds to this class's
 * handlers, and by calling SetETCData, SetGrid and SetLabelColumn. Two handlers also read the
 * configured company code and shift or hide signature labels for particular codes.
 */
using DevExpress.XtraReports.UI;
using System;

namespace ValvaVio
{
    /// <summary>
    /// InitializeComponent fixes the layout; the public delegate fields and methods below change
    /// visibility, text, bindings and positions at run time.
    /// </summary>
    public class RptDeliveryInventory_A5New : XtraReport
    {
        /// <summary>
        /// Signature delegates for the configurable blocks; the constructor wires each public field
        /// to this class's own handler, and callers invoke the field to set visibility and text.
        /// </summary>
        public delegate void HeaderVisible(HeaderFooterType eType, string sLHeader, string sRHeader);
        public delegate void TitleVisible(TITLEType eType, string sTitle, string sDateInfo);
        public delegate void TopInfoVisible(TOPINFOType eType, string sTopInfo);
        public delegate void ETCVisible(ETCType eType, string sETCInfo, string sRegistDate);
        /// <summary>
        /// The first five strings feed the upper signature labels and the last five the lower _N
        /// labels. Each set follows the labels' left-to-right order on the page: L, L_SUB, C,
        /// R_SUB, R.
        /// </summary>
        public delegate void SIGNVisible(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn);

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Single-row detail table whose five cells print one InventoryDetail record. It starts at
        /// x = 7 and is 773 wide, so it ends at 780, inside the 787 usable width left by an
        /// 827-wide page with 20 on each side.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tb_ReceivedData;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell INDEX;
        private DevExpress.XtraReports.UI.XRTableCell PRODUCT_NM;
        private DevExpress.XtraReports.UI.XRTableCell PRODUCT_CD;
        private DevExpress.XtraReports.UI.XRTableCell UNIT_NM;
        private DevExpress.XtraReports.UI.XRTableCell QUANTITY;
        /// <summary>
        /// One-row total table, placed in the group footer at the same x and width as the detail
        /// table so their borders line up.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTbSumRow;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalNM;
        /// <summary>
        /// Quantity total cell; the constructor and SetSummary each replace its designer summary.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell QUANTITY_SUM;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN_SUB_N;
        private DevExpress.XtraReports.UI.XRLabel xrETCInfoTwo;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN_N;
        private DevExpress.XtraReports.UI.XRLabel xrCSIGN_N;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN_SUB_N;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN_N;
        /// <summary>
        /// The day, month and year labels share one line in the footer, laid out left to right as
        /// day (x 577), month (639) and year (721). ETCVisibleFunc fills them.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblYearTitle;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN_SUB;
        private DevExpress.XtraReports.UI.XRLabel lblMonthTitle;
        private DevExpress.XtraReports.UI.XRLabel lblDayTitle;
        private DevExpress.XtraReports.UI.XRLabel xrCSIGN;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN_SUB;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN;
        /// <summary>
        /// Header band printed for each SORT_GROUP value; its bottom row of labels at y = 176.5
        /// forms the column titles above the detail table.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLHeader;
        private DevExpress.XtraReports.UI.XRLabel xrRHeader;
        private DevExpress.XtraReports.UI.XRLabel lblrecTitle;
        private DevExpress.XtraReports.UI.XRLabel xrNO;
        private DevExpress.XtraReports.UI.XRLabel lblcodeTitle;
        private DevExpress.XtraReports.UI.XRLabel lblQuantityTitle;
        /// <summary>
        /// Debit and credit labels carry InventoryDetail bindings, and SetETCData also assigns
        /// their Text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrDebit;
        private DevExpress.XtraReports.UI.XRLabel lblobjectInfoTitle;
        private DevExpress.XtraReports.UI.XRLabel xrCredit;
        private DevExpress.XtraReports.UI.XRLabel xrTITLE;
        private DevExpress.XtraReports.UI.XRLabel xrDATE;
        private DevExpress.XtraReports.UI.XRLabel xrLCustomInfo;
        private DevExpress.XtraReports.UI.XRLabel lblUnitTitle;
        /// <summary>
        /// Typed dataset set as the report's DataSource; its InventoryDetail table is the
        /// DataMember that the designer bindings read.
        /// </summary>
        private ValvaVio.InventoryReport.AM_Inventory AM_Inventory;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// These are public fields, so a caller that assigns with = rather than += drops the
        /// built-in handler. They are non-null only once the constructor has run.
        /// </summary>
        public HeaderVisible HeaderVisibleEventFunc;
        public TitleVisible TitleVisibleEventFunc;
        public TopInfoVisible TopInfoVisibleEventFunc;
        public ETCVisible ETCVisibleEventFunc;
        public SIGNVisible SIGNVisibleEventFunc;

        /// <summary>
        /// TITLEONLY hides the date label; ALL shows both the title and the date.
        /// </summary>
        public enum TITLEType
        {
            TITLEONLY,
            ALL
        }

        public enum HeaderFooterType
        {
            None,
            LEFTONLY,
            RIGHTONLY,
            ALL
        }

        /// <summary>
        /// Only one label backs this block, so LEFTONLY acts like ALL and RIGHTONLY acts like None.
        /// </summary>
        public enum TOPINFOType
        {
            None,
            LEFTONLY,
            RIGHTONLY,
            ALL
        }

        public enum ETCType
        {
            None,
            ALL
        }

        /// <summary>
        /// components stays null unless the designer adds container-owned parts, so the null check
        /// is required.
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
        /// Column widths come from cell weights shared out over the 773-wide table. The detail
        /// weights sum to about 6.070, so INDEX gets 0.2919 / 6.070 × 773 ≈ 37.2 and PRODUCT_NM
        /// about 416.6, matching lblrecTitle and lblobjectInfoTitle above them. The footer's
        /// QUANTITY_SUM gets 0.2619 / 1.4429 × 773 ≈ 140.3, matching both QUANTITY and
        /// lblQuantityTitle. Editing one weight or label width without the others misaligns the
        /// columns.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tb_ReceivedData = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.INDEX = new DevExpress.XtraReports.UI.XRTableCell();
            this.PRODUCT_NM = new DevExpress.XtraReports.UI.XRTableCell();
            this.PRODUCT_CD = new DevExpress.XtraReports.UI.XRTableCell();
            this.UNIT_NM = new DevExpress.XtraReports.UI.XRTableCell();
            this.QUANTITY = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTbSumRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTotalNM = new DevExpress.XtraReports.UI.XRTableCell();
            this.QUANTITY_SUM = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLSIGN_SUB_N = new DevExpress.XtraReports.UI.XRLabel();
            this.xrETCInfoTwo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGN_N = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCSIGN_N = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN_SUB_N = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN_N = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYearTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN_SUB = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMonthTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDayTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCSIGN = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGN = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGN_SUB = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.lblrecTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrNO = new DevExpress.XtraReports.UI.XRLabel();
            this.lblcodeTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblQuantityTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDebit = new DevExpress.XtraReports.UI.XRLabel();
            this.lblobjectInfoTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTITLE = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDATE = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLCustomInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUnitTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.AM_Inventory = new ValvaVio.InventoryReport.AM_Inventory();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ReceivedData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AM_Inventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tb_ReceivedData});
            this.Detail.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.Detail.HeightF = 25.00002F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseFont = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tb_ReceivedData
            // 
            this.tb_ReceivedData.Font = new System.Drawing.Font("Verdana", 9F);
            this.tb_ReceivedData.LocationFloat = new DevExpress.Utils.PointFloat(7.000008F, 0F);
            this.tb_ReceivedData.Name = "tb_ReceivedData";
            this.tb_ReceivedData.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tb_ReceivedData.SizeF = new System.Drawing.SizeF(772.9999F, 25.00002F);
            this.tb_ReceivedData.StylePriority.UseFont = false;
            this.tb_ReceivedData.StylePriority.UseTextAlignment = false;
            this.tb_ReceivedData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.INDEX,
            this.PRODUCT_NM,
            this.PRODUCT_CD,
            this.UNIT_NM,
            this.QUANTITY});
            this.xrTableRow1.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseFont = false;
            this.xrTableRow1.Weight = 1D;
            // 
            // INDEX
            // 
            this.INDEX.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.INDEX.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.CD")});
            this.INDEX.Name = "INDEX";
            this.INDEX.StylePriority.UseBorders = false;
            this.INDEX.StylePriority.UseFont = false;
            this.INDEX.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary1.IgnoreNullValues = true;
            this.INDEX.Summary = xrSummary1;
            this.INDEX.Text = "INDEX";
            this.INDEX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.INDEX.Weight = 0.29186034850258075D;
            // 
            // PRODUCT_NM
            // 
            this.PRODUCT_NM.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.PRODUCT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.PRODUCT_NM")});
            this.PRODUCT_NM.Name = "PRODUCT_NM";
            this.PRODUCT_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.PRODUCT_NM.StylePriority.UseBorders = false;
            this.PRODUCT_NM.StylePriority.UseFont = false;
            this.PRODUCT_NM.StylePriority.UsePadding = false;
            this.PRODUCT_NM.StylePriority.UseTextAlignment = false;
            this.PRODUCT_NM.Text = "PRODUCT_NM";
            this.PRODUCT_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.PRODUCT_NM.Weight = 3.2714675382210467D;
            // 
            // PRODUCT_CD
            // 
            this.PRODUCT_CD.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.PRODUCT_CD.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.PRODUCT_CD")});
            this.PRODUCT_CD.Name = "PRODUCT_CD";
            this.PRODUCT_CD.StylePriority.UseBorders = false;
            this.PRODUCT_CD.StylePriority.UseFont = false;
            this.PRODUCT_CD.StylePriority.UseTextAlignment = false;
            this.PRODUCT_CD.Text = "PRODUCT_CD";
            this.PRODUCT_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.PRODUCT_CD.Weight = 0.925227374235797D;
            // 
            // UNIT_NM
            // 
            this.UNIT_NM.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.UNIT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.UNIT_NM")});
            this.UNIT_NM.Name = "UNIT_NM";
            this.UNIT_NM.StylePriority.UseBorders = false;
            this.UNIT_NM.StylePriority.UseFont = false;
            this.UNIT_NM.StylePriority.UseTextAlignment = false;
            this.UNIT_NM.Text = "UNIT_NM";
            this.UNIT_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.UNIT_NM.Weight = 0.4796115131144296D;
            // 
            // QUANTITY
            // 
            this.QUANTITY.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.QUANTITY.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.QUANTITY")});
            this.QUANTITY.Name = "QUANTITY";
            this.QUANTITY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.QUANTITY.StylePriority.UseBorders = false;
            this.QUANTITY.StylePriority.UseFont = false;
            this.QUANTITY.StylePriority.UsePadding = false;
            this.QUANTITY.StylePriority.UseTextAlignment = false;
            this.QUANTITY.Text = "QUANTITY";
            this.QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.QUANTITY.Weight = 1.1019704221884252D;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(6.999992F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTbSumRow});
            this.xrTable2.SizeF = new System.Drawing.SizeF(772.9999F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            // 
            // xrTbSumRow
            // 
            this.xrTbSumRow.BorderWidth = 1;
            this.xrTbSumRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTotalNM,
            this.QUANTITY_SUM});
            this.xrTbSumRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTbSumRow.Name = "xrTbSumRow";
            this.xrTbSumRow.StylePriority.UseBorderWidth = false;
            this.xrTbSumRow.StylePriority.UseFont = false;
            this.xrTbSumRow.Weight = 1D;
            // 
            // xrTotalNM
            // 
            this.xrTotalNM.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTotalNM.Name = "xrTotalNM";
            this.xrTotalNM.StylePriority.UseBorders = false;
            this.xrTotalNM.StylePriority.UseFont = false;
            this.xrTotalNM.StylePriority.UseTextAlignment = false;
            this.xrTotalNM.Text = "xrTotalNM";
            this.xrTotalNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTotalNM.Weight = 1.1809376981995652D;
            // 
            // QUANTITY_SUM
            // 
            this.QUANTITY_SUM.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.QUANTITY_SUM.Name = "QUANTITY_SUM";
            this.QUANTITY_SUM.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.QUANTITY_SUM.StylePriority.UseBorders = false;
            this.QUANTITY_SUM.StylePriority.UseFont = false;
            this.QUANTITY_SUM.StylePriority.UsePadding = false;
            this.QUANTITY_SUM.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:#,#}";
            this.QUANTITY_SUM.Summary = xrSummary2;
            this.QUANTITY_SUM.Text = "QUANTITY_SUM";
            this.QUANTITY_SUM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.QUANTITY_SUM.Weight = 0.261939459790216D;
            // 
            // TopMargin
            // 
            this.TopMargin.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.TopMargin.HeightF = 32F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.StylePriority.UseFont = false;
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.BottomMargin.HeightF = 13F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.StylePriority.UseFont = false;
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLSIGN_SUB_N,
            this.xrETCInfoTwo,
            this.xrLSIGN_N,
            this.xrCSIGN_N,
            this.xrRSIGN_SUB_N,
            this.xrRSIGN_N,
            this.lblYearTitle,
            this.xrRSIGN_SUB,
            this.lblMonthTitle,
            this.lblDayTitle,
            this.xrCSIGN,
            this.xrLSIGN,
            this.xrLSIGN_SUB,
            this.xrRSIGN,
            this.xrTable2});
            this.GroupFooter1.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.GroupFooter1.HeightF = 156.5834F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            this.GroupFooter1.StylePriority.UseFont = false;
            // 
            // xrLSIGN_SUB_N
            // 
            this.xrLSIGN_SUB_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLSIGN_SUB_N.LocationFloat = new DevExpress.Utils.PointFloat(140.6667F, 123.5834F);
            this.xrLSIGN_SUB_N.Multiline = true;
            this.xrLSIGN_SUB_N.Name = "xrLSIGN_SUB_N";
            this.xrLSIGN_SUB_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_SUB_N.SizeF = new System.Drawing.SizeF(133.0669F, 22.99998F);
            this.xrLSIGN_SUB_N.StylePriority.UseFont = false;
            this.xrLSIGN_SUB_N.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_SUB_N.Text = "xrLSIGN_SUB_N";
            this.xrLSIGN_SUB_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrETCInfoTwo
            // 
            this.xrETCInfoTwo.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrETCInfoTwo.LocationFloat = new DevExpress.Utils.PointFloat(7.000009F, 35.41667F);
            this.xrETCInfoTwo.Multiline = true;
            this.xrETCInfoTwo.Name = "xrETCInfoTwo";
            this.xrETCInfoTwo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrETCInfoTwo.SizeF = new System.Drawing.SizeF(493.8293F, 15.70834F);
            this.xrETCInfoTwo.StylePriority.UseFont = false;
            this.xrETCInfoTwo.Text = "xrETCInfoTwo";
            // 
            // xrLSIGN_N
            // 
            this.xrLSIGN_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLSIGN_N.LocationFloat = new DevExpress.Utils.PointFloat(13.7878F, 123.5834F);
            this.xrLSIGN_N.Multiline = true;
            this.xrLSIGN_N.Name = "xrLSIGN_N";
            this.xrLSIGN_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_N.SizeF = new System.Drawing.SizeF(126.8789F, 22.99998F);
            this.xrLSIGN_N.StylePriority.UseFont = false;
            this.xrLSIGN_N.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_N.Text = "xrLSIGN_N";
            this.xrLSIGN_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrCSIGN_N
            // 
            this.xrCSIGN_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrCSIGN_N.LocationFloat = new DevExpress.Utils.PointFloat(273.7336F, 123.5834F);
            this.xrCSIGN_N.Multiline = true;
            this.xrCSIGN_N.Name = "xrCSIGN_N";
            this.xrCSIGN_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCSIGN_N.SizeF = new System.Drawing.SizeF(125.3496F, 22.99999F);
            this.xrCSIGN_N.StylePriority.UseFont = false;
            this.xrCSIGN_N.StylePriority.UseTextAlignment = false;
            this.xrCSIGN_N.Text = "xrCSIGN_N";
            this.xrCSIGN_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRSIGN_SUB_N
            // 
            this.xrRSIGN_SUB_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrRSIGN_SUB_N.LocationFloat = new DevExpress.Utils.PointFloat(399.0831F, 123.5834F);
            this.xrRSIGN_SUB_N.Multiline = true;
            this.xrRSIGN_SUB_N.Name = "xrRSIGN_SUB_N";
            this.xrRSIGN_SUB_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_SUB_N.SizeF = new System.Drawing.SizeF(228.9338F, 22.99998F);
            this.xrRSIGN_SUB_N.StylePriority.UseFont = false;
            this.xrRSIGN_SUB_N.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_SUB_N.Text = "xrRSIGN_SUB_N";
            this.xrRSIGN_SUB_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRSIGN_N
            // 
            this.xrRSIGN_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrRSIGN_N.LocationFloat = new DevExpress.Utils.PointFloat(628.017F, 123.5834F);
            this.xrRSIGN_N.Multiline = true;
            this.xrRSIGN_N.Name = "xrRSIGN_N";
            this.xrRSIGN_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_N.SizeF = new System.Drawing.SizeF(145.4622F, 22.99998F);
            this.xrRSIGN_N.StylePriority.UseFont = false;
            this.xrRSIGN_N.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_N.Text = "xrRSIGN_N";
            this.xrRSIGN_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblYearTitle
            // 
            this.lblYearTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic);
            this.lblYearTitle.LocationFloat = new DevExpress.Utils.PointFloat(720.6694F, 46.4167F);
            this.lblYearTitle.Name = "lblYearTitle";
            this.lblYearTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYearTitle.SizeF = new System.Drawing.SizeF(53.80975F, 23F);
            this.lblYearTitle.StylePriority.UseFont = false;
            this.lblYearTitle.StylePriority.UseTextAlignment = false;
            this.lblYearTitle.Text = "lblYearTitle";
            this.lblYearTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRSIGN_SUB
            // 
            this.xrRSIGN_SUB.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrRSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(399.0832F, 69.41681F);
            this.xrRSIGN_SUB.Multiline = true;
            this.xrRSIGN_SUB.Name = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_SUB.SizeF = new System.Drawing.SizeF(228.9338F, 22.99999F);
            this.xrRSIGN_SUB.StylePriority.UseFont = false;
            this.xrRSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_SUB.Text = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblMonthTitle
            // 
            this.lblMonthTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic);
            this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(638.717F, 46.41673F);
            this.lblMonthTitle.Name = "lblMonthTitle";
            this.lblMonthTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMonthTitle.SizeF = new System.Drawing.SizeF(66.95233F, 23F);
            this.lblMonthTitle.StylePriority.UseFont = false;
            this.lblMonthTitle.StylePriority.UseTextAlignment = false;
            this.lblMonthTitle.Text = "lblMonthTitle";
            this.lblMonthTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblDayTitle
            // 
            this.lblDayTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic);
            this.lblDayTitle.LocationFloat = new DevExpress.Utils.PointFloat(576.9141F, 46.41679F);
            this.lblDayTitle.Name = "lblDayTitle";
            this.lblDayTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDayTitle.SizeF = new System.Drawing.SizeF(54.80292F, 23F);
            this.lblDayTitle.StylePriority.UseFont = false;
            this.lblDayTitle.StylePriority.UseTextAlignment = false;
            this.lblDayTitle.Text = "lblDayTitle";
            this.lblDayTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrCSIGN
            // 
            this.xrCSIGN.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrCSIGN.LocationFloat = new DevExpress.Utils.PointFloat(273.7336F, 69.41679F);
            this.xrCSIGN.Multiline = true;
            this.xrCSIGN.Name = "xrCSIGN";
            this.xrCSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCSIGN.SizeF = new System.Drawing.SizeF(125.3496F, 22.99999F);
            this.xrCSIGN.StylePriority.UseFont = false;
            this.xrCSIGN.StylePriority.UseTextAlignment = false;
            this.xrCSIGN.Text = "xrCSIGN";
            this.xrCSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSIGN
            // 
            this.xrLSIGN.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLSIGN.LocationFloat = new DevExpress.Utils.PointFloat(13.7878F, 69.41679F);
            this.xrLSIGN.Multiline = true;
            this.xrLSIGN.Name = "xrLSIGN";
            this.xrLSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN.SizeF = new System.Drawing.SizeF(126.8789F, 22.99998F);
            this.xrLSIGN.StylePriority.UseFont = false;
            this.xrLSIGN.StylePriority.UseTextAlignment = false;
            this.xrLSIGN.Text = "xrLSIGN";
            this.xrLSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSIGN_SUB
            // 
            this.xrLSIGN_SUB.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(140.6667F, 69.41681F);
            this.xrLSIGN_SUB.Multiline = true;
            this.xrLSIGN_SUB.Name = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_SUB.SizeF = new System.Drawing.SizeF(133.0669F, 22.99999F);
            this.xrLSIGN_SUB.StylePriority.UseFont = false;
            this.xrLSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_SUB.Text = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRSIGN
            // 
            this.xrRSIGN.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrRSIGN.LocationFloat = new DevExpress.Utils.PointFloat(628.017F, 69.41679F);
            this.xrRSIGN.Multiline = true;
            this.xrRSIGN.Name = "xrRSIGN";
            this.xrRSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN.SizeF = new System.Drawing.SizeF(145.4623F, 22.99998F);
            this.xrRSIGN.StylePriority.UseFont = false;
            this.xrRSIGN.StylePriority.UseTextAlignment = false;
            this.xrRSIGN.Text = "xrRSIGN";
            this.xrRSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLHeader,
            this.xrRHeader,
            this.lblrecTitle,
            this.xrNO,
            this.lblcodeTitle,
            this.lblQuantityTitle,
            this.xrDebit,
            this.lblobjectInfoTitle,
            this.xrCredit,
            this.xrTITLE,
            this.xrDATE,
            this.xrLCustomInfo,
            this.lblUnitTitle});
            this.GroupHeader1.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("SORT_GROUP", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 241.0815F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.StylePriority.UseFont = false;
            // 
            // xrLHeader
            // 
            this.xrLHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLHeader.LocationFloat = new DevExpress.Utils.PointFloat(7.000007F, 0F);
            this.xrLHeader.Multiline = true;
            this.xrLHeader.Name = "xrLHeader";
            this.xrLHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLHeader.SizeF = new System.Drawing.SizeF(403.12F, 52F);
            this.xrLHeader.StylePriority.UseFont = false;
            this.xrLHeader.Text = "xrLHeader";
            // 
            // xrRHeader
            // 
            this.xrRHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrRHeader.LocationFloat = new DevExpress.Utils.PointFloat(526.1898F, 0F);
            this.xrRHeader.Multiline = true;
            this.xrRHeader.Name = "xrRHeader";
            this.xrRHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRHeader.SizeF = new System.Drawing.SizeF(253.81F, 52F);
            this.xrRHeader.StylePriority.UseFont = false;
            this.xrRHeader.StylePriority.UseTextAlignment = false;
            this.xrRHeader.Text = "xrRHeader";
            this.xrRHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblrecTitle
            // 
            this.lblrecTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblrecTitle.BorderWidth = 1;
            this.lblrecTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblrecTitle.LocationFloat = new DevExpress.Utils.PointFloat(7.000009F, 176.4999F);
            this.lblrecTitle.Multiline = true;
            this.lblrecTitle.Name = "lblrecTitle";
            this.lblrecTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblrecTitle.SizeF = new System.Drawing.SizeF(37.16687F, 64.58F);
            this.lblrecTitle.StylePriority.UseBorders = false;
            this.lblrecTitle.StylePriority.UseBorderWidth = false;
            this.lblrecTitle.StylePriority.UseFont = false;
            this.lblrecTitle.StylePriority.UsePadding = false;
            this.lblrecTitle.StylePriority.UseTextAlignment = false;
            this.lblrecTitle.Text = "lblrecTitle";
            this.lblrecTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrNO
            // 
            this.xrNO.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.CHIT_NO")});
            this.xrNO.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrNO.LocationFloat = new DevExpress.Utils.PointFloat(219.797F, 97.41664F);
            this.xrNO.Multiline = true;
            this.xrNO.Name = "xrNO";
            this.xrNO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrNO.SizeF = new System.Drawing.SizeF(347.406F, 19.08334F);
            this.xrNO.StylePriority.UseFont = false;
            this.xrNO.StylePriority.UseTextAlignment = false;
            this.xrNO.Text = "xrNO";
            this.xrNO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblcodeTitle
            // 
            this.lblcodeTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblcodeTitle.BorderWidth = 1;
            this.lblcodeTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblcodeTitle.LocationFloat = new DevExpress.Utils.PointFloat(460.771F, 176.4999F);
            this.lblcodeTitle.Multiline = true;
            this.lblcodeTitle.Name = "lblcodeTitle";
            this.lblcodeTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblcodeTitle.SizeF = new System.Drawing.SizeF(117.8228F, 64.58F);
            this.lblcodeTitle.StylePriority.UseBorders = false;
            this.lblcodeTitle.StylePriority.UseBorderWidth = false;
            this.lblcodeTitle.StylePriority.UseFont = false;
            this.lblcodeTitle.StylePriority.UsePadding = false;
            this.lblcodeTitle.StylePriority.UseTextAlignment = false;
            this.lblcodeTitle.Text = "lblcodeTitle";
            this.lblcodeTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblQuantityTitle
            // 
            this.lblQuantityTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblQuantityTitle.BorderWidth = 1;
            this.lblQuantityTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblQuantityTitle.LocationFloat = new DevExpress.Utils.PointFloat(639.6698F, 176.4999F);
            this.lblQuantityTitle.Multiline = true;
            this.lblQuantityTitle.Name = "lblQuantityTitle";
            this.lblQuantityTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblQuantityTitle.SizeF = new System.Drawing.SizeF(140.3301F, 64.58162F);
            this.lblQuantityTitle.StylePriority.UseBorders = false;
            this.lblQuantityTitle.StylePriority.UseBorderWidth = false;
            this.lblQuantityTitle.StylePriority.UseFont = false;
            this.lblQuantityTitle.StylePriority.UsePadding = false;
            this.lblQuantityTitle.StylePriority.UseTextAlignment = false;
            this.lblQuantityTitle.Text = "lblQuantityTitle";
            this.lblQuantityTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrDebit
            // 
            this.xrDebit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.DEBIT")});
            this.xrDebit.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrDebit.LocationFloat = new DevExpress.Utils.PointFloat(699.9998F, 78.33331F);
            this.xrDebit.Multiline = true;
            this.xrDebit.Name = "xrDebit";
            this.xrDebit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDebit.SizeF = new System.Drawing.SizeF(80F, 18.75F);
            this.xrDebit.StylePriority.UseFont = false;
            this.xrDebit.StylePriority.UseTextAlignment = false;
            this.xrDebit.Text = "xrDebit";
            this.xrDebit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblobjectInfoTitle
            // 
            this.lblobjectInfoTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblobjectInfoTitle.BorderWidth = 1;
            this.lblobjectInfoTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblobjectInfoTitle.LocationFloat = new DevExpress.Utils.PointFloat(44.16688F, 176.4999F);
            this.lblobjectInfoTitle.Multiline = true;
            this.lblobjectInfoTitle.Name = "lblobjectInfoTitle";
            this.lblobjectInfoTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblobjectInfoTitle.SizeF = new System.Drawing.SizeF(416.6041F, 64.58002F);
            this.lblobjectInfoTitle.StylePriority.UseBorders = false;
            this.lblobjectInfoTitle.StylePriority.UseBorderWidth = false;
            this.lblobjectInfoTitle.StylePriority.UseFont = false;
            this.lblobjectInfoTitle.StylePriority.UsePadding = false;
            this.lblobjectInfoTitle.StylePriority.UseTextAlignment = false;
            this.lblobjectInfoTitle.Text = "lblobjectInfoTitle";
            this.lblobjectInfoTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrCredit
            // 
            this.xrCredit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.CREDIT")});
            this.xrCredit.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrCredit.LocationFloat = new DevExpress.Utils.PointFloat(699.9998F, 98.46001F);
            this.xrCredit.Multiline = true;
            this.xrCredit.Name = "xrCredit";
            this.xrCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCredit.SizeF = new System.Drawing.SizeF(80F, 18.04F);
            this.xrCredit.StylePriority.UseFont = false;
            this.xrCredit.StylePriority.UseTextAlignment = false;
            this.xrCredit.Text = "xrCredit";
            this.xrCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTITLE
            // 
            this.xrTITLE.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold);
            this.xrTITLE.LocationFloat = new DevExpress.Utils.PointFloat(7.000009F, 55.33333F);
            this.xrTITLE.Name = "xrTITLE";
            this.xrTITLE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTITLE.SizeF = new System.Drawing.SizeF(772.9999F, 23F);
            this.xrTITLE.StylePriority.UseFont = false;
            this.xrTITLE.StylePriority.UseTextAlignment = false;
            this.xrTITLE.Text = "xrTITLE";
            this.xrTITLE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrDATE
            // 
            this.xrDATE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.DATE")});
            this.xrDATE.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xrDATE.LocationFloat = new DevExpress.Utils.PointFloat(219.797F, 78.3333F);
            this.xrDATE.Multiline = true;
            this.xrDATE.Name = "xrDATE";
            this.xrDATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDATE.SizeF = new System.Drawing.SizeF(347.406F, 19.08334F);
            this.xrDATE.StylePriority.UseFont = false;
            this.xrDATE.StylePriority.UseTextAlignment = false;
            this.xrDATE.Text = "xrDATE";
            this.xrDATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLCustomInfo
            // 
            this.xrLCustomInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.CUSTOM_INFO")});
            this.xrLCustomInfo.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLCustomInfo.LocationFloat = new DevExpress.Utils.PointFloat(7.000009F, 116.5F);
            this.xrLCustomInfo.Multiline = true;
            this.xrLCustomInfo.Name = "xrLCustomInfo";
            this.xrLCustomInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLCustomInfo.SizeF = new System.Drawing.SizeF(772.9998F, 60F);
            this.xrLCustomInfo.StylePriority.UseFont = false;
            this.xrLCustomInfo.Text = "xrLCustomInfo";
            // 
            // lblUnitTitle
            // 
            this.lblUnitTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblUnitTitle.BorderWidth = 1;
            this.lblUnitTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblUnitTitle.LocationFloat = new DevExpress.Utils.PointFloat(578.5938F, 176.4999F);
            this.lblUnitTitle.Multiline = true;
            this.lblUnitTitle.Name = "lblUnitTitle";
            this.lblUnitTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblUnitTitle.SizeF = new System.Drawing.SizeF(61.07599F, 64.58F);
            this.lblUnitTitle.StylePriority.UseBorders = false;
            this.lblUnitTitle.StylePriority.UseBorderWidth = false;
            this.lblUnitTitle.StylePriority.UseFont = false;
            this.lblUnitTitle.StylePriority.UsePadding = false;
            this.lblUnitTitle.StylePriority.UseTextAlignment = false;
            this.lblUnitTitle.Text = "lblUnitTitle";
            this.lblUnitTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // AM_Inventory
            // 
            this.AM_Inventory.DataSetName = "AM_Inventory";
            this.AM_Inventory.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // RptDeliveryInventory_A5New
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupFooter1,
            this.GroupHeader1});
            this.DataMember = "InventoryDetail";
            this.DataSource = this.AM_Inventory;
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 32, 13);
            this.PageHeight = 583;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A5;
            this.SnapToGrid = false;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.tb_ReceivedData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AM_Inventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Handlers are attached after InitializeComponent so the controls they touch exist.
        /// </summary>
        public RptDeliveryInventory_A5New()
        {
            InitializeComponent();

            // Using += on the still-null fields simply assigns each handler.
            HeaderVisibleEventFunc += new HeaderVisible(HeaderVisibleFunc);
            TitleVisibleEventFunc += new TitleVisible(TitleVisibleFunc);
            TopInfoVisibleEventFunc += new TopInfoVisible(TopInfoVisibleFunc);
            ETCVisibleEventFunc += new ETCVisible(ETCVisibleFunc);
            SIGNVisibleEventFunc += new SIGNVisible(SIGNVisibleFunc);
            // Formats each detail quantity with two decimals and group separators, so 1234.5
            // prints as "1,234.50".
            QUANTITY.EvaluateBinding += QUANTITY_EvaluateBinding;

            // Replaces the designer summary with a per-group running total; SetGrid later calls
            // SetSummary, which swaps it for another per-group total with another format.
            DevExpress.XtraReports.UI.XRSummary summary = new DevExpress.XtraReports.UI.XRSummary();
            this.QUANTITY_SUM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.QUANTITY")});
            // The running total prints with two decimals and group separators, so 2500 shows as
            // "2,500.00".
            summary.FormatString = "{0:0,0.00}";
            // A group running sum resets at each new SORT_GROUP, so quantities 3 and 4 in one
            // group and 10 in the next print totals of 7 and then 10.
            summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            QUANTITY_SUM.Summary = summary;
        }

        /// <summary>
        /// e.Value is replaced by a string, so anything reading the bound value after this handler
        /// sees formatted text, not a number.
        /// </summary>
        private void QUANTITY_EvaluateBinding(object sender, BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);
            // A null value formats to an empty string rather than throwing.
            e.Value = string.Format("{0:#,0.00}", e.Value);
        }

        /// <summary>
        /// A hidden label keeps whatever text it already had. Only the labels made visible receive
        /// new text, so an argument for a hidden side is never read.
        /// </summary>
        public void HeaderVisibleFunc(HeaderFooterType eType, string sLHeader, string sRHeader)
        {
            switch (eType)
            {
                case HeaderFooterType.None:
                    xrLHeader.Visible = false;
                    xrRHeader.Visible = false;
                    break;
                case HeaderFooterType.LEFTONLY:
                    xrLHeader.Visible = true;
                    xrRHeader.Visible = false;
                    xrLHeader.Text = sLHeader;
                    break;
                case HeaderFooterType.RIGHTONLY:
                    xrLHeader.Visible = false;
                    xrRHeader.Visible = true;
                    xrRHeader.Text = sRHeader;
                    break;
                case HeaderFooterType.ALL:
                    xrLHeader.Visible = true;
                    xrRHeader.Visible = true;
                    xrLHeader.Text = sLHeader;
                    xrRHeader.Text = sRHeader;
                    break;
            }

            // For this company code the left-sub and center signature labels move right and the
            // right-sub pair is hidden and emptied; this runs on every header call, whatever eType
            // is.
            if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1666")
            {
                // Only X changes; Y is read back so each label stays on its row.
                xrLSIGN_SUB.LocationF = new System.Drawing.PointF(200, xrLSIGN_SUB.LocationF.Y);
                xrLSIGN_SUB_N.LocationF =new System.Drawing.PointF(200, xrLSIGN_SUB_N.LocationF.Y);

                xrCSIGN.LocationF = new System.Drawing.PointF(400, xrCSIGN.LocationF.Y);
                xrCSIGN_N.LocationF = new System.Drawing.PointF(400, xrCSIGN_N.LocationF.Y);

                xrRSIGN_SUB.Visible = false;
                xrRSIGN_SUB_N.Visible = false;
                // Text is cleared as well as Visible, because SIGNVisibleFunc turns the labels
                // back on only when text is given.
                xrRSIGN_SUB.Text = "";
                xrRSIGN_SUB_N.Text = "";
            }
        }

        /// <summary>
        /// The date label's text comes from its InventoryDetail.DATE binding; sDateInfo is not used
        /// here.
        /// </summary>
        public void TitleVisibleFunc(TITLEType eType, string sTitle, string sDateInfo)
        {
            // The two cases differ only in whether the date label is shown.
            switch (eType)
            {
                case TITLEType.ALL:
                    xrTITLE.Visible = true;
                    xrDATE.Visible = true;
                    xrTITLE.Text = sTitle;

                    break;
                case TITLEType.TITLEONLY:
                    xrTITLE.Visible = true;
                    xrDATE.Visible = false;
                    xrTITLE.Text = sTitle;
                    break;
            }
        }

        /// <summary>
        /// RIGHTONLY hides the single customer-info label, since there is no right-side block on
        /// this layout.
        /// </summary>
        public void TopInfoVisibleFunc(TOPINFOType eType, string sTopInfo)
        {
            switch (eType)
            {
                case TOPINFOType.ALL:
                    xrLCustomInfo.Visible = true;
                    xrLCustomInfo.Text = sTopInfo;
                    break;
                case TOPINFOType.LEFTONLY:
                    xrLCustomInfo.Visible = true;
                    xrLCustomInfo.Text = sTopInfo;
                    break;
                case TOPINFOType.RIGHTONLY:
                    xrLCustomInfo.Visible = false;
                    break;
                case TOPINFOType.None:
                    xrLCustomInfo.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// ALL sets text but never sets Visible, so labels hidden by an earlier None call on this
        /// instance stay hidden.
        /// </summary>
        public void ETCVisibleFunc(ETCType eType, string sETCInfo, string sRegistDate)
        {
            switch (eType)
            {
                case ETCType.ALL:
                    // Expects at least two CRLF-separated lines in sETCInfo; fewer throws
                    // IndexOutOfRangeException for ETCType.ALL.
                    string[] etc = sETCInfo.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                    string sRContents = etc[0];

                    // The first line must contain a colon, or splitRContents[1] throws; tR and vR are
                    // computed but not used below.
                    string[] splitRContents = sRContents.Split(new string[] { ":" }, StringSplitOptions.None);
                    string tR = splitRContents[0] + ":";
                    string vR = splitRContents[1];

                    // Any lines after the second are ignored.
                    string eContents = etc[1];

                    xrETCInfoTwo.Text = eContents;

                    // sRegistDate is tab-separated as day, month, year, so "05\t11\t2023" puts
                    // 2023 in the year label; fewer than three parts throws.
                    string[] splitted = sRegistDate.Split('\t');
                    lblYearTitle.Text = splitted[2];
                    lblMonthTitle.Text = splitted[1];
                    lblDayTitle.Text = splitted[0];
                    break;
                // None hides the date labels and the ETC text label.
                case ETCType.None:
                    xrETCInfoTwo.Visible = false;
                    lblYearTitle.Visible = false;
                    lblMonthTitle.Visible = false;
                    lblDayTitle.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Every label is hidden first, so only non-empty arguments show; a null compared with ""
        /// counts as non-empty and shows a blank label, except for the trimmed right-sub checks.
        /// </summary>
        public void SIGNVisibleFunc(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn)
        {
            xrLSIGN.Visible = false;
            xrCSIGN.Visible = false;
            xrRSIGN.Visible = false;
            xrLSIGN_SUB.Visible = false;
            xrRSIGN_SUB.Visible = false;

            xrLSIGN_N.Visible = false;
            xrCSIGN_N.Visible = false;
            xrRSIGN_N.Visible = false;
            xrLSIGN_SUB_N.Visible = false;
            xrRSIGN_SUB_N.Visible = false;

            if (sLSIGN != "")
            {
                xrLSIGN.Visible = true;
                xrLSIGN.Text = sLSIGN;
            }

            if (sLSIGN_SUB != "")
            {
                xrLSIGN_SUB.Visible = true;
                xrLSIGN_SUB.Text = sLSIGN_SUB;
            }

            if (sCSIGN != "")
            {
                xrCSIGN.Visible = true;
                xrCSIGN.Text = sCSIGN;

                // For this company code, when both left-sub texts are blank the center labels
                // shift to x = 230 to close the gap; both the center label and its _N partner move
                // even if sCSIGNn is empty.
                if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "2037" && (sLSIGN_SUB ?? "").Trim() == "" && (sLSIGN_SUBn ?? "").Trim() == "")
                {
                    // LeftF changes X only. No code moves the labels back, so the shift persists
                    // on this instance even if a later call passes left-sub text.
                    xrCSIGN.LeftF = 230;
                    xrCSIGN_N.LeftF = 230;
                }
            }

            if (sRSIGN != "")
            {
                xrRSIGN.Visible = true;
                xrRSIGN.Text = sRSIGN;
            }

            // Because of the trim, a whitespace-only right-sub title stays hidden, whereas the
            // other labels would show whitespace.
            if ((sRSIGN_SUB ?? "").Trim() != "")
            {
                xrRSIGN_SUB.Visible = true;
                xrRSIGN_SUB.Text = sRSIGN_SUB;
            }

            if (sLSIGNn != "")
            {
                xrLSIGN_N.Visible = true;
                xrLSIGN_N.Text = sLSIGNn;
            }

            if (sLSIGN_SUBn != "")
            {
                xrLSIGN_SUB_N.Visible = true;
                xrLSIGN_SUB_N.Text = sLSIGN_SUBn;
            }

            if (sCSIGNn != "")
            {
                xrCSIGN_N.Visible = true;
                xrCSIGN_N.Text = sCSIGNn;
            }

            if (sRSIGNn != "")
            {
                xrRSIGN_N.Visible = true;
                xrRSIGN_N.Text = sRSIGNn;
            }

            // The right-sub name line shows only when the right-sub title above it is also
            // non-blank.
            if (sRSIGN_SUBn != "" && (sRSIGN_SUB ?? "").Trim() != "")
            {
                xrRSIGN_SUB_N.Visible = true;
                xrRSIGN_SUB_N.Text = sRSIGN_SUBn;
            }
        }

        /// <summary>
        /// data needs at least 11 elements; indexes 9 and 10 feed the debit and credit labels, and
        /// a null element throws on ToString.
        /// </summary>
        public void SetETCData(object[] data)
        {
            xrDebit.Text = data[9].ToString();
            xrCredit.Text = data[10].ToString();
        }

        /// <summary>
        /// searchGrid.DataSource must be a DataView; a DataTable or other source throws
        /// InvalidCastException. A missing column name makes Columns[...] null and throws on
        /// ToString.
        /// </summary>
        public void SetGrid(DevExpress.XtraGrid.GridControl searchGrid)
        {
            System.Data.DataTable searchTable = ((System.Data.DataView)searchGrid.DataSource).Table;

            // These add bindings on top of the designer's InventoryDetail.* bindings on the same
            // Text property; calling SetGrid twice adds them again.
            INDEX.DataBindings.AddRange(new XRBinding[1] { new XRBinding("Text", null, searchTable.Columns["CD"].ToString()) });

            PRODUCT_NM.DataBindings.AddRange(new XRBinding[1] { new XRBinding("Text", null, searchTable.Columns["PRODUCT_NM"].ToString()) });

            PRODUCT_CD.DataBindings.AddRange(new XRBinding[1] { new XRBinding("Text", null, searchTable.Columns["PRODUCT_CD"].ToString()) });

            UNIT_NM.DataBindings.AddRange(new XRBinding[1] { new XRBinding("Text", null, searchTable.Columns["UNIT_NM"].ToString()) });

            QUANTITY.DataBindings.AddRange(new XRBinding[1] { new XRBinding("Text", null, searchTable.Columns["QUANTITY"].ToString()) });

            // Turns the quantity total into a per-group running sum, so a group spanning pages
            // prints one total for the whole group.
            SetSummary(QUANTITY_SUM, "QUANTITY");
        }

        /// <summary>
        /// Adds a binding to the plain column name rather than the InventoryDetail-qualified path
        /// used elsewhere, then replaces the cell's summary, discarding the one set by the
        /// constructor.
        /// </summary>
        private void SetSummary(XRTableCell cell, string dataMember)
        {
            XRSummary cellSummary = new XRSummary();
            cell.DataBindings.Add("Text", null, dataMember);
            // "#,##0.##" drops trailing zeros: 1500 prints as "1,500" and 12.5 as "12.5", unlike
            // the two-decimal row format.
            cellSummary.FormatString = "{0:#,##0.##}";
            // Null quantities are left out of the running sum.
            cellSummary.IgnoreNullValues = true;
            cellSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            cell.Summary = cellSummary;
        }

        /// <summary>
        /// Titles come from language keys; call after construction and before the report is built
        /// so the header and total cells show translated text.
        /// </summary>
        public void SetLabelColumn()
        {
            // Each key is requested with true as getLanguage's second argument. The six keys cover
            // the five column titles and the footer's total caption.
            lblrecTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("STT", true);
            lblobjectInfoTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("TObjectInfo", true);
            lblcodeTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblcode_inventory", true);
            lblUnitTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblUNIT", true);
            lblQuantityTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblQUANTITY", true);
            xrTotalNM.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("ALL_TOTAL", true);
        }
    }
}
