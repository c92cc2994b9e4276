/*
 * Builds a landscape A4 cash book report with DevExpress XtraReports. A report header carries
 * company, address, title, date and account labels, and a bordered two-tier page header carries
 * the column captions. A one-row detail table has nine cells, and a footer has three signature
 * blocks. The constructor first creates every band and control, then replaces the column captions
 * with strings from LanguageManager. The detail cells and several header labels start out with
 * placeholder text equal to their own names.
 */
#region

using System;
using System.ComponentModel;
using AccountManager;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Utils;

#endregion

namespace LorbeZo.Books {
    public class CashBook : XtraReport {
        private DetailBand Detail;
        /// <summary>
        /// The nine detail cells print left to right as CHIT_YMD, LATEST_YMD, RECEIPT_NO,
        /// PAYMENT_NO, DESCRIPTION, RECEIPT_AMOUNT, PAYMENT_AMOUNT, BALANCE, NOTE. Their widths
        /// come from relative Weight values, and the three amount cells are right-aligned.
        /// </summary>
        private XRTableCell BALANCE;
        private XRTableCell CHIT_YMD;
        private XRTableCell DESCRIPTION;
        private XRTableCell LATEST_YMD;
        private XRTableCell NOTE;
        private XRTableCell PAYMENT_AMOUNT;
        private XRTableCell PAYMENT_NO;
        private XRTableCell RECEIPT_AMOUNT;
        private XRTableCell RECEIPT_NO;
        private XRLabel lblRepotHeaderLeft1;
        private XRTableRow xrTableRow2;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private XRLabel lblCompanyNM;
        private XRLabel lblTitle;
        private PageHeaderBand PageHeader;
        /// <summary>
        /// The table is 1128.921 wide, which matches the printable width of 1169 minus two 20
        /// margins, or 1129, so each row spans the page between the margins.
        /// </summary>
        private XRTable tbDetail;
        private ReportFooterBand ReportFooter;
        private PageFooterBand PageFooter;
        private XRLabel lblPreparedBy;
        private XRLabel lblDirector;
        private XRLabel lblChief;
        private XRLabel lblSignDirector;
        private XRLabel lblSignChief;
        private XRLabel lblSignPreparedBy;
        /// <summary>
        /// Holds the header captions and the XRLine dividers at fixed x positions, such as 339.72
        /// before the description caption. These dividers do not follow the detail cell weights, so
        /// they must be moved by hand if the column widths change.
        /// </summary>
        private XRPanel xrPanel1;
        private XRLine xrLine1;
        private XRLine xrLine9;
        private XRLine xrLine8;
        private XRLine xrLine4;
        private XRLine xrLine3;
        private XRLine xrLine2;
        private XRLabel lblDateRecorder;
        private XRLabel lblDateEntered;
        private XRLabel lblReceipt;
        private XRLine xrLine10;
        private XRLabel lblBalanceAmount;
        private XRLabel lblReceiptAmount;
        private XRLabel lblPayment;
        private XRLabel lblNote;
        private XRLabel lblPaymentAmount;
        private XRLabel lblDocumentNo;
        private XRLabel lblDescription;
        private XRLabel lblAddress;
        private XRLabel lblDate;
        private XRLabel lblFormNoText;
        private XRLabel lblFormNo;
        private XRLabel lblFormDecsription;
        private XRLabel lblAmount;
        private XRLine xrLine5;
        private XRLine xrLine6;
        private XRLine xrLine7;
        private XRLabel lblAccount;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public CashBook() {
            InitializeComponent();
            // Must run after InitializeComponent, because the labels it writes to are created
            // there and would still be null before it.
            UpdateColumnText();
        }

