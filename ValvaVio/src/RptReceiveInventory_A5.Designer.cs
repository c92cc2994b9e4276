namespace ValvaVio
{
    partial class RptReceiveInventory_A5
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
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
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTbSumRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTotalNM = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAMOUNT_SUM = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrFirsTextMoney = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGN_SUB_N = new DevExpress.XtraReports.UI.XRLabel();
            this.xrETCInfo = new DevExpress.XtraReports.UI.XRLabel();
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
            this.lblunitPriceTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblobjectInfoTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTITLE = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDATE = new DevExpress.XtraReports.UI.XRLabel();
            this.lblamountTitle = new DevExpress.XtraReports.UI.XRLabel();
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
            this.tb_ReceivedData.LocationFloat = new DevExpress.Utils.PointFloat(37.52105F, 0F);
            this.tb_ReceivedData.Name = "tb_ReceivedData";
            this.tb_ReceivedData.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tb_ReceivedData.SizeF = new System.Drawing.SizeF(711.9581F, 25.00002F);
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
            this.INDEX.Font = new System.Drawing.Font("Verdana", 9F);
            this.INDEX.Name = "INDEX";
            this.INDEX.StylePriority.UseBorders = false;
            this.INDEX.StylePriority.UseFont = false;
            this.INDEX.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary1.IgnoreNullValues = true;
            this.INDEX.Summary = xrSummary1;
            this.INDEX.Text = "INDEX";
            this.INDEX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.INDEX.Weight = 0.3016744853590456D;
            // 
            // PRODUCT_NM
            // 
            this.PRODUCT_NM.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.PRODUCT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.PRODUCT_NM")});
            this.PRODUCT_NM.Font = new System.Drawing.Font("Verdana", 9F);
            this.PRODUCT_NM.Name = "PRODUCT_NM";
            this.PRODUCT_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.PRODUCT_NM.StylePriority.UseBorders = false;
            this.PRODUCT_NM.StylePriority.UseFont = false;
            this.PRODUCT_NM.StylePriority.UsePadding = false;
            this.PRODUCT_NM.StylePriority.UseTextAlignment = false;
            this.PRODUCT_NM.Text = "PRODUCT_NM";
            this.PRODUCT_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.PRODUCT_NM.Weight = 1.5532329521517652D;
            // 
            // PRODUCT_CD
            // 
            this.PRODUCT_CD.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.PRODUCT_CD.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.PRODUCT_CD")});
            this.PRODUCT_CD.Font = new System.Drawing.Font("Verdana", 9F);
            this.PRODUCT_CD.Name = "PRODUCT_CD";
            this.PRODUCT_CD.StylePriority.UseBorders = false;
            this.PRODUCT_CD.StylePriority.UseFont = false;
            this.PRODUCT_CD.StylePriority.UseTextAlignment = false;
            this.PRODUCT_CD.Text = "PRODUCT_CD";
            this.PRODUCT_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.PRODUCT_CD.Weight = 0.8825868833334927D;
            // 
            // UNIT_NM
            // 
            this.UNIT_NM.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.UNIT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.UNIT_NM")});
            this.UNIT_NM.Font = new System.Drawing.Font("Verdana", 9F);
            this.UNIT_NM.Name = "UNIT_NM";
            this.UNIT_NM.StylePriority.UseBorders = false;
            this.UNIT_NM.StylePriority.UseFont = false;
            this.UNIT_NM.StylePriority.UseTextAlignment = false;
            this.UNIT_NM.Text = "UNIT_NM";
            this.UNIT_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.UNIT_NM.Weight = 0.46625385500460664D;
            // 
            // QUANTITY
            // 
            this.QUANTITY.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.QUANTITY.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.QUANTITY")});
            this.QUANTITY.Font = new System.Drawing.Font("Verdana", 9F);
            this.QUANTITY.Name = "QUANTITY";
            this.QUANTITY.StylePriority.UseBorders = false;
            this.QUANTITY.StylePriority.UseFont = false;
            this.QUANTITY.StylePriority.UseTextAlignment = false;
            this.QUANTITY.Text = "QUANTITY";
            this.QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.QUANTITY.Weight = 0.628242207134104D;
            // 
            // UNIT_PRICE_CC
            // 
            this.UNIT_PRICE_CC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.UNIT_PRICE_CC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.UNIT_PRICE_MAIN")});
            this.UNIT_PRICE_CC.Font = new System.Drawing.Font("Verdana", 9F);
            this.UNIT_PRICE_CC.Name = "UNIT_PRICE_CC";
            this.UNIT_PRICE_CC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.UNIT_PRICE_CC.StylePriority.UseBorders = false;
            this.UNIT_PRICE_CC.StylePriority.UseFont = false;
            this.UNIT_PRICE_CC.StylePriority.UsePadding = false;
            this.UNIT_PRICE_CC.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:#,#.00}";
            this.UNIT_PRICE_CC.Summary = xrSummary2;
            this.UNIT_PRICE_CC.Text = "UNIT_PRICE_CC";
            this.UNIT_PRICE_CC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.UNIT_PRICE_CC.Weight = 0.7381534255543462D;
            this.UNIT_PRICE_CC.XlsxFormatString = "{0:#,#.00}";
            // 
            // AMOUNT_CC
            // 
            this.AMOUNT_CC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.AMOUNT_CC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.AMOUNT_TOTAL")});
            this.AMOUNT_CC.Font = new System.Drawing.Font("Verdana", 9F);
            this.AMOUNT_CC.Name = "AMOUNT_CC";
            this.AMOUNT_CC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.AMOUNT_CC.StylePriority.UseBorders = false;
            this.AMOUNT_CC.StylePriority.UseFont = false;
            this.AMOUNT_CC.StylePriority.UsePadding = false;
            this.AMOUNT_CC.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:#,#.00}";
            this.AMOUNT_CC.Summary = xrSummary3;
            this.AMOUNT_CC.Text = "AMOUNT_CC";
            this.AMOUNT_CC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.AMOUNT_CC.Weight = 1.020650445777568D;
            this.AMOUNT_CC.XlsxFormatString = "{0:#,#.00}";
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(37.52105F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTbSumRow});
            this.xrTable2.SizeF = new System.Drawing.SizeF(711.9581F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            // 
            // xrTbSumRow
            // 
            this.xrTbSumRow.BorderWidth = 1;
            this.xrTbSumRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTotalNM,
            this.tcAMOUNT_SUM});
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
            this.xrTotalNM.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTotalNM.Name = "xrTotalNM";
            this.xrTotalNM.StylePriority.UseBorders = false;
            this.xrTotalNM.StylePriority.UseFont = false;
            this.xrTotalNM.StylePriority.UseTextAlignment = false;
            this.xrTotalNM.Text = "xrTotalNM";
            this.xrTotalNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTotalNM.Weight = 1.0863274418857594D;
            // 
            // tcAMOUNT_SUM
            // 
            this.tcAMOUNT_SUM.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcAMOUNT_SUM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.AMOUNT_TOTAL")});
            this.tcAMOUNT_SUM.Font = new System.Drawing.Font("Verdana", 9F);
            this.tcAMOUNT_SUM.Name = "tcAMOUNT_SUM";
            this.tcAMOUNT_SUM.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.tcAMOUNT_SUM.StylePriority.UseBorders = false;
            this.tcAMOUNT_SUM.StylePriority.UseFont = false;
            this.tcAMOUNT_SUM.StylePriority.UsePadding = false;
            this.tcAMOUNT_SUM.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:0,0}";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcAMOUNT_SUM.Summary = xrSummary4;
            this.tcAMOUNT_SUM.Text = "tcAMOUNT_SUM";
            this.tcAMOUNT_SUM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAMOUNT_SUM.Weight = 0.24260943284244474D;
            // 
            // TopMargin
            // 
            this.TopMargin.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.TopMargin.HeightF = 34F;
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
            this.xrFirsTextMoney,
            this.xrLSIGN_SUB_N,
            this.xrETCInfo,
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
            this.GroupFooter1.HeightF = 156.5835F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            this.GroupFooter1.StylePriority.UseFont = false;
            // 
            // xrFirsTextMoney
            // 
            this.xrFirsTextMoney.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrFirsTextMoney.LocationFloat = new DevExpress.Utils.PointFloat(37.52105F, 25F);
            this.xrFirsTextMoney.Multiline = true;
            this.xrFirsTextMoney.Name = "xrFirsTextMoney";
            this.xrFirsTextMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFirsTextMoney.SizeF = new System.Drawing.SizeF(187.9736F, 31.41669F);
            this.xrFirsTextMoney.StylePriority.UseFont = false;
            this.xrFirsTextMoney.Text = "xrFirsTextMoney";
            // 
            // xrLSIGN_SUB_N
            // 
            this.xrLSIGN_SUB_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLSIGN_SUB_N.LocationFloat = new DevExpress.Utils.PointFloat(163.6669F, 133.5835F);
            this.xrLSIGN_SUB_N.Multiline = true;
            this.xrLSIGN_SUB_N.Name = "xrLSIGN_SUB_N";
            this.xrLSIGN_SUB_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_SUB_N.SizeF = new System.Drawing.SizeF(110.067F, 22.99998F);
            this.xrLSIGN_SUB_N.StylePriority.UseFont = false;
            this.xrLSIGN_SUB_N.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_SUB_N.Text = "xrLSIGN_SUB_N";
            this.xrLSIGN_SUB_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrETCInfo
            // 
            this.xrETCInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.ETC_INFO")});
            this.xrETCInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrETCInfo.LocationFloat = new DevExpress.Utils.PointFloat(225.4947F, 25F);
            this.xrETCInfo.Multiline = true;
            this.xrETCInfo.Name = "xrETCInfo";
            this.xrETCInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrETCInfo.SizeF = new System.Drawing.SizeF(523.9845F, 31.41669F);
            this.xrETCInfo.StylePriority.UseFont = false;
            this.xrETCInfo.Text = "xrETCInfo";
            // 
            // xrETCInfoTwo
            // 
            this.xrETCInfoTwo.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrETCInfoTwo.LocationFloat = new DevExpress.Utils.PointFloat(37.52105F, 56.4167F);
            this.xrETCInfoTwo.Multiline = true;
            this.xrETCInfoTwo.Name = "xrETCInfoTwo";
            this.xrETCInfoTwo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrETCInfoTwo.SizeF = new System.Drawing.SizeF(461.225F, 15.70834F);
            this.xrETCInfoTwo.StylePriority.UseFont = false;
            this.xrETCInfoTwo.Text = "xrETCInfoTwo";
            // 
            // xrLSIGN_N
            // 
            this.xrLSIGN_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLSIGN_N.LocationFloat = new DevExpress.Utils.PointFloat(36.78786F, 133.5835F);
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
            this.xrCSIGN_N.LocationFloat = new DevExpress.Utils.PointFloat(273.7337F, 133.5835F);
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
            this.xrRSIGN_SUB_N.LocationFloat = new DevExpress.Utils.PointFloat(399.0834F, 133.5835F);
            this.xrRSIGN_SUB_N.Multiline = true;
            this.xrRSIGN_SUB_N.Name = "xrRSIGN_SUB_N";
            this.xrRSIGN_SUB_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_SUB_N.SizeF = new System.Drawing.SizeF(204.9337F, 22.99998F);
            this.xrRSIGN_SUB_N.StylePriority.UseFont = false;
            this.xrRSIGN_SUB_N.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_SUB_N.Text = "xrRSIGN_SUB_N";
            this.xrRSIGN_SUB_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRSIGN_N
            // 
            this.xrRSIGN_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrRSIGN_N.LocationFloat = new DevExpress.Utils.PointFloat(604.0171F, 133.5835F);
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
            this.lblYearTitle.LocationFloat = new DevExpress.Utils.PointFloat(695.6694F, 56.4167F);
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
            this.xrRSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(399.0834F, 79.41679F);
            this.xrRSIGN_SUB.Multiline = true;
            this.xrRSIGN_SUB.Name = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_SUB.SizeF = new System.Drawing.SizeF(204.9337F, 22.99999F);
            this.xrRSIGN_SUB.StylePriority.UseFont = false;
            this.xrRSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_SUB.Text = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblMonthTitle
            // 
            this.lblMonthTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic);
            this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(612.717F, 56.4167F);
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
            this.lblDayTitle.LocationFloat = new DevExpress.Utils.PointFloat(556.5048F, 56.4167F);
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
            this.xrCSIGN.LocationFloat = new DevExpress.Utils.PointFloat(273.7337F, 79.41679F);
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
            this.xrLSIGN.LocationFloat = new DevExpress.Utils.PointFloat(36.78786F, 79.41679F);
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
            this.xrLSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(163.6669F, 79.41679F);
            this.xrLSIGN_SUB.Multiline = true;
            this.xrLSIGN_SUB.Name = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_SUB.SizeF = new System.Drawing.SizeF(110.067F, 22.99999F);
            this.xrLSIGN_SUB.StylePriority.UseFont = false;
            this.xrLSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_SUB.Text = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRSIGN
            // 
            this.xrRSIGN.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrRSIGN.LocationFloat = new DevExpress.Utils.PointFloat(604.0171F, 79.41679F);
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
            this.lblunitPriceTitle,
            this.lblobjectInfoTitle,
            this.xrCredit,
            this.xrTITLE,
            this.xrDATE,
            this.lblamountTitle,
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
            this.xrLHeader.LocationFloat = new DevExpress.Utils.PointFloat(36.78786F, 0F);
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
            this.xrRHeader.LocationFloat = new DevExpress.Utils.PointFloat(495.6691F, 0F);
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
            this.lblrecTitle.LocationFloat = new DevExpress.Utils.PointFloat(37.52105F, 176.4999F);
            this.lblrecTitle.Multiline = true;
            this.lblrecTitle.Name = "lblrecTitle";
            this.lblrecTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblrecTitle.SizeF = new System.Drawing.SizeF(38.41666F, 64.58F);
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
            this.xrNO.LocationFloat = new DevExpress.Utils.PointFloat(239.3797F, 97.41664F);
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
            this.lblcodeTitle.LocationFloat = new DevExpress.Utils.PointFloat(273.7338F, 176.4999F);
            this.lblcodeTitle.Multiline = true;
            this.lblcodeTitle.Name = "lblcodeTitle";
            this.lblcodeTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblcodeTitle.SizeF = new System.Drawing.SizeF(112.3927F, 64.58F);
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
            this.lblQuantityTitle.LocationFloat = new DevExpress.Utils.PointFloat(445.5015F, 176.5F);
            this.lblQuantityTitle.Multiline = true;
            this.lblQuantityTitle.Name = "lblQuantityTitle";
            this.lblQuantityTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblQuantityTitle.SizeF = new System.Drawing.SizeF(80.00333F, 64.57988F);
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
            this.xrDebit.LocationFloat = new DevExpress.Utils.PointFloat(669.4791F, 78.33328F);
            this.xrDebit.Multiline = true;
            this.xrDebit.Name = "xrDebit";
            this.xrDebit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDebit.SizeF = new System.Drawing.SizeF(80F, 18.75F);
            this.xrDebit.StylePriority.UseFont = false;
            this.xrDebit.StylePriority.UseTextAlignment = false;
            this.xrDebit.Text = "xrDebit";
            this.xrDebit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblunitPriceTitle
            // 
            this.lblunitPriceTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblunitPriceTitle.BorderWidth = 1;
            this.lblunitPriceTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblunitPriceTitle.LocationFloat = new DevExpress.Utils.PointFloat(525.5048F, 176.5015F);
            this.lblunitPriceTitle.Multiline = true;
            this.lblunitPriceTitle.Name = "lblunitPriceTitle";
            this.lblunitPriceTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblunitPriceTitle.SizeF = new System.Drawing.SizeF(94F, 64.58F);
            this.lblunitPriceTitle.StylePriority.UseBorders = false;
            this.lblunitPriceTitle.StylePriority.UseBorderWidth = false;
            this.lblunitPriceTitle.StylePriority.UseFont = false;
            this.lblunitPriceTitle.StylePriority.UsePadding = false;
            this.lblunitPriceTitle.StylePriority.UseTextAlignment = false;
            this.lblunitPriceTitle.Text = "lblunitPriceTitle";
            this.lblunitPriceTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblobjectInfoTitle
            // 
            this.lblobjectInfoTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblobjectInfoTitle.BorderWidth = 1;
            this.lblobjectInfoTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblobjectInfoTitle.LocationFloat = new DevExpress.Utils.PointFloat(75.93771F, 176.4999F);
            this.lblobjectInfoTitle.Multiline = true;
            this.lblobjectInfoTitle.Name = "lblobjectInfoTitle";
            this.lblobjectInfoTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblobjectInfoTitle.SizeF = new System.Drawing.SizeF(197.7961F, 64.58F);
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
            this.xrCredit.LocationFloat = new DevExpress.Utils.PointFloat(669.4791F, 98.46001F);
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
            this.xrTITLE.LocationFloat = new DevExpress.Utils.PointFloat(239.3797F, 55.33331F);
            this.xrTITLE.Name = "xrTITLE";
            this.xrTITLE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTITLE.SizeF = new System.Drawing.SizeF(347.406F, 23F);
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
            this.xrDATE.LocationFloat = new DevExpress.Utils.PointFloat(239.3797F, 78.3333F);
            this.xrDATE.Multiline = true;
            this.xrDATE.Name = "xrDATE";
            this.xrDATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDATE.SizeF = new System.Drawing.SizeF(347.406F, 19.08334F);
            this.xrDATE.StylePriority.UseFont = false;
            this.xrDATE.StylePriority.UseTextAlignment = false;
            this.xrDATE.Text = "xrDATE";
            this.xrDATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblamountTitle
            // 
            this.lblamountTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblamountTitle.BorderWidth = 1;
            this.lblamountTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblamountTitle.LocationFloat = new DevExpress.Utils.PointFloat(619.5048F, 176.5F);
            this.lblamountTitle.Multiline = true;
            this.lblamountTitle.Name = "lblamountTitle";
            this.lblamountTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblamountTitle.SizeF = new System.Drawing.SizeF(129.9744F, 64.58153F);
            this.lblamountTitle.StylePriority.UseBorders = false;
            this.lblamountTitle.StylePriority.UseBorderWidth = false;
            this.lblamountTitle.StylePriority.UseFont = false;
            this.lblamountTitle.StylePriority.UsePadding = false;
            this.lblamountTitle.StylePriority.UseTextAlignment = false;
            this.lblamountTitle.Text = "lblamountTitle";
            this.lblamountTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLCustomInfo
            // 
            this.xrLCustomInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.CUSTOM_INFO")});
            this.xrLCustomInfo.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLCustomInfo.LocationFloat = new DevExpress.Utils.PointFloat(37.52105F, 116.5F);
            this.xrLCustomInfo.Multiline = true;
            this.xrLCustomInfo.Name = "xrLCustomInfo";
            this.xrLCustomInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLCustomInfo.SizeF = new System.Drawing.SizeF(711.9581F, 60F);
            this.xrLCustomInfo.StylePriority.UseFont = false;
            this.xrLCustomInfo.Text = "xrLCustomInfo";
            // 
            // lblUnitTitle
            // 
            this.lblUnitTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblUnitTitle.BorderWidth = 1;
            this.lblUnitTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblUnitTitle.LocationFloat = new DevExpress.Utils.PointFloat(386.1265F, 176.5F);
            this.lblUnitTitle.Multiline = true;
            this.lblUnitTitle.Name = "lblUnitTitle";
            this.lblUnitTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblUnitTitle.SizeF = new System.Drawing.SizeF(59.375F, 64.58F);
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
            // RptReceiveInventory_A5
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
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 34, 13);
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

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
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
        private DevExpress.XtraReports.UI.XRTableCell tcAMOUNT_SUM;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrFirsTextMoney;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN_SUB_N;
        private DevExpress.XtraReports.UI.XRLabel xrETCInfo;
        private DevExpress.XtraReports.UI.XRLabel xrETCInfoTwo;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN_N;
        private DevExpress.XtraReports.UI.XRLabel xrCSIGN_N;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN_SUB_N;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN_N;
        private DevExpress.XtraReports.UI.XRLabel lblYearTitle;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN_SUB;
        private DevExpress.XtraReports.UI.XRLabel lblMonthTitle;
        private DevExpress.XtraReports.UI.XRLabel lblDayTitle;
        private DevExpress.XtraReports.UI.XRLabel xrCSIGN;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN_SUB;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLHeader;
        private DevExpress.XtraReports.UI.XRLabel xrRHeader;
        private DevExpress.XtraReports.UI.XRLabel lblrecTitle;
        private DevExpress.XtraReports.UI.XRLabel xrNO;
        private DevExpress.XtraReports.UI.XRLabel lblcodeTitle;
        private DevExpress.XtraReports.UI.XRLabel lblQuantityTitle;
        private DevExpress.XtraReports.UI.XRLabel xrDebit;
        private DevExpress.XtraReports.UI.XRLabel lblunitPriceTitle;
        private DevExpress.XtraReports.UI.XRLabel lblobjectInfoTitle;
        private DevExpress.XtraReports.UI.XRLabel xrCredit;
        private DevExpress.XtraReports.UI.XRLabel xrTITLE;
        private DevExpress.XtraReports.UI.XRLabel xrDATE;
        private DevExpress.XtraReports.UI.XRLabel lblamountTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLCustomInfo;
        private DevExpress.XtraReports.UI.XRLabel lblUnitTitle;
        private ValvaVio.InventoryReport.AM_Inventory AM_Inventory;
    }
}
