/*
 * Defines a DevExpress report layout for a landscape A4 ledger. The report header shows company,
 * address, title, date and management-code labels. A bordered page-header panel holds the column
 * captions, divided by drawn lines. One detail-table row has eight cells, and the report footer
 * holds three pairs of signature labels. The constructor builds the controls first and then
 * replaces the caption texts with strings looked up by key from a language-manager singleton.
 */
namespace LorbeZo.Books
{
    /// <summary>
    /// All layout lives in fields assigned by InitializeComponent, so none of them can be used
    /// before the constructor has run it.
    /// </summary>
    public class ManagementLedger : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The detail band prints once per record, and here it holds only tbDetail.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Printed once, before the first page header.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyNM;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        /// <summary>
        /// Repeats at the top of every page, so the column captions appear again after each page
        /// break.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Its width of 1129 equals the page width of 1169 minus the left and right margins of 20
        /// each.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tbDetail;
        /// <summary>
        /// Cell widths follow their Weight ratios, which sum to about 2.923. For example, CHIT_NO
        /// plus CHIT_YMD is 0.5195/2.923 of 1129, about 200.6. This lines up with the caption
        /// divider xrLine4 at x 199.66.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell CHIT_NO;
        private DevExpress.XtraReports.UI.XRTableCell CHIT_YMD;
        private DevExpress.XtraReports.UI.XRTableCell CUSTOMER_NM;
        private DevExpress.XtraReports.UI.XRTableCell CREDIT;
        private DevExpress.XtraReports.UI.XRTableCell BALANCE;
        /// <summary>
        /// Prints after the last detail row and carries the preparer, chief and director signature
        /// blocks.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblPreparedBy;
        private DevExpress.XtraReports.UI.XRLabel lblDirector;
        private DevExpress.XtraReports.UI.XRLabel lblChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignDirector;
        private DevExpress.XtraReports.UI.XRLabel lblSignChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignPreparedBy;
        /// <summary>
        /// The captions form two tiers split near y 35 by the horizontal lines xrLine10 and
        /// xrLine7. Amount spans Debit, Credit and Balance below it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLine xrLine9;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel lblNumberSign;
        private DevExpress.XtraReports.UI.XRLine xrLine10;
        private DevExpress.XtraReports.UI.XRLabel lblBalance;
        private DevExpress.XtraReports.UI.XRLabel lblDebit;
        private DevExpress.XtraReports.UI.XRLabel lblChitYMD;
        private DevExpress.XtraReports.UI.XRLabel lblCredit;
        private DevExpress.XtraReports.UI.XRLabel lblDocument;
        private DevExpress.XtraReports.UI.XRLabel lblCustomerNM;
        private DevExpress.XtraReports.UI.XRLabel lblAddress;
        private DevExpress.XtraReports.UI.XRLabel lblDate;
        private DevExpress.XtraReports.UI.XRLabel lblAmount;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRTableCell DEBTOR;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLabel lblManagement;
        private DevExpress.XtraReports.UI.XRLabel lblRepotHeaderLeft1;
        private DevExpress.XtraReports.UI.XRTableCell ACC_CD;
        private DevExpress.XtraReports.UI.XRLabel lblAccCD;
        private DevExpress.XtraReports.UI.XRLine xrLine11;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel lblDescription;
        private DevExpress.XtraReports.UI.XRTableCell DESCRIPTION;

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on explicit disposal, and base disposal
            // runs in both cases.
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
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tbDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.CHIT_NO = new DevExpress.XtraReports.UI.XRTableCell();
            this.CHIT_YMD = new DevExpress.XtraReports.UI.XRTableCell();
            this.CUSTOMER_NM = new DevExpress.XtraReports.UI.XRTableCell();
            this.DESCRIPTION = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACC_CD = new DevExpress.XtraReports.UI.XRTableCell();
            this.DEBTOR = new DevExpress.XtraReports.UI.XRTableCell();
            this.CREDIT = new DevExpress.XtraReports.UI.XRTableCell();
            this.BALANCE = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblRepotHeaderLeft1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblManagement = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompanyNM = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.lblDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAccCD = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine11 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.lblAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCustomerNM = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDocument = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.lblChitYMD = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBalance = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDebit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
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
            //Detail
            //
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.tbDetail});
            this.Detail.HeightF = 27.5F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            //tbDetail
            //
            this.tbDetail.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tbDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tbDetail.Name = "tbDetail";
            this.tbDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow2});
            this.tbDetail.SizeF = new System.Drawing.SizeF(1129F, 27.5F);
            this.tbDetail.StylePriority.UseBorders = false;
            //
            //xrTableRow2
            //
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.CHIT_NO,
                this.CHIT_YMD,
                this.CUSTOMER_NM,
                this.DESCRIPTION,
                this.ACC_CD,
                this.DEBTOR,
                this.CREDIT,
                this.BALANCE});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            //
            //CHIT_NO
            //
            this.CHIT_NO.Name = "CHIT_NO";
            this.CHIT_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.CHIT_NO.StylePriority.UsePadding = false;
            this.CHIT_NO.StylePriority.UseTextAlignment = false;
            this.CHIT_NO.Text = "CHIT_NO";
            this.CHIT_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CHIT_NO.Weight = 0.25847456442732953D;
            //
            //CHIT_YMD
            //
            this.CHIT_YMD.Name = "CHIT_YMD";
            this.CHIT_YMD.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.CHIT_YMD.StylePriority.UsePadding = false;
            this.CHIT_YMD.StylePriority.UseTextAlignment = false;
            this.CHIT_YMD.Text = "CHIT_YMD";
            this.CHIT_YMD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CHIT_YMD.Weight = 0.26105477776663254D;
            //
            //CUSTOMER_NM
            //
            this.CUSTOMER_NM.Name = "CUSTOMER_NM";
            this.CUSTOMER_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.CUSTOMER_NM.StylePriority.UsePadding = false;
            this.CUSTOMER_NM.StylePriority.UseTextAlignment = false;
            this.CUSTOMER_NM.Text = "CUSTOMER_NM";
            this.CUSTOMER_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CUSTOMER_NM.Weight = 0.621780003362449D;
            //
            //DESCRIPTION
            //
            this.DESCRIPTION.Name = "DESCRIPTION";
            this.DESCRIPTION.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.DESCRIPTION.StylePriority.UsePadding = false;
            this.DESCRIPTION.StylePriority.UseTextAlignment = false;
            this.DESCRIPTION.Text = "DESCRIPTION";
            this.DESCRIPTION.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.DESCRIPTION.Weight = 0.58472915539792158D;
            //
            //ACC_CD
            //
            this.ACC_CD.Name = "ACC_CD";
            this.ACC_CD.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.ACC_CD.StylePriority.UsePadding = false;
            this.ACC_CD.StylePriority.UseTextAlignment = false;
            this.ACC_CD.Text = "ACC_CD";
            this.ACC_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ACC_CD.Weight = 0.23052058098384581D;
            //
            //DEBTOR
            //
            this.DEBTOR.Name = "DEBTOR";
            this.DEBTOR.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.DEBTOR.StylePriority.UsePadding = false;
            this.DEBTOR.StylePriority.UseTextAlignment = false;
            this.DEBTOR.Text = "DEBTOR";
            this.DEBTOR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DEBTOR.Weight = 0.29363710136040144D;
            //
            //CREDIT
            //
            this.CREDIT.Name = "CREDIT";
            this.CREDIT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.CREDIT.StylePriority.UsePadding = false;
            this.CREDIT.StylePriority.UseTextAlignment = false;
            this.CREDIT.Text = "CREDIT";
            this.CREDIT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.CREDIT.Weight = 0.33388586007284298D;
            this.CREDIT.XlsxFormatString = "";
            //
            //BALANCE
            //
            this.BALANCE.Name = "BALANCE";
            this.BALANCE.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.BALANCE.StylePriority.UsePadding = false;
            this.BALANCE.StylePriority.UseTextAlignment = false;
            this.BALANCE.Text = "BALANCE";
            this.BALANCE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.BALANCE.Weight = 0.33896539271416537D;
            //
            //TopMargin
            //
            this.TopMargin.HeightF = 20F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            //BottomMargin
            //
            this.BottomMargin.HeightF = 20F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            //ReportHeader
            //
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.lblRepotHeaderLeft1,
                this.lblManagement,
                this.lblAddress,
                this.lblDate,
                this.lblTitle,
                this.lblCompanyNM});
            this.ReportHeader.HeightF = 170.7917F;
            this.ReportHeader.Name = "ReportHeader";
            //
            //lblRepotHeaderLeft1
            //
            this.lblRepotHeaderLeft1.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblRepotHeaderLeft1.LocationFloat = new DevExpress.Utils.PointFloat(107.9874F, 146.75F);
            this.lblRepotHeaderLeft1.Name = "lblRepotHeaderLeft1";
            this.lblRepotHeaderLeft1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRepotHeaderLeft1.SizeF = new System.Drawing.SizeF(426.3745F, 23F);
            this.lblRepotHeaderLeft1.StylePriority.UseFont = false;
            this.lblRepotHeaderLeft1.Text = "111 - 현금";
            //
            //lblManagement
            //
            this.lblManagement.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblManagement.LocationFloat = new DevExpress.Utils.PointFloat(0F, 146.75F);
            this.lblManagement.Name = "lblManagement";
            this.lblManagement.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblManagement.SizeF = new System.Drawing.SizeF(107.9874F, 23F);
            this.lblManagement.StylePriority.UseFont = false;
            this.lblManagement.Text = "Management:";
            //
            //lblAddress
            //
            this.lblAddress.LocationFloat = new DevExpress.Utils.PointFloat(0F, 26.04167F);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAddress.SizeF = new System.Drawing.SizeF(592.5416F, 23F);
            this.lblAddress.Text = "lblAddress";
            //
            //lblDate
            //
            this.lblDate.Font = new System.Drawing.Font("Verdana", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)))));
            this.lblDate.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 109.75F);
            this.lblDate.Name = "lblDate";
            this.lblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDate.SizeF = new System.Drawing.SizeF(1129F, 23F);
            this.lblDate.StylePriority.UseFont = false;
            this.lblDate.StylePriority.UseTextAlignment = false;
            this.lblDate.Text = "lblDate";
            this.lblDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            //lblTitle
            //
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 80.74998F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.SizeF = new System.Drawing.SizeF(1129F, 23F);
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.StylePriority.UseTextAlignment = false;
            this.lblTitle.Text = "관리코드별 거래원장";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            //lblCompanyNM
            //
            this.lblCompanyNM.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 0F);
            this.lblCompanyNM.Name = "lblCompanyNM";
            this.lblCompanyNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyNM.SizeF = new System.Drawing.SizeF(592.5416F, 23F);
            this.lblCompanyNM.Text = "lblCompanyNM";
            //
            //PageHeader
            //
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrPanel1});
            this.PageHeader.HeightF = 70.83334F;
            this.PageHeader.Name = "PageHeader";
            //
            //xrPanel1
            //
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLine1,
                this.lblDescription,
                this.lblAccCD,
                this.xrLine11,
                this.xrLine7,
                this.xrLine6,
                this.lblAmount,
                this.lblCustomerNM,
                this.lblDocument,
                this.lblCredit,
                this.lblChitYMD,
                this.lblBalance,
                this.lblDebit,
                this.xrLine10,
                this.xrLine9,
                this.xrLine8,
                this.xrLine4,
                this.xrLine3,
                this.lblNumberSign});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(1129F, 70.83334F);
            this.xrPanel1.StylePriority.UseBorders = false;
            //
            //xrLine1
            //
            this.xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine1.BorderWidth = 1;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(439.8201F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            this.xrLine1.StylePriority.UseBorders = false;
            this.xrLine1.StylePriority.UseBorderWidth = false;
            //
            //lblDescription
            //
            this.lblDescription.BorderWidth = 0;
            this.lblDescription.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDescription.LocationFloat = new DevExpress.Utils.PointFloat(441.8201F, 0F);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDescription.SizeF = new System.Drawing.SizeF(223.8462F, 67.79161F);
            this.lblDescription.StylePriority.UseBorderWidth = false;
            this.lblDescription.StylePriority.UseFont = false;
            this.lblDescription.StylePriority.UseTextAlignment = false;
            this.lblDescription.Text = "Description";
            this.lblDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            //lblAccCD
            //
            this.lblAccCD.BorderWidth = 0;
            this.lblAccCD.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAccCD.LocationFloat = new DevExpress.Utils.PointFloat(667.6663F, 1.041667F);
            this.lblAccCD.Name = "lblAccCD";
            this.lblAccCD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAccCD.SizeF = new System.Drawing.SizeF(88.03638F, 67.79161F);
            this.lblAccCD.StylePriority.UseBorderWidth = false;
            this.lblAccCD.StylePriority.UseFont = false;
            this.lblAccCD.StylePriority.UseTextAlignment = false;
            this.lblAccCD.Text = "account CD";
            this.lblAccCD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            //xrLine11
            //
            this.xrLine11.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine11.BorderWidth = 1;
            this.xrLine11.LocationFloat = new DevExpress.Utils.PointFloat(665.6663F, 0F);
            this.xrLine11.Name = "xrLine11";
            this.xrLine11.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            this.xrLine11.StylePriority.UseBorders = false;
            this.xrLine11.StylePriority.UseBorderWidth = false;
            //
            //xrLine7
            //
            this.xrLine7.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine7.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(755.7029F, 35.42F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(371.3746F, 2.083336F);
            this.xrLine7.StylePriority.UseBorders = false;
            //
            //xrLine6
            //
            this.xrLine6.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine6.BorderWidth = 1;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(868.1174F, 35.29168F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(2F, 36.49998F);
            this.xrLine6.StylePriority.UseBorders = false;
            this.xrLine6.StylePriority.UseBorderWidth = false;
            //
            //lblAmount
            //
            this.lblAmount.BorderWidth = 0;
            this.lblAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAmount.LocationFloat = new DevExpress.Utils.PointFloat(755.7029F, 0F);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAmount.SizeF = new System.Drawing.SizeF(370.3748F, 33.49988F);
            this.lblAmount.StylePriority.UseBorderWidth = false;
            this.lblAmount.StylePriority.UseFont = false;
            this.lblAmount.StylePriority.UseTextAlignment = false;
            this.lblAmount.Text = "Amount";
            this.lblAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            //lblCustomerNM
            //
            this.lblCustomerNM.BorderWidth = 0;
            this.lblCustomerNM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCustomerNM.LocationFloat = new DevExpress.Utils.PointFloat(201.6633F, 2.041658F);
            this.lblCustomerNM.Name = "lblCustomerNM";
            this.lblCustomerNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCustomerNM.SizeF = new System.Drawing.SizeF(238.1568F, 67.79161F);
            this.lblCustomerNM.StylePriority.UseBorderWidth = false;
            this.lblCustomerNM.StylePriority.UseFont = false;
            this.lblCustomerNM.StylePriority.UseTextAlignment = false;
            this.lblCustomerNM.Text = "CustomerNM";
            this.lblCustomerNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            //lblDocument
            //
            this.lblDocument.BorderWidth = 0;
            this.lblDocument.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDocument.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.041658F);
            this.lblDocument.Name = "lblDocument";
            this.lblDocument.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDocument.SizeF = new System.Drawing.SizeF(199.6634F, 33.37501F);
            this.lblDocument.StylePriority.UseBorderWidth = false;
            this.lblDocument.StylePriority.UseFont = false;
            this.lblDocument.StylePriority.UseTextAlignment = false;
            this.lblDocument.Text = "Document No";
            this.lblDocument.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            //lblCredit
            //
            this.lblCredit.BorderWidth = 0;
            this.lblCredit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCredit.LocationFloat = new DevExpress.Utils.PointFloat(870.1174F, 37.37504F);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCredit.SizeF = new System.Drawing.SizeF(128.9604F, 32.45824F);
            this.lblCredit.StylePriority.UseBorderWidth = false;
            this.lblCredit.StylePriority.UseFont = false;
            this.lblCredit.StylePriority.UseTextAlignment = false;
            this.lblCredit.Text = "Credit";
            this.lblCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            //lblChitYMD
            //
            this.lblChitYMD.BorderWidth = 0;
            this.lblChitYMD.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblChitYMD.LocationFloat = new DevExpress.Utils.PointFloat(100.8333F, 35.41667F);
            this.lblChitYMD.Name = "lblChitYMD";
            this.lblChitYMD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblChitYMD.SizeF = new System.Drawing.SizeF(98.83F, 34.41661F);
            this.lblChitYMD.StylePriority.UseBorderWidth = false;
            this.lblChitYMD.StylePriority.UseFont = false;
            this.lblChitYMD.StylePriority.UseTextAlignment = false;
            this.lblChitYMD.Text = "Date, month";
            this.lblChitYMD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            //lblBalance
            //
            this.lblBalance.BorderWidth = 0;
            this.lblBalance.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBalance.LocationFloat = new DevExpress.Utils.PointFloat(997.0777F, 36.41675F);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblBalance.SizeF = new System.Drawing.SizeF(128.9999F, 33.41655F);
            this.lblBalance.StylePriority.UseBorderWidth = false;
            this.lblBalance.StylePriority.UseFont = false;
            this.lblBalance.StylePriority.UseTextAlignment = false;
            this.lblBalance.Text = "Balance";
            this.lblBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            //lblDebit
            //
            this.lblDebit.BorderWidth = 0;
            this.lblDebit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDebit.LocationFloat = new DevExpress.Utils.PointFloat(755.7029F, 37.5F);
            this.lblDebit.Name = "lblDebit";
            this.lblDebit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDebit.SizeF = new System.Drawing.SizeF(112.4145F, 32.33329F);
            this.lblDebit.StylePriority.UseBorderWidth = false;
            this.lblDebit.StylePriority.UseFont = false;
            this.lblDebit.StylePriority.UseTextAlignment = false;
            this.lblDebit.Text = "Debit";
            this.lblDebit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            //xrLine10
            //
            this.xrLine10.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine10.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35.41667F);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(199.6634F, 2.083336F);
            this.xrLine10.StylePriority.UseBorders = false;
            //
            //xrLine9
            //
            this.xrLine9.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine9.BorderWidth = 1;
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(997.0777F, 35.41667F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(2F, 36.49998F);
            this.xrLine9.StylePriority.UseBorders = false;
            this.xrLine9.StylePriority.UseBorderWidth = false;
            //
            //xrLine8
            //
            this.xrLine8.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine8.BorderWidth = 1;
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(754.7029F, 1.041672F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            this.xrLine8.StylePriority.UseBorders = false;
            this.xrLine8.StylePriority.UseBorderWidth = false;
            //
            //xrLine4
            //
            this.xrLine4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine4.BorderWidth = 1;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(199.6633F, 1.041667F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(2F, 70.79166F);
            this.xrLine4.StylePriority.UseBorders = false;
            this.xrLine4.StylePriority.UseBorderWidth = false;
            //
            //xrLine3
            //
            this.xrLine3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine3.BorderWidth = 1;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(98.83334F, 35.41666F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine3.StylePriority.UseBorders = false;
            this.xrLine3.StylePriority.UseBorderWidth = false;
            //
            //lblNumberSign
            //
            this.lblNumberSign.BorderWidth = 0;
            this.lblNumberSign.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNumberSign.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37.5F);
            this.lblNumberSign.Name = "lblNumberSign";
            this.lblNumberSign.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNumberSign.SizeF = new System.Drawing.SizeF(98.83334F, 32.33328F);
            this.lblNumberSign.StylePriority.UseBorderWidth = false;
            this.lblNumberSign.StylePriority.UseFont = false;
            this.lblNumberSign.StylePriority.UseTextAlignment = false;
            this.lblNumberSign.Text = "Number Sign";
            this.lblNumberSign.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            //ReportFooter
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
            //lblSignDirector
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
            //lblSignChief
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
            //lblSignPreparedBy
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
            //lblDirector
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
            //lblChief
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
            //lblPreparedBy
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
            //PageFooter
            //
            this.PageFooter.HeightF = 27.08333F;
            this.PageFooter.Name = "PageFooter";
            //
            //ManagementLedger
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
        private System.ComponentModel.IContainer components = null;

        #endregion
        /// <summary>
        /// The labels must exist before their text can be replaced, so InitializeComponent has to
        /// run before UpdateColumnText.
        /// </summary>
        public ManagementLedger()
        {
            InitializeComponent();
            UpdateColumnText();
        }

        /// <summary>
        /// Each caption is fetched by key, and the second argument is passed as true every time.
        /// </summary>
        private void UpdateColumnText()
        {
            // The looked-up text gets " :" appended to it, replacing the design-time
            // "Management:".
            lblManagement.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblAccManager_CD", true) + " :";
            lblDocument.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblCHITNUMBER", true);
            // Uses the same key as lblDocument, so both header tiers show the same caption.
            lblNumberSign.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblCHITNUMBER", true);
            lblChitYMD.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("CHIT_YMD1", true);
            lblCustomerNM.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblCUSTOMER_NM", true);
            lblDescription.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblSUMMARY", true);
            lblAccCD.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblACC_CD", true);
            lblAmount.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("SUPPLY_NUM", true);
            lblDebit.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("DEBIT", true);
            lblCredit.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("CREDIT", true);
            lblBalance.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("BALANCE", true);
        }
    }
}
