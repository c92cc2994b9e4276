namespace LorbeZo.Books {
    partial class CashBankBook {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tbDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.LATEST_YMD = new DevExpress.XtraReports.UI.XRTableCell();
            this.CHIT_NO = new DevExpress.XtraReports.UI.XRTableCell();
            this.CHIT_YMD = new DevExpress.XtraReports.UI.XRTableCell();
            this.DESCRIPTION = new DevExpress.XtraReports.UI.XRTableCell();
            this.CSD_ACC_CD = new DevExpress.XtraReports.UI.XRTableCell();
            this.DEBIT_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.CREDIT_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.BALANCE = new DevExpress.XtraReports.UI.XRTableCell();
            this.NOTE = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRepotHeaderLeft1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAccount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFormDecsription = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFormNo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFormNoText = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompanyNM = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblCorrespondingAccount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine11 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.lblAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDocument = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNote = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPaymentAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblChitYMD = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBalanceAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReceiptAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            this.lblDateRecorder = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.lblNumberSign = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lblSignDirector = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignChief = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignPreparedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDirector = new DevExpress.XtraReports.UI.XRLabel();
            this.lblChief = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPreparedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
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
            this.tbDetail.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tbDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tbDetail.Name = "tbDetail";
            this.tbDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tbDetail.SizeF = new System.Drawing.SizeF(1128.921F, 27.5F);
            this.tbDetail.StylePriority.UseBorders = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.LATEST_YMD,
            this.CHIT_NO,
            this.CHIT_YMD,
            this.DESCRIPTION,
            this.CSD_ACC_CD,
            this.DEBIT_AMOUNT,
            this.CREDIT_AMOUNT,
            this.BALANCE,
            this.NOTE});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // LATEST_YMD
            // 
            this.LATEST_YMD.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.LATEST_YMD.Name = "LATEST_YMD";
            this.LATEST_YMD.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.LATEST_YMD.StylePriority.UseFont = false;
            this.LATEST_YMD.StylePriority.UsePadding = false;
            this.LATEST_YMD.StylePriority.UseTextAlignment = false;
            this.LATEST_YMD.Text = "LATEST_YMD";
            this.LATEST_YMD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.LATEST_YMD.Weight = 0.18130926443918451D;
            // 
            // CHIT_NO
            // 
            this.CHIT_NO.Name = "CHIT_NO";
            this.CHIT_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.CHIT_NO.StylePriority.UsePadding = false;
            this.CHIT_NO.StylePriority.UseTextAlignment = false;
            this.CHIT_NO.Text = "CHIT_NO";
            this.CHIT_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CHIT_NO.Weight = 0.26106346019170338D;
            // 
            // CHIT_YMD
            // 
            this.CHIT_YMD.Name = "CHIT_YMD";
            this.CHIT_YMD.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.CHIT_YMD.StylePriority.UsePadding = false;
            this.CHIT_YMD.StylePriority.UseTextAlignment = false;
            this.CHIT_YMD.Text = "CHIT_YMD";
            this.CHIT_YMD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CHIT_YMD.Weight = 0.26364391562350941D;
            // 
            // DESCRIPTION
            // 
            this.DESCRIPTION.Name = "DESCRIPTION";
            this.DESCRIPTION.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.DESCRIPTION.StylePriority.UsePadding = false;
            this.DESCRIPTION.StylePriority.UseTextAlignment = false;
            this.DESCRIPTION.Text = "DESCRIPTION";
            this.DESCRIPTION.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.DESCRIPTION.Weight = 0.78293208385363535D;
            // 
            // CSD_ACC_CD
            // 
            this.CSD_ACC_CD.Name = "CSD_ACC_CD";
            this.CSD_ACC_CD.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.CSD_ACC_CD.StylePriority.UsePadding = false;
            this.CSD_ACC_CD.StylePriority.UseTextAlignment = false;
            this.CSD_ACC_CD.Text = "CSD_ACC_CD";
            this.CSD_ACC_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CSD_ACC_CD.Weight = 0.28672498690847993D;
            // 
            // DEBIT_AMOUNT
            // 
            this.DEBIT_AMOUNT.Name = "DEBIT_AMOUNT";
            this.DEBIT_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.DEBIT_AMOUNT.StylePriority.UsePadding = false;
            this.DEBIT_AMOUNT.StylePriority.UseTextAlignment = false;
            this.DEBIT_AMOUNT.Text = "DEBIT_AMOUNT";
            this.DEBIT_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DEBIT_AMOUNT.Weight = 0.29363701247212015D;
            // 
            // CREDIT_AMOUNT
            // 
            this.CREDIT_AMOUNT.Name = "CREDIT_AMOUNT";
            this.CREDIT_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.CREDIT_AMOUNT.StylePriority.UsePadding = false;
            this.CREDIT_AMOUNT.StylePriority.UseTextAlignment = false;
            this.CREDIT_AMOUNT.Text = "CREDIT_AMOUNT";
            this.CREDIT_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.CREDIT_AMOUNT.Weight = 0.33388587982579443D;
            this.CREDIT_AMOUNT.XlsxFormatString = "";
            // 
            // BALANCE
            // 
            this.BALANCE.Name = "BALANCE";
            this.BALANCE.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.BALANCE.StylePriority.UsePadding = false;
            this.BALANCE.StylePriority.UseTextAlignment = false;
            this.BALANCE.Text = "BALANCE";
            this.BALANCE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.BALANCE.Weight = 0.33398892479056325D;
            // 
            // NOTE
            // 
            this.NOTE.Name = "NOTE";
            this.NOTE.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.NOTE.StylePriority.UsePadding = false;
            this.NOTE.StylePriority.UseTextAlignment = false;
            this.NOTE.Text = "NOTE";
            this.NOTE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.NOTE.Weight = 0.18565742542777028D;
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
            this.xrLabel2,
            this.xrLabel1,
            this.lblRepotHeaderLeft1,
            this.lblAccount,
            this.lblFormDecsription,
            this.lblFormNo,
            this.lblFormNoText,
            this.lblAddress,
            this.lblDate,
            this.lblTitle,
            this.lblCompanyNM});
            this.ReportHeader.HeightF = 231.3333F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 171.75F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(1126.921F, 23F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Account number at deposit place:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1.999998F, 143.75F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(1126.921F, 23F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Place of opening trainsaction account:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblRepotHeaderLeft1
            // 
            this.lblRepotHeaderLeft1.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblRepotHeaderLeft1.LocationFloat = new DevExpress.Utils.PointFloat(83.33334F, 208.3333F);
            this.lblRepotHeaderLeft1.Name = "lblRepotHeaderLeft1";
            this.lblRepotHeaderLeft1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRepotHeaderLeft1.SizeF = new System.Drawing.SizeF(426.3745F, 23F);
            this.lblRepotHeaderLeft1.StylePriority.UseFont = false;
            this.lblRepotHeaderLeft1.Text = "111 - 현금";
            // 
            // lblAccount
            // 
            this.lblAccount.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblAccount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 208.3333F);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAccount.SizeF = new System.Drawing.SizeF(69.02902F, 23F);
            this.lblAccount.StylePriority.UseFont = false;
            this.lblAccount.Text = "Account:";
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
            this.lblFormNo.Text = "S07-DN";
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
            this.lblTitle.Text = "CASH IN BANK LEDGER";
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
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            this.PageHeader.HeightF = 70.83334F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCorrespondingAccount,
            this.xrLine11,
            this.xrLine7,
            this.xrLine6,
            this.xrLine5,
            this.lblAmount,
            this.lblDescription,
            this.lblDocument,
            this.lblNote,
            this.lblPaymentAmount,
            this.lblChitYMD,
            this.lblBalanceAmount,
            this.lblReceiptAmount,
            this.xrLine10,
            this.lblDateRecorder,
            this.xrLine9,
            this.xrLine8,
            this.xrLine4,
            this.xrLine3,
            this.xrLine1,
            this.lblNumberSign});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(1129F, 70.83334F);
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // lblCorrespondingAccount
            // 
            this.lblCorrespondingAccount.BorderWidth = 0;
            this.lblCorrespondingAccount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCorrespondingAccount.LocationFloat = new DevExpress.Utils.PointFloat(576.0926F, 1.041667F);
            this.lblCorrespondingAccount.Name = "lblCorrespondingAccount";
            this.lblCorrespondingAccount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCorrespondingAccount.SizeF = new System.Drawing.SizeF(108.745F, 67.79161F);
            this.lblCorrespondingAccount.StylePriority.UseBorderWidth = false;
            this.lblCorrespondingAccount.StylePriority.UseFont = false;
            this.lblCorrespondingAccount.StylePriority.UseTextAlignment = false;
            this.lblCorrespondingAccount.Text = "Corresponding Account";
            this.lblCorrespondingAccount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine11
            // 
            this.xrLine11.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine11.BorderWidth = 1;
            this.xrLine11.LocationFloat = new DevExpress.Utils.PointFloat(574.0926F, 0F);
            this.xrLine11.Name = "xrLine11";
            this.xrLine11.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            this.xrLine11.StylePriority.UseBorders = false;
            this.xrLine11.StylePriority.UseBorderWidth = false;
            // 
            // xrLine7
            // 
            this.xrLine7.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine7.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(685.8376F, 35.42F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(371.3746F, 2.083336F);
            this.xrLine7.StylePriority.UseBorders = false;
            // 
            // xrLine6
            // 
            this.xrLine6.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine6.BorderWidth = 1;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(798.252F, 35.29168F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(2F, 36.49998F);
            this.xrLine6.StylePriority.UseBorders = false;
            this.xrLine6.StylePriority.UseBorderWidth = false;
            // 
            // xrLine5
            // 
            this.xrLine5.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine5.BorderWidth = 1;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(1056.212F, 0F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            this.xrLine5.StylePriority.UseBorders = false;
            this.xrLine5.StylePriority.UseBorderWidth = false;
            // 
            // lblAmount
            // 
            this.lblAmount.BorderWidth = 0;
            this.lblAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAmount.LocationFloat = new DevExpress.Utils.PointFloat(685.8376F, 0F);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAmount.SizeF = new System.Drawing.SizeF(370.3748F, 33.49988F);
            this.lblAmount.StylePriority.UseBorderWidth = false;
            this.lblAmount.StylePriority.UseFont = false;
            this.lblAmount.StylePriority.UseTextAlignment = false;
            this.lblAmount.Text = "Amount";
            this.lblAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDescription
            // 
            this.lblDescription.BorderWidth = 0;
            this.lblDescription.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDescription.LocationFloat = new DevExpress.Utils.PointFloat(272.6923F, 2.041626F);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDescription.SizeF = new System.Drawing.SizeF(301.4003F, 67.79161F);
            this.lblDescription.StylePriority.UseBorderWidth = false;
            this.lblDescription.StylePriority.UseFont = false;
            this.lblDescription.StylePriority.UseTextAlignment = false;
            this.lblDescription.Text = "Description";
            this.lblDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDocument
            // 
            this.lblDocument.BorderWidth = 0;
            this.lblDocument.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDocument.LocationFloat = new DevExpress.Utils.PointFloat(71.02896F, 2.041658F);
            this.lblDocument.Name = "lblDocument";
            this.lblDocument.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDocument.SizeF = new System.Drawing.SizeF(199.6634F, 33.37501F);
            this.lblDocument.StylePriority.UseBorderWidth = false;
            this.lblDocument.StylePriority.UseFont = false;
            this.lblDocument.StylePriority.UseTextAlignment = false;
            this.lblDocument.Text = "Document No";
            this.lblDocument.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblNote
            // 
            this.lblNote.BorderWidth = 0;
            this.lblNote.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNote.LocationFloat = new DevExpress.Utils.PointFloat(1058.212F, 2.041658F);
            this.lblNote.Name = "lblNote";
            this.lblNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNote.SizeF = new System.Drawing.SizeF(70.78748F, 67.79161F);
            this.lblNote.StylePriority.UseBorderWidth = false;
            this.lblNote.StylePriority.UseFont = false;
            this.lblNote.StylePriority.UseTextAlignment = false;
            this.lblNote.Text = "Note";
            this.lblNote.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblPaymentAmount
            // 
            this.lblPaymentAmount.BorderWidth = 0;
            this.lblPaymentAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPaymentAmount.LocationFloat = new DevExpress.Utils.PointFloat(800.252F, 37.37504F);
            this.lblPaymentAmount.Name = "lblPaymentAmount";
            this.lblPaymentAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPaymentAmount.SizeF = new System.Drawing.SizeF(128.9604F, 32.45824F);
            this.lblPaymentAmount.StylePriority.UseBorderWidth = false;
            this.lblPaymentAmount.StylePriority.UseFont = false;
            this.lblPaymentAmount.StylePriority.UseTextAlignment = false;
            this.lblPaymentAmount.Text = "Payment";
            this.lblPaymentAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblChitYMD
            // 
            this.lblChitYMD.BorderWidth = 0;
            this.lblChitYMD.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblChitYMD.LocationFloat = new DevExpress.Utils.PointFloat(171.8623F, 35.41667F);
            this.lblChitYMD.Name = "lblChitYMD";
            this.lblChitYMD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblChitYMD.SizeF = new System.Drawing.SizeF(98.83F, 34.41661F);
            this.lblChitYMD.StylePriority.UseBorderWidth = false;
            this.lblChitYMD.StylePriority.UseFont = false;
            this.lblChitYMD.StylePriority.UseTextAlignment = false;
            this.lblChitYMD.Text = "Date, month";
            this.lblChitYMD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblBalanceAmount
            // 
            this.lblBalanceAmount.BorderWidth = 0;
            this.lblBalanceAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBalanceAmount.LocationFloat = new DevExpress.Utils.PointFloat(927.2124F, 36.41675F);
            this.lblBalanceAmount.Name = "lblBalanceAmount";
            this.lblBalanceAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblBalanceAmount.SizeF = new System.Drawing.SizeF(128.9999F, 33.41655F);
            this.lblBalanceAmount.StylePriority.UseBorderWidth = false;
            this.lblBalanceAmount.StylePriority.UseFont = false;
            this.lblBalanceAmount.StylePriority.UseTextAlignment = false;
            this.lblBalanceAmount.Text = "Balance";
            this.lblBalanceAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblReceiptAmount
            // 
            this.lblReceiptAmount.BorderWidth = 0;
            this.lblReceiptAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblReceiptAmount.LocationFloat = new DevExpress.Utils.PointFloat(685.8375F, 37.5F);
            this.lblReceiptAmount.Name = "lblReceiptAmount";
            this.lblReceiptAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReceiptAmount.SizeF = new System.Drawing.SizeF(112.4145F, 32.33329F);
            this.lblReceiptAmount.StylePriority.UseBorderWidth = false;
            this.lblReceiptAmount.StylePriority.UseFont = false;
            this.lblReceiptAmount.StylePriority.UseTextAlignment = false;
            this.lblReceiptAmount.Text = "Receipt";
            this.lblReceiptAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine10
            // 
            this.xrLine10.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine10.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(71.02896F, 35.41667F);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(199.6634F, 2.083336F);
            this.xrLine10.StylePriority.UseBorders = false;
            // 
            // lblDateRecorder
            // 
            this.lblDateRecorder.BorderWidth = 0;
            this.lblDateRecorder.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDateRecorder.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.041658F);
            this.lblDateRecorder.Name = "lblDateRecorder";
            this.lblDateRecorder.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDateRecorder.SizeF = new System.Drawing.SizeF(69.02896F, 68.79164F);
            this.lblDateRecorder.StylePriority.UseBorderWidth = false;
            this.lblDateRecorder.StylePriority.UseFont = false;
            this.lblDateRecorder.StylePriority.UseTextAlignment = false;
            this.lblDateRecorder.Text = "Date Recorder";
            this.lblDateRecorder.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine9
            // 
            this.xrLine9.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine9.BorderWidth = 1;
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(927.2124F, 35.41667F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(2F, 36.49998F);
            this.xrLine9.StylePriority.UseBorders = false;
            this.xrLine9.StylePriority.UseBorderWidth = false;
            // 
            // xrLine8
            // 
            this.xrLine8.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine8.BorderWidth = 1;
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(684.8376F, 1.041672F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            this.xrLine8.StylePriority.UseBorders = false;
            this.xrLine8.StylePriority.UseBorderWidth = false;
            // 
            // xrLine4
            // 
            this.xrLine4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine4.BorderWidth = 1;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(270.6923F, 1.041667F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(2F, 70.79166F);
            this.xrLine4.StylePriority.UseBorders = false;
            this.xrLine4.StylePriority.UseBorderWidth = false;
            // 
            // xrLine3
            // 
            this.xrLine3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine3.BorderWidth = 1;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(169.8623F, 35.41666F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine3.StylePriority.UseBorders = false;
            this.xrLine3.StylePriority.UseBorderWidth = false;
            // 
            // xrLine1
            // 
            this.xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine1.BorderWidth = 1;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(69.02896F, 1.041649F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(2F, 70.79166F);
            this.xrLine1.StylePriority.UseBorders = false;
            this.xrLine1.StylePriority.UseBorderWidth = false;
            // 
            // lblNumberSign
            // 
            this.lblNumberSign.BorderWidth = 0;
            this.lblNumberSign.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNumberSign.LocationFloat = new DevExpress.Utils.PointFloat(71.02896F, 37.5F);
            this.lblNumberSign.Name = "lblNumberSign";
            this.lblNumberSign.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNumberSign.SizeF = new System.Drawing.SizeF(98.83334F, 32.33328F);
            this.lblNumberSign.StylePriority.UseBorderWidth = false;
            this.lblNumberSign.StylePriority.UseFont = false;
            this.lblNumberSign.StylePriority.UseTextAlignment = false;
            this.lblNumberSign.Text = "Number Sign";
            this.lblNumberSign.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            // CashBankBook
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.ReportFooter,
            this.PageFooter});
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

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyNM;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable tbDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell LATEST_YMD;
        private DevExpress.XtraReports.UI.XRTableCell CHIT_NO;
        private DevExpress.XtraReports.UI.XRTableCell CHIT_YMD;
        private DevExpress.XtraReports.UI.XRTableCell DESCRIPTION;
        private DevExpress.XtraReports.UI.XRTableCell CREDIT_AMOUNT;
        private DevExpress.XtraReports.UI.XRTableCell BALANCE;
        private DevExpress.XtraReports.UI.XRTableCell NOTE;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblPreparedBy;
        private DevExpress.XtraReports.UI.XRLabel lblDirector;
        private DevExpress.XtraReports.UI.XRLabel lblChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignDirector;
        private DevExpress.XtraReports.UI.XRLabel lblSignChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignPreparedBy;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine9;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel lblDateRecorder;
        private DevExpress.XtraReports.UI.XRLabel lblNumberSign;
        private DevExpress.XtraReports.UI.XRLine xrLine10;
        private DevExpress.XtraReports.UI.XRLabel lblBalanceAmount;
        private DevExpress.XtraReports.UI.XRLabel lblReceiptAmount;
        private DevExpress.XtraReports.UI.XRLabel lblChitYMD;
        private DevExpress.XtraReports.UI.XRLabel lblNote;
        private DevExpress.XtraReports.UI.XRLabel lblPaymentAmount;
        private DevExpress.XtraReports.UI.XRLabel lblDocument;
        private DevExpress.XtraReports.UI.XRLabel lblDescription;
        private DevExpress.XtraReports.UI.XRLabel lblAddress;
        private DevExpress.XtraReports.UI.XRLabel lblDate;
        private DevExpress.XtraReports.UI.XRLabel lblFormNoText;
        private DevExpress.XtraReports.UI.XRLabel lblFormNo;
        private DevExpress.XtraReports.UI.XRLabel lblFormDecsription;
        private DevExpress.XtraReports.UI.XRLabel lblAmount;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRTableCell DEBIT_AMOUNT;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLabel lblAccount;
        private DevExpress.XtraReports.UI.XRLabel lblRepotHeaderLeft1;
        private DevExpress.XtraReports.UI.XRTableCell CSD_ACC_CD;
        private DevExpress.XtraReports.UI.XRLabel lblCorrespondingAccount;
        private DevExpress.XtraReports.UI.XRLine xrLine11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
    }
}
