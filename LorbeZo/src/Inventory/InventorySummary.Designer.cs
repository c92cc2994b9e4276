namespace LorbeZo.Inventory
{
    partial class InventorySummary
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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tbDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.PRODUCT_CD = new DevExpress.XtraReports.UI.XRTableCell();
            this.PRODUCT_NM = new DevExpress.XtraReports.UI.XRTableCell();
            this.UNIT_NM = new DevExpress.XtraReports.UI.XRTableCell();
            this.OPEN_QUANTITY = new DevExpress.XtraReports.UI.XRTableCell();
            this.OPEN_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.INPUT_QUANTITY = new DevExpress.XtraReports.UI.XRTableCell();
            this.INPUT_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.OUTPUT_QUANTITY = new DevExpress.XtraReports.UI.XRTableCell();
            this.OUTPUT_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.STOCK_QUANTITY = new DevExpress.XtraReports.UI.XRTableCell();
            this.STOCK_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblFormDecsription = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFormNo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFormNoText = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompanyNM = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lblSignDirector = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignChief = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignPreparedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDirector = new DevExpress.XtraReports.UI.XRLabel();
            this.lblChief = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPreparedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            this.lblOpeningQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.lblOpeningBalance = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.lblOpeningValue = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUnitNM = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine28 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine27 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine26 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine25 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine24 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine23 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine22 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine21 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine20 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine19 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine17 = new DevExpress.XtraReports.UI.XRLine();
            this.lblClosing = new DevExpress.XtraReports.UI.XRLabel();
            this.lblClosingQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine16 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine15 = new DevExpress.XtraReports.UI.XRLine();
            this.lblClosingValue = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOutwardStock = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOutwardQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine13 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine12 = new DevExpress.XtraReports.UI.XRLine();
            this.lblOutwardValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.lblInwardValue = new DevExpress.XtraReports.UI.XRLabel();
            this.lblInwardStock = new DevExpress.XtraReports.UI.XRLabel();
            this.lblInwardQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.lblProductNM = new DevExpress.XtraReports.UI.XRLabel();
            this.lblItemCode = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tbDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tbDetail});
            this.Detail.HeightF = 27.5F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tbDetail
            // 
            this.tbDetail.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tbDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tbDetail.Name = "tbDetail";
            this.tbDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tbDetail.SizeF = new System.Drawing.SizeF(1128.079F, 27.5F);
            this.tbDetail.StylePriority.UseBorders = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.PRODUCT_CD,
            this.PRODUCT_NM,
            this.UNIT_NM,
            this.OPEN_QUANTITY,
            this.OPEN_AMOUNT,
            this.INPUT_QUANTITY,
            this.INPUT_AMOUNT,
            this.OUTPUT_QUANTITY,
            this.OUTPUT_AMOUNT,
            this.STOCK_QUANTITY,
            this.STOCK_AMOUNT});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // PRODUCT_CD
            // 
            this.PRODUCT_CD.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.PRODUCT_CD.Name = "PRODUCT_CD";
            this.PRODUCT_CD.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.PRODUCT_CD.StylePriority.UseFont = false;
            this.PRODUCT_CD.StylePriority.UsePadding = false;
            this.PRODUCT_CD.StylePriority.UseTextAlignment = false;
            this.PRODUCT_CD.Text = "PRODUCT_CD";
            this.PRODUCT_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.PRODUCT_CD.Weight = 0.24065247400674283D;
            // 
            // PRODUCT_NM
            // 
            this.PRODUCT_NM.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.PRODUCT_NM.Name = "PRODUCT_NM";
            this.PRODUCT_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.PRODUCT_NM.StylePriority.UseFont = false;
            this.PRODUCT_NM.StylePriority.UsePadding = false;
            this.PRODUCT_NM.StylePriority.UseTextAlignment = false;
            this.PRODUCT_NM.Text = "PRODUCT_NM";
            this.PRODUCT_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.PRODUCT_NM.Weight = 0.6202612944258129D;
            // 
            // UNIT_NM
            // 
            this.UNIT_NM.Name = "UNIT_NM";
            this.UNIT_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.UNIT_NM.StylePriority.UsePadding = false;
            this.UNIT_NM.StylePriority.UseTextAlignment = false;
            this.UNIT_NM.Text = "UNIT_NM";
            this.UNIT_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.UNIT_NM.Weight = 0.18358527778279543D;
            // 
            // OPEN_QUANTITY
            // 
            this.OPEN_QUANTITY.Name = "OPEN_QUANTITY";
            this.OPEN_QUANTITY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.OPEN_QUANTITY.StylePriority.UsePadding = false;
            this.OPEN_QUANTITY.StylePriority.UseTextAlignment = false;
            this.OPEN_QUANTITY.Text = "OPEN_QUANTITY";
            this.OPEN_QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.OPEN_QUANTITY.Weight = 0.23555849330802833D;
            // 
            // OPEN_AMOUNT
            // 
            this.OPEN_AMOUNT.Name = "OPEN_AMOUNT";
            this.OPEN_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.OPEN_AMOUNT.StylePriority.UsePadding = false;
            this.OPEN_AMOUNT.StylePriority.UseTextAlignment = false;
            this.OPEN_AMOUNT.Text = "OPEN_AMOUNT";
            this.OPEN_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.OPEN_AMOUNT.Weight = 0.23341923415463744D;
            // 
            // INPUT_QUANTITY
            // 
            this.INPUT_QUANTITY.Name = "INPUT_QUANTITY";
            this.INPUT_QUANTITY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.INPUT_QUANTITY.StylePriority.UsePadding = false;
            this.INPUT_QUANTITY.StylePriority.UseTextAlignment = false;
            this.INPUT_QUANTITY.Text = "INPUT_QUANTITY";
            this.INPUT_QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.INPUT_QUANTITY.Weight = 0.2379924041766908D;
            this.INPUT_QUANTITY.XlsxFormatString = "";
            // 
            // INPUT_AMOUNT
            // 
            this.INPUT_AMOUNT.Name = "INPUT_AMOUNT";
            this.INPUT_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.INPUT_AMOUNT.StylePriority.UsePadding = false;
            this.INPUT_AMOUNT.StylePriority.UseTextAlignment = false;
            this.INPUT_AMOUNT.Text = "INPUT_AMOUNT";
            this.INPUT_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.INPUT_AMOUNT.Weight = 0.23341915658150808D;
            // 
            // OUTPUT_QUANTITY
            // 
            this.OUTPUT_QUANTITY.Name = "OUTPUT_QUANTITY";
            this.OUTPUT_QUANTITY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.OUTPUT_QUANTITY.StylePriority.UsePadding = false;
            this.OUTPUT_QUANTITY.StylePriority.UseTextAlignment = false;
            this.OUTPUT_QUANTITY.Text = "OUTPUT_QUANTITY";
            this.OUTPUT_QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.OUTPUT_QUANTITY.Weight = 0.2353534957590193D;
            // 
            // OUTPUT_AMOUNT
            // 
            this.OUTPUT_AMOUNT.Name = "OUTPUT_AMOUNT";
            this.OUTPUT_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.OUTPUT_AMOUNT.StylePriority.UsePadding = false;
            this.OUTPUT_AMOUNT.StylePriority.UseTextAlignment = false;
            this.OUTPUT_AMOUNT.Text = "OUTPUT_AMOUNT";
            this.OUTPUT_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.OUTPUT_AMOUNT.Weight = 0.23362396624464218D;
            // 
            // STOCK_QUANTITY
            // 
            this.STOCK_QUANTITY.Name = "STOCK_QUANTITY";
            this.STOCK_QUANTITY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.STOCK_QUANTITY.StylePriority.UsePadding = false;
            this.STOCK_QUANTITY.StylePriority.UseTextAlignment = false;
            this.STOCK_QUANTITY.Text = "STOCK_QUANTITY";
            this.STOCK_QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.STOCK_QUANTITY.Weight = 0.23555895949716188D;
            // 
            // STOCK_AMOUNT
            // 
            this.STOCK_AMOUNT.Name = "STOCK_AMOUNT";
            this.STOCK_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.STOCK_AMOUNT.StylePriority.UsePadding = false;
            this.STOCK_AMOUNT.StylePriority.UseTextAlignment = false;
            this.STOCK_AMOUNT.Text = "STOCK_AMOUNT";
            this.STOCK_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.STOCK_AMOUNT.Weight = 0.23621681759548047D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 20F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 20F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblFormDecsription,
            this.lblFormNo,
            this.lblFormNoText,
            this.lblAddress,
            this.lblDate,
            this.lblTitle,
            this.lblCompanyNM});
            this.ReportHeader.HeightF = 145.9166F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lblFormDecsription
            // 
            this.lblFormDecsription.LocationFloat = new DevExpress.Utils.PointFloat(842.7083F, 26.04167F);
            this.lblFormDecsription.Name = "lblFormDecsription";
            this.lblFormDecsription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFormDecsription.SizeF = new System.Drawing.SizeF(286.2127F, 54.70831F);
            this.lblFormDecsription.StylePriority.UseTextAlignment = false;
            this.lblFormDecsription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblFormNo
            // 
            this.lblFormNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFormNo.LocationFloat = new DevExpress.Utils.PointFloat(982.7083F, 0F);
            this.lblFormNo.Name = "lblFormNo";
            this.lblFormNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lblFormNo.SizeF = new System.Drawing.SizeF(140F, 23F);
            this.lblFormNo.StylePriority.UseFont = false;
            this.lblFormNo.StylePriority.UsePadding = false;
            this.lblFormNo.StylePriority.UseTextAlignment = false;
            this.lblFormNo.Text = "S10-DN";
            this.lblFormNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblFormNoText
            // 
            this.lblFormNoText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFormNoText.LocationFloat = new DevExpress.Utils.PointFloat(842.7083F, 0F);
            this.lblFormNoText.Name = "lblFormNoText";
            this.lblFormNoText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFormNoText.SizeF = new System.Drawing.SizeF(140F, 23F);
            this.lblFormNoText.StylePriority.UseFont = false;
            this.lblFormNoText.StylePriority.UseTextAlignment = false;
            this.lblFormNoText.Text = "Form no:";
            this.lblFormNoText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblAddress
            // 
            this.lblAddress.LocationFloat = new DevExpress.Utils.PointFloat(0F, 26.04167F);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAddress.SizeF = new System.Drawing.SizeF(592.5416F, 23F);
            this.lblAddress.Text = "lblAddress";
            // 
            // lblDate
            // 
            this.lblDate.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblDate.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 109.75F);
            this.lblDate.Name = "lblDate";
            this.lblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDate.SizeF = new System.Drawing.SizeF(1129F, 23F);
            this.lblDate.StylePriority.UseFont = false;
            this.lblDate.StylePriority.UseTextAlignment = false;
            this.lblDate.Text = "lblDate";
            this.lblDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 80.74998F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.SizeF = new System.Drawing.SizeF(1129F, 23F);
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.StylePriority.UseTextAlignment = false;
            this.lblTitle.Text = "SUMMARY OF INVENTORY IN ALL STOCKS";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCompanyNM
            // 
            this.lblCompanyNM.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 0F);
            this.lblCompanyNM.Name = "lblCompanyNM";
            this.lblCompanyNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyNM.SizeF = new System.Drawing.SizeF(592.5416F, 23F);
            this.lblCompanyNM.Text = "lblCompanyNM";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblSignDirector,
            this.lblSignChief,
            this.lblSignPreparedBy,
            this.lblDirector,
            this.lblChief,
            this.lblPreparedBy});
            this.ReportFooter.HeightF = 158.8333F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // lblSignDirector
            // 
            this.lblSignDirector.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Italic);
            this.lblSignDirector.LocationFloat = new DevExpress.Utils.PointFloat(878.6671F, 102.5F);
            this.lblSignDirector.Name = "lblSignDirector";
            this.lblSignDirector.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSignDirector.SizeF = new System.Drawing.SizeF(250.3329F, 23F);
            this.lblSignDirector.StylePriority.UseFont = false;
            this.lblSignDirector.StylePriority.UseTextAlignment = false;
            this.lblSignDirector.Text = "lblSignDirector";
            this.lblSignDirector.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSignChief
            // 
            this.lblSignChief.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Italic);
            this.lblSignChief.LocationFloat = new DevExpress.Utils.PointFloat(439.3335F, 102.5F);
            this.lblSignChief.Name = "lblSignChief";
            this.lblSignChief.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSignChief.SizeF = new System.Drawing.SizeF(250.3329F, 23F);
            this.lblSignChief.StylePriority.UseFont = false;
            this.lblSignChief.StylePriority.UseTextAlignment = false;
            this.lblSignChief.Text = "lblSignChief";
            this.lblSignChief.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSignPreparedBy
            // 
            this.lblSignPreparedBy.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Italic);
            this.lblSignPreparedBy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 102.5F);
            this.lblSignPreparedBy.Name = "lblSignPreparedBy";
            this.lblSignPreparedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSignPreparedBy.SizeF = new System.Drawing.SizeF(250.3329F, 23F);
            this.lblSignPreparedBy.StylePriority.UseFont = false;
            this.lblSignPreparedBy.StylePriority.UseTextAlignment = false;
            this.lblSignPreparedBy.Text = "lblSignPreparedBy";
            this.lblSignPreparedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDirector
            // 
            this.lblDirector.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblDirector.LocationFloat = new DevExpress.Utils.PointFloat(878.6671F, 79.5F);
            this.lblDirector.Name = "lblDirector";
            this.lblDirector.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDirector.SizeF = new System.Drawing.SizeF(250.3329F, 23F);
            this.lblDirector.StylePriority.UseFont = false;
            this.lblDirector.StylePriority.UseTextAlignment = false;
            this.lblDirector.Text = "lblDirector";
            this.lblDirector.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblChief
            // 
            this.lblChief.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblChief.LocationFloat = new DevExpress.Utils.PointFloat(439.3335F, 79.5F);
            this.lblChief.Name = "lblChief";
            this.lblChief.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblChief.SizeF = new System.Drawing.SizeF(250.3329F, 23F);
            this.lblChief.StylePriority.UseFont = false;
            this.lblChief.StylePriority.UseTextAlignment = false;
            this.lblChief.Text = "lblChief";
            this.lblChief.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblPreparedBy
            // 
            this.lblPreparedBy.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblPreparedBy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 79.5F);
            this.lblPreparedBy.Name = "lblPreparedBy";
            this.lblPreparedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPreparedBy.SizeF = new System.Drawing.SizeF(250.3329F, 23F);
            this.lblPreparedBy.StylePriority.UseFont = false;
            this.lblPreparedBy.StylePriority.UseTextAlignment = false;
            this.lblPreparedBy.Text = "lblPreparedBy";
            this.lblPreparedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 27.08333F;
            this.PageFooter.Name = "PageFooter";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            this.PageHeader.Name = "PageHeader";
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4,
            this.xrLine10,
            this.lblOpeningQuantity,
            this.xrLine3,
            this.lblOpeningBalance,
            this.xrLine2,
            this.lblOpeningValue,
            this.lblUnitNM,
            this.xrLine28,
            this.xrLabel24,
            this.xrLine27,
            this.xrLabel23,
            this.xrLabel22,
            this.xrLine26,
            this.xrLabel21,
            this.xrLine25,
            this.xrLabel20,
            this.xrLine24,
            this.xrLabel19,
            this.xrLine23,
            this.xrLabel18,
            this.xrLine22,
            this.xrLabel17,
            this.xrLine21,
            this.xrLabel16,
            this.xrLine20,
            this.xrLabel15,
            this.xrLine19,
            this.xrLabel14,
            this.xrLine17,
            this.lblClosing,
            this.lblClosingQuantity,
            this.xrLine16,
            this.xrLine15,
            this.lblClosingValue,
            this.lblOutwardStock,
            this.lblOutwardQuantity,
            this.xrLine13,
            this.xrLine9,
            this.xrLine12,
            this.lblOutwardValue,
            this.xrLine8,
            this.xrLine6,
            this.xrLine7,
            this.lblInwardValue,
            this.lblInwardStock,
            this.lblInwardQuantity,
            this.xrLine5,
            this.xrLine1,
            this.lblProductNM,
            this.lblItemCode});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(1128F, 100F);
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // xrLine4
            // 
            this.xrLine4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine4.BorderWidth = 1;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(91.79161F, 1.041668F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            this.xrLine4.StylePriority.UseBorders = false;
            this.xrLine4.StylePriority.UseBorderWidth = false;
            // 
            // xrLine10
            // 
            this.xrLine10.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine10.BorderWidth = 1;
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(401.7415F, 1.083344F);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            this.xrLine10.StylePriority.UseBorders = false;
            this.xrLine10.StylePriority.UseBorderWidth = false;
            // 
            // lblOpeningQuantity
            // 
            this.lblOpeningQuantity.BorderWidth = 0;
            this.lblOpeningQuantity.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOpeningQuantity.LocationFloat = new DevExpress.Utils.PointFloat(403.7415F, 36.47918F);
            this.lblOpeningQuantity.Name = "lblOpeningQuantity";
            this.lblOpeningQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOpeningQuantity.SizeF = new System.Drawing.SizeF(88.82745F, 31.31241F);
            this.lblOpeningQuantity.StylePriority.UseBorderWidth = false;
            this.lblOpeningQuantity.StylePriority.UseFont = false;
            this.lblOpeningQuantity.StylePriority.UseTextAlignment = false;
            this.lblOpeningQuantity.Text = "Quantity";
            this.lblOpeningQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine3
            // 
            this.xrLine3.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine3.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(401.7416F, 34.37504F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(180.83F, 2.083336F);
            this.xrLine3.StylePriority.UseBorders = false;
            // 
            // lblOpeningBalance
            // 
            this.lblOpeningBalance.BorderWidth = 0;
            this.lblOpeningBalance.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOpeningBalance.LocationFloat = new DevExpress.Utils.PointFloat(403.7415F, 0F);
            this.lblOpeningBalance.Name = "lblOpeningBalance";
            this.lblOpeningBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOpeningBalance.SizeF = new System.Drawing.SizeF(178.83F, 33.37501F);
            this.lblOpeningBalance.StylePriority.UseBorderWidth = false;
            this.lblOpeningBalance.StylePriority.UseFont = false;
            this.lblOpeningBalance.StylePriority.UseTextAlignment = false;
            this.lblOpeningBalance.Text = "Opening balance";
            this.lblOpeningBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine2
            // 
            this.xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine2.BorderWidth = 1;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(492.5691F, 33.37501F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine2.StylePriority.UseBorders = false;
            this.xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // lblOpeningValue
            // 
            this.lblOpeningValue.BorderWidth = 0;
            this.lblOpeningValue.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOpeningValue.LocationFloat = new DevExpress.Utils.PointFloat(494.569F, 35.50003F);
            this.lblOpeningValue.Name = "lblOpeningValue";
            this.lblOpeningValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOpeningValue.SizeF = new System.Drawing.SizeF(88.0025F, 32.2916F);
            this.lblOpeningValue.StylePriority.UseBorderWidth = false;
            this.lblOpeningValue.StylePriority.UseFont = false;
            this.lblOpeningValue.StylePriority.UseTextAlignment = false;
            this.lblOpeningValue.Text = "Value";
            this.lblOpeningValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblUnitNM
            // 
            this.lblUnitNM.BorderWidth = 0;
            this.lblUnitNM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUnitNM.LocationFloat = new DevExpress.Utils.PointFloat(332.9541F, 0F);
            this.lblUnitNM.Name = "lblUnitNM";
            this.lblUnitNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUnitNM.SizeF = new System.Drawing.SizeF(68.78745F, 67.79161F);
            this.lblUnitNM.StylePriority.UseBorderWidth = false;
            this.lblUnitNM.StylePriority.UseFont = false;
            this.lblUnitNM.StylePriority.UseTextAlignment = false;
            this.lblUnitNM.Text = "Unit";
            this.lblUnitNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine28
            // 
            this.xrLine28.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine28.BorderWidth = 1;
            this.xrLine28.LocationFloat = new DevExpress.Utils.PointFloat(1035.998F, 68.79157F);
            this.xrLine28.Name = "xrLine28";
            this.xrLine28.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine28.StylePriority.UseBorders = false;
            this.xrLine28.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel24
            // 
            this.xrLabel24.BorderWidth = 0;
            this.xrLabel24.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(1037.998F, 69.87496F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(89.0022F, 32.3124F);
            this.xrLabel24.StylePriority.UseBorderWidth = false;
            this.xrLabel24.StylePriority.UseFont = false;
            this.xrLabel24.StylePriority.UseTextAlignment = false;
            this.xrLabel24.Text = "8";
            this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine27
            // 
            this.xrLine27.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine27.BorderWidth = 1;
            this.xrLine27.LocationFloat = new DevExpress.Utils.PointFloat(945.17F, 67.70818F);
            this.xrLine27.Name = "xrLine27";
            this.xrLine27.SizeF = new System.Drawing.SizeF(2F, 37.375F);
            this.xrLine27.StylePriority.UseBorders = false;
            this.xrLine27.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel23
            // 
            this.xrLabel23.BorderWidth = 0;
            this.xrLabel23.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(947.1703F, 69.89581F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(88.82715F, 32.3124F);
            this.xrLabel23.StylePriority.UseBorderWidth = false;
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.StylePriority.UseTextAlignment = false;
            this.xrLabel23.Text = "7";
            this.xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel22
            // 
            this.xrLabel22.BorderWidth = 0;
            this.xrLabel22.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(857.1675F, 69.87495F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(88.0025F, 32.3124F);
            this.xrLabel22.StylePriority.UseBorderWidth = false;
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            this.xrLabel22.Text = "6";
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine26
            // 
            this.xrLine26.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine26.BorderWidth = 1;
            this.xrLine26.LocationFloat = new DevExpress.Utils.PointFloat(855.1675F, 68.79157F);
            this.xrLine26.Name = "xrLine26";
            this.xrLine26.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine26.StylePriority.UseBorders = false;
            this.xrLine26.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel21
            // 
            this.xrLabel21.BorderWidth = 0;
            this.xrLabel21.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(766.3401F, 69.89581F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(88.82745F, 32.3124F);
            this.xrLabel21.StylePriority.UseBorderWidth = false;
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "5";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine25
            // 
            this.xrLine25.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine25.BorderWidth = 1;
            this.xrLine25.LocationFloat = new DevExpress.Utils.PointFloat(764.3401F, 67.70818F);
            this.xrLine25.Name = "xrLine25";
            this.xrLine25.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine25.StylePriority.UseBorders = false;
            this.xrLine25.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel20
            // 
            this.xrLabel20.BorderWidth = 0;
            this.xrLabel20.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(676.3376F, 69.87496F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(88.0025F, 32.3124F);
            this.xrLabel20.StylePriority.UseBorderWidth = false;
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "4";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine24
            // 
            this.xrLine24.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine24.BorderWidth = 1;
            this.xrLine24.LocationFloat = new DevExpress.Utils.PointFloat(674.3376F, 68.79157F);
            this.xrLine24.Name = "xrLine24";
            this.xrLine24.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine24.StylePriority.UseBorders = false;
            this.xrLine24.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel19
            // 
            this.xrLabel19.BorderWidth = 0;
            this.xrLabel19.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(584.5101F, 69.87496F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(89.82745F, 32.3124F);
            this.xrLabel19.StylePriority.UseBorderWidth = false;
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "3";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine23
            // 
            this.xrLine23.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine23.BorderWidth = 1;
            this.xrLine23.LocationFloat = new DevExpress.Utils.PointFloat(582.5101F, 67.70818F);
            this.xrLine23.Name = "xrLine23";
            this.xrLine23.SizeF = new System.Drawing.SizeF(2F, 37.375F);
            this.xrLine23.StylePriority.UseBorders = false;
            this.xrLine23.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel18
            // 
            this.xrLabel18.BorderWidth = 0;
            this.xrLabel18.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(494.569F, 69.87495F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(87.86206F, 32.3124F);
            this.xrLabel18.StylePriority.UseBorderWidth = false;
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "2";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine22
            // 
            this.xrLine22.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine22.BorderWidth = 1;
            this.xrLine22.LocationFloat = new DevExpress.Utils.PointFloat(492.5691F, 68.79157F);
            this.xrLine22.Name = "xrLine22";
            this.xrLine22.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine22.StylePriority.UseBorders = false;
            this.xrLine22.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel17
            // 
            this.xrLabel17.BorderWidth = 0;
            this.xrLabel17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(403.7415F, 69.87496F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(88.82745F, 32.3124F);
            this.xrLabel17.StylePriority.UseBorderWidth = false;
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UsePadding = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "1";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine21
            // 
            this.xrLine21.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine21.BorderWidth = 1;
            this.xrLine21.LocationFloat = new DevExpress.Utils.PointFloat(401.7415F, 67.79159F);
            this.xrLine21.Name = "xrLine21";
            this.xrLine21.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine21.StylePriority.UseBorders = false;
            this.xrLine21.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel16
            // 
            this.xrLabel16.BorderWidth = 0;
            this.xrLabel16.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(332.9541F, 68.87499F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(68.78748F, 32.3124F);
            this.xrLabel16.StylePriority.UseBorderWidth = false;
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "C";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine20
            // 
            this.xrLine20.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine20.BorderWidth = 1;
            this.xrLine20.LocationFloat = new DevExpress.Utils.PointFloat(330.9541F, 67.79161F);
            this.xrLine20.Name = "xrLine20";
            this.xrLine20.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine20.StylePriority.UseBorders = false;
            this.xrLine20.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel15
            // 
            this.xrLabel15.BorderWidth = 0;
            this.xrLabel15.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(93.79161F, 68.87499F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(237.1625F, 32.31239F);
            this.xrLabel15.StylePriority.UseBorderWidth = false;
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "B";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine19
            // 
            this.xrLine19.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine19.BorderWidth = 1;
            this.xrLine19.LocationFloat = new DevExpress.Utils.PointFloat(91.79161F, 67.79161F);
            this.xrLine19.Name = "xrLine19";
            this.xrLine19.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine19.StylePriority.UseBorders = false;
            this.xrLine19.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel14
            // 
            this.xrLabel14.BorderWidth = 0;
            this.xrLabel14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(2F, 69.89581F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(89.79161F, 31.37486F);
            this.xrLabel14.StylePriority.UseBorderWidth = false;
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "A";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine17
            // 
            this.xrLine17.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine17.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine17.LocationFloat = new DevExpress.Utils.PointFloat(1F, 67.79163F);
            this.xrLine17.Name = "xrLine17";
            this.xrLine17.SizeF = new System.Drawing.SizeF(1126F, 2.083336F);
            this.xrLine17.StylePriority.UseBorders = false;
            // 
            // lblClosing
            // 
            this.lblClosing.BorderWidth = 0;
            this.lblClosing.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblClosing.LocationFloat = new DevExpress.Utils.PointFloat(947.17F, 1.041668F);
            this.lblClosing.Name = "lblClosing";
            this.lblClosing.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblClosing.SizeF = new System.Drawing.SizeF(178.8301F, 33.37501F);
            this.lblClosing.StylePriority.UseBorderWidth = false;
            this.lblClosing.StylePriority.UseFont = false;
            this.lblClosing.StylePriority.UseTextAlignment = false;
            this.lblClosing.Text = "Closing";
            this.lblClosing.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblClosingQuantity
            // 
            this.lblClosingQuantity.BorderWidth = 0;
            this.lblClosingQuantity.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblClosingQuantity.LocationFloat = new DevExpress.Utils.PointFloat(947.17F, 36.50003F);
            this.lblClosingQuantity.Name = "lblClosingQuantity";
            this.lblClosingQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblClosingQuantity.SizeF = new System.Drawing.SizeF(88.82745F, 32.39568F);
            this.lblClosingQuantity.StylePriority.UseBorderWidth = false;
            this.lblClosingQuantity.StylePriority.UseFont = false;
            this.lblClosingQuantity.StylePriority.UseTextAlignment = false;
            this.lblClosingQuantity.Text = "Quantity";
            this.lblClosingQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine16
            // 
            this.xrLine16.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine16.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine16.LocationFloat = new DevExpress.Utils.PointFloat(946.17F, 34.4167F);
            this.xrLine16.Name = "xrLine16";
            this.xrLine16.SizeF = new System.Drawing.SizeF(180.83F, 2.083336F);
            this.xrLine16.StylePriority.UseBorders = false;
            // 
            // xrLine15
            // 
            this.xrLine15.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine15.BorderWidth = 1;
            this.xrLine15.LocationFloat = new DevExpress.Utils.PointFloat(1035.998F, 34.41669F);
            this.xrLine15.Name = "xrLine15";
            this.xrLine15.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine15.StylePriority.UseBorders = false;
            this.xrLine15.StylePriority.UseBorderWidth = false;
            // 
            // lblClosingValue
            // 
            this.lblClosingValue.BorderWidth = 0;
            this.lblClosingValue.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblClosingValue.LocationFloat = new DevExpress.Utils.PointFloat(1037.998F, 36.43759F);
            this.lblClosingValue.Name = "lblClosingValue";
            this.lblClosingValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblClosingValue.SizeF = new System.Drawing.SizeF(89.00232F, 32.39568F);
            this.lblClosingValue.StylePriority.UseBorderWidth = false;
            this.lblClosingValue.StylePriority.UseFont = false;
            this.lblClosingValue.StylePriority.UseTextAlignment = false;
            this.lblClosingValue.Text = "Value";
            this.lblClosingValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblOutwardStock
            // 
            this.lblOutwardStock.BorderWidth = 0;
            this.lblOutwardStock.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOutwardStock.LocationFloat = new DevExpress.Utils.PointFloat(766.3401F, 1.041667F);
            this.lblOutwardStock.Name = "lblOutwardStock";
            this.lblOutwardStock.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOutwardStock.SizeF = new System.Drawing.SizeF(178.8299F, 33.37501F);
            this.lblOutwardStock.StylePriority.UseBorderWidth = false;
            this.lblOutwardStock.StylePriority.UseFont = false;
            this.lblOutwardStock.StylePriority.UseTextAlignment = false;
            this.lblOutwardStock.Text = "OutputOutward STock";
            this.lblOutwardStock.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblOutwardQuantity
            // 
            this.lblOutwardQuantity.BorderWidth = 0;
            this.lblOutwardQuantity.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOutwardQuantity.LocationFloat = new DevExpress.Utils.PointFloat(766.3401F, 36.50003F);
            this.lblOutwardQuantity.Name = "lblOutwardQuantity";
            this.lblOutwardQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOutwardQuantity.SizeF = new System.Drawing.SizeF(88.82745F, 32.39569F);
            this.lblOutwardQuantity.StylePriority.UseBorderWidth = false;
            this.lblOutwardQuantity.StylePriority.UseFont = false;
            this.lblOutwardQuantity.StylePriority.UseTextAlignment = false;
            this.lblOutwardQuantity.Text = "Quantity";
            this.lblOutwardQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine13
            // 
            this.xrLine13.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine13.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine13.LocationFloat = new DevExpress.Utils.PointFloat(764.3401F, 34.4167F);
            this.xrLine13.Name = "xrLine13";
            this.xrLine13.SizeF = new System.Drawing.SizeF(180.83F, 2.083336F);
            this.xrLine13.StylePriority.UseBorders = false;
            // 
            // xrLine9
            // 
            this.xrLine9.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine9.BorderWidth = 1;
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(945.17F, 0.0416975F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(2F, 70.79166F);
            this.xrLine9.StylePriority.UseBorders = false;
            this.xrLine9.StylePriority.UseBorderWidth = false;
            // 
            // xrLine12
            // 
            this.xrLine12.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine12.BorderWidth = 1;
            this.xrLine12.LocationFloat = new DevExpress.Utils.PointFloat(855.1675F, 34.41669F);
            this.xrLine12.Name = "xrLine12";
            this.xrLine12.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine12.StylePriority.UseBorders = false;
            this.xrLine12.StylePriority.UseBorderWidth = false;
            // 
            // lblOutwardValue
            // 
            this.lblOutwardValue.BorderWidth = 0;
            this.lblOutwardValue.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOutwardValue.LocationFloat = new DevExpress.Utils.PointFloat(857.1675F, 36.4376F);
            this.lblOutwardValue.Name = "lblOutwardValue";
            this.lblOutwardValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOutwardValue.SizeF = new System.Drawing.SizeF(88.0025F, 32.39568F);
            this.lblOutwardValue.StylePriority.UseBorderWidth = false;
            this.lblOutwardValue.StylePriority.UseFont = false;
            this.lblOutwardValue.StylePriority.UseTextAlignment = false;
            this.lblOutwardValue.Text = "Value";
            this.lblOutwardValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine8
            // 
            this.xrLine8.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine8.BorderWidth = 1;
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(582.4311F, 0F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(2F, 70.79166F);
            this.xrLine8.StylePriority.UseBorders = false;
            this.xrLine8.StylePriority.UseBorderWidth = false;
            // 
            // xrLine6
            // 
            this.xrLine6.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine6.BorderWidth = 1;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(764.3401F, 0.02084351F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(2F, 70.79166F);
            this.xrLine6.StylePriority.UseBorders = false;
            this.xrLine6.StylePriority.UseBorderWidth = false;
            // 
            // xrLine7
            // 
            this.xrLine7.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine7.BorderWidth = 1;
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(674.3376F, 34.39584F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine7.StylePriority.UseBorders = false;
            this.xrLine7.StylePriority.UseBorderWidth = false;
            // 
            // lblInwardValue
            // 
            this.lblInwardValue.BorderWidth = 0;
            this.lblInwardValue.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblInwardValue.LocationFloat = new DevExpress.Utils.PointFloat(676.3376F, 36.41675F);
            this.lblInwardValue.Name = "lblInwardValue";
            this.lblInwardValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblInwardValue.SizeF = new System.Drawing.SizeF(88.0025F, 32.39568F);
            this.lblInwardValue.StylePriority.UseBorderWidth = false;
            this.lblInwardValue.StylePriority.UseFont = false;
            this.lblInwardValue.StylePriority.UseTextAlignment = false;
            this.lblInwardValue.Text = "Value";
            this.lblInwardValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblInwardStock
            // 
            this.lblInwardStock.BorderWidth = 0;
            this.lblInwardStock.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblInwardStock.LocationFloat = new DevExpress.Utils.PointFloat(584.5101F, 1.020813F);
            this.lblInwardStock.Name = "lblInwardStock";
            this.lblInwardStock.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblInwardStock.SizeF = new System.Drawing.SizeF(179.83F, 33.37501F);
            this.lblInwardStock.StylePriority.UseBorderWidth = false;
            this.lblInwardStock.StylePriority.UseFont = false;
            this.lblInwardStock.StylePriority.UseTextAlignment = false;
            this.lblInwardStock.Text = "Inward Stock";
            this.lblInwardStock.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblInwardQuantity
            // 
            this.lblInwardQuantity.BorderWidth = 0;
            this.lblInwardQuantity.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblInwardQuantity.LocationFloat = new DevExpress.Utils.PointFloat(584.5101F, 36.47918F);
            this.lblInwardQuantity.Name = "lblInwardQuantity";
            this.lblInwardQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblInwardQuantity.SizeF = new System.Drawing.SizeF(89.82739F, 32.39568F);
            this.lblInwardQuantity.StylePriority.UseBorderWidth = false;
            this.lblInwardQuantity.StylePriority.UseFont = false;
            this.lblInwardQuantity.StylePriority.UseTextAlignment = false;
            this.lblInwardQuantity.Text = "Quantity";
            this.lblInwardQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine5
            // 
            this.xrLine5.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine5.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(583.5101F, 34.39585F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(180.83F, 2.083336F);
            this.xrLine5.StylePriority.UseBorders = false;
            // 
            // xrLine1
            // 
            this.xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine1.BorderWidth = 1;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(330.9541F, 0.08338165F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            this.xrLine1.StylePriority.UseBorders = false;
            this.xrLine1.StylePriority.UseBorderWidth = false;
            // 
            // lblProductNM
            // 
            this.lblProductNM.BorderWidth = 0;
            this.lblProductNM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProductNM.LocationFloat = new DevExpress.Utils.PointFloat(93.79161F, 2.041658F);
            this.lblProductNM.Name = "lblProductNM";
            this.lblProductNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblProductNM.SizeF = new System.Drawing.SizeF(237.1625F, 66.83321F);
            this.lblProductNM.StylePriority.UseBorderWidth = false;
            this.lblProductNM.StylePriority.UseFont = false;
            this.lblProductNM.StylePriority.UseTextAlignment = false;
            this.lblProductNM.Text = "Name of good";
            this.lblProductNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblItemCode
            // 
            this.lblItemCode.BorderWidth = 0;
            this.lblItemCode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblItemCode.LocationFloat = new DevExpress.Utils.PointFloat(1.999998F, 2.041658F);
            this.lblItemCode.Name = "lblItemCode";
            this.lblItemCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblItemCode.SizeF = new System.Drawing.SizeF(89.79161F, 65.74995F);
            this.lblItemCode.StylePriority.UseBorderWidth = false;
            this.lblItemCode.StylePriority.UseFont = false;
            this.lblItemCode.StylePriority.UseTextAlignment = false;
            this.lblItemCode.Text = "Item code";
            this.lblItemCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // InventorySummary
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter,
            this.PageFooter,
            this.PageHeader});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 20, 20);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.tbDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyNM;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRTable tbDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell PRODUCT_CD;
        private DevExpress.XtraReports.UI.XRTableCell PRODUCT_NM;
        private DevExpress.XtraReports.UI.XRTableCell UNIT_NM;
        private DevExpress.XtraReports.UI.XRTableCell OPEN_QUANTITY;
        private DevExpress.XtraReports.UI.XRTableCell INPUT_QUANTITY;
        private DevExpress.XtraReports.UI.XRTableCell INPUT_AMOUNT;
        private DevExpress.XtraReports.UI.XRTableCell STOCK_AMOUNT;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblPreparedBy;
        private DevExpress.XtraReports.UI.XRLabel lblDirector;
        private DevExpress.XtraReports.UI.XRLabel lblChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignDirector;
        private DevExpress.XtraReports.UI.XRLabel lblSignChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignPreparedBy;
        private DevExpress.XtraReports.UI.XRLabel lblAddress;
        private DevExpress.XtraReports.UI.XRLabel lblDate;
        private DevExpress.XtraReports.UI.XRLabel lblFormNoText;
        private DevExpress.XtraReports.UI.XRLabel lblFormNo;
        private DevExpress.XtraReports.UI.XRLabel lblFormDecsription;
        private DevExpress.XtraReports.UI.XRTableCell OPEN_AMOUNT;
        private DevExpress.XtraReports.UI.XRTableCell OUTPUT_QUANTITY;
        private DevExpress.XtraReports.UI.XRTableCell OUTPUT_AMOUNT;
        private DevExpress.XtraReports.UI.XRTableCell STOCK_QUANTITY;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLine xrLine28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLine xrLine27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLine xrLine26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLine xrLine25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLine xrLine24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLine xrLine23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLine xrLine22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLine xrLine21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLine xrLine20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLine xrLine19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLine xrLine17;
        private DevExpress.XtraReports.UI.XRLabel lblClosing;
        private DevExpress.XtraReports.UI.XRLabel lblClosingQuantity;
        private DevExpress.XtraReports.UI.XRLine xrLine16;
        private DevExpress.XtraReports.UI.XRLine xrLine15;
        private DevExpress.XtraReports.UI.XRLabel lblClosingValue;
        private DevExpress.XtraReports.UI.XRLabel lblOutwardStock;
        private DevExpress.XtraReports.UI.XRLabel lblOutwardQuantity;
        private DevExpress.XtraReports.UI.XRLine xrLine13;
        private DevExpress.XtraReports.UI.XRLine xrLine9;
        private DevExpress.XtraReports.UI.XRLine xrLine12;
        private DevExpress.XtraReports.UI.XRLabel lblOutwardValue;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLabel lblInwardValue;
        private DevExpress.XtraReports.UI.XRLabel lblInwardStock;
        private DevExpress.XtraReports.UI.XRLabel lblInwardQuantity;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel lblProductNM;
        private DevExpress.XtraReports.UI.XRLabel lblItemCode;
        private DevExpress.XtraReports.UI.XRLabel lblUnitNM;
        private DevExpress.XtraReports.UI.XRLabel lblOpeningQuantity;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel lblOpeningBalance;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel lblOpeningValue;
        private DevExpress.XtraReports.UI.XRLine xrLine10;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
    }
}
