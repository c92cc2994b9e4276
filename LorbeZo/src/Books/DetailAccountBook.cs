using AccountManager;
using Utils;


namespace LorbeZo.Books
{
    public class DetailAccountBook : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DetailAccountBook()
            : base()
        {
            InitializeComponent();
            UpdateColumnText();
        }

        private void UpdateColumnText()
        {
            lblAccount.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("txt_Account",true) + " :";
            lblEnteredDate.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("INSERT_YMD",true);
            lblDocument.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblCHITNUMBER", true);
            lblNumberSign.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblCHITNUMBER", true);
            lblChitYMD.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_YMD1", true);
            lblDescription.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblSUMMARY", true);
            lblCorrespondingAccount.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("CRSP_ACC_CD", true);
            lblAmountIncurred.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("SUPPLY_NUM", true);
            lblDebitAmount.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("DEBIT", true);
            lblCreditAmount.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("CREDIT", true);
            lblBalance.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("BALANCE", true);
            lblDebitBalance.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("BAL_DEBTOR", true);
            lblCreditBalance.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("BAL_CREDIT", true);
        }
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
            this.LATEST_YMD = new DevExpress.XtraReports.UI.XRTableCell();
            this.CHIT_NO = new DevExpress.XtraReports.UI.XRTableCell();
            this.CHIT_YMD = new DevExpress.XtraReports.UI.XRTableCell();
            this.DESCRIPTION = new DevExpress.XtraReports.UI.XRTableCell();
            this.CSD_ACC_CD = new DevExpress.XtraReports.UI.XRTableCell();
            this.DEBTOR = new DevExpress.XtraReports.UI.XRTableCell();
            this.CREDIT = new DevExpress.XtraReports.UI.XRTableCell();
            this.BAL_DEBTOR = new DevExpress.XtraReports.UI.XRTableCell();
            this.BAL_CREDIT = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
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
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.lblBalance = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCreditBalance = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCorrespondingAccount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine11 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.lblAmountIncurred = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDocument = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCreditAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblChitYMD = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDebitBalance = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDebitAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            this.lblEnteredDate = new DevExpress.XtraReports.UI.XRLabel();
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
            this.tbDetail.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.DEBTOR,
            this.CREDIT,
            this.BAL_DEBTOR,
            this.BAL_CREDIT});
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
            this.LATEST_YMD.Weight = 0.18130926443918452D;
            // 
            // CHIT_NO
            // 
            this.CHIT_NO.Name = "CHIT_NO";
            this.CHIT_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.CHIT_NO.StylePriority.UsePadding = false;
            this.CHIT_NO.StylePriority.UseTextAlignment = false;
            this.CHIT_NO.Text = "CHIT_NO";
            this.CHIT_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CHIT_NO.Weight = 0.26106346019170342D;
            // 
            // CHIT_YMD
            // 
            this.CHIT_YMD.Name = "CHIT_YMD";
            this.CHIT_YMD.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.CHIT_YMD.StylePriority.UsePadding = false;
            this.CHIT_YMD.StylePriority.UseTextAlignment = false;
            this.CHIT_YMD.Text = "CHIT_YMD";
            this.CHIT_YMD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CHIT_YMD.Weight = 0.26105485677843804D;
            // 
            // DESCRIPTION
            // 
            this.DESCRIPTION.Name = "DESCRIPTION";
            this.DESCRIPTION.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.DESCRIPTION.StylePriority.UsePadding = false;
            this.DESCRIPTION.StylePriority.UseTextAlignment = false;
            this.DESCRIPTION.Text = "DESCRIPTION";
            this.DESCRIPTION.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.DESCRIPTION.Weight = 0.8483462737361419D;
            // 
            // CSD_ACC_CD
            // 
            this.CSD_ACC_CD.Name = "CSD_ACC_CD";
            this.CSD_ACC_CD.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.CSD_ACC_CD.StylePriority.UsePadding = false;
            this.CSD_ACC_CD.StylePriority.UseTextAlignment = false;
            this.CSD_ACC_CD.Text = "CSD_ACC_CD";
            this.CSD_ACC_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CSD_ACC_CD.Weight = 0.18542854354237134D;
            // 
            // DEBTOR
            // 
            this.DEBTOR.Name = "DEBTOR";
            this.DEBTOR.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.DEBTOR.StylePriority.UsePadding = false;
            this.DEBTOR.StylePriority.UseTextAlignment = false;
            this.DEBTOR.Text = "DEBTOR";
            this.DEBTOR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DEBTOR.Weight = 0.29363662728956797D;
            // 
            // CREDIT
            // 
            this.CREDIT.Name = "CREDIT";
            this.CREDIT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.CREDIT.StylePriority.UsePadding = false;
            this.CREDIT.StylePriority.UseTextAlignment = false;
            this.CREDIT.Text = "CREDIT";
            this.CREDIT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.CREDIT.Weight = 0.29621431511667227D;
            this.CREDIT.XlsxFormatString = "";
            // 
            // BAL_DEBTOR
            // 
            this.BAL_DEBTOR.Name = "BAL_DEBTOR";
            this.BAL_DEBTOR.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.BAL_DEBTOR.StylePriority.UsePadding = false;
            this.BAL_DEBTOR.StylePriority.UseTextAlignment = false;
            this.BAL_DEBTOR.Text = "BAL_DEBTOR";
            this.BAL_DEBTOR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.BAL_DEBTOR.Weight = 0.29621415091040921D;
            // 
            // BAL_CREDIT
            // 
            this.BAL_CREDIT.Name = "BAL_CREDIT";
            this.BAL_CREDIT.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.BAL_CREDIT.StylePriority.UsePadding = false;
            this.BAL_CREDIT.StylePriority.UseTextAlignment = false;
            this.BAL_CREDIT.Text = "BAL_CREDIT";
            this.BAL_CREDIT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.BAL_CREDIT.Weight = 0.29957546152827197D;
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
            this.lblRepotHeaderLeft1,
            this.lblAccount,
            this.lblFormDecsription,
            this.lblFormNo,
            this.lblFormNoText,
            this.lblAddress,
            this.lblDate,
            this.lblTitle,
            this.lblCompanyNM});
            this.ReportHeader.HeightF = 174.0416F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lblRepotHeaderLeft1
            // 
            this.lblRepotHeaderLeft1.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblRepotHeaderLeft1.LocationFloat = new DevExpress.Utils.PointFloat(83.3334F, 146.875F);
            this.lblRepotHeaderLeft1.Name = "lblRepotHeaderLeft1";
            this.lblRepotHeaderLeft1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRepotHeaderLeft1.SizeF = new System.Drawing.SizeF(426.3745F, 23F);
            this.lblRepotHeaderLeft1.StylePriority.UseFont = false;
            this.lblRepotHeaderLeft1.Text = "111 - 현금";
            // 
            // lblAccount
            // 
            this.lblAccount.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblAccount.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 146.875F);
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
            this.lblTitle.Text = "DETAIL ACCOUNT BOOKS";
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
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.lblBalance,
            this.lblCreditBalance,
            this.lblCorrespondingAccount,
            this.xrLine11,
            this.xrLine7,
            this.xrLine6,
            this.xrLine5,
            this.lblAmountIncurred,
            this.lblDescription,
            this.lblDocument,
            this.lblCreditAmount,
            this.lblChitYMD,
            this.lblDebitBalance,
            this.lblDebitAmount,
            this.xrLine10,
            this.lblEnteredDate,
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
            // xrLine2
            // 
            this.xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine2.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(898.8025F, 35.42F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(229.8247F, 2.083336F);
            this.xrLine2.StylePriority.UseBorders = false;
            // 
            // lblBalance
            // 
            this.lblBalance.BorderWidth = 0;
            this.lblBalance.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBalance.LocationFloat = new DevExpress.Utils.PointFloat(899.8027F, 0F);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblBalance.SizeF = new System.Drawing.SizeF(227.8245F, 33.49988F);
            this.lblBalance.StylePriority.UseBorderWidth = false;
            this.lblBalance.StylePriority.UseFont = false;
            this.lblBalance.StylePriority.UseTextAlignment = false;
            this.lblBalance.Text = "Amount";
            this.lblBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCreditBalance
            // 
            this.lblCreditBalance.BorderWidth = 0;
            this.lblCreditBalance.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCreditBalance.LocationFloat = new DevExpress.Utils.PointFloat(1014.217F, 35.29167F);
            this.lblCreditBalance.Name = "lblCreditBalance";
            this.lblCreditBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCreditBalance.SizeF = new System.Drawing.SizeF(113.41F, 33.41655F);
            this.lblCreditBalance.StylePriority.UseBorderWidth = false;
            this.lblCreditBalance.StylePriority.UseFont = false;
            this.lblCreditBalance.StylePriority.UseTextAlignment = false;
            this.lblCreditBalance.Text = "Credit";
            this.lblCreditBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCorrespondingAccount
            // 
            this.lblCorrespondingAccount.BorderWidth = 0;
            this.lblCorrespondingAccount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCorrespondingAccount.LocationFloat = new DevExpress.Utils.PointFloat(600.3582F, 1.041667F);
            this.lblCorrespondingAccount.Name = "lblCorrespondingAccount";
            this.lblCorrespondingAccount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCorrespondingAccount.SizeF = new System.Drawing.SizeF(69.62006F, 67.79161F);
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
            this.xrLine11.LocationFloat = new DevExpress.Utils.PointFloat(598.3582F, 0F);
            this.xrLine11.Name = "xrLine11";
            this.xrLine11.SizeF = new System.Drawing.SizeF(2F, 70.8333F);
            this.xrLine11.StylePriority.UseBorders = false;
            this.xrLine11.StylePriority.UseBorderWidth = false;
            // 
            // xrLine7
            // 
            this.xrLine7.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine7.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(670.9783F, 35.42F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(226.8245F, 2.083336F);
            this.xrLine7.StylePriority.UseBorders = false;
            // 
            // xrLine6
            // 
            this.xrLine6.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine6.BorderWidth = 1;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(783.3927F, 35.29168F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(2F, 35.54166F);
            this.xrLine6.StylePriority.UseBorders = false;
            this.xrLine6.StylePriority.UseBorderWidth = false;
            // 
            // xrLine5
            // 
            this.xrLine5.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine5.BorderWidth = 1;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(897.8027F, 0F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(2F, 70.8333F);
            this.xrLine5.StylePriority.UseBorders = false;
            this.xrLine5.StylePriority.UseBorderWidth = false;
            // 
            // lblAmountIncurred
            // 
            this.lblAmountIncurred.BorderWidth = 0;
            this.lblAmountIncurred.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAmountIncurred.LocationFloat = new DevExpress.Utils.PointFloat(671.9783F, 0F);
            this.lblAmountIncurred.Name = "lblAmountIncurred";
            this.lblAmountIncurred.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAmountIncurred.SizeF = new System.Drawing.SizeF(226.8245F, 33.49988F);
            this.lblAmountIncurred.StylePriority.UseBorderWidth = false;
            this.lblAmountIncurred.StylePriority.UseFont = false;
            this.lblAmountIncurred.StylePriority.UseTextAlignment = false;
            this.lblAmountIncurred.Text = "Amount";
            this.lblAmountIncurred.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDescription
            // 
            this.lblDescription.BorderWidth = 0;
            this.lblDescription.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDescription.LocationFloat = new DevExpress.Utils.PointFloat(272.6923F, 2.041658F);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDescription.SizeF = new System.Drawing.SizeF(325.6659F, 67.79161F);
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
            this.lblDocument.Text = "Document";
            this.lblDocument.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCreditAmount
            // 
            this.lblCreditAmount.BorderWidth = 0;
            this.lblCreditAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCreditAmount.LocationFloat = new DevExpress.Utils.PointFloat(785.3927F, 37.375F);
            this.lblCreditAmount.Name = "lblCreditAmount";
            this.lblCreditAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCreditAmount.SizeF = new System.Drawing.SizeF(112.41F, 32.45824F);
            this.lblCreditAmount.StylePriority.UseBorderWidth = false;
            this.lblCreditAmount.StylePriority.UseFont = false;
            this.lblCreditAmount.StylePriority.UseTextAlignment = false;
            this.lblCreditAmount.Text = "Credit";
            this.lblCreditAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            // lblDebitBalance
            // 
            this.lblDebitBalance.BorderWidth = 0;
            this.lblDebitBalance.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDebitBalance.LocationFloat = new DevExpress.Utils.PointFloat(899.8027F, 37.50333F);
            this.lblDebitBalance.Name = "lblDebitBalance";
            this.lblDebitBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDebitBalance.SizeF = new System.Drawing.SizeF(112.4103F, 31.20489F);
            this.lblDebitBalance.StylePriority.UseBorderWidth = false;
            this.lblDebitBalance.StylePriority.UseFont = false;
            this.lblDebitBalance.StylePriority.UseTextAlignment = false;
            this.lblDebitBalance.Text = "Debit";
            this.lblDebitBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDebitAmount
            // 
            this.lblDebitAmount.BorderWidth = 0;
            this.lblDebitAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDebitAmount.LocationFloat = new DevExpress.Utils.PointFloat(670.9782F, 37.5F);
            this.lblDebitAmount.Name = "lblDebitAmount";
            this.lblDebitAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDebitAmount.SizeF = new System.Drawing.SizeF(112.4145F, 32.33329F);
            this.lblDebitAmount.StylePriority.UseBorderWidth = false;
            this.lblDebitAmount.StylePriority.UseFont = false;
            this.lblDebitAmount.StylePriority.UseTextAlignment = false;
            this.lblDebitAmount.Text = "Debit";
            this.lblDebitAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            // lblEnteredDate
            // 
            this.lblEnteredDate.BorderWidth = 0;
            this.lblEnteredDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEnteredDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.041658F);
            this.lblEnteredDate.Name = "lblEnteredDate";
            this.lblEnteredDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEnteredDate.SizeF = new System.Drawing.SizeF(69.02896F, 68.79164F);
            this.lblEnteredDate.StylePriority.UseBorderWidth = false;
            this.lblEnteredDate.StylePriority.UseFont = false;
            this.lblEnteredDate.StylePriority.UseTextAlignment = false;
            this.lblEnteredDate.Text = "EnteredDate";
            this.lblEnteredDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine9
            // 
            this.xrLine9.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine9.BorderWidth = 1;
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(1012.213F, 35.42F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(2F, 36.37166F);
            this.xrLine9.StylePriority.UseBorders = false;
            this.xrLine9.StylePriority.UseBorderWidth = false;
            // 
            // xrLine8
            // 
            this.xrLine8.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine8.BorderWidth = 1;
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(669.9783F, 1.041672F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(2F, 69.79167F);
            this.xrLine8.StylePriority.UseBorders = false;
            this.xrLine8.StylePriority.UseBorderWidth = false;
            // 
            // xrLine4
            // 
            this.xrLine4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine4.BorderWidth = 1;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(270.6923F, 1.041667F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            this.xrLine4.StylePriority.UseBorders = false;
            this.xrLine4.StylePriority.UseBorderWidth = false;
            // 
            // xrLine3
            // 
            this.xrLine3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine3.BorderWidth = 1;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(169.8623F, 35.41666F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(2F, 35.41668F);
            this.xrLine3.StylePriority.UseBorders = false;
            this.xrLine3.StylePriority.UseBorderWidth = false;
            // 
            // xrLine1
            // 
            this.xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine1.BorderWidth = 1;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(69.02896F, 1.041649F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(2F, 70.75001F);
            this.xrLine1.StylePriority.UseBorders = false;
            this.xrLine1.StylePriority.UseBorderWidth = false;
            // 
            // lblNumberSign
            // 
            this.lblNumberSign.BorderWidth = 0;
            this.lblNumberSign.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNumberSign.LocationFloat = new DevExpress.Utils.PointFloat(71.02897F, 37.5F);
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
            // DetailAccountBook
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
        private DevExpress.XtraReports.UI.XRTableCell CREDIT;
        private DevExpress.XtraReports.UI.XRTableCell BAL_DEBTOR;
        private DevExpress.XtraReports.UI.XRTableCell BAL_CREDIT;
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
        private DevExpress.XtraReports.UI.XRLabel lblEnteredDate;
        private DevExpress.XtraReports.UI.XRLabel lblNumberSign;
        private DevExpress.XtraReports.UI.XRLine xrLine10;
        private DevExpress.XtraReports.UI.XRLabel lblDebitBalance;
        private DevExpress.XtraReports.UI.XRLabel lblDebitAmount;
        private DevExpress.XtraReports.UI.XRLabel lblChitYMD;
        private DevExpress.XtraReports.UI.XRLabel lblCreditAmount;
        private DevExpress.XtraReports.UI.XRLabel lblDocument;
        private DevExpress.XtraReports.UI.XRLabel lblDescription;
        private DevExpress.XtraReports.UI.XRLabel lblAddress;
        private DevExpress.XtraReports.UI.XRLabel lblDate;
        private DevExpress.XtraReports.UI.XRLabel lblFormNoText;
        private DevExpress.XtraReports.UI.XRLabel lblFormNo;
        private DevExpress.XtraReports.UI.XRLabel lblFormDecsription;
        private DevExpress.XtraReports.UI.XRLabel lblAmountIncurred;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRTableCell DEBTOR;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRTableCell CSD_ACC_CD;
        private DevExpress.XtraReports.UI.XRLabel lblCorrespondingAccount;
        private DevExpress.XtraReports.UI.XRLine xrLine11;
        private DevExpress.XtraReports.UI.XRLabel lblRepotHeaderLeft1;
        private DevExpress.XtraReports.UI.XRLabel lblAccount;
        private DevExpress.XtraReports.UI.XRLabel lblCreditBalance;
        private DevExpress.XtraReports.UI.XRLabel lblBalance;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
    }
}
