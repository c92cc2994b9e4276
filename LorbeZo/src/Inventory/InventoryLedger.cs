namespace LorbeZo.Inventory
{
    public class InventoryLedger : DevExpress.XtraReports.UI.XtraReport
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tbDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.CHIT_NO = new DevExpress.XtraReports.UI.XRTableCell();
            this.CHIT_YMD = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACC_CD = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACC_NM = new DevExpress.XtraReports.UI.XRTableCell();
            this.COR_ACC_CD = new DevExpress.XtraReports.UI.XRTableCell();
            this.UNIT_PRICE_CC = new DevExpress.XtraReports.UI.XRTableCell();
            this.INPUT_QUANTITY = new DevExpress.XtraReports.UI.XRTableCell();
            this.INPUT_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.OUTPUT_QUANTITY = new DevExpress.XtraReports.UI.XRTableCell();
            this.OUTPUT_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.STOCK_QUANTITY = new DevExpress.XtraReports.UI.XRTableCell();
            this.STOCK_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.DESCRIPTION = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblNameofGood = new DevExpress.XtraReports.UI.XRLabel();
            this.lblProductNM = new DevExpress.XtraReports.UI.XRLabel();
            this.lblProductCD = new DevExpress.XtraReports.UI.XRLabel();
            this.lblItemCD = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine22 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine11 = new DevExpress.XtraReports.UI.XRLine();
            this.lblDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine29 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine14 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAccNM = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrLine21 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine20 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine19 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine18 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine17 = new DevExpress.XtraReports.UI.XRLine();
            this.lblStock = new DevExpress.XtraReports.UI.XRLabel();
            this.lblStockQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine16 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine15 = new DevExpress.XtraReports.UI.XRLine();
            this.lblStockAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOutput = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOutQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine13 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine12 = new DevExpress.XtraReports.UI.XRLine();
            this.lblOutAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.lblInAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblInput = new DevExpress.XtraReports.UI.XRLabel();
            this.lblInQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.lblUnitPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.lblCorrCD = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAccCD = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDocumentNo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPayment = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.lblReceipt = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.tbDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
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
            this.tbDetail.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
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
            this.CHIT_NO,
            this.CHIT_YMD,
            this.ACC_CD,
            this.ACC_NM,
            this.COR_ACC_CD,
            this.UNIT_PRICE_CC,
            this.INPUT_QUANTITY,
            this.INPUT_AMOUNT,
            this.OUTPUT_QUANTITY,
            this.OUTPUT_AMOUNT,
            this.STOCK_QUANTITY,
            this.STOCK_AMOUNT,
            this.DESCRIPTION});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // CHIT_NO
            // 
            this.CHIT_NO.Font = new System.Drawing.Font("Verdana", 9F);
            this.CHIT_NO.Name = "CHIT_NO";
            this.CHIT_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.CHIT_NO.StylePriority.UseFont = false;
            this.CHIT_NO.StylePriority.UsePadding = false;
            this.CHIT_NO.StylePriority.UseTextAlignment = false;
            this.CHIT_NO.Text = "CHIT_NO";
            this.CHIT_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CHIT_NO.Weight = 0.20434386195557844D;
            // 
            // CHIT_YMD
            // 
            this.CHIT_YMD.Font = new System.Drawing.Font("Verdana", 9F);
            this.CHIT_YMD.Name = "CHIT_YMD";
            this.CHIT_YMD.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.CHIT_YMD.StylePriority.UseFont = false;
            this.CHIT_YMD.StylePriority.UsePadding = false;
            this.CHIT_YMD.StylePriority.UseTextAlignment = false;
            this.CHIT_YMD.Text = "CHIT_YMD";
            this.CHIT_YMD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CHIT_YMD.Weight = 0.19201643831883194D;
            // 
            // ACC_CD
            // 
            this.ACC_CD.Font = new System.Drawing.Font("Verdana", 9F);
            this.ACC_CD.Name = "ACC_CD";
            this.ACC_CD.StylePriority.UseFont = false;
            this.ACC_CD.StylePriority.UseTextAlignment = false;
            this.ACC_CD.Text = "ACC_CD";
            this.ACC_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.ACC_CD.Weight = 0.18620674291608846D;
            // 
            // ACC_NM
            // 
            this.ACC_NM.Font = new System.Drawing.Font("Verdana", 9F);
            this.ACC_NM.Name = "ACC_NM";
            this.ACC_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.ACC_NM.StylePriority.UseFont = false;
            this.ACC_NM.StylePriority.UsePadding = false;
            this.ACC_NM.StylePriority.UseTextAlignment = false;
            this.ACC_NM.Text = "ACC_NM";
            this.ACC_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.ACC_NM.Weight = 0.18620674291608846D;
            // 
            // COR_ACC_CD
            // 
            this.COR_ACC_CD.Font = new System.Drawing.Font("Verdana", 9F);
            this.COR_ACC_CD.Name = "COR_ACC_CD";
            this.COR_ACC_CD.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.COR_ACC_CD.StylePriority.UseFont = false;
            this.COR_ACC_CD.StylePriority.UsePadding = false;
            this.COR_ACC_CD.StylePriority.UseTextAlignment = false;
            this.COR_ACC_CD.Text = "COR_ACC_CD";
            this.COR_ACC_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.COR_ACC_CD.Weight = 0.1889882954635621D;
            // 
            // UNIT_PRICE_CC
            // 
            this.UNIT_PRICE_CC.Font = new System.Drawing.Font("Verdana", 9F);
            this.UNIT_PRICE_CC.Name = "UNIT_PRICE_CC";
            this.UNIT_PRICE_CC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.UNIT_PRICE_CC.StylePriority.UseFont = false;
            this.UNIT_PRICE_CC.StylePriority.UsePadding = false;
            this.UNIT_PRICE_CC.StylePriority.UseTextAlignment = false;
            this.UNIT_PRICE_CC.Text = "UNIT_PRICE_CC";
            this.UNIT_PRICE_CC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.UNIT_PRICE_CC.Weight = 0.2536090253088611D;
            // 
            // INPUT_QUANTITY
            // 
            this.INPUT_QUANTITY.Font = new System.Drawing.Font("Verdana", 9F);
            this.INPUT_QUANTITY.Name = "INPUT_QUANTITY";
            this.INPUT_QUANTITY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.INPUT_QUANTITY.StylePriority.UseFont = false;
            this.INPUT_QUANTITY.StylePriority.UsePadding = false;
            this.INPUT_QUANTITY.StylePriority.UseTextAlignment = false;
            this.INPUT_QUANTITY.Text = "INPUT_QUANTITY";
            this.INPUT_QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.INPUT_QUANTITY.Weight = 0.23076997008568534D;
            this.INPUT_QUANTITY.XlsxFormatString = "#,##";
            // 
            // INPUT_AMOUNT
            // 
            this.INPUT_AMOUNT.Font = new System.Drawing.Font("Verdana", 9F);
            this.INPUT_AMOUNT.Name = "INPUT_AMOUNT";
            this.INPUT_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.INPUT_AMOUNT.StylePriority.UseFont = false;
            this.INPUT_AMOUNT.StylePriority.UsePadding = false;
            this.INPUT_AMOUNT.StylePriority.UseTextAlignment = false;
            this.INPUT_AMOUNT.Text = "INPUT_AMOUNT";
            this.INPUT_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.INPUT_AMOUNT.Weight = 0.2386061011602459D;
            // 
            // OUTPUT_QUANTITY
            // 
            this.OUTPUT_QUANTITY.Font = new System.Drawing.Font("Verdana", 9F);
            this.OUTPUT_QUANTITY.Name = "OUTPUT_QUANTITY";
            this.OUTPUT_QUANTITY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.OUTPUT_QUANTITY.StylePriority.UseFont = false;
            this.OUTPUT_QUANTITY.StylePriority.UsePadding = false;
            this.OUTPUT_QUANTITY.StylePriority.UseTextAlignment = false;
            this.OUTPUT_QUANTITY.Text = "OUTPUT_QUANTITY";
            this.OUTPUT_QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.OUTPUT_QUANTITY.Weight = 0.23555832688343592D;
            // 
            // OUTPUT_AMOUNT
            // 
            this.OUTPUT_AMOUNT.Font = new System.Drawing.Font("Verdana", 9F);
            this.OUTPUT_AMOUNT.Name = "OUTPUT_AMOUNT";
            this.OUTPUT_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.OUTPUT_AMOUNT.StylePriority.UseFont = false;
            this.OUTPUT_AMOUNT.StylePriority.UsePadding = false;
            this.OUTPUT_AMOUNT.StylePriority.UseTextAlignment = false;
            this.OUTPUT_AMOUNT.Text = "OUTPUT_AMOUNT";
            this.OUTPUT_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.OUTPUT_AMOUNT.Weight = 0.23341899661386234D;
            // 
            // STOCK_QUANTITY
            // 
            this.STOCK_QUANTITY.Font = new System.Drawing.Font("Verdana", 9F);
            this.STOCK_QUANTITY.Name = "STOCK_QUANTITY";
            this.STOCK_QUANTITY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.STOCK_QUANTITY.StylePriority.UseFont = false;
            this.STOCK_QUANTITY.StylePriority.UsePadding = false;
            this.STOCK_QUANTITY.StylePriority.UseTextAlignment = false;
            this.STOCK_QUANTITY.Text = "STOCK_QUANTITY";
            this.STOCK_QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.STOCK_QUANTITY.Weight = 0.23555990925508036D;
            // 
            // STOCK_AMOUNT
            // 
            this.STOCK_AMOUNT.Font = new System.Drawing.Font("Verdana", 9F);
            this.STOCK_AMOUNT.Name = "STOCK_AMOUNT";
            this.STOCK_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.STOCK_AMOUNT.StylePriority.UseFont = false;
            this.STOCK_AMOUNT.StylePriority.UsePadding = false;
            this.STOCK_AMOUNT.StylePriority.UseTextAlignment = false;
            this.STOCK_AMOUNT.Text = "STOCK_AMOUNT";
            this.STOCK_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.STOCK_AMOUNT.Weight = 0.23341820109321626D;
            // 
            // DESCRIPTION
            // 
            this.DESCRIPTION.Font = new System.Drawing.Font("Verdana", 9F);
            this.DESCRIPTION.Name = "DESCRIPTION";
            this.DESCRIPTION.StylePriority.UseFont = false;
            this.DESCRIPTION.StylePriority.UseTextAlignment = false;
            this.DESCRIPTION.Text = "DESCRIPTION";
            this.DESCRIPTION.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.DESCRIPTION.Weight = 0.3069389615619829D;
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
            this.ReportHeader.HeightF = 161.5416F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lblFormDecsription
            // 
            this.lblFormDecsription.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblFormDecsription.LocationFloat = new DevExpress.Utils.PointFloat(842.7083F, 26.04167F);
            this.lblFormDecsription.Name = "lblFormDecsription";
            this.lblFormDecsription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFormDecsription.SizeF = new System.Drawing.SizeF(286.2127F, 54.70831F);
            this.lblFormDecsription.StylePriority.UseFont = false;
            this.lblFormDecsription.StylePriority.UseTextAlignment = false;
            this.lblFormDecsription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblFormNo
            // 
            this.lblFormNo.Font = new System.Drawing.Font("Verdana", 9F);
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
            this.lblFormNoText.Font = new System.Drawing.Font("Verdana", 9F);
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
            this.lblDate.Font = new System.Drawing.Font("Verdana", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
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
            this.lblTitle.Text = "INVENTORY LEDGER";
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
            this.lblSignDirector.Font = new System.Drawing.Font("Verdana", 9F);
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
            this.lblSignChief.Font = new System.Drawing.Font("Verdana", 9F);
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
            this.lblSignPreparedBy.Font = new System.Drawing.Font("Verdana", 9F);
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
            this.lblDirector.Font = new System.Drawing.Font("Verdana", 9F);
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
            this.lblChief.Font = new System.Drawing.Font("Verdana", 9F);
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
            this.lblPreparedBy.Font = new System.Drawing.Font("Verdana", 9F);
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
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel2});
            this.GroupHeader1.HeightF = 33.33333F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrPanel2
            // 
            this.xrPanel2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblNameofGood,
            this.lblProductNM,
            this.lblProductCD,
            this.lblItemCD});
            this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(1128F, 33.33333F);
            this.xrPanel2.StylePriority.UseBorders = false;
            // 
            // lblNameofGood
            // 
            this.lblNameofGood.BorderWidth = 0;
            this.lblNameofGood.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblNameofGood.LocationFloat = new DevExpress.Utils.PointFloat(259.124F, 0F);
            this.lblNameofGood.Name = "lblNameofGood";
            this.lblNameofGood.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.lblNameofGood.SizeF = new System.Drawing.SizeF(155.5786F, 31.37486F);
            this.lblNameofGood.StylePriority.UseBorderWidth = false;
            this.lblNameofGood.StylePriority.UseFont = false;
            this.lblNameofGood.StylePriority.UsePadding = false;
            this.lblNameofGood.StylePriority.UseTextAlignment = false;
            this.lblNameofGood.Text = "Name of Good:";
            this.lblNameofGood.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblProductNM
            // 
            this.lblProductNM.BorderWidth = 0;
            this.lblProductNM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProductNM.LocationFloat = new DevExpress.Utils.PointFloat(414.7025F, 0F);
            this.lblProductNM.Name = "lblProductNM";
            this.lblProductNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.lblProductNM.SizeF = new System.Drawing.SizeF(610.6677F, 31.37486F);
            this.lblProductNM.StylePriority.UseBorderWidth = false;
            this.lblProductNM.StylePriority.UseFont = false;
            this.lblProductNM.StylePriority.UsePadding = false;
            this.lblProductNM.StylePriority.UseTextAlignment = false;
            this.lblProductNM.Text = "MTACER";
            this.lblProductNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblProductCD
            // 
            this.lblProductCD.BorderWidth = 0;
            this.lblProductCD.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblProductCD.LocationFloat = new DevExpress.Utils.PointFloat(112.751F, 0F);
            this.lblProductCD.Name = "lblProductCD";
            this.lblProductCD.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.lblProductCD.SizeF = new System.Drawing.SizeF(127.3344F, 31.37486F);
            this.lblProductCD.StylePriority.UseBorderWidth = false;
            this.lblProductCD.StylePriority.UseFont = false;
            this.lblProductCD.StylePriority.UsePadding = false;
            this.lblProductCD.StylePriority.UseTextAlignment = false;
            this.lblProductCD.Text = "MTACER";
            this.lblProductCD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblItemCD
            // 
            this.lblItemCD.BorderWidth = 0;
            this.lblItemCD.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblItemCD.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblItemCD.Name = "lblItemCD";
            this.lblItemCD.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.lblItemCD.SizeF = new System.Drawing.SizeF(112.751F, 31.37486F);
            this.lblItemCD.StylePriority.UseBorderWidth = false;
            this.lblItemCD.StylePriority.UseFont = false;
            this.lblItemCD.StylePriority.UsePadding = false;
            this.lblItemCD.StylePriority.UseTextAlignment = false;
            this.lblItemCD.Text = "Item code:";
            this.lblItemCD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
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
            this.xrLabel25,
            this.xrLine22,
            this.xrLine11,
            this.lblDescription,
            this.xrLine29,
            this.xrLine14,
            this.xrLabel2,
            this.lblAccNM,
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
            this.xrLine21,
            this.xrLabel16,
            this.xrLine20,
            this.xrLabel15,
            this.xrLine19,
            this.xrLine18,
            this.xrLabel14,
            this.xrLabel13,
            this.xrLine17,
            this.lblStock,
            this.lblStockQuantity,
            this.xrLine16,
            this.xrLine15,
            this.lblStockAmount,
            this.lblOutput,
            this.lblOutQuantity,
            this.xrLine13,
            this.xrLine9,
            this.xrLine12,
            this.lblOutAmount,
            this.xrLine8,
            this.xrLine6,
            this.xrLine7,
            this.lblInAmount,
            this.lblInput,
            this.lblInQuantity,
            this.xrLine5,
            this.lblUnitPrice,
            this.xrLine2,
            this.xrLine1,
            this.lblCorrCD,
            this.lblAccCD,
            this.lblDocumentNo,
            this.lblPayment,
            this.xrLine10,
            this.xrLine4,
            this.xrLine3,
            this.lblReceipt});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(1128F, 100F);
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // xrLabel25
            // 
            this.xrLabel25.BorderWidth = 0;
            this.xrLabel25.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(1009.728F, 65.66667F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(118.2717F, 32.31239F);
            this.xrLabel25.StylePriority.UseBorderWidth = false;
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Text = "F";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine22
            // 
            this.xrLine22.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine22.BorderWidth = 1;
            this.xrLine22.LocationFloat = new DevExpress.Utils.PointFloat(1007.728F, 70.79166F);
            this.xrLine22.Name = "xrLine22";
            this.xrLine22.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine22.StylePriority.UseBorders = false;
            this.xrLine22.StylePriority.UseBorderWidth = false;
            // 
            // xrLine11
            // 
            this.xrLine11.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine11.BorderWidth = 1;
            this.xrLine11.LocationFloat = new DevExpress.Utils.PointFloat(1007.728F, 0F);
            this.xrLine11.Name = "xrLine11";
            this.xrLine11.SizeF = new System.Drawing.SizeF(2F, 70.79166F);
            this.xrLine11.StylePriority.UseBorders = false;
            this.xrLine11.StylePriority.UseBorderWidth = false;
            // 
            // lblDescription
            // 
            this.lblDescription.BorderWidth = 0;
            this.lblDescription.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDescription.LocationFloat = new DevExpress.Utils.PointFloat(1009.728F, 0F);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDescription.SizeF = new System.Drawing.SizeF(118.3506F, 67.79161F);
            this.lblDescription.StylePriority.UseBorderWidth = false;
            this.lblDescription.StylePriority.UseFont = false;
            this.lblDescription.StylePriority.UseTextAlignment = false;
            this.lblDescription.Text = "lblDescription";
            this.lblDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine29
            // 
            this.xrLine29.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine29.BorderWidth = 1;
            this.xrLine29.LocationFloat = new DevExpress.Utils.PointFloat(296.5098F, 68.87496F);
            this.xrLine29.Name = "xrLine29";
            this.xrLine29.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine29.StylePriority.UseBorders = false;
            this.xrLine29.StylePriority.UseBorderWidth = false;
            // 
            // xrLine14
            // 
            this.xrLine14.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine14.BorderWidth = 1;
            this.xrLine14.LocationFloat = new DevExpress.Utils.PointFloat(296.4265F, 0.02085368F);
            this.xrLine14.Name = "xrLine14";
            this.xrLine14.SizeF = new System.Drawing.SizeF(2.083313F, 70.74998F);
            this.xrLine14.StylePriority.UseBorders = false;
            this.xrLine14.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel2
            // 
            this.xrLabel2.BorderWidth = 0;
            this.xrLabel2.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(226.2023F, 67.70818F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(70.22412F, 32.31239F);
            this.xrLabel2.StylePriority.UseBorderWidth = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "D";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblAccNM
            // 
            this.lblAccNM.BorderWidth = 0;
            this.lblAccNM.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblAccNM.LocationFloat = new DevExpress.Utils.PointFloat(226.2023F, 2.062511F);
            this.lblAccNM.Name = "lblAccNM";
            this.lblAccNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAccNM.SizeF = new System.Drawing.SizeF(70.22412F, 66.83321F);
            this.lblAccNM.StylePriority.UseBorderWidth = false;
            this.lblAccNM.StylePriority.UseFont = false;
            this.lblAccNM.StylePriority.UseTextAlignment = false;
            this.lblAccNM.Text = "AccNM";
            this.lblAccNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine28
            // 
            this.xrLine28.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine28.BorderWidth = 1;
            this.xrLine28.LocationFloat = new DevExpress.Utils.PointFloat(917.7262F, 69.89581F);
            this.xrLine28.Name = "xrLine28";
            this.xrLine28.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine28.StylePriority.UseBorders = false;
            this.xrLine28.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel24
            // 
            this.xrLabel24.BorderWidth = 0;
            this.xrLabel24.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(919.7263F, 67.75001F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(89.0022F, 32.3124F);
            this.xrLabel24.StylePriority.UseBorderWidth = false;
            this.xrLabel24.StylePriority.UseFont = false;
            this.xrLabel24.StylePriority.UseTextAlignment = false;
            this.xrLabel24.Text = "7 = 1 x 6";
            this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine27
            // 
            this.xrLine27.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine27.BorderWidth = 1;
            this.xrLine27.LocationFloat = new DevExpress.Utils.PointFloat(826.8981F, 68.87496F);
            this.xrLine27.Name = "xrLine27";
            this.xrLine27.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine27.StylePriority.UseBorders = false;
            this.xrLine27.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel23
            // 
            this.xrLabel23.BorderWidth = 0;
            this.xrLabel23.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(828.8984F, 67.77086F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(88.82715F, 32.3124F);
            this.xrLabel23.StylePriority.UseBorderWidth = false;
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.StylePriority.UseTextAlignment = false;
            this.xrLabel23.Text = "6";
            this.xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel22
            // 
            this.xrLabel22.BorderWidth = 0;
            this.xrLabel22.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(738.8958F, 67.75001F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(88.0025F, 32.3124F);
            this.xrLabel22.StylePriority.UseBorderWidth = false;
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            this.xrLabel22.Text = "5 = 1 x 4";
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine26
            // 
            this.xrLine26.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine26.BorderWidth = 1;
            this.xrLine26.LocationFloat = new DevExpress.Utils.PointFloat(736.8958F, 69.89581F);
            this.xrLine26.Name = "xrLine26";
            this.xrLine26.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine26.StylePriority.UseBorders = false;
            this.xrLine26.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel21
            // 
            this.xrLabel21.BorderWidth = 0;
            this.xrLabel21.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(648.0683F, 67.77086F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(88.82745F, 32.3124F);
            this.xrLabel21.StylePriority.UseBorderWidth = false;
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "4";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine25
            // 
            this.xrLine25.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine25.BorderWidth = 1;
            this.xrLine25.LocationFloat = new DevExpress.Utils.PointFloat(646.0683F, 69.89581F);
            this.xrLine25.Name = "xrLine25";
            this.xrLine25.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine25.StylePriority.UseBorders = false;
            this.xrLine25.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel20
            // 
            this.xrLabel20.BorderWidth = 0;
            this.xrLabel20.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(558.0658F, 67.75001F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(88.00244F, 32.3124F);
            this.xrLabel20.StylePriority.UseBorderWidth = false;
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "3 = 1 x 2";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine24
            // 
            this.xrLine24.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine24.BorderWidth = 1;
            this.xrLine24.LocationFloat = new DevExpress.Utils.PointFloat(556.0659F, 69.89581F);
            this.xrLine24.Name = "xrLine24";
            this.xrLine24.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine24.StylePriority.UseBorders = false;
            this.xrLine24.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel19
            // 
            this.xrLabel19.BorderWidth = 0;
            this.xrLabel19.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(467.2383F, 67.75001F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(88.82745F, 32.3124F);
            this.xrLabel19.StylePriority.UseBorderWidth = false;
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "2";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine23
            // 
            this.xrLine23.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine23.BorderWidth = 1;
            this.xrLine23.LocationFloat = new DevExpress.Utils.PointFloat(465.2382F, 69.89581F);
            this.xrLine23.Name = "xrLine23";
            this.xrLine23.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine23.StylePriority.UseBorders = false;
            this.xrLine23.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel18
            // 
            this.xrLabel18.BorderWidth = 0;
            this.xrLabel18.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(371.2973F, 67.75001F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(93.94101F, 32.3124F);
            this.xrLabel18.StylePriority.UseBorderWidth = false;
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "1";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine21
            // 
            this.xrLine21.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine21.BorderWidth = 1;
            this.xrLine21.LocationFloat = new DevExpress.Utils.PointFloat(369.2973F, 69.89581F);
            this.xrLine21.Name = "xrLine21";
            this.xrLine21.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine21.StylePriority.UseBorders = false;
            this.xrLine21.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel16
            // 
            this.xrLabel16.BorderWidth = 0;
            this.xrLabel16.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(298.5098F, 67.68758F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(70.78748F, 32.3124F);
            this.xrLabel16.StylePriority.UseBorderWidth = false;
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "E";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine20
            // 
            this.xrLine20.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine20.BorderWidth = 1;
            this.xrLine20.LocationFloat = new DevExpress.Utils.PointFloat(224.2023F, 69.89581F);
            this.xrLine20.Name = "xrLine20";
            this.xrLine20.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine20.StylePriority.UseBorders = false;
            this.xrLine20.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel15
            // 
            this.xrLabel15.BorderWidth = 0;
            this.xrLabel15.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(153.9782F, 68.87499F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(70.22412F, 32.31239F);
            this.xrLabel15.StylePriority.UseBorderWidth = false;
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "C";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine19
            // 
            this.xrLine19.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine19.BorderWidth = 1;
            this.xrLine19.LocationFloat = new DevExpress.Utils.PointFloat(151.9782F, 70.79166F);
            this.xrLine19.Name = "xrLine19";
            this.xrLine19.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine19.StylePriority.UseBorders = false;
            this.xrLine19.StylePriority.UseBorderWidth = false;
            // 
            // xrLine18
            // 
            this.xrLine18.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine18.BorderWidth = 1;
            this.xrLine18.LocationFloat = new DevExpress.Utils.PointFloat(77.79161F, 67.79161F);
            this.xrLine18.Name = "xrLine18";
            this.xrLine18.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine18.StylePriority.UseBorders = false;
            this.xrLine18.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel14
            // 
            this.xrLabel14.BorderWidth = 0;
            this.xrLabel14.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(2F, 69.89581F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(75.79161F, 31.37486F);
            this.xrLabel14.StylePriority.UseBorderWidth = false;
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "A";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel13
            // 
            this.xrLabel13.BorderWidth = 0;
            this.xrLabel13.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(79.79161F, 68.87498F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(72.18661F, 32.3124F);
            this.xrLabel13.StylePriority.UseBorderWidth = false;
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "B";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine17
            // 
            this.xrLine17.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine17.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine17.LocationFloat = new DevExpress.Utils.PointFloat(0F, 65.66667F);
            this.xrLine17.Name = "xrLine17";
            this.xrLine17.SizeF = new System.Drawing.SizeF(1126F, 2.083336F);
            this.xrLine17.StylePriority.UseBorders = false;
            // 
            // lblStock
            // 
            this.lblStock.BorderWidth = 0;
            this.lblStock.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblStock.LocationFloat = new DevExpress.Utils.PointFloat(828.8982F, 0F);
            this.lblStock.Name = "lblStock";
            this.lblStock.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblStock.SizeF = new System.Drawing.SizeF(178.8301F, 33.37501F);
            this.lblStock.StylePriority.UseBorderWidth = false;
            this.lblStock.StylePriority.UseFont = false;
            this.lblStock.StylePriority.UseTextAlignment = false;
            this.lblStock.Text = "Balance";
            this.lblStock.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblStockQuantity
            // 
            this.lblStockQuantity.BorderWidth = 0;
            this.lblStockQuantity.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblStockQuantity.LocationFloat = new DevExpress.Utils.PointFloat(828.8982F, 34.3751F);
            this.lblStockQuantity.Name = "lblStockQuantity";
            this.lblStockQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblStockQuantity.SizeF = new System.Drawing.SizeF(88.82745F, 32.39568F);
            this.lblStockQuantity.StylePriority.UseBorderWidth = false;
            this.lblStockQuantity.StylePriority.UseFont = false;
            this.lblStockQuantity.StylePriority.UseTextAlignment = false;
            this.lblStockQuantity.Text = "Payment";
            this.lblStockQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine16
            // 
            this.xrLine16.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine16.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine16.LocationFloat = new DevExpress.Utils.PointFloat(827.8982F, 32.29176F);
            this.xrLine16.Name = "xrLine16";
            this.xrLine16.SizeF = new System.Drawing.SizeF(180.83F, 2.083336F);
            this.xrLine16.StylePriority.UseBorders = false;
            // 
            // xrLine15
            // 
            this.xrLine15.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine15.BorderWidth = 1;
            this.xrLine15.LocationFloat = new DevExpress.Utils.PointFloat(917.7262F, 33.37501F);
            this.xrLine15.Name = "xrLine15";
            this.xrLine15.SizeF = new System.Drawing.SizeF(2.083313F, 38.45831F);
            this.xrLine15.StylePriority.UseBorders = false;
            this.xrLine15.StylePriority.UseBorderWidth = false;
            // 
            // lblStockAmount
            // 
            this.lblStockAmount.BorderWidth = 0;
            this.lblStockAmount.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblStockAmount.LocationFloat = new DevExpress.Utils.PointFloat(919.7263F, 34.31266F);
            this.lblStockAmount.Name = "lblStockAmount";
            this.lblStockAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblStockAmount.SizeF = new System.Drawing.SizeF(89.00232F, 32.39568F);
            this.lblStockAmount.StylePriority.UseBorderWidth = false;
            this.lblStockAmount.StylePriority.UseFont = false;
            this.lblStockAmount.StylePriority.UseTextAlignment = false;
            this.lblStockAmount.Text = "Receipt";
            this.lblStockAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblOutput
            // 
            this.lblOutput.BorderWidth = 0;
            this.lblOutput.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblOutput.LocationFloat = new DevExpress.Utils.PointFloat(648.0683F, 0F);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOutput.SizeF = new System.Drawing.SizeF(178.83F, 33.37501F);
            this.lblOutput.StylePriority.UseBorderWidth = false;
            this.lblOutput.StylePriority.UseFont = false;
            this.lblOutput.StylePriority.UseTextAlignment = false;
            this.lblOutput.Text = "Output";
            this.lblOutput.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblOutQuantity
            // 
            this.lblOutQuantity.BorderWidth = 0;
            this.lblOutQuantity.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblOutQuantity.LocationFloat = new DevExpress.Utils.PointFloat(648.0683F, 34.3751F);
            this.lblOutQuantity.Name = "lblOutQuantity";
            this.lblOutQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOutQuantity.SizeF = new System.Drawing.SizeF(88.82745F, 32.39569F);
            this.lblOutQuantity.StylePriority.UseBorderWidth = false;
            this.lblOutQuantity.StylePriority.UseFont = false;
            this.lblOutQuantity.StylePriority.UseTextAlignment = false;
            this.lblOutQuantity.Text = "Payment";
            this.lblOutQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine13
            // 
            this.xrLine13.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine13.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine13.LocationFloat = new DevExpress.Utils.PointFloat(646.0682F, 32.29176F);
            this.xrLine13.Name = "xrLine13";
            this.xrLine13.SizeF = new System.Drawing.SizeF(180.83F, 2.083336F);
            this.xrLine13.StylePriority.UseBorders = false;
            // 
            // xrLine9
            // 
            this.xrLine9.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine9.BorderWidth = 1;
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(826.8981F, 0F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(2F, 70.79166F);
            this.xrLine9.StylePriority.UseBorders = false;
            this.xrLine9.StylePriority.UseBorderWidth = false;
            // 
            // xrLine12
            // 
            this.xrLine12.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine12.BorderWidth = 1;
            this.xrLine12.LocationFloat = new DevExpress.Utils.PointFloat(736.8957F, 32.29176F);
            this.xrLine12.Name = "xrLine12";
            this.xrLine12.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine12.StylePriority.UseBorders = false;
            this.xrLine12.StylePriority.UseBorderWidth = false;
            // 
            // lblOutAmount
            // 
            this.lblOutAmount.BorderWidth = 0;
            this.lblOutAmount.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblOutAmount.LocationFloat = new DevExpress.Utils.PointFloat(738.8958F, 34.31266F);
            this.lblOutAmount.Name = "lblOutAmount";
            this.lblOutAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOutAmount.SizeF = new System.Drawing.SizeF(88.0025F, 32.39568F);
            this.lblOutAmount.StylePriority.UseBorderWidth = false;
            this.lblOutAmount.StylePriority.UseFont = false;
            this.lblOutAmount.StylePriority.UseTextAlignment = false;
            this.lblOutAmount.Text = "Receipt";
            this.lblOutAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine8
            // 
            this.xrLine8.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine8.BorderWidth = 1;
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(465.0847F, 0F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(2F, 70.79166F);
            this.xrLine8.StylePriority.UseBorders = false;
            this.xrLine8.StylePriority.UseBorderWidth = false;
            // 
            // xrLine6
            // 
            this.xrLine6.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine6.BorderWidth = 1;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(646.0682F, 0F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(2F, 70.79166F);
            this.xrLine6.StylePriority.UseBorders = false;
            this.xrLine6.StylePriority.UseBorderWidth = false;
            // 
            // xrLine7
            // 
            this.xrLine7.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine7.BorderWidth = 1;
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(556.0659F, 35.41667F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine7.StylePriority.UseBorders = false;
            this.xrLine7.StylePriority.UseBorderWidth = false;
            // 
            // lblInAmount
            // 
            this.lblInAmount.BorderWidth = 0;
            this.lblInAmount.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblInAmount.LocationFloat = new DevExpress.Utils.PointFloat(558.0657F, 34.29181F);
            this.lblInAmount.Name = "lblInAmount";
            this.lblInAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblInAmount.SizeF = new System.Drawing.SizeF(88.0025F, 32.39568F);
            this.lblInAmount.StylePriority.UseBorderWidth = false;
            this.lblInAmount.StylePriority.UseFont = false;
            this.lblInAmount.StylePriority.UseTextAlignment = false;
            this.lblInAmount.Text = "Receipt";
            this.lblInAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblInput
            // 
            this.lblInput.BorderWidth = 0;
            this.lblInput.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblInput.LocationFloat = new DevExpress.Utils.PointFloat(467.2383F, 0F);
            this.lblInput.Name = "lblInput";
            this.lblInput.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblInput.SizeF = new System.Drawing.SizeF(178.83F, 33.37501F);
            this.lblInput.StylePriority.UseBorderWidth = false;
            this.lblInput.StylePriority.UseFont = false;
            this.lblInput.StylePriority.UseTextAlignment = false;
            this.lblInput.Text = "Input";
            this.lblInput.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblInQuantity
            // 
            this.lblInQuantity.BorderWidth = 0;
            this.lblInQuantity.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblInQuantity.LocationFloat = new DevExpress.Utils.PointFloat(467.2383F, 34.35424F);
            this.lblInQuantity.Name = "lblInQuantity";
            this.lblInQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblInQuantity.SizeF = new System.Drawing.SizeF(88.82745F, 32.39568F);
            this.lblInQuantity.StylePriority.UseBorderWidth = false;
            this.lblInQuantity.StylePriority.UseFont = false;
            this.lblInQuantity.StylePriority.UseTextAlignment = false;
            this.lblInQuantity.Text = "Payment";
            this.lblInQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine5
            // 
            this.xrLine5.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine5.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(465.2383F, 32.27091F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(180.83F, 2.083336F);
            this.xrLine5.StylePriority.UseBorders = false;
            // 
            // lblUnitPrice
            // 
            this.lblUnitPrice.BorderWidth = 0;
            this.lblUnitPrice.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblUnitPrice.LocationFloat = new DevExpress.Utils.PointFloat(369.2972F, 0F);
            this.lblUnitPrice.Name = "lblUnitPrice";
            this.lblUnitPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUnitPrice.SizeF = new System.Drawing.SizeF(95.78748F, 67.79161F);
            this.lblUnitPrice.StylePriority.UseBorderWidth = false;
            this.lblUnitPrice.StylePriority.UseFont = false;
            this.lblUnitPrice.StylePriority.UseTextAlignment = false;
            this.lblUnitPrice.Text = "UnitPrice";
            this.lblUnitPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine2
            // 
            this.xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine2.BorderWidth = 1;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(369.2972F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            this.xrLine2.StylePriority.UseBorders = false;
            this.xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // xrLine1
            // 
            this.xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine1.BorderWidth = 1;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(224.2023F, 2.041658F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            this.xrLine1.StylePriority.UseBorders = false;
            this.xrLine1.StylePriority.UseBorderWidth = false;
            // 
            // lblCorrCD
            // 
            this.lblCorrCD.BorderWidth = 0;
            this.lblCorrCD.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblCorrCD.LocationFloat = new DevExpress.Utils.PointFloat(298.5098F, 0F);
            this.lblCorrCD.Name = "lblCorrCD";
            this.lblCorrCD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCorrCD.SizeF = new System.Drawing.SizeF(70.78748F, 67.79161F);
            this.lblCorrCD.StylePriority.UseBorderWidth = false;
            this.lblCorrCD.StylePriority.UseFont = false;
            this.lblCorrCD.StylePriority.UseTextAlignment = false;
            this.lblCorrCD.Text = "대응계정코드";
            this.lblCorrCD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblAccCD
            // 
            this.lblAccCD.BorderWidth = 0;
            this.lblAccCD.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblAccCD.LocationFloat = new DevExpress.Utils.PointFloat(153.9782F, 2.041658F);
            this.lblAccCD.Name = "lblAccCD";
            this.lblAccCD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAccCD.SizeF = new System.Drawing.SizeF(70.22412F, 66.83321F);
            this.lblAccCD.StylePriority.UseBorderWidth = false;
            this.lblAccCD.StylePriority.UseFont = false;
            this.lblAccCD.StylePriority.UseTextAlignment = false;
            this.lblAccCD.Text = "AccCD";
            this.lblAccCD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDocumentNo
            // 
            this.lblDocumentNo.BorderWidth = 0;
            this.lblDocumentNo.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDocumentNo.LocationFloat = new DevExpress.Utils.PointFloat(1.999998F, 2.041658F);
            this.lblDocumentNo.Name = "lblDocumentNo";
            this.lblDocumentNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDocumentNo.SizeF = new System.Drawing.SizeF(149.9782F, 33.37501F);
            this.lblDocumentNo.StylePriority.UseBorderWidth = false;
            this.lblDocumentNo.StylePriority.UseFont = false;
            this.lblDocumentNo.StylePriority.UseTextAlignment = false;
            this.lblDocumentNo.Text = "Document No";
            this.lblDocumentNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblPayment
            // 
            this.lblPayment.BorderWidth = 0;
            this.lblPayment.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblPayment.LocationFloat = new DevExpress.Utils.PointFloat(79.79161F, 36.50003F);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPayment.SizeF = new System.Drawing.SizeF(72.03836F, 32.3124F);
            this.lblPayment.StylePriority.UseBorderWidth = false;
            this.lblPayment.StylePriority.UseFont = false;
            this.lblPayment.StylePriority.UseTextAlignment = false;
            this.lblPayment.Text = "Payment";
            this.lblPayment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine10
            // 
            this.xrLine10.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine10.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(0.9999981F, 35.41667F);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(150.83F, 2.083336F);
            this.xrLine10.StylePriority.UseBorders = false;
            // 
            // xrLine4
            // 
            this.xrLine4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine4.BorderWidth = 1;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(151.9782F, 1.041667F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(2F, 70.79166F);
            this.xrLine4.StylePriority.UseBorders = false;
            this.xrLine4.StylePriority.UseBorderWidth = false;
            // 
            // xrLine3
            // 
            this.xrLine3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine3.BorderWidth = 1;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(77.79161F, 35.41666F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine3.StylePriority.UseBorders = false;
            this.xrLine3.StylePriority.UseBorderWidth = false;
            // 
            // lblReceipt
            // 
            this.lblReceipt.BorderWidth = 0;
            this.lblReceipt.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblReceipt.LocationFloat = new DevExpress.Utils.PointFloat(1.999998F, 36.50004F);
            this.lblReceipt.Name = "lblReceipt";
            this.lblReceipt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReceipt.SizeF = new System.Drawing.SizeF(75.79161F, 31.37486F);
            this.lblReceipt.StylePriority.UseBorderWidth = false;
            this.lblReceipt.StylePriority.UseFont = false;
            this.lblReceipt.StylePriority.UseTextAlignment = false;
            this.lblReceipt.Text = "Receipt";
            this.lblReceipt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.GroupFooter1.HeightF = 27.5F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1128.079F, 27.5F);
            this.xrTable1.StylePriority.UseBorders = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.xrTableCell7,
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell2});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UsePadding = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "Sub Total";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell6.Weight = 1.2049281316332436D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "IN_QUANTITY";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell7.Weight = 0.22954270202063298D;
            this.xrTableCell7.XlsxFormatString = "#,##0";
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.StylePriority.UsePadding = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "IN_AMOUNT";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell8.Weight = 0.23733669814775582D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.StylePriority.UsePadding = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "OUT_QUANTITY";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell9.Weight = 0.23430561026788188D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.StylePriority.UsePadding = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "OUT_AMOUNT";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell10.Weight = 0.2321782847998144D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.StylePriority.UsePadding = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "STOCK_QUANTITY";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell11.Weight = 0.23430622235830012D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrTableCell12.StylePriority.UseFont = false;
            this.xrTableCell12.StylePriority.UsePadding = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "STOCK_AMOUNT";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell12.Weight = 0.23217686243002034D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.Weight = 0.30530622813865693D;
            // 
            // InventoryLedger
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter,
            this.PageFooter,
            this.GroupHeader1,
            this.PageHeader,
            this.GroupFooter1});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 20, 20);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.tbDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #region Column Binding

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyNM;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRTable tbDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell CHIT_NO;
        private DevExpress.XtraReports.UI.XRTableCell CHIT_YMD;
        private DevExpress.XtraReports.UI.XRTableCell ACC_NM;
        private DevExpress.XtraReports.UI.XRTableCell COR_ACC_CD;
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
        private DevExpress.XtraReports.UI.XRTableCell UNIT_PRICE_CC;
        private DevExpress.XtraReports.UI.XRTableCell OUTPUT_QUANTITY;
        private DevExpress.XtraReports.UI.XRTableCell OUTPUT_AMOUNT;
        private DevExpress.XtraReports.UI.XRTableCell STOCK_QUANTITY;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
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
        private DevExpress.XtraReports.UI.XRLine xrLine21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLine xrLine20;
        private DevExpress.XtraReports.UI.XRLine xrLine19;
        private DevExpress.XtraReports.UI.XRLine xrLine18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLine xrLine17;
        private DevExpress.XtraReports.UI.XRLabel lblStock;
        private DevExpress.XtraReports.UI.XRLabel lblStockQuantity;
        private DevExpress.XtraReports.UI.XRLine xrLine16;
        private DevExpress.XtraReports.UI.XRLine xrLine15;
        private DevExpress.XtraReports.UI.XRLabel lblStockAmount;
        private DevExpress.XtraReports.UI.XRLabel lblOutput;
        private DevExpress.XtraReports.UI.XRLabel lblOutQuantity;
        private DevExpress.XtraReports.UI.XRLine xrLine13;
        private DevExpress.XtraReports.UI.XRLine xrLine9;
        private DevExpress.XtraReports.UI.XRLine xrLine12;
        private DevExpress.XtraReports.UI.XRLabel lblOutAmount;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLabel lblInAmount;
        private DevExpress.XtraReports.UI.XRLabel lblInput;
        private DevExpress.XtraReports.UI.XRLabel lblInQuantity;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLabel lblUnitPrice;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel lblCorrCD;
        private DevExpress.XtraReports.UI.XRLabel lblDocumentNo;
        private DevExpress.XtraReports.UI.XRLabel lblPayment;
        private DevExpress.XtraReports.UI.XRLine xrLine10;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel lblReceipt;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRLabel lblItemCD;
        private DevExpress.XtraReports.UI.XRLabel lblProductCD;
        private DevExpress.XtraReports.UI.XRLabel lblNameofGood;
        private DevExpress.XtraReports.UI.XRLabel lblProductNM;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell ACC_CD;
        private DevExpress.XtraReports.UI.XRLine xrLine29;
        private DevExpress.XtraReports.UI.XRLine xrLine14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel lblAccNM;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel lblAccCD;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLine xrLine22;
        private DevExpress.XtraReports.UI.XRLine xrLine11;
        private DevExpress.XtraReports.UI.XRLabel lblDescription;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRTableCell DESCRIPTION;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        #endregion

        #region Constructor
        // for Inventory ledger

        public InventoryLedger()
        {
            InitializeComponent();
            this.Initialization();

            //Grouping 
            this.SetGrouping();

            UpdateColumnText();

            // summation 
            SetSummary(this.xrTableCell7, "INPUT_QUANTITY");
            SetSummary(this.xrTableCell8, "INPUT_AMOUNT");
            SetSummary(this.xrTableCell9, "OUTPUT_QUANTITY");
            SetSummary(this.xrTableCell10, "OUTPUT_AMOUNT");
            SetSummary(this.xrTableCell11, "STOCK_QUANTITY");
            SetSummary(this.xrTableCell12, "STOCK_AMOUNT");

        }


        #region Private Methods

        /// <summary>
        /// Initialize the Form
        /// </summary>
        private void Initialization()
        {
            this.xrTable1.BackColor = System.Drawing.Color.PaleGoldenrod;
        }

        private void SetSummary(DevExpress.XtraReports.UI.XRTableCell cell, string dataMember)
        {
            /***********************************************************
             * Description: Shows sum in a total group footer header.
             * ********************************************************/

            // Create a new group summary.
            DevExpress.XtraReports.UI.XRSummary summary = new DevExpress.XtraReports.UI.XRSummary();

            cell.DataBindings.Add("Text", null, dataMember);
            summary.FormatString = "{0:#,##0.##}";
            summary.IgnoreNullValues = true;
            summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;

            cell.Summary = summary;
        }

        /// <summary>
        /// Set the grouping by product
        /// </summary>
        private void SetGrouping()
        {
            DevExpress.XtraReports.UI.CalculatedField calculatedGroupField_Product = new DevExpress.XtraReports.UI.CalculatedField();
            this.CalculatedFields.Add(calculatedGroupField_Product);
            calculatedGroupField_Product.DataSource = this.DataSource;
            calculatedGroupField_Product.DataMember = this.DataMember;
            calculatedGroupField_Product.Expression = "PRODUCT_CD";
            calculatedGroupField_Product.Name = "G_PRODUCT";

            DevExpress.XtraReports.UI.GroupField groupFied_Product = new DevExpress.XtraReports.UI.GroupField("G_PRODUCT", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending);
            this.GroupHeader1.GroupFields.Add(groupFied_Product);
            this.GroupHeader1.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WholePage;
            this.GroupHeader1.RepeatEveryPage = true;

            // set group header 1

            DevExpress.XtraReports.UI.XRLabel groupLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1.Controls.Add(groupLabel);
            groupLabel.Size = new System.Drawing.Size(0, 0);
            this.lblProductCD.DataBindings.Add("Text", null, "G_PRODUCT");
            this.lblProductNM.DataBindings.Add("Text", null, "PRODUCT_NM");
        }

        private void UpdateColumnText()
        {
            this.lblDocumentNo.Text = AccountManager.LanguageManager.Instance.getLanguage("lblPrint_Report", true);
            this.lblReceipt.Text = AccountManager.LanguageManager.Instance.getLanguage("lblCHITNUMBER", true);
            this.lblPayment.Text = AccountManager.LanguageManager.Instance.getLanguage("CHIT_YMD", true);
            this.lblDescription.Text = AccountManager.LanguageManager.Instance.getLanguage("lbldescription", true);
            this.lblCorrCD.Text = AccountManager.LanguageManager.Instance.getLanguage("CRSP_ACC_CD", true);
            this.lblUnitPrice.Text = AccountManager.LanguageManager.Instance.getLanguage("UNIT_PRICE", true);
            this.lblInput.Text = AccountManager.LanguageManager.Instance.getLanguage("lblin_stock", true);
            this.lblInQuantity.Text = AccountManager.LanguageManager.Instance.getLanguage("lblQUANTITY", true);
            this.lblInAmount.Text= AccountManager.LanguageManager.Instance.getLanguage("lblAMOUNT", true);
            this.lblOutput.Text = AccountManager.LanguageManager.Instance.getLanguage("lblout_stock", true);
            this.lblOutQuantity.Text = AccountManager.LanguageManager.Instance.getLanguage("lblQUANTITY", true);
            this.lblOutAmount.Text = AccountManager.LanguageManager.Instance.getLanguage("lblAMOUNT", true);
            this.lblStock.Text = AccountManager.LanguageManager.Instance.getLanguage("lblstock", true);
            this.lblStockQuantity.Text = AccountManager.LanguageManager.Instance.getLanguage("lblQUANTITY", true);
            this.lblStockAmount.Text = AccountManager.LanguageManager.Instance.getLanguage("lblAMOUNT", true);
            this.lblItemCD.Text = AccountManager.LanguageManager.Instance.getLanguage("lblPRODUCT_CD", true) +":";
            this.lblNameofGood.Text = AccountManager.LanguageManager.Instance.getLanguage("lblPRODUCT_NM", true) +":";
            this.xrTableCell6.Text = AccountManager.LanguageManager.Instance.getLanguage("lblsubtotal", true) +":";
            this.lblAccCD.Text = AccountManager.LanguageManager.Instance.getLanguage("lblACC_CD", true);
            this.lblAccNM.Text = AccountManager.LanguageManager.Instance.getLanguage("lblACCTITLE_NM", true);
        }

        #endregion
        #endregion
    }
}
