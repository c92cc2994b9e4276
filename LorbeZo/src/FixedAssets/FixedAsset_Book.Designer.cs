namespace LorbeZo.FixedAssets
{
    partial class FixedAsset_Book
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tbDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.NO = new DevExpress.XtraReports.UI.XRTableCell();
            this.CHIT_NO_OUT = new DevExpress.XtraReports.UI.XRTableCell();
            this.CHIT_YMD_OUT = new DevExpress.XtraReports.UI.XRTableCell();
            this.FA_NM = new DevExpress.XtraReports.UI.XRTableCell();
            this.CULTURE_NM = new DevExpress.XtraReports.UI.XRTableCell();
            this.USE_YMD = new DevExpress.XtraReports.UI.XRTableCell();
            this.QUANTITY = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACQ_MONEY = new DevExpress.XtraReports.UI.XRTableCell();
            this.DEP_RATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.DEP_MONEY = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACCU_MOENY = new DevExpress.XtraReports.UI.XRTableCell();
            this.CHIT_NO_IN = new DevExpress.XtraReports.UI.XRTableCell();
            this.CHIT_YMD_IN = new DevExpress.XtraReports.UI.XRTableCell();
            this.REASON_SELL = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblReasonSell = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDateCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNumberSignCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAccuMoney = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMonthAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAcqMoney = new DevExpress.XtraReports.UI.XRLabel();
            this.lblQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUseYMD = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCountry = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFANM = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDateDebit = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNumberSignDebit = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDocumentCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDepreciation = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDocumentDebit = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDepreciationFA = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDebit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine17 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine16 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine15 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine14 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine13 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine12 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine11 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.lblNo = new DevExpress.XtraReports.UI.XRLabel();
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
            this.tbDetail.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tbDetail.Font = new System.Drawing.Font("Verdana", 8F);
            this.tbDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tbDetail.Name = "tbDetail";
            this.tbDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tbDetail.SizeF = new System.Drawing.SizeF(1129F, 27.5F);
            this.tbDetail.StylePriority.UseBorders = false;
            this.tbDetail.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.NO,
            this.CHIT_NO_OUT,
            this.CHIT_YMD_OUT,
            this.FA_NM,
            this.CULTURE_NM,
            this.USE_YMD,
            this.QUANTITY,
            this.ACQ_MONEY,
            this.DEP_RATE,
            this.DEP_MONEY,
            this.ACCU_MOENY,
            this.CHIT_NO_IN,
            this.CHIT_YMD_IN,
            this.REASON_SELL});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // NO
            // 
            this.NO.Name = "NO";
            this.NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.NO.StylePriority.UsePadding = false;
            this.NO.StylePriority.UseTextAlignment = false;
            this.NO.Text = "NO";
            this.NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.NO.Weight = 0.086270562687956441D;
            // 
            // CHIT_NO_OUT
            // 
            this.CHIT_NO_OUT.Font = new System.Drawing.Font("Verdana", 8F);
            this.CHIT_NO_OUT.Name = "CHIT_NO_OUT";
            this.CHIT_NO_OUT.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.CHIT_NO_OUT.StylePriority.UseFont = false;
            this.CHIT_NO_OUT.StylePriority.UsePadding = false;
            this.CHIT_NO_OUT.StylePriority.UseTextAlignment = false;
            this.CHIT_NO_OUT.Text = "CHIT_NO_OUT";
            this.CHIT_NO_OUT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CHIT_NO_OUT.Weight = 0.24698871312583337D;
            // 
            // CHIT_YMD_OUT
            // 
            this.CHIT_YMD_OUT.Font = new System.Drawing.Font("Verdana", 8F);
            this.CHIT_YMD_OUT.Name = "CHIT_YMD_OUT";
            this.CHIT_YMD_OUT.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.CHIT_YMD_OUT.StylePriority.UseFont = false;
            this.CHIT_YMD_OUT.StylePriority.UsePadding = false;
            this.CHIT_YMD_OUT.StylePriority.UseTextAlignment = false;
            this.CHIT_YMD_OUT.Text = "CHIT_YMD_OUT";
            this.CHIT_YMD_OUT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CHIT_YMD_OUT.Weight = 0.18199412659973163D;
            // 
            // FA_NM
            // 
            this.FA_NM.Name = "FA_NM";
            this.FA_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.FA_NM.StylePriority.UsePadding = false;
            this.FA_NM.StylePriority.UseTextAlignment = false;
            this.FA_NM.Text = "FA_NM";
            this.FA_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.FA_NM.Weight = 0.22905559015209226D;
            // 
            // CULTURE_NM
            // 
            this.CULTURE_NM.Name = "CULTURE_NM";
            this.CULTURE_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.CULTURE_NM.StylePriority.UsePadding = false;
            this.CULTURE_NM.StylePriority.UseTextAlignment = false;
            this.CULTURE_NM.Text = "CULTURE_NM";
            this.CULTURE_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CULTURE_NM.Weight = 0.1902059435806375D;
            // 
            // USE_YMD
            // 
            this.USE_YMD.Name = "USE_YMD";
            this.USE_YMD.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.USE_YMD.StylePriority.UsePadding = false;
            this.USE_YMD.StylePriority.UseTextAlignment = false;
            this.USE_YMD.Text = "USE_YMD";
            this.USE_YMD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.USE_YMD.Weight = 0.16399960248117615D;
            // 
            // QUANTITY
            // 
            this.QUANTITY.Name = "QUANTITY";
            this.QUANTITY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.QUANTITY.StylePriority.UsePadding = false;
            this.QUANTITY.StylePriority.UseTextAlignment = false;
            this.QUANTITY.Text = "QUANTITY";
            this.QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.QUANTITY.Weight = 0.16072420904948734D;
            // 
            // ACQ_MONEY
            // 
            this.ACQ_MONEY.Name = "ACQ_MONEY";
            this.ACQ_MONEY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.ACQ_MONEY.StylePriority.UsePadding = false;
            this.ACQ_MONEY.StylePriority.UseTextAlignment = false;
            this.ACQ_MONEY.Text = "ACQ_MONEY";
            this.ACQ_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ACQ_MONEY.Weight = 0.33026281059293394D;
            this.ACQ_MONEY.XlsxFormatString = "";
            // 
            // DEP_RATE
            // 
            this.DEP_RATE.Name = "DEP_RATE";
            this.DEP_RATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.DEP_RATE.StylePriority.UsePadding = false;
            this.DEP_RATE.StylePriority.UseTextAlignment = false;
            this.DEP_RATE.Text = "DEP_RATE";
            this.DEP_RATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DEP_RATE.Weight = 0.13603952744285522D;
            // 
            // DEP_MONEY
            // 
            this.DEP_MONEY.Name = "DEP_MONEY";
            this.DEP_MONEY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.DEP_MONEY.StylePriority.UsePadding = false;
            this.DEP_MONEY.StylePriority.UseTextAlignment = false;
            this.DEP_MONEY.Text = "DEP_MONEY";
            this.DEP_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DEP_MONEY.Weight = 0.3192282004689735D;
            // 
            // ACCU_MOENY
            // 
            this.ACCU_MOENY.Name = "ACCU_MOENY";
            this.ACCU_MOENY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.ACCU_MOENY.StylePriority.UsePadding = false;
            this.ACCU_MOENY.StylePriority.UseTextAlignment = false;
            this.ACCU_MOENY.Text = "ACCU_MOENY";
            this.ACCU_MOENY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ACCU_MOENY.Weight = 0.2695682076277103D;
            // 
            // CHIT_NO_IN
            // 
            this.CHIT_NO_IN.Name = "CHIT_NO_IN";
            this.CHIT_NO_IN.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.CHIT_NO_IN.StylePriority.UsePadding = false;
            this.CHIT_NO_IN.StylePriority.UseTextAlignment = false;
            this.CHIT_NO_IN.Text = "CHIT_NO_IN";
            this.CHIT_NO_IN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CHIT_NO_IN.Weight = 0.24289002064584367D;
            // 
            // CHIT_YMD_IN
            // 
            this.CHIT_YMD_IN.Name = "CHIT_YMD_IN";
            this.CHIT_YMD_IN.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.CHIT_YMD_IN.StylePriority.UsePadding = false;
            this.CHIT_YMD_IN.StylePriority.UseTextAlignment = false;
            this.CHIT_YMD_IN.Text = "CHIT_YMD_IN";
            this.CHIT_YMD_IN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CHIT_YMD_IN.Weight = 0.18679619205923395D;
            // 
            // REASON_SELL
            // 
            this.REASON_SELL.Name = "REASON_SELL";
            this.REASON_SELL.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.REASON_SELL.StylePriority.UsePadding = false;
            this.REASON_SELL.StylePriority.UseTextAlignment = false;
            this.REASON_SELL.Text = "REASON_SELL";
            this.REASON_SELL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.REASON_SELL.Weight = 0.18161786701805427D;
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
            this.ReportHeader.HeightF = 184.4583F;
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
            this.lblFormNo.Text = "S21-DN";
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
            this.lblTitle.Text = "Fixed Assets Book";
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
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.GroupFooter1.HeightF = 27.5F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1129F, 27.5F);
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
            this.xrTableCell1,
            this.xrTableCell12});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UsePadding = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "Total";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell6.Weight = 1.2525411751467301D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "ACQ_MONEY";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell7.Weight = 0.33108608087379565D;
            this.xrTableCell7.XlsxFormatString = "";
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrTableCell8.StylePriority.UsePadding = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell8.Weight = 0.13273608219487876D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrTableCell9.StylePriority.UsePadding = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell9.Weight = 0.31753029520177994D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrTableCell10.StylePriority.UsePadding = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "ACCU_MOENY";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell10.Weight = 0.26813261692030393D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrTableCell11.StylePriority.UsePadding = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell11.Weight = 0.24159779467113462D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Weight = 0.1858025912155286D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrTableCell12.StylePriority.UsePadding = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell12.Weight = 0.180651899140492D;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            this.PageHeader.HeightF = 101.0417F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblReasonSell,
            this.lblDateCredit,
            this.lblNumberSignCredit,
            this.lblAccuMoney,
            this.lblMonthAmount,
            this.lblRate,
            this.lblAcqMoney,
            this.lblQuantity,
            this.lblUseYMD,
            this.lblCountry,
            this.lblFANM,
            this.lblDateDebit,
            this.lblNumberSignDebit,
            this.lblDocumentCredit,
            this.lblDepreciation,
            this.lblDocumentDebit,
            this.lblCredit,
            this.lblDepreciationFA,
            this.lblDebit,
            this.xrLine17,
            this.xrLine16,
            this.xrLine15,
            this.xrLine14,
            this.xrLine13,
            this.xrLine12,
            this.xrLine11,
            this.xrLine10,
            this.xrLine9,
            this.xrLine8,
            this.xrLine7,
            this.xrLine5,
            this.xrLine6,
            this.xrLine4,
            this.xrLine3,
            this.xrLine2,
            this.xrLine1,
            this.lblNo});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(1129F, 101.0417F);
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // lblReasonSell
            // 
            this.lblReasonSell.BorderWidth = 0;
            this.lblReasonSell.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblReasonSell.LocationFloat = new DevExpress.Utils.PointFloat(1058.914F, 24.83333F);
            this.lblReasonSell.Name = "lblReasonSell";
            this.lblReasonSell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReasonSell.SizeF = new System.Drawing.SizeF(70.08606F, 74.20831F);
            this.lblReasonSell.StylePriority.UseBorderWidth = false;
            this.lblReasonSell.StylePriority.UseFont = false;
            this.lblReasonSell.StylePriority.UseTextAlignment = false;
            this.lblReasonSell.Text = "Reason reducing fixed asset";
            this.lblReasonSell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDateCredit
            // 
            this.lblDateCredit.BorderWidth = 0;
            this.lblDateCredit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDateCredit.LocationFloat = new DevExpress.Utils.PointFloat(986.8296F, 50.99999F);
            this.lblDateCredit.Name = "lblDateCredit";
            this.lblDateCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDateCredit.SizeF = new System.Drawing.SizeF(70.08435F, 50.04167F);
            this.lblDateCredit.StylePriority.UseBorderWidth = false;
            this.lblDateCredit.StylePriority.UseFont = false;
            this.lblDateCredit.StylePriority.UseTextAlignment = false;
            this.lblDateCredit.Text = "Date";
            this.lblDateCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblNumberSignCredit
            // 
            this.lblNumberSignCredit.BorderWidth = 0;
            this.lblNumberSignCredit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNumberSignCredit.LocationFloat = new DevExpress.Utils.PointFloat(893.3702F, 50.99999F);
            this.lblNumberSignCredit.Name = "lblNumberSignCredit";
            this.lblNumberSignCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNumberSignCredit.SizeF = new System.Drawing.SizeF(91.45941F, 51.04166F);
            this.lblNumberSignCredit.StylePriority.UseBorderWidth = false;
            this.lblNumberSignCredit.StylePriority.UseFont = false;
            this.lblNumberSignCredit.StylePriority.UseTextAlignment = false;
            this.lblNumberSignCredit.Text = "Number of Sign";
            this.lblNumberSignCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblAccuMoney
            // 
            this.lblAccuMoney.BorderWidth = 0;
            this.lblAccuMoney.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAccuMoney.LocationFloat = new DevExpress.Utils.PointFloat(787.4292F, 26.83334F);
            this.lblAccuMoney.Name = "lblAccuMoney";
            this.lblAccuMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAccuMoney.SizeF = new System.Drawing.SizeF(105.941F, 74.20831F);
            this.lblAccuMoney.StylePriority.UseBorderWidth = false;
            this.lblAccuMoney.StylePriority.UseFont = false;
            this.lblAccuMoney.StylePriority.UseTextAlignment = false;
            this.lblAccuMoney.Text = "Accumulate Depreciation";
            this.lblAccuMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMonthAmount
            // 
            this.lblMonthAmount.BorderWidth = 0;
            this.lblMonthAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMonthAmount.LocationFloat = new DevExpress.Utils.PointFloat(664.3401F, 50F);
            this.lblMonthAmount.Name = "lblMonthAmount";
            this.lblMonthAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMonthAmount.SizeF = new System.Drawing.SizeF(123.0891F, 49.04164F);
            this.lblMonthAmount.StylePriority.UseBorderWidth = false;
            this.lblMonthAmount.StylePriority.UseFont = false;
            this.lblMonthAmount.StylePriority.UseTextAlignment = false;
            this.lblMonthAmount.Text = "Depreciation Amount";
            this.lblMonthAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblRate
            // 
            this.lblRate.BorderWidth = 0;
            this.lblRate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblRate.LocationFloat = new DevExpress.Utils.PointFloat(611.8855F, 50F);
            this.lblRate.Name = "lblRate";
            this.lblRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRate.SizeF = new System.Drawing.SizeF(54.45459F, 50.04164F);
            this.lblRate.StylePriority.UseBorderWidth = false;
            this.lblRate.StylePriority.UseFont = false;
            this.lblRate.StylePriority.UseTextAlignment = false;
            this.lblRate.Text = "Depreciation Rate";
            this.lblRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblAcqMoney
            // 
            this.lblAcqMoney.BorderWidth = 0;
            this.lblAcqMoney.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAcqMoney.LocationFloat = new DevExpress.Utils.PointFloat(486.5416F, 24.83333F);
            this.lblAcqMoney.Name = "lblAcqMoney";
            this.lblAcqMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAcqMoney.SizeF = new System.Drawing.SizeF(127.8458F, 74.20831F);
            this.lblAcqMoney.StylePriority.UseBorderWidth = false;
            this.lblAcqMoney.StylePriority.UseFont = false;
            this.lblAcqMoney.StylePriority.UseTextAlignment = false;
            this.lblAcqMoney.Text = "Historical cost of Fixed asset";
            this.lblAcqMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblQuantity
            // 
            this.lblQuantity.BorderWidth = 0;
            this.lblQuantity.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblQuantity.LocationFloat = new DevExpress.Utils.PointFloat(424.569F, 24.83333F);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblQuantity.SizeF = new System.Drawing.SizeF(61.36911F, 74.20831F);
            this.lblQuantity.StylePriority.UseBorderWidth = false;
            this.lblQuantity.StylePriority.UseFont = false;
            this.lblQuantity.StylePriority.UseTextAlignment = false;
            this.lblQuantity.Text = "Number sign of fixed asset";
            this.lblQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblUseYMD
            // 
            this.lblUseYMD.BorderWidth = 0;
            this.lblUseYMD.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUseYMD.LocationFloat = new DevExpress.Utils.PointFloat(359.3335F, 25.83332F);
            this.lblUseYMD.Name = "lblUseYMD";
            this.lblUseYMD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUseYMD.SizeF = new System.Drawing.SizeF(65.23553F, 74.20831F);
            this.lblUseYMD.StylePriority.UseBorderWidth = false;
            this.lblUseYMD.StylePriority.UseFont = false;
            this.lblUseYMD.StylePriority.UseTextAlignment = false;
            this.lblUseYMD.Text = "Month, Year put in use";
            this.lblUseYMD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCountry
            // 
            this.lblCountry.BorderWidth = 0;
            this.lblCountry.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCountry.LocationFloat = new DevExpress.Utils.PointFloat(284.994F, 24.83333F);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCountry.SizeF = new System.Drawing.SizeF(75.6337F, 74.20831F);
            this.lblCountry.StylePriority.UseBorderWidth = false;
            this.lblCountry.StylePriority.UseFont = false;
            this.lblCountry.StylePriority.UseTextAlignment = false;
            this.lblCountry.Text = "Product of Country";
            this.lblCountry.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblFANM
            // 
            this.lblFANM.BorderWidth = 0;
            this.lblFANM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFANM.LocationFloat = new DevExpress.Utils.PointFloat(199.8354F, 26.83334F);
            this.lblFANM.Name = "lblFANM";
            this.lblFANM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFANM.SizeF = new System.Drawing.SizeF(85.15858F, 74.20832F);
            this.lblFANM.StylePriority.UseBorderWidth = false;
            this.lblFANM.StylePriority.UseFont = false;
            this.lblFANM.StylePriority.UseTextAlignment = false;
            this.lblFANM.Text = "Name of Fixed assets";
            this.lblFANM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDateDebit
            // 
            this.lblDateDebit.BorderWidth = 0;
            this.lblDateDebit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDateDebit.LocationFloat = new DevExpress.Utils.PointFloat(128.6042F, 50F);
            this.lblDateDebit.Name = "lblDateDebit";
            this.lblDateDebit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDateDebit.SizeF = new System.Drawing.SizeF(69.23122F, 49.04164F);
            this.lblDateDebit.StylePriority.UseBorderWidth = false;
            this.lblDateDebit.StylePriority.UseFont = false;
            this.lblDateDebit.StylePriority.UseTextAlignment = false;
            this.lblDateDebit.Text = "Date";
            this.lblDateDebit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblNumberSignDebit
            // 
            this.lblNumberSignDebit.BorderWidth = 0;
            this.lblNumberSignDebit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNumberSignDebit.LocationFloat = new DevExpress.Utils.PointFloat(33.29166F, 50F);
            this.lblNumberSignDebit.Name = "lblNumberSignDebit";
            this.lblNumberSignDebit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNumberSignDebit.SizeF = new System.Drawing.SizeF(93.31252F, 51.04166F);
            this.lblNumberSignDebit.StylePriority.UseBorderWidth = false;
            this.lblNumberSignDebit.StylePriority.UseFont = false;
            this.lblNumberSignDebit.StylePriority.UseTextAlignment = false;
            this.lblNumberSignDebit.Text = "Number of Sign";
            this.lblNumberSignDebit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDocumentCredit
            // 
            this.lblDocumentCredit.BorderWidth = 0;
            this.lblDocumentCredit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDocumentCredit.LocationFloat = new DevExpress.Utils.PointFloat(891.3702F, 26.83334F);
            this.lblDocumentCredit.Name = "lblDocumentCredit";
            this.lblDocumentCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDocumentCredit.SizeF = new System.Drawing.SizeF(165.5438F, 25.16666F);
            this.lblDocumentCredit.StylePriority.UseBorderWidth = false;
            this.lblDocumentCredit.StylePriority.UseFont = false;
            this.lblDocumentCredit.StylePriority.UseTextAlignment = false;
            this.lblDocumentCredit.Text = "Document";
            this.lblDocumentCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDepreciation
            // 
            this.lblDepreciation.BorderWidth = 0;
            this.lblDepreciation.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDepreciation.LocationFloat = new DevExpress.Utils.PointFloat(614.3874F, 26.83334F);
            this.lblDepreciation.Name = "lblDepreciation";
            this.lblDepreciation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDepreciation.SizeF = new System.Drawing.SizeF(173.0418F, 25.16666F);
            this.lblDepreciation.StylePriority.UseBorderWidth = false;
            this.lblDepreciation.StylePriority.UseFont = false;
            this.lblDepreciation.StylePriority.UseTextAlignment = false;
            this.lblDepreciation.Text = "Depreciation";
            this.lblDepreciation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDocumentDebit
            // 
            this.lblDocumentDebit.BorderWidth = 0;
            this.lblDocumentDebit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDocumentDebit.LocationFloat = new DevExpress.Utils.PointFloat(34.29166F, 26.83334F);
            this.lblDocumentDebit.Name = "lblDocumentDebit";
            this.lblDocumentDebit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDocumentDebit.SizeF = new System.Drawing.SizeF(163.5437F, 25.16666F);
            this.lblDocumentDebit.StylePriority.UseBorderWidth = false;
            this.lblDocumentDebit.StylePriority.UseFont = false;
            this.lblDocumentDebit.StylePriority.UseTextAlignment = false;
            this.lblDocumentDebit.Text = "Document";
            this.lblDocumentDebit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCredit
            // 
            this.lblCredit.BorderWidth = 0;
            this.lblCredit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCredit.LocationFloat = new DevExpress.Utils.PointFloat(893.3702F, 0F);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCredit.SizeF = new System.Drawing.SizeF(235.63F, 26.83334F);
            this.lblCredit.StylePriority.UseBorderWidth = false;
            this.lblCredit.StylePriority.UseFont = false;
            this.lblCredit.StylePriority.UseTextAlignment = false;
            this.lblCredit.Text = "Credit Fixed asset account";
            this.lblCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDepreciationFA
            // 
            this.lblDepreciationFA.BorderWidth = 0;
            this.lblDepreciationFA.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDepreciationFA.LocationFloat = new DevExpress.Utils.PointFloat(613.386F, 0.9999911F);
            this.lblDepreciationFA.Name = "lblDepreciationFA";
            this.lblDepreciationFA.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDepreciationFA.SizeF = new System.Drawing.SizeF(279.9842F, 25.83335F);
            this.lblDepreciationFA.StylePriority.UseBorderWidth = false;
            this.lblDepreciationFA.StylePriority.UseFont = false;
            this.lblDepreciationFA.StylePriority.UseTextAlignment = false;
            this.lblDepreciationFA.Text = "Depreciation of Fixed asset";
            this.lblDepreciationFA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDebit
            // 
            this.lblDebit.BorderWidth = 0;
            this.lblDebit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDebit.LocationFloat = new DevExpress.Utils.PointFloat(32.29167F, 0F);
            this.lblDebit.Name = "lblDebit";
            this.lblDebit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDebit.SizeF = new System.Drawing.SizeF(581.0943F, 26.83334F);
            this.lblDebit.StylePriority.UseBorderWidth = false;
            this.lblDebit.StylePriority.UseFont = false;
            this.lblDebit.StylePriority.UseTextAlignment = false;
            this.lblDebit.Text = "Debit Fixed asset account";
            this.lblDebit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine17
            // 
            this.xrLine17.BorderWidth = 0;
            this.xrLine17.LocationFloat = new DevExpress.Utils.PointFloat(892.3702F, 50F);
            this.xrLine17.Name = "xrLine17";
            this.xrLine17.SizeF = new System.Drawing.SizeF(165.5438F, 2F);
            this.xrLine17.StylePriority.UseBorderWidth = false;
            // 
            // xrLine16
            // 
            this.xrLine16.BorderWidth = 0;
            this.xrLine16.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine16.LocationFloat = new DevExpress.Utils.PointFloat(984.8296F, 51F);
            this.xrLine16.Name = "xrLine16";
            this.xrLine16.SizeF = new System.Drawing.SizeF(2F, 51.04166F);
            this.xrLine16.StylePriority.UseBorderWidth = false;
            // 
            // xrLine15
            // 
            this.xrLine15.BorderWidth = 0;
            this.xrLine15.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine15.LocationFloat = new DevExpress.Utils.PointFloat(1056.914F, 25.83333F);
            this.xrLine15.Name = "xrLine15";
            this.xrLine15.SizeF = new System.Drawing.SizeF(2F, 77.20834F);
            this.xrLine15.StylePriority.UseBorderWidth = false;
            // 
            // xrLine14
            // 
            this.xrLine14.BorderWidth = 0;
            this.xrLine14.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine14.LocationFloat = new DevExpress.Utils.PointFloat(891.3702F, 0.9999911F);
            this.xrLine14.Name = "xrLine14";
            this.xrLine14.SizeF = new System.Drawing.SizeF(2F, 101.0417F);
            this.xrLine14.StylePriority.UseBorderWidth = false;
            // 
            // xrLine13
            // 
            this.xrLine13.BorderWidth = 0;
            this.xrLine13.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine13.LocationFloat = new DevExpress.Utils.PointFloat(787.4292F, 25.83332F);
            this.xrLine13.Name = "xrLine13";
            this.xrLine13.SizeF = new System.Drawing.SizeF(2F, 77.20834F);
            this.xrLine13.StylePriority.UseBorderWidth = false;
            // 
            // xrLine12
            // 
            this.xrLine12.BorderWidth = 0;
            this.xrLine12.LocationFloat = new DevExpress.Utils.PointFloat(612.8855F, 51F);
            this.xrLine12.Name = "xrLine12";
            this.xrLine12.SizeF = new System.Drawing.SizeF(175.5437F, 2F);
            this.xrLine12.StylePriority.UseBorderWidth = false;
            // 
            // xrLine11
            // 
            this.xrLine11.BorderWidth = 0;
            this.xrLine11.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine11.LocationFloat = new DevExpress.Utils.PointFloat(664.3401F, 52F);
            this.xrLine11.Name = "xrLine11";
            this.xrLine11.SizeF = new System.Drawing.SizeF(2F, 51.04166F);
            this.xrLine11.StylePriority.UseBorderWidth = false;
            // 
            // xrLine10
            // 
            this.xrLine10.BorderWidth = 0;
            this.xrLine10.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(611.8855F, 0.9999911F);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(2F, 101.0417F);
            this.xrLine10.StylePriority.UseBorderWidth = false;
            // 
            // xrLine9
            // 
            this.xrLine9.BorderWidth = 0;
            this.xrLine9.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(484.5416F, 25.83333F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(2F, 76.20833F);
            this.xrLine9.StylePriority.UseBorderWidth = false;
            // 
            // xrLine8
            // 
            this.xrLine8.BorderWidth = 0;
            this.xrLine8.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(422.569F, 25.83333F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(2F, 76.20833F);
            this.xrLine8.StylePriority.UseBorderWidth = false;
            // 
            // xrLine7
            // 
            this.xrLine7.BorderWidth = 0;
            this.xrLine7.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(359.3335F, 25.83333F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(2F, 76.20833F);
            this.xrLine7.StylePriority.UseBorderWidth = false;
            // 
            // xrLine5
            // 
            this.xrLine5.BorderWidth = 0;
            this.xrLine5.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(284.994F, 25.83333F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(2F, 76.20833F);
            this.xrLine5.StylePriority.UseBorderWidth = false;
            // 
            // xrLine6
            // 
            this.xrLine6.BorderWidth = 0;
            this.xrLine6.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(197.8354F, 25.83333F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(2F, 77.20834F);
            this.xrLine6.StylePriority.UseBorderWidth = false;
            // 
            // xrLine4
            // 
            this.xrLine4.BorderWidth = 0;
            this.xrLine4.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(126.6042F, 51F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(2F, 51.04166F);
            this.xrLine4.StylePriority.UseBorderWidth = false;
            // 
            // xrLine3
            // 
            this.xrLine3.BorderWidth = 0;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(33.29166F, 50F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(165.5437F, 2F);
            this.xrLine3.StylePriority.UseBorderWidth = false;
            // 
            // xrLine2
            // 
            this.xrLine2.BorderWidth = 0;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(34.29166F, 24.83333F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(1093.708F, 2F);
            this.xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // xrLine1
            // 
            this.xrLine1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLine1.BorderWidth = 0;
            this.xrLine1.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(32.29167F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(2F, 102.0417F);
            this.xrLine1.StylePriority.UseBorders = false;
            this.xrLine1.StylePriority.UseBorderWidth = false;
            // 
            // lblNo
            // 
            this.lblNo.BorderWidth = 0;
            this.lblNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.9999911F);
            this.lblNo.Name = "lblNo";
            this.lblNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNo.SizeF = new System.Drawing.SizeF(32.29167F, 100.0417F);
            this.lblNo.StylePriority.UseBorderWidth = false;
            this.lblNo.StylePriority.UseFont = false;
            this.lblNo.StylePriority.UseTextAlignment = false;
            this.lblNo.Text = "No";
            this.lblNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // FixedAsset_Book
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter,
            this.PageFooter,
            this.PageHeader,
            this.GroupFooter1});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 20, 20);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "12.1";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.FixedAsset_Book_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tbDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyNM;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRTable tbDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell CHIT_NO_OUT;
        private DevExpress.XtraReports.UI.XRTableCell CHIT_YMD_OUT;
        private DevExpress.XtraReports.UI.XRTableCell FA_NM;
        private DevExpress.XtraReports.UI.XRTableCell CULTURE_NM;
        private DevExpress.XtraReports.UI.XRTableCell USE_YMD;
        private DevExpress.XtraReports.UI.XRTableCell ACQ_MONEY;
        private DevExpress.XtraReports.UI.XRTableCell DEP_RATE;
        private DevExpress.XtraReports.UI.XRTableCell CHIT_YMD_IN;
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
        private DevExpress.XtraReports.UI.XRTableCell QUANTITY;
        private DevExpress.XtraReports.UI.XRTableCell DEP_MONEY;
        private DevExpress.XtraReports.UI.XRTableCell ACCU_MOENY;
        private DevExpress.XtraReports.UI.XRTableCell CHIT_NO_IN;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTableCell REASON_SELL;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLine xrLine9;
        private DevExpress.XtraReports.UI.XRLine xrLine10;
        private DevExpress.XtraReports.UI.XRLine xrLine12;
        private DevExpress.XtraReports.UI.XRLine xrLine11;
        private DevExpress.XtraReports.UI.XRLine xrLine13;
        private DevExpress.XtraReports.UI.XRLine xrLine14;
        private DevExpress.XtraReports.UI.XRLine xrLine17;
        private DevExpress.XtraReports.UI.XRLine xrLine16;
        private DevExpress.XtraReports.UI.XRLine xrLine15;
        private DevExpress.XtraReports.UI.XRTableCell NO;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRLabel lblNo;
        private DevExpress.XtraReports.UI.XRLabel lblDebit;
        private DevExpress.XtraReports.UI.XRLabel lblDepreciationFA;
        private DevExpress.XtraReports.UI.XRLabel lblCredit;
        private DevExpress.XtraReports.UI.XRLabel lblDocumentDebit;
        private DevExpress.XtraReports.UI.XRLabel lblDepreciation;
        private DevExpress.XtraReports.UI.XRLabel lblDocumentCredit;
        private DevExpress.XtraReports.UI.XRLabel lblNumberSignDebit;
        private DevExpress.XtraReports.UI.XRLabel lblDateDebit;
        private DevExpress.XtraReports.UI.XRLabel lblFANM;
        private DevExpress.XtraReports.UI.XRLabel lblCountry;
        private DevExpress.XtraReports.UI.XRLabel lblUseYMD;
        private DevExpress.XtraReports.UI.XRLabel lblQuantity;
        private DevExpress.XtraReports.UI.XRLabel lblAcqMoney;
        private DevExpress.XtraReports.UI.XRLabel lblMonthAmount;
        private DevExpress.XtraReports.UI.XRLabel lblRate;
        private DevExpress.XtraReports.UI.XRLabel lblAccuMoney;
        private DevExpress.XtraReports.UI.XRLabel lblDateCredit;
        private DevExpress.XtraReports.UI.XRLabel lblNumberSignCredit;
        private DevExpress.XtraReports.UI.XRLabel lblReasonSell;
    }
}
