/*
 * Builds a printable ledger report on DevExpress XtraReports, laid out for A4. The report header
 * carries company, title, date and account labels, and the page header is a bordered panel of
 * column captions divided by drawn lines. The detail band holds a one-row, nine-cell table, and
 * the report footer holds three pairs of signature labels. The constructor first builds every
 * control in InitializeComponent and then replaces the caption texts with strings from the
 * language manager, so that order must be kept.
 */
namespace LorbeZo.Books
{
    public class GeneralLedger : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// GENERAL LEDGER : 3-1.원장보고서
        /// </summary>

        public GeneralLedger()
        {
            // Creates every label, line and table cell and sets its design-time text, so the
            // fields are null until this call returns.
            InitializeComponent();
            // Must follow InitializeComponent: earlier, the labels would not exist, and the
            // design-time texts would overwrite the looked-up ones.
            UpdateColumnText();
        }

        // 컬럼에 Text를 Dictionary에서 가져와 Update하는 Method
        private void UpdateColumnText()
        {
            lblSubTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("");
            // The looked-up text is followed by a space and a colon, so a result of "Account"
            // prints as "Account :".
            lblAccount.Text = AccountManager.LanguageManager.Instance.getLanguage("txt_Account")           //  "Account:";
                                                            + " :";

            lblEnteredDate.Text = AccountManager.LanguageManager.Instance.getLanguage("INSERT_YMD");        // "DATE RECORDER";
            lblDocument.Text = AccountManager.LanguageManager.Instance.getLanguage("lblCHITNUMBER");        // "DOCUMENT";
            lblNumberSign.Text = AccountManager.LanguageManager.Instance.getLanguage("lblCHITNUMBER");      // "NUMBER SIGN";
            lblChitYMD.Text = AccountManager.LanguageManager.Instance.getLanguage("CHIT_YMD1");             // "DATE, MONTH";
            lblDescription.Text = AccountManager.LanguageManager.Instance.getLanguage("lblSUMMARY");        // "DESCRIPTION";
            lblPageNo.Text = AccountManager.LanguageManager.Instance.getLanguage("PAGE_NO");                // "PAGE NO";
            lblLineNo.Text = AccountManager.LanguageManager.Instance.getLanguage("LINE_NO");                // "LINE NO";
            lblGeneralJournal.Text = AccountManager.LanguageManager.Instance.getLanguage("rptGENERALJOURNAL"); // "GENERAL LEDGER";
            // Unlike its neighbours, this key has no inline default beside it; the design-time
            // text "Number sign of" is replaced by whatever the lookup returns.
            lblNumberSignofReciprocal.Text = AccountManager.LanguageManager.Instance.getLanguage("CRSP_ACC_CD");
            lblAmount.Text = AccountManager.LanguageManager.Instance.getLanguage("SUPPLY_NUM");             // "AMOUNT";
            lblDebit.Text = AccountManager.LanguageManager.Instance.getLanguage("DEBIT");                   // "DEBIT";
            lblCredit.Text = AccountManager.LanguageManager.Instance.getLanguage("CREDIT");                 // "CREDIT";
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only on an explicit dispose and only when it
            // exists, then lets the base report release its bands and controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Layout is in report units inside BeginInit/EndInit pairs, so the table and report apply
        /// their settings as one batch. The printable width is 827 page width minus 20+20 margins,
        /// which gives 787, the same width as the detail table and header panel. Cell widths follow
        /// their Weight in proportion to the weight sum of about 2.0377. For example, LATEST_YMD
        /// gets 0.1813/2.0377×787 ≈ 70, which lines up with the header divider at 69.03.
        /// DESCRIPTION gets about 209.6, close to the 207.6-wide caption. Moving a header line or
        /// changing a weight therefore breaks the column alignment unless the other is changed with
        /// it.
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
            this.PAGE_NO = new DevExpress.XtraReports.UI.XRTableCell();
            this.LINE_NO = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACC_CD = new DevExpress.XtraReports.UI.XRTableCell();
            this.DEBIT_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.CREDIT_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblSubTitle = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrLine13 = new DevExpress.XtraReports.UI.XRLine();
            this.lblNumberSignofReciprocal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLineNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine12 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.lblPageNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine11 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.lblAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDocument = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDebit = new DevExpress.XtraReports.UI.XRLabel();
            this.lblChitYMD = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGeneralJournal = new DevExpress.XtraReports.UI.XRLabel();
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
            this.tbDetail.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tbDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tbDetail.Name = "tbDetail";
            this.tbDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tbDetail.SizeF = new System.Drawing.SizeF(787F, 27.5F);
            this.tbDetail.StylePriority.UseBorders = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.LATEST_YMD,
            this.CHIT_NO,
            this.CHIT_YMD,
            this.DESCRIPTION,
            this.PAGE_NO,
            this.LINE_NO,
            this.ACC_CD,
            this.DEBIT_AMOUNT,
            this.CREDIT_AMOUNT});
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
            this.LATEST_YMD.Weight = 0.1813092644391845D;
            // 
            // CHIT_NO
            // 
            this.CHIT_NO.Name = "CHIT_NO";
            this.CHIT_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.CHIT_NO.StylePriority.UsePadding = false;
            this.CHIT_NO.StylePriority.UseTextAlignment = false;
            this.CHIT_NO.Text = "CHIT_NO";
            this.CHIT_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CHIT_NO.Weight = 0.2610634601917034D;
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
            this.DESCRIPTION.Weight = 0.5426609756676763D;
            // 
            // PAGE_NO
            // 
            this.PAGE_NO.Name = "PAGE_NO";
            this.PAGE_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.PAGE_NO.StylePriority.UsePadding = false;
            this.PAGE_NO.StylePriority.UseTextAlignment = false;
            this.PAGE_NO.Text = "PAGE_NO";
            this.PAGE_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.PAGE_NO.Weight = 0.11630522345896654D;
            // 
            // LINE_NO
            // 
            this.LINE_NO.Name = "LINE_NO";
            this.LINE_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.LINE_NO.StylePriority.UsePadding = false;
            this.LINE_NO.StylePriority.UseTextAlignment = false;
            this.LINE_NO.Text = "LINE_NO";
            this.LINE_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.LINE_NO.Weight = 0.11371615841405605D;
            // 
            // ACC_CD
            // 
            this.ACC_CD.Name = "ACC_CD";
            this.ACC_CD.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.ACC_CD.StylePriority.UsePadding = false;
            this.ACC_CD.StylePriority.UseTextAlignment = false;
            this.ACC_CD.Text = "ACC_CD";
            this.ACC_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ACC_CD.Weight = 0.11371616509609189D;
            this.ACC_CD.XlsxFormatString = "";
            // 
            // DEBIT_AMOUNT
            // 
            this.DEBIT_AMOUNT.Name = "DEBIT_AMOUNT";
            this.DEBIT_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.DEBIT_AMOUNT.StylePriority.UsePadding = false;
            this.DEBIT_AMOUNT.StylePriority.UseTextAlignment = false;
            this.DEBIT_AMOUNT.Text = "DEBIT_AMOUNT";
            this.DEBIT_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DEBIT_AMOUNT.Weight = 0.22309599393714835D;
            // 
            // CREDIT_AMOUNT
            // 
            this.CREDIT_AMOUNT.Name = "CREDIT_AMOUNT";
            this.CREDIT_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.CREDIT_AMOUNT.StylePriority.UsePadding = false;
            this.CREDIT_AMOUNT.StylePriority.UseTextAlignment = false;
            this.CREDIT_AMOUNT.Text = "CREDIT_AMOUNT";
            this.CREDIT_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.CREDIT_AMOUNT.Weight = 0.22466721308791038D;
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
            this.lblSubTitle,
            this.lblRepotHeaderLeft1,
            this.lblAccount,
            this.lblFormDecsription,
            this.lblFormNo,
            this.lblFormNoText,
            this.lblAddress,
            this.lblDate,
            this.lblTitle,
            this.lblCompanyNM});
            this.ReportHeader.HeightF = 206.3333F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lblSubTitle
            // 
            this.lblSubTitle.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblSubTitle.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 114.5833F);
            this.lblSubTitle.Name = "lblSubTitle";
            this.lblSubTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSubTitle.SizeF = new System.Drawing.SizeF(785F, 23F);
            this.lblSubTitle.StylePriority.UseFont = false;
            this.lblSubTitle.StylePriority.UseTextAlignment = false;
            this.lblSubTitle.Text = "Use for the general journal";
            this.lblSubTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblRepotHeaderLeft1
            // 
            this.lblRepotHeaderLeft1.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblRepotHeaderLeft1.LocationFloat = new DevExpress.Utils.PointFloat(83.33334F, 183.0417F);
            this.lblRepotHeaderLeft1.Name = "lblRepotHeaderLeft1";
            this.lblRepotHeaderLeft1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRepotHeaderLeft1.SizeF = new System.Drawing.SizeF(426.3745F, 23F);
            this.lblRepotHeaderLeft1.StylePriority.UseFont = false;
            this.lblRepotHeaderLeft1.Text = "111 - 현금";
            // 
            // lblAccount
            // 
            this.lblAccount.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblAccount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 183.0417F);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAccount.SizeF = new System.Drawing.SizeF(69.02902F, 23F);
            this.lblAccount.StylePriority.UseFont = false;
            this.lblAccount.Text = "Account:";
            // 
            // lblFormDecsription
            // 
            this.lblFormDecsription.LocationFloat = new DevExpress.Utils.PointFloat(500.7873F, 26.04167F);
            this.lblFormDecsription.Name = "lblFormDecsription";
            this.lblFormDecsription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFormDecsription.SizeF = new System.Drawing.SizeF(286.2127F, 54.70831F);
            this.lblFormDecsription.StylePriority.UseTextAlignment = false;
            this.lblFormDecsription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblFormNo
            // 
            this.lblFormNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFormNo.LocationFloat = new DevExpress.Utils.PointFloat(640.7873F, 0F);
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
            this.lblFormNoText.LocationFloat = new DevExpress.Utils.PointFloat(500.7873F, 0F);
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
            this.lblAddress.SizeF = new System.Drawing.SizeF(471.7083F, 23F);
            this.lblAddress.Text = "lblAddress";
            // 
            // lblDate
            // 
            this.lblDate.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblDate.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 146.0417F);
            this.lblDate.Name = "lblDate";
            this.lblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDate.SizeF = new System.Drawing.SizeF(786.9999F, 23F);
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
            this.lblTitle.SizeF = new System.Drawing.SizeF(786.9999F, 23F);
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.StylePriority.UseTextAlignment = false;
            this.lblTitle.Text = "GENERAL LEDGER";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCompanyNM
            // 
            this.lblCompanyNM.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 0F);
            this.lblCompanyNM.Name = "lblCompanyNM";
            this.lblCompanyNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyNM.SizeF = new System.Drawing.SizeF(471.7083F, 23F);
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
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine13,
            this.lblNumberSignofReciprocal,
            this.lblLineNo,
            this.xrLine12,
            this.xrLine2,
            this.lblPageNo,
            this.xrLine11,
            this.xrLine7,
            this.lblAmount,
            this.lblDescription,
            this.lblDocument,
            this.lblDebit,
            this.lblChitYMD,
            this.lblCredit,
            this.lblGeneralJournal,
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
            this.xrPanel1.SizeF = new System.Drawing.SizeF(786.9999F, 70.83334F);
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // xrLine13
            // 
            this.xrLine13.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine13.BorderWidth = 1;
            this.xrLine13.LocationFloat = new DevExpress.Utils.PointFloat(613.0555F, 0F);
            this.xrLine13.Name = "xrLine13";
            this.xrLine13.SizeF = new System.Drawing.SizeF(2F, 70.83334F);
            this.xrLine13.StylePriority.UseBorders = false;
            this.xrLine13.StylePriority.UseBorderWidth = false;
            // 
            // lblNumberSignofReciprocal
            // 
            this.lblNumberSignofReciprocal.BorderWidth = 0;
            this.lblNumberSignofReciprocal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNumberSignofReciprocal.LocationFloat = new DevExpress.Utils.PointFloat(571.1337F, 1.041667F);
            this.lblNumberSignofReciprocal.Name = "lblNumberSignofReciprocal";
            this.lblNumberSignofReciprocal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNumberSignofReciprocal.SizeF = new System.Drawing.SizeF(41.92175F, 68.7916F);
            this.lblNumberSignofReciprocal.StylePriority.UseBorderWidth = false;
            this.lblNumberSignofReciprocal.StylePriority.UseFont = false;
            this.lblNumberSignofReciprocal.StylePriority.UseTextAlignment = false;
            this.lblNumberSignofReciprocal.Text = "Number sign of";
            this.lblNumberSignofReciprocal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblLineNo
            // 
            this.lblLineNo.BorderWidth = 0;
            this.lblLineNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblLineNo.LocationFloat = new DevExpress.Utils.PointFloat(527.212F, 38.49996F);
            this.lblLineNo.Name = "lblLineNo";
            this.lblLineNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLineNo.SizeF = new System.Drawing.SizeF(41.92175F, 31.33329F);
            this.lblLineNo.StylePriority.UseBorderWidth = false;
            this.lblLineNo.StylePriority.UseFont = false;
            this.lblLineNo.StylePriority.UseTextAlignment = false;
            this.lblLineNo.Text = "Line No.";
            this.lblLineNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine12
            // 
            this.xrLine12.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine12.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine12.LocationFloat = new DevExpress.Utils.PointFloat(481.2901F, 35.5F);
            this.xrLine12.Name = "xrLine12";
            this.xrLine12.SizeF = new System.Drawing.SizeF(87.84363F, 2.083336F);
            this.xrLine12.StylePriority.UseBorders = false;
            // 
            // xrLine2
            // 
            this.xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine2.BorderWidth = 1;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(525.2119F, 37.41675F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(2F, 33.41659F);
            this.xrLine2.StylePriority.UseBorders = false;
            this.xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // lblPageNo
            // 
            this.lblPageNo.BorderWidth = 0;
            this.lblPageNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPageNo.LocationFloat = new DevExpress.Utils.PointFloat(481.2901F, 38.49996F);
            this.lblPageNo.Name = "lblPageNo";
            this.lblPageNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageNo.SizeF = new System.Drawing.SizeF(43.92178F, 31.33329F);
            this.lblPageNo.StylePriority.UseBorderWidth = false;
            this.lblPageNo.StylePriority.UseFont = false;
            this.lblPageNo.StylePriority.UseTextAlignment = false;
            this.lblPageNo.Text = "Page No.";
            this.lblPageNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine11
            // 
            this.xrLine11.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine11.BorderWidth = 1;
            this.xrLine11.LocationFloat = new DevExpress.Utils.PointFloat(480.2901F, 0F);
            this.xrLine11.Name = "xrLine11";
            this.xrLine11.SizeF = new System.Drawing.SizeF(2F, 70.83334F);
            this.xrLine11.StylePriority.UseBorders = false;
            this.xrLine11.StylePriority.UseBorderWidth = false;
            // 
            // xrLine7
            // 
            this.xrLine7.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine7.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(614.0555F, 36.29167F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(172.3387F, 2.083336F);
            this.xrLine7.StylePriority.UseBorders = false;
            // 
            // lblAmount
            // 
            this.lblAmount.BorderWidth = 0;
            this.lblAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAmount.LocationFloat = new DevExpress.Utils.PointFloat(615.0555F, 0F);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAmount.SizeF = new System.Drawing.SizeF(170.3387F, 35.29166F);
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
            this.lblDescription.SizeF = new System.Drawing.SizeF(207.5978F, 67.7916F);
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
            // lblDebit
            // 
            this.lblDebit.BorderWidth = 0;
            this.lblDebit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDebit.LocationFloat = new DevExpress.Utils.PointFloat(615.0555F, 38.50002F);
            this.lblDebit.Name = "lblDebit";
            this.lblDebit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDebit.SizeF = new System.Drawing.SizeF(84.1687F, 31.33324F);
            this.lblDebit.StylePriority.UseBorderWidth = false;
            this.lblDebit.StylePriority.UseFont = false;
            this.lblDebit.StylePriority.UseTextAlignment = false;
            this.lblDebit.Text = "Debit";
            this.lblDebit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblChitYMD
            // 
            this.lblChitYMD.BorderWidth = 0;
            this.lblChitYMD.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblChitYMD.LocationFloat = new DevExpress.Utils.PointFloat(171.8623F, 38.50002F);
            this.lblChitYMD.Name = "lblChitYMD";
            this.lblChitYMD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblChitYMD.SizeF = new System.Drawing.SizeF(98.83F, 31.33329F);
            this.lblChitYMD.StylePriority.UseBorderWidth = false;
            this.lblChitYMD.StylePriority.UseFont = false;
            this.lblChitYMD.StylePriority.UseTextAlignment = false;
            this.lblChitYMD.Text = "Date, month";
            this.lblChitYMD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCredit
            // 
            this.lblCredit.BorderWidth = 0;
            this.lblCredit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCredit.LocationFloat = new DevExpress.Utils.PointFloat(701.2242F, 38.50002F);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCredit.SizeF = new System.Drawing.SizeF(84.16998F, 31.33327F);
            this.lblCredit.StylePriority.UseBorderWidth = false;
            this.lblCredit.StylePriority.UseFont = false;
            this.lblCredit.StylePriority.UseTextAlignment = false;
            this.lblCredit.Text = "Credit";
            this.lblCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblGeneralJournal
            // 
            this.lblGeneralJournal.BorderWidth = 0;
            this.lblGeneralJournal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblGeneralJournal.LocationFloat = new DevExpress.Utils.PointFloat(482.2901F, 3.086718F);
            this.lblGeneralJournal.Name = "lblGeneralJournal";
            this.lblGeneralJournal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGeneralJournal.SizeF = new System.Drawing.SizeF(86.84363F, 32.32995F);
            this.lblGeneralJournal.StylePriority.UseBorderWidth = false;
            this.lblGeneralJournal.StylePriority.UseFont = false;
            this.lblGeneralJournal.StylePriority.UseTextAlignment = false;
            this.lblGeneralJournal.Text = "General Ledger";
            this.lblGeneralJournal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine10
            // 
            this.xrLine10.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine10.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(70.02896F, 36.41667F);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(200.6634F, 2.083336F);
            this.xrLine10.StylePriority.UseBorders = false;
            // 
            // lblEnteredDate
            // 
            this.lblEnteredDate.BorderWidth = 0;
            this.lblEnteredDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEnteredDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.958338F);
            this.lblEnteredDate.Name = "lblEnteredDate";
            this.lblEnteredDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEnteredDate.SizeF = new System.Drawing.SizeF(69.02896F, 67.87492F);
            this.lblEnteredDate.StylePriority.UseBorderWidth = false;
            this.lblEnteredDate.StylePriority.UseFont = false;
            this.lblEnteredDate.StylePriority.UseTextAlignment = false;
            this.lblEnteredDate.Text = "Date Recorder";
            this.lblEnteredDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine9
            // 
            this.xrLine9.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine9.BorderWidth = 1;
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(699.2242F, 36.29167F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(2F, 34.54167F);
            this.xrLine9.StylePriority.UseBorders = false;
            this.xrLine9.StylePriority.UseBorderWidth = false;
            // 
            // xrLine8
            // 
            this.xrLine8.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine8.BorderWidth = 1;
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(569.1337F, 1.041672F);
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
            this.xrLine4.SizeF = new System.Drawing.SizeF(2F, 69.79168F);
            this.xrLine4.StylePriority.UseBorders = false;
            this.xrLine4.StylePriority.UseBorderWidth = false;
            // 
            // xrLine3
            // 
            this.xrLine3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine3.BorderWidth = 1;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(169.8623F, 36.41675F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(2F, 34.41659F);
            this.xrLine3.StylePriority.UseBorders = false;
            this.xrLine3.StylePriority.UseBorderWidth = false;
            // 
            // xrLine1
            // 
            this.xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine1.BorderWidth = 1;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(69.02896F, 1.041649F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(2F, 69.79169F);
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
            this.lblNumberSign.SizeF = new System.Drawing.SizeF(98.83334F, 32.33329F);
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
            this.ReportFooter.HeightF = 159.875F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // lblSignDirector
            // 
            this.lblSignDirector.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Italic);
            this.lblSignDirector.LocationFloat = new DevExpress.Utils.PointFloat(536.6671F, 102.5F);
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
            this.lblSignChief.LocationFloat = new DevExpress.Utils.PointFloat(268.3749F, 102.5F);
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
            this.lblDirector.LocationFloat = new DevExpress.Utils.PointFloat(536.6671F, 79.5F);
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
            this.lblChief.LocationFloat = new DevExpress.Utils.PointFloat(268.3749F, 79.50001F);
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
            // GeneralLedger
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
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 20, 20);
            this.PageHeight = 1169;
            this.PageWidth = 827;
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
        /// <summary>
        /// Printed once per detail record. Its left, right and bottom borders continue the
        /// page-header panel's grid.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tbDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell LATEST_YMD;
        private DevExpress.XtraReports.UI.XRTableCell CHIT_NO;
        private DevExpress.XtraReports.UI.XRTableCell CHIT_YMD;
        private DevExpress.XtraReports.UI.XRTableCell DESCRIPTION;
        private DevExpress.XtraReports.UI.XRTableCell ACC_CD;
        private DevExpress.XtraReports.UI.XRTableCell DEBIT_AMOUNT;
        private DevExpress.XtraReports.UI.XRTableCell CREDIT_AMOUNT;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblPreparedBy;
        private DevExpress.XtraReports.UI.XRLabel lblDirector;
        private DevExpress.XtraReports.UI.XRLabel lblChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignDirector;
        private DevExpress.XtraReports.UI.XRLabel lblSignChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignPreparedBy;
        /// <summary>
        /// Holds all column captions and divider lines. Vertical lines split the columns, and the
        /// slanted lines drawn as top borders split grouped captions from their sub-captions.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine9;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel lblEnteredDate;
        private DevExpress.XtraReports.UI.XRLabel lblNumberSign;
        private DevExpress.XtraReports.UI.XRLine xrLine10;
        private DevExpress.XtraReports.UI.XRLabel lblCredit;
        private DevExpress.XtraReports.UI.XRLabel lblGeneralJournal;
        private DevExpress.XtraReports.UI.XRLabel lblChitYMD;
        private DevExpress.XtraReports.UI.XRLabel lblDebit;
        private DevExpress.XtraReports.UI.XRLabel lblDocument;
        private DevExpress.XtraReports.UI.XRLabel lblDescription;
        private DevExpress.XtraReports.UI.XRLabel lblAddress;
        private DevExpress.XtraReports.UI.XRLabel lblDate;
        private DevExpress.XtraReports.UI.XRLabel lblFormNoText;
        private DevExpress.XtraReports.UI.XRLabel lblFormNo;
        private DevExpress.XtraReports.UI.XRLabel lblFormDecsription;
        private DevExpress.XtraReports.UI.XRLabel lblAmount;
        private DevExpress.XtraReports.UI.XRTableCell LINE_NO;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLabel lblAccount;
        private DevExpress.XtraReports.UI.XRLabel lblRepotHeaderLeft1;
        private DevExpress.XtraReports.UI.XRTableCell PAGE_NO;
        private DevExpress.XtraReports.UI.XRLabel lblPageNo;
        private DevExpress.XtraReports.UI.XRLine xrLine11;
        private DevExpress.XtraReports.UI.XRLabel lblSubTitle;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine12;
        private DevExpress.XtraReports.UI.XRLabel lblLineNo;
        private DevExpress.XtraReports.UI.XRLabel lblNumberSignofReciprocal;
        private DevExpress.XtraReports.UI.XRLine xrLine13;
        /// <summary>
        /// Stays null unless assigned elsewhere; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