        private void UpdateColumnText() {
            // Only the account caption gets " :" appended; every other caption is used exactly as
            // returned.
            lblAccount.Text = LanguageManager.Instance.getLanguage("txt_Account", true) + " :";

            lblDateRecorder.Text = LanguageManager.Instance.getLanguage("INSERT_YMD", true);
            lblDateEntered.Text = LanguageManager.Instance.getLanguage("CHIT_YMD1", true);
            lblDocumentNo.Text = LanguageManager.Instance.getLanguage("lblCHITNUMBER", true);
            lblReceipt.Text = LanguageManager.Instance.getLanguage("RECEIPT_NO", true);
            lblPayment.Text = LanguageManager.Instance.getLanguage("PAYMENT_NO", true);
            lblDescription.Text = LanguageManager.Instance.getLanguage("lblSUMMARY", true);
            lblAmount.Text = LanguageManager.Instance.getLanguage("SUPPLY_NUM", true);
            // The receipt and payment amount captions are looked up under the DEBIT and CREDIT
            // keys.
            lblReceiptAmount.Text = LanguageManager.Instance.getLanguage("DEBIT", true);
            lblPaymentAmount.Text = LanguageManager.Instance.getLanguage("CREDIT", true);
            lblBalanceAmount.Text = LanguageManager.Instance.getLanguage("BALANCE", true);
            lblNote.Text = LanguageManager.Instance.getLanguage("lblNote", true);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The designer container is disposed only on explicit disposal. The base call then
            // lets XtraReport release its own resources.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            tbDetail = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            CHIT_YMD = new DevExpress.XtraReports.UI.XRTableCell();
            LATEST_YMD = new DevExpress.XtraReports.UI.XRTableCell();
            RECEIPT_NO = new DevExpress.XtraReports.UI.XRTableCell();
            PAYMENT_NO = new DevExpress.XtraReports.UI.XRTableCell();
            DESCRIPTION = new DevExpress.XtraReports.UI.XRTableCell();
            RECEIPT_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            PAYMENT_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            BALANCE = new DevExpress.XtraReports.UI.XRTableCell();
            NOTE = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            lblRepotHeaderLeft1 = new DevExpress.XtraReports.UI.XRLabel();
            lblAccount = new DevExpress.XtraReports.UI.XRLabel();
            lblFormDecsription = new DevExpress.XtraReports.UI.XRLabel();
            lblFormNo = new DevExpress.XtraReports.UI.XRLabel();
            lblFormNoText = new DevExpress.XtraReports.UI.XRLabel();
            lblAddress = new DevExpress.XtraReports.UI.XRLabel();
            lblDate = new DevExpress.XtraReports.UI.XRLabel();
            lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            lblCompanyNM = new DevExpress.XtraReports.UI.XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            lblAmount = new DevExpress.XtraReports.UI.XRLabel();
            lblDescription = new DevExpress.XtraReports.UI.XRLabel();
            lblDocumentNo = new DevExpress.XtraReports.UI.XRLabel();
            lblNote = new DevExpress.XtraReports.UI.XRLabel();
            lblPaymentAmount = new DevExpress.XtraReports.UI.XRLabel();
            lblPayment = new DevExpress.XtraReports.UI.XRLabel();
            lblBalanceAmount = new DevExpress.XtraReports.UI.XRLabel();
            lblReceiptAmount = new DevExpress.XtraReports.UI.XRLabel();
            xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            lblDateEntered = new DevExpress.XtraReports.UI.XRLabel();
            lblDateRecorder = new DevExpress.XtraReports.UI.XRLabel();
            xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            lblReceipt = new DevExpress.XtraReports.UI.XRLabel();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            lblSignDirector = new DevExpress.XtraReports.UI.XRLabel();
            lblSignChief = new DevExpress.XtraReports.UI.XRLabel();
            lblSignPreparedBy = new DevExpress.XtraReports.UI.XRLabel();
            lblDirector = new DevExpress.XtraReports.UI.XRLabel();
            lblChief = new DevExpress.XtraReports.UI.XRLabel();
            lblPreparedBy = new DevExpress.XtraReports.UI.XRLabel();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            ((System.ComponentModel.ISupportInitialize) (tbDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[]
            {tbDetail});
            Detail.HeightF = 27.5F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tbDetail
            // 
            tbDetail.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right |
                               DevExpress.XtraPrinting.BorderSide.Bottom;
            tbDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            tbDetail.Name = "tbDetail";
            tbDetail.Rows.AddRange(new XRTableRow[]
            {
                xrTableRow2
            });
            tbDetail.SizeF = new System.Drawing.SizeF(1128.921F, 27.5F);
            tbDetail.StylePriority.UseBorders = false;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new XRTableCell[]
            {
                CHIT_YMD, LATEST_YMD, RECEIPT_NO, PAYMENT_NO, DESCRIPTION,
                RECEIPT_AMOUNT, PAYMENT_AMOUNT, BALANCE, NOTE
            });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // CHIT_YMD
            // 
            CHIT_YMD.Font = new System.Drawing.Font("Verdana", 9.75F);
            CHIT_YMD.Name = "CHIT_YMD";
            CHIT_YMD.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            CHIT_YMD.StylePriority.UseFont = false;
            CHIT_YMD.StylePriority.UsePadding = false;
            CHIT_YMD.StylePriority.UseTextAlignment = false;
            CHIT_YMD.Text = "CHIT_YMD";
            CHIT_YMD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            CHIT_YMD.Weight = 0.18130926443918451D;
            // 
            // LATEST_YMD
            // 
            LATEST_YMD.Font = new System.Drawing.Font("Verdana", 9.75F);
            LATEST_YMD.Name = "LATEST_YMD";
            LATEST_YMD.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            LATEST_YMD.StylePriority.UseFont = false;
            LATEST_YMD.StylePriority.UsePadding = false;
            LATEST_YMD.StylePriority.UseTextAlignment = false;
            LATEST_YMD.Text = "LATEST_YMD";
            LATEST_YMD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            LATEST_YMD.Weight = 0.18131177617962589D;
            // 
            // RECEIPT_NO
            // 
            RECEIPT_NO.Name = "RECEIPT_NO";
            RECEIPT_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            RECEIPT_NO.StylePriority.UsePadding = false;
            RECEIPT_NO.StylePriority.UseTextAlignment = false;
            RECEIPT_NO.Text = "RECEIPT_NO";
            RECEIPT_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            RECEIPT_NO.Weight = 0.2610634915249054D;
            // 
            // PAYMENT_NO
            // 
            PAYMENT_NO.Name = "PAYMENT_NO";
            PAYMENT_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            PAYMENT_NO.StylePriority.UsePadding = false;
            PAYMENT_NO.StylePriority.UseTextAlignment = false;
            PAYMENT_NO.Text = "PAYMENT_NO";
            PAYMENT_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            PAYMENT_NO.Weight = 0.25846577818041531D;
            // 
            // DESCRIPTION
            // 
            DESCRIPTION.Name = "DESCRIPTION";
            DESCRIPTION.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            DESCRIPTION.StylePriority.UsePadding = false;
            DESCRIPTION.StylePriority.UseTextAlignment = false;
            DESCRIPTION.Text = "DESCRIPTION";
            DESCRIPTION.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            DESCRIPTION.Weight = 0.8935234006923816D;
            // 
            // RECEIPT_AMOUNT
            // 
            RECEIPT_AMOUNT.Name = "RECEIPT_AMOUNT";
            RECEIPT_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            RECEIPT_AMOUNT.StylePriority.UsePadding = false;
            RECEIPT_AMOUNT.StylePriority.UseTextAlignment = false;
            RECEIPT_AMOUNT.Text = "RECEIPT_AMOUNT";
            RECEIPT_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            RECEIPT_AMOUNT.Weight = 0.29363701247212015D;
            // 
            // PAYMENT_AMOUNT
            // 
            PAYMENT_AMOUNT.Name = "PAYMENT_AMOUNT";
            PAYMENT_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            PAYMENT_AMOUNT.StylePriority.UsePadding = false;
            PAYMENT_AMOUNT.StylePriority.UseTextAlignment = false;
            PAYMENT_AMOUNT.Text = "PAYMENT_AMOUNT";
            PAYMENT_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            PAYMENT_AMOUNT.Weight = 0.33388587982579443D;
            PAYMENT_AMOUNT.XlsxFormatString = "";
            // 
            // BALANCE
            // 
            BALANCE.Name = "BALANCE";
            BALANCE.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            BALANCE.StylePriority.UsePadding = false;
            BALANCE.StylePriority.UseTextAlignment = false;
            BALANCE.Text = "BALANCE";
            BALANCE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BALANCE.Weight = 0.3339882926961186D;
            // 
            // NOTE
            // 
            NOTE.Name = "NOTE";
            NOTE.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            NOTE.StylePriority.UsePadding = false;
            NOTE.StylePriority.UseTextAlignment = false;
            NOTE.Text = "NOTE";
            NOTE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            NOTE.Weight = 0.18565805752221487D;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 20F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 20F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[]
            {
                lblRepotHeaderLeft1, lblAccount, lblFormDecsription, lblFormNo, lblFormNoText, lblAddress,
                lblDate, lblTitle, lblCompanyNM
            });
            ReportHeader.HeightF = 181.3333F;
            ReportHeader.Name = "ReportHeader";
            // 
            // lblRepotHeaderLeft1
            // 
            lblRepotHeaderLeft1.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            lblRepotHeaderLeft1.LocationFloat = new DevExpress.Utils.PointFloat(83.33334F, 158.3333F);
            lblRepotHeaderLeft1.Name = "lblRepotHeaderLeft1";
            lblRepotHeaderLeft1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblRepotHeaderLeft1.SizeF = new System.Drawing.SizeF(426.3745F, 23F);
            lblRepotHeaderLeft1.StylePriority.UseFont = false;
            lblRepotHeaderLeft1.Text = "111 - 현금";
            // 
            // lblAccount
            // 
            lblAccount.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            lblAccount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 158.3333F);
            lblAccount.Name = "lblAccount";
            lblAccount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblAccount.SizeF = new System.Drawing.SizeF(69.02902F, 23F);
            lblAccount.StylePriority.UseFont = false;
            lblAccount.Text = "Account:";
            // 
            // lblFormDecsription
            // 
            lblFormDecsription.LocationFloat =
                new DevExpress.Utils.PointFloat(842.7083F, 26.04167F);
            lblFormDecsription.Name = "lblFormDecsription";
            lblFormDecsription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblFormDecsription.SizeF = new System.Drawing.SizeF(286.2127F, 54.70831F);
            lblFormDecsription.StylePriority.UseTextAlignment = false;
            lblFormDecsription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblFormNo
            // 
            lblFormNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            lblFormNo.LocationFloat = new DevExpress.Utils.PointFloat(982.7083F, 0F);
            lblFormNo.Name = "lblFormNo";
            lblFormNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            lblFormNo.SizeF = new System.Drawing.SizeF(140F, 23F);
            lblFormNo.StylePriority.UseFont = false;
            lblFormNo.StylePriority.UsePadding = false;
            lblFormNo.StylePriority.UseTextAlignment = false;
            lblFormNo.Text = "S07-DN";
            lblFormNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblFormNoText
            // 
            lblFormNoText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            lblFormNoText.LocationFloat = new DevExpress.Utils.PointFloat(842.7083F, 0F);
            lblFormNoText.Name = "lblFormNoText";
            lblFormNoText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblFormNoText.SizeF = new System.Drawing.SizeF(140F, 23F);
            lblFormNoText.StylePriority.UseFont = false;
            lblFormNoText.StylePriority.UseTextAlignment = false;
            lblFormNoText.Text = "Form no:";
            lblFormNoText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblAddress
            // 
            lblAddress.LocationFloat = new DevExpress.Utils.PointFloat(0F, 26.04167F);
            lblAddress.Name = "lblAddress";
            lblAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblAddress.SizeF = new System.Drawing.SizeF(592.5416F, 23F);
            lblAddress.Text = "lblAddress";
            // 
            // lblDate
            // 
            lblDate.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            lblDate.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 109.75F);
            lblDate.Name = "lblDate";
            lblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblDate.SizeF = new System.Drawing.SizeF(1129F, 23F);
            lblDate.StylePriority.UseFont = false;
            lblDate.StylePriority.UseTextAlignment = false;
            lblDate.Text = "lblDate";
            lblDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTitle
            // 
            lblTitle.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Bold);
            lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 80.74998F);
            lblTitle.Name = "lblTitle";
            lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTitle.SizeF = new System.Drawing.SizeF(1129F, 23F);
            lblTitle.StylePriority.UseFont = false;
            lblTitle.StylePriority.UseTextAlignment = false;
            lblTitle.Text = "CASH BOOK";
            lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCompanyNM
            // 
            lblCompanyNM.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 0F);
            lblCompanyNM.Name = "lblCompanyNM";
            lblCompanyNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblCompanyNM.SizeF = new System.Drawing.SizeF(592.5416F, 23F);
            lblCompanyNM.Text = "lblCompanyNM";
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new XRControl[]
            {
                xrPanel1
            });
            PageHeader.HeightF = 70.83334F;
            PageHeader.Name = "PageHeader";
            // 
            // xrPanel1
            // 
            xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top |
                               DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrPanel1.Controls.AddRange(new XRControl[]
            {
                xrLine7, xrLine6, xrLine5, lblAmount, lblDescription,
                lblDocumentNo, lblNote, lblPaymentAmount, lblPayment, lblBalanceAmount,
                lblReceiptAmount, xrLine10, lblDateEntered, lblDateRecorder, xrLine9,
                xrLine8, xrLine4, xrLine3, xrLine2, xrLine1, lblReceipt
            });
            xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 0F);
            xrPanel1.Name = "xrPanel1";
            xrPanel1.SizeF = new System.Drawing.SizeF(1129F, 70.83334F);
            xrPanel1.StylePriority.UseBorders = false;
            // 
            // xrLine7
            // 
            xrLine7.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrLine7.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(685.8376F, 35.42F);
            xrLine7.Name = "xrLine7";
            xrLine7.SizeF = new System.Drawing.SizeF(371.3746F, 2.083336F);
            xrLine7.StylePriority.UseBorders = false;
            // 
            // xrLine6
            // 
            xrLine6.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrLine6.BorderWidth = 1;
            xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(798.252F, 35.29168F);
            xrLine6.Name = "xrLine6";
            xrLine6.SizeF = new System.Drawing.SizeF(2F, 36.49998F);
            xrLine6.StylePriority.UseBorders = false;
            xrLine6.StylePriority.UseBorderWidth = false;
            // 
            // xrLine5
            // 
            xrLine5.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrLine5.BorderWidth = 1;
            xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(1056.212F, 0F);
            xrLine5.Name = "xrLine5";
            xrLine5.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            xrLine5.StylePriority.UseBorders = false;
            xrLine5.StylePriority.UseBorderWidth = false;
            // 
            // lblAmount
            // 
            lblAmount.BorderWidth = 0;
            lblAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            lblAmount.LocationFloat = new DevExpress.Utils.PointFloat(685.8376F, 0F);
            lblAmount.Name = "lblAmount";
            lblAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblAmount.SizeF = new System.Drawing.SizeF(370.3748F, 33.49988F);
            lblAmount.StylePriority.UseBorderWidth = false;
            lblAmount.StylePriority.UseFont = false;
            lblAmount.StylePriority.UseTextAlignment = false;
            lblAmount.Text = "Amount";
            lblAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDescription
            // 
            lblDescription.BorderWidth = 0;
            lblDescription.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            lblDescription.LocationFloat = new DevExpress.Utils.PointFloat(341.7223F, 2.041658F);
            lblDescription.Name = "lblDescription";
            lblDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblDescription.SizeF = new System.Drawing.SizeF(343.1153F, 67.79161F);
            lblDescription.StylePriority.UseBorderWidth = false;
            lblDescription.StylePriority.UseFont = false;
            lblDescription.StylePriority.UseTextAlignment = false;
            lblDescription.Text = "Description";
            lblDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDocumentNo
            // 
            lblDocumentNo.BorderWidth = 0;
            lblDocumentNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            lblDocumentNo.LocationFloat = new DevExpress.Utils.PointFloat(141.059F, 2.041658F);
            lblDocumentNo.Name = "lblDocumentNo";
            lblDocumentNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblDocumentNo.SizeF = new System.Drawing.SizeF(199.6633F, 33.37501F);
            lblDocumentNo.StylePriority.UseBorderWidth = false;
            lblDocumentNo.StylePriority.UseFont = false;
            lblDocumentNo.StylePriority.UseTextAlignment = false;
            lblDocumentNo.Text = "Document No";
            lblDocumentNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblNote
            // 
            lblNote.BorderWidth = 0;
            lblNote.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            lblNote.LocationFloat = new DevExpress.Utils.PointFloat(1058.212F, 2.041658F);
            lblNote.Name = "lblNote";
            lblNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblNote.SizeF = new System.Drawing.SizeF(70.78748F, 67.79161F);
            lblNote.StylePriority.UseBorderWidth = false;
            lblNote.StylePriority.UseFont = false;
            lblNote.StylePriority.UseTextAlignment = false;
            lblNote.Text = "Note";
            lblNote.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblPaymentAmount
            // 
            lblPaymentAmount.BorderWidth = 0;
            lblPaymentAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            lblPaymentAmount.LocationFloat = new DevExpress.Utils.PointFloat(800.252F, 37.37504F);
            lblPaymentAmount.Name = "lblPaymentAmount";
            lblPaymentAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblPaymentAmount.SizeF = new System.Drawing.SizeF(128.9604F, 32.45824F);
            lblPaymentAmount.StylePriority.UseBorderWidth = false;
            lblPaymentAmount.StylePriority.UseFont = false;
            lblPaymentAmount.StylePriority.UseTextAlignment = false;
            lblPaymentAmount.Text = "Payment";
            lblPaymentAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblPayment
            // 
            lblPayment.BorderWidth = 0;
            lblPayment.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            lblPayment.LocationFloat = new DevExpress.Utils.PointFloat(241.8923F, 35.41667F);
            lblPayment.Name = "lblPayment";
            lblPayment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblPayment.SizeF = new System.Drawing.SizeF(98.83F, 34.41661F);
            lblPayment.StylePriority.UseBorderWidth = false;
            lblPayment.StylePriority.UseFont = false;
            lblPayment.StylePriority.UseTextAlignment = false;
            lblPayment.Text = "Payment";
            lblPayment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblBalanceAmount
            // 
            lblBalanceAmount.BorderWidth = 0;
            lblBalanceAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            lblBalanceAmount.LocationFloat = new DevExpress.Utils.PointFloat(927.2124F, 36.41675F);
            lblBalanceAmount.Name = "lblBalanceAmount";
            lblBalanceAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblBalanceAmount.SizeF = new System.Drawing.SizeF(128.9999F, 33.41655F);
            lblBalanceAmount.StylePriority.UseBorderWidth = false;
            lblBalanceAmount.StylePriority.UseFont = false;
            lblBalanceAmount.StylePriority.UseTextAlignment = false;
            lblBalanceAmount.Text = "Balance";
            lblBalanceAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblReceiptAmount
            // 
            lblReceiptAmount.BorderWidth = 0;
            lblReceiptAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            lblReceiptAmount.LocationFloat = new DevExpress.Utils.PointFloat(685.8375F, 37.5F);
            lblReceiptAmount.Name = "lblReceiptAmount";
            lblReceiptAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblReceiptAmount.SizeF = new System.Drawing.SizeF(112.4145F, 32.33329F);
            lblReceiptAmount.StylePriority.UseBorderWidth = false;
            lblReceiptAmount.StylePriority.UseFont = false;
            lblReceiptAmount.StylePriority.UseTextAlignment = false;
            lblReceiptAmount.Text = "Receipt";
            lblReceiptAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine10
            // 
            xrLine10.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrLine10.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(140.059F, 35.41667F);
            xrLine10.Name = "xrLine10";
            xrLine10.SizeF = new System.Drawing.SizeF(199.6634F, 2.083336F);
            xrLine10.StylePriority.UseBorders = false;
            // 
            // lblDateEntered
            // 
            lblDateEntered.BorderWidth = 0;
            lblDateEntered.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            lblDateEntered.LocationFloat = new DevExpress.Utils.PointFloat(71.02897F, 2.041658F);
            lblDateEntered.Name = "lblDateEntered";
            lblDateEntered.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblDateEntered.SizeF = new System.Drawing.SizeF(68.02999F, 68.79164F);
            lblDateEntered.StylePriority.UseBorderWidth = false;
            lblDateEntered.StylePriority.UseFont = false;
            lblDateEntered.StylePriority.UseTextAlignment = false;
            lblDateEntered.Text = "Date Entered";
            lblDateEntered.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDateRecorder
            // 
            lblDateRecorder.BorderWidth = 0;
            lblDateRecorder.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            lblDateRecorder.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.041658F);
            lblDateRecorder.Name = "lblDateRecorder";
            lblDateRecorder.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblDateRecorder.SizeF = new System.Drawing.SizeF(69.02896F, 68.79164F);
            lblDateRecorder.StylePriority.UseBorderWidth = false;
            lblDateRecorder.StylePriority.UseFont = false;
            lblDateRecorder.StylePriority.UseTextAlignment = false;
            lblDateRecorder.Text = "Date Recorder";
            lblDateRecorder.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine9
            // 
            xrLine9.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrLine9.BorderWidth = 1;
            xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(927.2124F, 35.41667F);
            xrLine9.Name = "xrLine9";
            xrLine9.SizeF = new System.Drawing.SizeF(2F, 36.49998F);
            xrLine9.StylePriority.UseBorders = false;
            xrLine9.StylePriority.UseBorderWidth = false;
            // 
            // xrLine8
            // 
            xrLine8.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrLine8.BorderWidth = 1;
            xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(684.8376F, 1.041672F);
            xrLine8.Name = "xrLine8";
            xrLine8.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            xrLine8.StylePriority.UseBorders = false;
            xrLine8.StylePriority.UseBorderWidth = false;
            // 
            // xrLine4
            // 
            xrLine4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrLine4.BorderWidth = 1;
            xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(339.7223F, 1.041667F);
            xrLine4.Name = "xrLine4";
            xrLine4.SizeF = new System.Drawing.SizeF(2F, 70.79166F);
            xrLine4.StylePriority.UseBorders = false;
            xrLine4.StylePriority.UseBorderWidth = false;
            // 
            // xrLine3
            // 
            xrLine3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrLine3.BorderWidth = 1;
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(239.8923F, 35.41666F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            xrLine3.StylePriority.UseBorders = false;
            xrLine3.StylePriority.UseBorderWidth = false;
            // 
            // xrLine2
            // 
            xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrLine2.BorderWidth = 1;
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(139.059F, 1.041672F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            xrLine2.StylePriority.UseBorders = false;
            xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // xrLine1
            // 
            xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrLine1.BorderWidth = 1;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(69.02896F, 1.041649F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new System.Drawing.SizeF(2F, 70.79166F);
            xrLine1.StylePriority.UseBorders = false;
            xrLine1.StylePriority.UseBorderWidth = false;
            // 
            // lblReceipt
            // 
            lblReceipt.BorderWidth = 0;
            lblReceipt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            lblReceipt.LocationFloat = new DevExpress.Utils.PointFloat(141.059F, 37.5F);
            lblReceipt.Name = "lblReceipt";
            lblReceipt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblReceipt.SizeF = new System.Drawing.SizeF(98.83334F, 32.33328F);
            lblReceipt.StylePriority.UseBorderWidth = false;
            lblReceipt.StylePriority.UseFont = false;
            lblReceipt.StylePriority.UseTextAlignment = false;
            lblReceipt.Text = "Receipt";
            lblReceipt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[]
            {
                lblSignDirector, lblSignChief, lblSignPreparedBy, lblDirector, lblChief,
                lblPreparedBy
            });
            ReportFooter.HeightF = 158.8333F;
            ReportFooter.Name = "ReportFooter";
            // 
            // lblSignDirector
            // 
            lblSignDirector.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Italic);
            lblSignDirector.LocationFloat = new DevExpress.Utils.PointFloat(878.6671F, 102.5F);
            lblSignDirector.Name = "lblSignDirector";
            lblSignDirector.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblSignDirector.SizeF = new System.Drawing.SizeF(250.3329F, 23F);
            lblSignDirector.StylePriority.UseFont = false;
            lblSignDirector.StylePriority.UseTextAlignment = false;
            lblSignDirector.Text = "lblSignDirector";
            lblSignDirector.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSignChief
            // 
            lblSignChief.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Italic);
            lblSignChief.LocationFloat = new DevExpress.Utils.PointFloat(439.3335F, 102.5F);
            lblSignChief.Name = "lblSignChief";
            lblSignChief.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblSignChief.SizeF = new System.Drawing.SizeF(250.3329F, 23F);
            lblSignChief.StylePriority.UseFont = false;
            lblSignChief.StylePriority.UseTextAlignment = false;
            lblSignChief.Text = "lblSignChief";
            lblSignChief.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSignPreparedBy
            // 
            lblSignPreparedBy.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Italic);
            lblSignPreparedBy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 102.5F);
            lblSignPreparedBy.Name = "lblSignPreparedBy";
            lblSignPreparedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblSignPreparedBy.SizeF = new System.Drawing.SizeF(250.3329F, 23F);
            lblSignPreparedBy.StylePriority.UseFont = false;
            lblSignPreparedBy.StylePriority.UseTextAlignment = false;
            lblSignPreparedBy.Text = "lblSignPreparedBy";
            lblSignPreparedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDirector
            // 
            lblDirector.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            lblDirector.LocationFloat = new DevExpress.Utils.PointFloat(878.6671F, 79.5F);
            lblDirector.Name = "lblDirector";
            lblDirector.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblDirector.SizeF = new System.Drawing.SizeF(250.3329F, 23F);
            lblDirector.StylePriority.UseFont = false;
            lblDirector.StylePriority.UseTextAlignment = false;
            lblDirector.Text = "lblDirector";
            lblDirector.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblChief
            // 
            lblChief.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            lblChief.LocationFloat = new DevExpress.Utils.PointFloat(439.3335F, 79.5F);
            lblChief.Name = "lblChief";
            lblChief.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblChief.SizeF = new System.Drawing.SizeF(250.3329F, 23F);
            lblChief.StylePriority.UseFont = false;
            lblChief.StylePriority.UseTextAlignment = false;
            lblChief.Text = "lblChief";
            lblChief.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblPreparedBy
            // 
            lblPreparedBy.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            lblPreparedBy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 79.5F);
            lblPreparedBy.Name = "lblPreparedBy";
            lblPreparedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblPreparedBy.SizeF = new System.Drawing.SizeF(250.3329F, 23F);
            lblPreparedBy.StylePriority.UseFont = false;
            lblPreparedBy.StylePriority.UseTextAlignment = false;
            lblPreparedBy.Text = "lblPreparedBy";
            lblPreparedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageFooter
            // 
            PageFooter.HeightF = 27.08333F;
            PageFooter.Name = "PageFooter";
            // 
            // CashBook
            // 
            Bands.AddRange(new Band[]
            {
                Detail, TopMargin, BottomMargin, ReportHeader, PageHeader,
                ReportFooter, PageFooter
            });
            Font = new System.Drawing.Font("Verdana", 9.75F);
            Landscape = true;
            Margins = new System.Drawing.Printing.Margins(20, 20, 20, 20);
            PageHeight = 827;
            PageWidth = 1169;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Version = "12.1";
            ((System.ComponentModel.ISupportInitialize) (tbDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this)).EndInit();
        }

        #endregion
    }
}
