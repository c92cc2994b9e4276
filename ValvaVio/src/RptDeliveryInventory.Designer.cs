namespace ValvaVio
{
    partial class RptDeliveryInventory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose. The base class
            // releases the report's own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraReports.UI.DetailBand Detail;
        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.UNIT_PRICE_CC = new DevExpress.XtraReports.UI.XRTableCell();
            this.AMOUNT_CC = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblamountTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblunitPriceTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblQuantityTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblobjectInfoTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblrecTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUnitTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblcodeTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLCustomInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDATE = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTITLE = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTbSumRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTotalNM = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAMOUNT_SUM = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrETCInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMonthTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDayTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYearTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN_SUB = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCSIGN = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGN_SUB = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGN = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrRHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrNO = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDebit = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrFirsTextMoney = new DevExpress.XtraReports.UI.XRLabel();
            this.xrETCInfoTwo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGN_N = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGN_SUB_N = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCSIGN_N = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN_SUB_N = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN_N = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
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
            this.Detail.HeightF = 25.00002F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tb_ReceivedData
            // 
            this.tb_ReceivedData.LocationFloat = new DevExpress.Utils.PointFloat(5.45789F, 0F);
            this.tb_ReceivedData.Name = "tb_ReceivedData";
            this.tb_ReceivedData.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tb_ReceivedData.SizeF = new System.Drawing.SizeF(776.5419F, 25.00002F);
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
            this.QUANTITY,
            this.UNIT_PRICE_CC,
            this.AMOUNT_CC});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // INDEX
            // 
            this.INDEX.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.INDEX.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.CD")});
            this.INDEX.Name = "INDEX";
            this.INDEX.StylePriority.UseBorders = false;
            this.INDEX.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary1.IgnoreNullValues = true;
            this.INDEX.Summary = xrSummary1;
            this.INDEX.Text = "INDEX";
            this.INDEX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.INDEX.Weight = 0.332640515388435;
            // 
            // PRODUCT_NM
            // 
            this.PRODUCT_NM.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.PRODUCT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.PRODUCT_NM")});
            this.PRODUCT_NM.Name = "PRODUCT_NM";
            this.PRODUCT_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.PRODUCT_NM.StylePriority.UseBorders = false;
            this.PRODUCT_NM.StylePriority.UsePadding = false;
            this.PRODUCT_NM.StylePriority.UseTextAlignment = false;
            this.PRODUCT_NM.Text = "PRODUCT_NM";
            this.PRODUCT_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.PRODUCT_NM.Weight = 2.531932945212202;
            // 
            // PRODUCT_CD
            // 
            this.PRODUCT_CD.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.PRODUCT_CD.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.PRODUCT_CD")});
            this.PRODUCT_CD.Name = "PRODUCT_CD";
            this.PRODUCT_CD.StylePriority.UseBorders = false;
            this.PRODUCT_CD.StylePriority.UseTextAlignment = false;
            this.PRODUCT_CD.Text = "PRODUCT_CD";
            this.PRODUCT_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.PRODUCT_CD.Weight = 0.6360322537766359;
            // 
            // UNIT_NM
            // 
            this.UNIT_NM.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.UNIT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.UNIT_NM")});
            this.UNIT_NM.Name = "UNIT_NM";
            this.UNIT_NM.StylePriority.UseBorders = false;
            this.UNIT_NM.StylePriority.UseTextAlignment = false;
            this.UNIT_NM.Text = "UNIT_NM";
            this.UNIT_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.UNIT_NM.Weight = 0.4679428129963299;
            // 
            // QUANTITY
            // 
            this.QUANTITY.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.QUANTITY.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.QUANTITY")});
            this.QUANTITY.Name = "QUANTITY";
            this.QUANTITY.StylePriority.UseBorders = false;
            this.QUANTITY.StylePriority.UseTextAlignment = false;
            this.QUANTITY.Text = "QUANTITY";
            this.QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.QUANTITY.Weight = 0.69999631358041;
            // 
            // UNIT_PRICE_CC
            // 
            this.UNIT_PRICE_CC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.UNIT_PRICE_CC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.UNIT_PRICE_MAIN")});
            this.UNIT_PRICE_CC.Name = "UNIT_PRICE_CC";
            this.UNIT_PRICE_CC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.UNIT_PRICE_CC.StylePriority.UseBorders = false;
            this.UNIT_PRICE_CC.StylePriority.UsePadding = false;
            this.UNIT_PRICE_CC.StylePriority.UseTextAlignment = false;
            this.UNIT_PRICE_CC.Text = "UNIT_PRICE_CC";
            this.UNIT_PRICE_CC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.UNIT_PRICE_CC.Weight = 1.2268999078134408;
            // 
            // AMOUNT_CC
            // 
            this.AMOUNT_CC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.AMOUNT_CC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.AMOUNT_TOTAL")});
            this.AMOUNT_CC.Name = "AMOUNT_CC";
            this.AMOUNT_CC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.AMOUNT_CC.StylePriority.UseBorders = false;
            this.AMOUNT_CC.StylePriority.UsePadding = false;
            this.AMOUNT_CC.StylePriority.UseTextAlignment = false;
            this.AMOUNT_CC.Text = "AMOUNT_CC";
            this.AMOUNT_CC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.AMOUNT_CC.Weight = 1.372104787120263;
            // 
            // lblamountTitle
            // 
            this.lblamountTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblamountTitle.BorderWidth = 1;
            this.lblamountTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblamountTitle.LocationFloat = new DevExpress.Utils.PointFloat(635.3896F, 240.6249F);
            this.lblamountTitle.Multiline = true;
            this.lblamountTitle.Name = "lblamountTitle";
            this.lblamountTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblamountTitle.SizeF = new System.Drawing.SizeF(146.6103F, 49.99995F);
            this.lblamountTitle.StylePriority.UseBorders = false;
            this.lblamountTitle.StylePriority.UseBorderWidth = false;
            this.lblamountTitle.StylePriority.UseFont = false;
            this.lblamountTitle.StylePriority.UseTextAlignment = false;
            this.lblamountTitle.Text = "amount";
            this.lblamountTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblunitPriceTitle
            // 
            this.lblunitPriceTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblunitPriceTitle.BorderWidth = 1;
            this.lblunitPriceTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblunitPriceTitle.LocationFloat = new DevExpress.Utils.PointFloat(504.2946F, 240.6253F);
            this.lblunitPriceTitle.Multiline = true;
            this.lblunitPriceTitle.Name = "lblunitPriceTitle";
            this.lblunitPriceTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblunitPriceTitle.SizeF = new System.Drawing.SizeF(131.0951F, 50F);
            this.lblunitPriceTitle.StylePriority.UseBorders = false;
            this.lblunitPriceTitle.StylePriority.UseBorderWidth = false;
            this.lblunitPriceTitle.StylePriority.UseFont = false;
            this.lblunitPriceTitle.StylePriority.UseTextAlignment = false;
            this.lblunitPriceTitle.Text = "unit price";
            this.lblunitPriceTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblQuantityTitle
            // 
            this.lblQuantityTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblQuantityTitle.BorderWidth = 1;
            this.lblQuantityTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblQuantityTitle.LocationFloat = new DevExpress.Utils.PointFloat(429.4996F, 240.6252F);
            this.lblQuantityTitle.Multiline = true;
            this.lblQuantityTitle.Name = "lblQuantityTitle";
            this.lblQuantityTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblQuantityTitle.SizeF = new System.Drawing.SizeF(74.79501F, 50F);
            this.lblQuantityTitle.StylePriority.UseBorders = false;
            this.lblQuantityTitle.StylePriority.UseBorderWidth = false;
            this.lblQuantityTitle.StylePriority.UseFont = false;
            this.lblQuantityTitle.StylePriority.UseTextAlignment = false;
            this.lblQuantityTitle.Text = "quantity";
            this.lblQuantityTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblobjectInfoTitle
            // 
            this.lblobjectInfoTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblobjectInfoTitle.BorderWidth = 1;
            this.lblobjectInfoTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblobjectInfoTitle.LocationFloat = new DevExpress.Utils.PointFloat(41.00078F, 240.6249F);
            this.lblobjectInfoTitle.Multiline = true;
            this.lblobjectInfoTitle.Name = "lblobjectInfoTitle";
            this.lblobjectInfoTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblobjectInfoTitle.SizeF = new System.Drawing.SizeF(270.5384F, 49.99998F);
            this.lblobjectInfoTitle.StylePriority.UseBorders = false;
            this.lblobjectInfoTitle.StylePriority.UseBorderWidth = false;
            this.lblobjectInfoTitle.StylePriority.UseFont = false;
            this.lblobjectInfoTitle.StylePriority.UseTextAlignment = false;
            this.lblobjectInfoTitle.Text = "name,brand,specifications,quality of materials and tools products and goods";
            this.lblobjectInfoTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblrecTitle
            // 
            this.lblrecTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblrecTitle.BorderWidth = 1;
            this.lblrecTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblrecTitle.LocationFloat = new DevExpress.Utils.PointFloat(5.457878F, 240.6251F);
            this.lblrecTitle.Multiline = true;
            this.lblrecTitle.Name = "lblrecTitle";
            this.lblrecTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblrecTitle.SizeF = new System.Drawing.SizeF(35.54282F, 50F);
            this.lblrecTitle.StylePriority.UseBorders = false;
            this.lblrecTitle.StylePriority.UseBorderWidth = false;
            this.lblrecTitle.StylePriority.UseFont = false;
            this.lblrecTitle.StylePriority.UseTextAlignment = false;
            this.lblrecTitle.Text = "rec";
            this.lblrecTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblUnitTitle
            // 
            this.lblUnitTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblUnitTitle.BorderWidth = 1;
            this.lblUnitTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblUnitTitle.LocationFloat = new DevExpress.Utils.PointFloat(379.4996F, 240.6251F);
            this.lblUnitTitle.Multiline = true;
            this.lblUnitTitle.Name = "lblUnitTitle";
            this.lblUnitTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUnitTitle.SizeF = new System.Drawing.SizeF(50F, 49.99997F);
            this.lblUnitTitle.StylePriority.UseBorders = false;
            this.lblUnitTitle.StylePriority.UseBorderWidth = false;
            this.lblUnitTitle.StylePriority.UseFont = false;
            this.lblUnitTitle.StylePriority.UseTextAlignment = false;
            this.lblUnitTitle.Text = "unit";
            this.lblUnitTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblcodeTitle
            // 
            this.lblcodeTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblcodeTitle.BorderWidth = 1;
            this.lblcodeTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblcodeTitle.LocationFloat = new DevExpress.Utils.PointFloat(311.5392F, 240.6252F);
            this.lblcodeTitle.Multiline = true;
            this.lblcodeTitle.Name = "lblcodeTitle";
            this.lblcodeTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblcodeTitle.SizeF = new System.Drawing.SizeF(67.96042F, 50F);
            this.lblcodeTitle.StylePriority.UseBorders = false;
            this.lblcodeTitle.StylePriority.UseBorderWidth = false;
            this.lblcodeTitle.StylePriority.UseFont = false;
            this.lblcodeTitle.StylePriority.UseTextAlignment = false;
            this.lblcodeTitle.Text = "code";
            this.lblcodeTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLCustomInfo
            // 
            this.xrLCustomInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.CUSTOM_INFO")});
            this.xrLCustomInfo.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLCustomInfo.LocationFloat = new DevExpress.Utils.PointFloat(5.457878F, 134F);
            this.xrLCustomInfo.Multiline = true;
            this.xrLCustomInfo.Name = "xrLCustomInfo";
            this.xrLCustomInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLCustomInfo.SizeF = new System.Drawing.SizeF(776.542F, 90.87498F);
            this.xrLCustomInfo.StylePriority.UseFont = false;
            this.xrLCustomInfo.Text = "xrLCustomInfo";
            // 
            // xrDATE
            // 
            this.xrDATE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.DATE")});
            this.xrDATE.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.xrDATE.LocationFloat = new DevExpress.Utils.PointFloat(243.729F, 88.00002F);
            this.xrDATE.Multiline = true;
            this.xrDATE.Name = "xrDATE";
            this.xrDATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDATE.SizeF = new System.Drawing.SizeF(300F, 23F);
            this.xrDATE.StylePriority.UseFont = false;
            this.xrDATE.StylePriority.UseTextAlignment = false;
            this.xrDATE.Text = "xrDATE";
            this.xrDATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTITLE
            // 
            this.xrTITLE.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
            this.xrTITLE.LocationFloat = new DevExpress.Utils.PointFloat(5.457878F, 65.00001F);
            this.xrTITLE.Name = "xrTITLE";
            this.xrTITLE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTITLE.SizeF = new System.Drawing.SizeF(776.5419F, 23F);
            this.xrTITLE.StylePriority.UseFont = false;
            this.xrTITLE.StylePriority.UseTextAlignment = false;
            this.xrTITLE.Text = "xrTITLE";
            this.xrTITLE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(5.457885F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTbSumRow});
            this.xrTable2.SizeF = new System.Drawing.SizeF(776.542F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            // 
            // xrTbSumRow
            // 
            this.xrTbSumRow.BorderWidth = 1;
            this.xrTbSumRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTotalNM,
            this.tcAMOUNT_SUM});
            this.xrTbSumRow.Name = "xrTbSumRow";
            this.xrTbSumRow.StylePriority.UseBorderWidth = false;
            this.xrTbSumRow.Weight = 1;
            // 
            // xrTotalNM
            // 
            this.xrTotalNM.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTotalNM.Name = "xrTotalNM";
            this.xrTotalNM.StylePriority.UseBorders = false;
            this.xrTotalNM.StylePriority.UseTextAlignment = false;
            this.xrTotalNM.Text = "Total";
            this.xrTotalNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTotalNM.Weight = 1.6828094155081488;
            // 
            // tcAMOUNT_SUM
            // 
            this.tcAMOUNT_SUM.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcAMOUNT_SUM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.AMOUNT_TOTAL")});
            this.tcAMOUNT_SUM.Name = "tcAMOUNT_SUM";
            this.tcAMOUNT_SUM.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.tcAMOUNT_SUM.StylePriority.UseBorders = false;
            this.tcAMOUNT_SUM.StylePriority.UsePadding = false;
            this.tcAMOUNT_SUM.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:0,0}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcAMOUNT_SUM.Summary = xrSummary2;
            this.tcAMOUNT_SUM.Text = "tcAMOUNT_SUM";
            this.tcAMOUNT_SUM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAMOUNT_SUM.Weight = 0.3916568123509742;
            // 
            // xrETCInfo
            // 
            this.xrETCInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.ETC_INFO")});
            this.xrETCInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrETCInfo.LocationFloat = new DevExpress.Utils.PointFloat(213.5417F, 25F);
            this.xrETCInfo.Multiline = true;
            this.xrETCInfo.Name = "xrETCInfo";
            this.xrETCInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrETCInfo.SizeF = new System.Drawing.SizeF(568.458F, 28.20834F);
            this.xrETCInfo.StylePriority.UseFont = false;
            this.xrETCInfo.Text = "xrETCInfo";
            // 
            // lblMonthTitle
            // 
            this.lblMonthTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic);
            this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(613.4193F, 83.33346F);
            this.lblMonthTitle.Name = "lblMonthTitle";
            this.lblMonthTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMonthTitle.SizeF = new System.Drawing.SizeF(77.36902F, 23F);
            this.lblMonthTitle.StylePriority.UseFont = false;
            this.lblMonthTitle.StylePriority.UseTextAlignment = false;
            this.lblMonthTitle.Text = "Month";
            this.lblMonthTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblDayTitle
            // 
            this.lblDayTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic);
            this.lblDayTitle.LocationFloat = new DevExpress.Utils.PointFloat(541.3005F, 83.33346F);
            this.lblDayTitle.Name = "lblDayTitle";
            this.lblDayTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDayTitle.SizeF = new System.Drawing.SizeF(71.11902F, 23F);
            this.lblDayTitle.StylePriority.UseFont = false;
            this.lblDayTitle.StylePriority.UseTextAlignment = false;
            this.lblDayTitle.Text = "Day";
            this.lblDayTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblYearTitle
            // 
            this.lblYearTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic);
            this.lblYearTitle.LocationFloat = new DevExpress.Utils.PointFloat(695.7885F, 83.33346F);
            this.lblYearTitle.Name = "lblYearTitle";
            this.lblYearTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYearTitle.SizeF = new System.Drawing.SizeF(86.21124F, 23F);
            this.lblYearTitle.StylePriority.UseFont = false;
            this.lblYearTitle.StylePriority.UseTextAlignment = false;
            this.lblYearTitle.Text = "Year";
            this.lblYearTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRSIGN
            // 
            this.xrRSIGN.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrRSIGN.LocationFloat = new DevExpress.Utils.PointFloat(609.3816F, 106.3335F);
            this.xrRSIGN.Multiline = true;
            this.xrRSIGN.Name = "xrRSIGN";
            this.xrRSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN.SizeF = new System.Drawing.SizeF(172.6185F, 23F);
            this.xrRSIGN.StylePriority.UseFont = false;
            this.xrRSIGN.StylePriority.UseTextAlignment = false;
            this.xrRSIGN.Text = "xrRSIGN";
            this.xrRSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRSIGN_SUB
            // 
            this.xrRSIGN_SUB.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrRSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(439.5418F, 106.3335F);
            this.xrRSIGN_SUB.Multiline = true;
            this.xrRSIGN_SUB.Name = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_SUB.SizeF = new System.Drawing.SizeF(169.8398F, 23F);
            this.xrRSIGN_SUB.StylePriority.UseFont = false;
            this.xrRSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_SUB.Text = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCSIGN
            // 
            this.xrCSIGN.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrCSIGN.LocationFloat = new DevExpress.Utils.PointFloat(271.8335F, 106.3335F);
            this.xrCSIGN.Multiline = true;
            this.xrCSIGN.Name = "xrCSIGN";
            this.xrCSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCSIGN.SizeF = new System.Drawing.SizeF(167.7083F, 23F);
            this.xrCSIGN.StylePriority.UseFont = false;
            this.xrCSIGN.StylePriority.UseTextAlignment = false;
            this.xrCSIGN.Text = "xrCSIGN";
            this.xrCSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSIGN_SUB
            // 
            this.xrLSIGN_SUB.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(139.5418F, 106.3335F);
            this.xrLSIGN_SUB.Multiline = true;
            this.xrLSIGN_SUB.Name = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_SUB.SizeF = new System.Drawing.SizeF(132.2917F, 23F);
            this.xrLSIGN_SUB.StylePriority.UseFont = false;
            this.xrLSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_SUB.Text = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSIGN
            // 
            this.xrLSIGN.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLSIGN.LocationFloat = new DevExpress.Utils.PointFloat(5.457878F, 106.3335F);
            this.xrLSIGN.Multiline = true;
            this.xrLSIGN.Name = "xrLSIGN";
            this.xrLSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN.SizeF = new System.Drawing.SizeF(134.084F, 23F);
            this.xrLSIGN.StylePriority.UseFont = false;
            this.xrLSIGN.StylePriority.UseTextAlignment = false;
            this.xrLSIGN.Text = "xrLSIGN";
            this.xrLSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 38F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrRHeader
            // 
            this.xrRHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrRHeader.LocationFloat = new DevExpress.Utils.PointFloat(530.19F, 0F);
            this.xrRHeader.Multiline = true;
            this.xrRHeader.Name = "xrRHeader";
            this.xrRHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRHeader.SizeF = new System.Drawing.SizeF(251.8098F, 52F);
            this.xrRHeader.StylePriority.UseFont = false;
            this.xrRHeader.StylePriority.UseTextAlignment = false;
            this.xrRHeader.Text = "xrRHeader";
            this.xrRHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLHeader
            // 
            this.xrLHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLHeader.LocationFloat = new DevExpress.Utils.PointFloat(5.457878F, 0F);
            this.xrLHeader.Multiline = true;
            this.xrLHeader.Name = "xrLHeader";
            this.xrLHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLHeader.SizeF = new System.Drawing.SizeF(399.6621F, 52F);
            this.xrLHeader.StylePriority.UseFont = false;
            this.xrLHeader.Text = "xrLHeader";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 20F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrNO
            // 
            this.xrNO.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.CHIT_NO")});
            this.xrNO.LocationFloat = new DevExpress.Utils.PointFloat(243.729F, 111F);
            this.xrNO.Multiline = true;
            this.xrNO.Name = "xrNO";
            this.xrNO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrNO.SizeF = new System.Drawing.SizeF(300F, 23F);
            this.xrNO.StylePriority.UseFont = false;
            this.xrNO.StylePriority.UseTextAlignment = false;
            this.xrNO.Text = "xrNO";
            this.xrNO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCredit
            // 
            this.xrCredit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.CREDIT")});
            this.xrCredit.LocationFloat = new DevExpress.Utils.PointFloat(701.9998F, 111F);
            this.xrCredit.Name = "xrCredit";
            this.xrCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCredit.SizeF = new System.Drawing.SizeF(80.00012F, 23F);
            this.xrCredit.Text = "xrCredit";
            // 
            // xrDebit
            // 
            this.xrDebit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.DEBIT")});
            this.xrDebit.LocationFloat = new DevExpress.Utils.PointFloat(701.9999F, 87.99999F);
            this.xrDebit.Name = "xrDebit";
            this.xrDebit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDebit.SizeF = new System.Drawing.SizeF(80F, 23F);
            this.xrDebit.Text = "xrDebit";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2,
            this.xrFirsTextMoney,
            this.lblMonthTitle,
            this.lblDayTitle,
            this.lblYearTitle,
            this.xrRSIGN,
            this.xrRSIGN_SUB,
            this.xrCSIGN,
            this.xrLSIGN_SUB,
            this.xrETCInfo,
            this.xrLSIGN,
            this.xrETCInfoTwo,
            this.xrLSIGN_N,
            this.xrLSIGN_SUB_N,
            this.xrCSIGN_N,
            this.xrRSIGN_SUB_N,
            this.xrRSIGN_N});
            this.GroupFooter1.HeightF = 207.375F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            // 
            // xrFirsTextMoney
            // 
            this.xrFirsTextMoney.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrFirsTextMoney.LocationFloat = new DevExpress.Utils.PointFloat(5.457878F, 25F);
            this.xrFirsTextMoney.Multiline = true;
            this.xrFirsTextMoney.Name = "xrFirsTextMoney";
            this.xrFirsTextMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFirsTextMoney.SizeF = new System.Drawing.SizeF(208.0838F, 28.20834F);
            this.xrFirsTextMoney.StylePriority.UseFont = false;
            this.xrFirsTextMoney.Text = "xrFirsTextMoney";
            // 
            // xrETCInfoTwo
            // 
            this.xrETCInfoTwo.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrETCInfoTwo.LocationFloat = new DevExpress.Utils.PointFloat(5.457878F, 53.20835F);
            this.xrETCInfoTwo.Multiline = true;
            this.xrETCInfoTwo.Name = "xrETCInfoTwo";
            this.xrETCInfoTwo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrETCInfoTwo.SizeF = new System.Drawing.SizeF(776.5422F, 28.20834F);
            this.xrETCInfoTwo.StylePriority.UseFont = false;
            this.xrETCInfoTwo.Text = "xrETCInfoTwo";
            // 
            // xrLSIGN_N
            // 
            this.xrLSIGN_N.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLSIGN_N.LocationFloat = new DevExpress.Utils.PointFloat(1.000722F, 184.375F);
            this.xrLSIGN_N.Name = "xrLSIGN_N";
            this.xrLSIGN_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_N.SizeF = new System.Drawing.SizeF(138.5411F, 23F);
            this.xrLSIGN_N.StylePriority.UseFont = false;
            this.xrLSIGN_N.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_N.Text = "xrLSIGN_N";
            this.xrLSIGN_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLSIGN_SUB_N
            // 
            this.xrLSIGN_SUB_N.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLSIGN_SUB_N.LocationFloat = new DevExpress.Utils.PointFloat(139.5418F, 184.375F);
            this.xrLSIGN_SUB_N.Name = "xrLSIGN_SUB_N";
            this.xrLSIGN_SUB_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_SUB_N.SizeF = new System.Drawing.SizeF(132.2918F, 23F);
            this.xrLSIGN_SUB_N.StylePriority.UseFont = false;
            this.xrLSIGN_SUB_N.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_SUB_N.Text = "xrLabel1";
            this.xrLSIGN_SUB_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrCSIGN_N
            // 
            this.xrCSIGN_N.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCSIGN_N.LocationFloat = new DevExpress.Utils.PointFloat(271.834F, 184.375F);
            this.xrCSIGN_N.Name = "xrCSIGN_N";
            this.xrCSIGN_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCSIGN_N.SizeF = new System.Drawing.SizeF(167.7083F, 23F);
            this.xrCSIGN_N.StylePriority.UseFont = false;
            this.xrCSIGN_N.StylePriority.UseTextAlignment = false;
            this.xrCSIGN_N.Text = "xrLabel1";
            this.xrCSIGN_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRSIGN_SUB_N
            // 
            this.xrRSIGN_SUB_N.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrRSIGN_SUB_N.LocationFloat = new DevExpress.Utils.PointFloat(439.5424F, 184.375F);
            this.xrRSIGN_SUB_N.Name = "xrRSIGN_SUB_N";
            this.xrRSIGN_SUB_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_SUB_N.SizeF = new System.Drawing.SizeF(169.8393F, 23F);
            this.xrRSIGN_SUB_N.StylePriority.UseFont = false;
            this.xrRSIGN_SUB_N.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_SUB_N.Text = "xrLabel1";
            this.xrRSIGN_SUB_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRSIGN_N
            // 
            this.xrRSIGN_N.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrRSIGN_N.LocationFloat = new DevExpress.Utils.PointFloat(609.3817F, 184.375F);
            this.xrRSIGN_N.Name = "xrRSIGN_N";
            this.xrRSIGN_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_N.SizeF = new System.Drawing.SizeF(174.6181F, 23F);
            this.xrRSIGN_N.StylePriority.UseFont = false;
            this.xrRSIGN_N.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_N.Text = "xrLabel1";
            this.xrRSIGN_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTITLE,
            this.lblunitPriceTitle,
            this.lblQuantityTitle,
            this.lblobjectInfoTitle,
            this.lblrecTitle,
            this.lblUnitTitle,
            this.lblcodeTitle,
            this.xrLCustomInfo,
            this.lblamountTitle,
            this.xrDATE,
            this.xrDebit,
            this.xrCredit,
            this.xrNO,
            this.xrLHeader,
            this.xrRHeader});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("SORT_GROUP", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 290.6253F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // AM_Inventory
            // 
            this.AM_Inventory.DataSetName = "AM_Inventory";
            this.AM_Inventory.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // RptDeliveryInventory
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupFooter1,
            this.GroupHeader1});
            this.DataMember = "InventoryDetail";
            this.DataSource = this.AM_Inventory;
            this.Margins = new System.Drawing.Printing.Margins(18, 20, 38, 20);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.SnapToGrid = false;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.tb_ReceivedData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AM_Inventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrRHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLHeader;
        private DevExpress.XtraReports.UI.XRLabel xrDATE;
        private DevExpress.XtraReports.UI.XRLabel xrTITLE;
        private DevExpress.XtraReports.UI.XRLabel xrLCustomInfo;
        private DevExpress.XtraReports.UI.XRLabel xrETCInfo;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN_SUB;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN_SUB;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN;
        private InventoryReport.AM_Inventory AM_Inventory;
        private DevExpress.XtraReports.UI.XRLabel xrCSIGN;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN;
        private DevExpress.XtraReports.UI.XRTable tb_ReceivedData;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell INDEX;
        private DevExpress.XtraReports.UI.XRTableCell PRODUCT_NM;
        private DevExpress.XtraReports.UI.XRTableCell PRODUCT_CD;
        private DevExpress.XtraReports.UI.XRTableCell UNIT_NM;
        private DevExpress.XtraReports.UI.XRTableCell QUANTITY;
        private DevExpress.XtraReports.UI.XRTableCell UNIT_PRICE_CC;
        private DevExpress.XtraReports.UI.XRTableCell AMOUNT_CC;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTbSumRow;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalNM;
        private DevExpress.XtraReports.UI.XRLabel lblYearTitle;
        private DevExpress.XtraReports.UI.XRLabel lblMonthTitle;
        private DevExpress.XtraReports.UI.XRLabel lblDayTitle;
        private DevExpress.XtraReports.UI.XRLabel lblamountTitle;
        private DevExpress.XtraReports.UI.XRLabel lblunitPriceTitle;
        private DevExpress.XtraReports.UI.XRLabel lblQuantityTitle;
        private DevExpress.XtraReports.UI.XRLabel lblobjectInfoTitle;
        private DevExpress.XtraReports.UI.XRLabel lblrecTitle;
        private DevExpress.XtraReports.UI.XRLabel lblUnitTitle;
        private DevExpress.XtraReports.UI.XRLabel lblcodeTitle;
        private DevExpress.XtraReports.UI.XRTableCell tcAMOUNT_SUM;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrCredit;
        private DevExpress.XtraReports.UI.XRLabel xrDebit;
        private DevExpress.XtraReports.UI.XRLabel xrNO;
        private DevExpress.XtraReports.UI.XRLabel xrETCInfoTwo;
        private DevExpress.XtraReports.UI.XRLabel xrFirsTextMoney;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN_N;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN_N;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN_SUB_N;
        private DevExpress.XtraReports.UI.XRLabel xrCSIGN_N;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN_SUB_N;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
    }
}
