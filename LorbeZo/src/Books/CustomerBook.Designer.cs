namespace LorbeZo.Books
{
    partial class CustomerBook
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

        #region Designer generated code

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tbDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.CUSTOMER_NM = new DevExpress.XtraReports.UI.XRTableCell();
            this.preDeb = new DevExpress.XtraReports.UI.XRTableCell();
            this.preCdt = new DevExpress.XtraReports.UI.XRTableCell();
            this.Deb = new DevExpress.XtraReports.UI.XRTableCell();
            this.Cdt = new DevExpress.XtraReports.UI.XRTableCell();
            this.endDeb = new DevExpress.XtraReports.UI.XRTableCell();
            this.endCdt = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblRepotHeaderLeft1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAccount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompanyNM = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblClosing = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCreditClosing = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDebitClosing = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            this.lblThis = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCreditThis = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDebitThis = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.lblLast = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCreditLast = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDebitLast = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCustomerNM = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lblSignChief = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignPreparedBy = new DevExpress.XtraReports.UI.XRLabel();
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
            this.CUSTOMER_NM,
            this.preDeb,
            this.preCdt,
            this.Deb,
            this.Cdt,
            this.endDeb,
            this.endCdt});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // CUSTOMER_NM
            // 
            this.CUSTOMER_NM.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.CUSTOMER_NM.Name = "CUSTOMER_NM";
            this.CUSTOMER_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.CUSTOMER_NM.StylePriority.UseFont = false;
            this.CUSTOMER_NM.StylePriority.UsePadding = false;
            this.CUSTOMER_NM.StylePriority.UseTextAlignment = false;
            this.CUSTOMER_NM.Text = "CUSTOMER_NM";
            this.CUSTOMER_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CUSTOMER_NM.Weight = 0.8800760038993618D;
            // 
            // preDeb
            // 
            this.preDeb.Name = "preDeb";
            this.preDeb.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.preDeb.StylePriority.UsePadding = false;
            this.preDeb.StylePriority.UseTextAlignment = false;
            this.preDeb.Text = "preDeb";
            this.preDeb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.preDeb.Weight = 0.34175577268091867D;
            // 
            // preCdt
            // 
            this.preCdt.Name = "preCdt";
            this.preCdt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.preCdt.StylePriority.UsePadding = false;
            this.preCdt.StylePriority.UseTextAlignment = false;
            this.preCdt.Text = "preCdt";
            this.preCdt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.preCdt.Weight = 0.3417557693877405D;
            // 
            // Deb
            // 
            this.Deb.Name = "Deb";
            this.Deb.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.Deb.StylePriority.UsePadding = false;
            this.Deb.StylePriority.UseTextAlignment = false;
            this.Deb.Text = "Deb";
            this.Deb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Deb.Weight = 0.3391663901339263D;
            // 
            // Cdt
            // 
            this.Cdt.Name = "Cdt";
            this.Cdt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.Cdt.StylePriority.UsePadding = false;
            this.Cdt.StylePriority.UseTextAlignment = false;
            this.Cdt.Text = "Cdt";
            this.Cdt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Cdt.Weight = 0.34175577170825566D;
            this.Cdt.XlsxFormatString = "";
            // 
            // endDeb
            // 
            this.endDeb.Name = "endDeb";
            this.endDeb.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.endDeb.StylePriority.UsePadding = false;
            this.endDeb.StylePriority.UseTextAlignment = false;
            this.endDeb.Text = "endDeb";
            this.endDeb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.endDeb.Weight = 0.33916639063331006D;
            // 
            // endCdt
            // 
            this.endCdt.Name = "endCdt";
            this.endCdt.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.endCdt.StylePriority.UsePadding = false;
            this.endCdt.StylePriority.UseTextAlignment = false;
            this.endCdt.Text = "endCdt";
            this.endCdt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.endCdt.Weight = 0.33916685508924777D;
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
            this.lblAddress,
            this.lblDate,
            this.lblTitle,
            this.lblCompanyNM});
            this.ReportHeader.HeightF = 172.9999F;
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
            this.lblTitle.Text = "DETAILED ACCOUNT BOOKS";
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
            this.lblClosing,
            this.lblCreditClosing,
            this.lblDebitClosing,
            this.xrLine8,
            this.xrLine9,
            this.xrLine10,
            this.lblThis,
            this.lblCreditThis,
            this.lblDebitThis,
            this.xrLine3,
            this.xrLine4,
            this.xrLine5,
            this.xrLine2,
            this.xrLine7,
            this.xrLine6,
            this.lblLast,
            this.lblCreditLast,
            this.lblDebitLast,
            this.lblCustomerNM,
            this.xrLine1});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(1129F, 70.83334F);
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // lblClosing
            // 
            this.lblClosing.BorderWidth = 0;
            this.lblClosing.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblClosing.LocationFloat = new DevExpress.Utils.PointFloat(867.921F, 0F);
            this.lblClosing.Name = "lblClosing";
            this.lblClosing.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblClosing.SizeF = new System.Drawing.SizeF(260.9999F, 33.49988F);
            this.lblClosing.StylePriority.UseBorderWidth = false;
            this.lblClosing.StylePriority.UseFont = false;
            this.lblClosing.StylePriority.UseTextAlignment = false;
            this.lblClosing.Text = "기말";
            this.lblClosing.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCreditClosing
            // 
            this.lblCreditClosing.BorderWidth = 0;
            this.lblCreditClosing.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCreditClosing.LocationFloat = new DevExpress.Utils.PointFloat(998.9209F, 36.89588F);
            this.lblCreditClosing.Name = "lblCreditClosing";
            this.lblCreditClosing.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCreditClosing.SizeF = new System.Drawing.SizeF(130F, 32.45824F);
            this.lblCreditClosing.StylePriority.UseBorderWidth = false;
            this.lblCreditClosing.StylePriority.UseFont = false;
            this.lblCreditClosing.StylePriority.UseTextAlignment = false;
            this.lblCreditClosing.Text = "Credit";
            this.lblCreditClosing.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDebitClosing
            // 
            this.lblDebitClosing.BorderWidth = 0;
            this.lblDebitClosing.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDebitClosing.LocationFloat = new DevExpress.Utils.PointFloat(866.9209F, 37.02084F);
            this.lblDebitClosing.Name = "lblDebitClosing";
            this.lblDebitClosing.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDebitClosing.SizeF = new System.Drawing.SizeF(130F, 32.33329F);
            this.lblDebitClosing.StylePriority.UseBorderWidth = false;
            this.lblDebitClosing.StylePriority.UseFont = false;
            this.lblDebitClosing.StylePriority.UseTextAlignment = false;
            this.lblDebitClosing.Text = "Debit";
            this.lblDebitClosing.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine8
            // 
            this.xrLine8.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine8.BorderWidth = 1;
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(1128.921F, 0F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            this.xrLine8.StylePriority.UseBorders = false;
            this.xrLine8.StylePriority.UseBorderWidth = false;
            // 
            // xrLine9
            // 
            this.xrLine9.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine9.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(866.9211F, 34.94085F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(261.9998F, 2.083336F);
            this.xrLine9.StylePriority.UseBorders = false;
            // 
            // xrLine10
            // 
            this.xrLine10.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine10.BorderWidth = 1;
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(996.9209F, 34.81252F);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(2F, 36.49998F);
            this.xrLine10.StylePriority.UseBorders = false;
            this.xrLine10.StylePriority.UseBorderWidth = false;
            // 
            // lblThis
            // 
            this.lblThis.BorderWidth = 0;
            this.lblThis.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblThis.LocationFloat = new DevExpress.Utils.PointFloat(604.9211F, 0F);
            this.lblThis.Name = "lblThis";
            this.lblThis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblThis.SizeF = new System.Drawing.SizeF(260.9999F, 33.49988F);
            this.lblThis.StylePriority.UseBorderWidth = false;
            this.lblThis.StylePriority.UseFont = false;
            this.lblThis.StylePriority.UseTextAlignment = false;
            this.lblThis.Text = "당기";
            this.lblThis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCreditThis
            // 
            this.lblCreditThis.BorderWidth = 0;
            this.lblCreditThis.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCreditThis.LocationFloat = new DevExpress.Utils.PointFloat(735.921F, 36.89588F);
            this.lblCreditThis.Name = "lblCreditThis";
            this.lblCreditThis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCreditThis.SizeF = new System.Drawing.SizeF(130F, 32.45824F);
            this.lblCreditThis.StylePriority.UseBorderWidth = false;
            this.lblCreditThis.StylePriority.UseFont = false;
            this.lblCreditThis.StylePriority.UseTextAlignment = false;
            this.lblCreditThis.Text = "Credit";
            this.lblCreditThis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDebitThis
            // 
            this.lblDebitThis.BorderWidth = 0;
            this.lblDebitThis.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDebitThis.LocationFloat = new DevExpress.Utils.PointFloat(603.921F, 37.02084F);
            this.lblDebitThis.Name = "lblDebitThis";
            this.lblDebitThis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDebitThis.SizeF = new System.Drawing.SizeF(130F, 32.33329F);
            this.lblDebitThis.StylePriority.UseBorderWidth = false;
            this.lblDebitThis.StylePriority.UseFont = false;
            this.lblDebitThis.StylePriority.UseTextAlignment = false;
            this.lblDebitThis.Text = "Debit";
            this.lblDebitThis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine3
            // 
            this.xrLine3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine3.BorderWidth = 1;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(865.921F, 0F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            this.xrLine3.StylePriority.UseBorders = false;
            this.xrLine3.StylePriority.UseBorderWidth = false;
            // 
            // xrLine4
            // 
            this.xrLine4.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine4.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(603.9212F, 34.94085F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(261.9998F, 2.083336F);
            this.xrLine4.StylePriority.UseBorders = false;
            // 
            // xrLine5
            // 
            this.xrLine5.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine5.BorderWidth = 1;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(733.921F, 34.81252F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(2F, 36.49998F);
            this.xrLine5.StylePriority.UseBorders = false;
            this.xrLine5.StylePriority.UseBorderWidth = false;
            // 
            // xrLine2
            // 
            this.xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine2.BorderWidth = 1;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(602.9211F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            this.xrLine2.StylePriority.UseBorders = false;
            this.xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // xrLine7
            // 
            this.xrLine7.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine7.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(340.9213F, 35.42001F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(261.9998F, 2.083336F);
            this.xrLine7.StylePriority.UseBorders = false;
            // 
            // xrLine6
            // 
            this.xrLine6.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine6.BorderWidth = 1;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(470.9211F, 35.29167F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(2F, 36.49998F);
            this.xrLine6.StylePriority.UseBorders = false;
            this.xrLine6.StylePriority.UseBorderWidth = false;
            // 
            // lblLast
            // 
            this.lblLast.BorderWidth = 0;
            this.lblLast.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblLast.LocationFloat = new DevExpress.Utils.PointFloat(341.9212F, 0F);
            this.lblLast.Name = "lblLast";
            this.lblLast.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLast.SizeF = new System.Drawing.SizeF(260.9999F, 33.49988F);
            this.lblLast.StylePriority.UseBorderWidth = false;
            this.lblLast.StylePriority.UseFont = false;
            this.lblLast.StylePriority.UseTextAlignment = false;
            this.lblLast.Text = "기초";
            this.lblLast.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCreditLast
            // 
            this.lblCreditLast.BorderWidth = 0;
            this.lblCreditLast.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCreditLast.LocationFloat = new DevExpress.Utils.PointFloat(472.9211F, 37.37504F);
            this.lblCreditLast.Name = "lblCreditLast";
            this.lblCreditLast.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCreditLast.SizeF = new System.Drawing.SizeF(130F, 32.45824F);
            this.lblCreditLast.StylePriority.UseBorderWidth = false;
            this.lblCreditLast.StylePriority.UseFont = false;
            this.lblCreditLast.StylePriority.UseTextAlignment = false;
            this.lblCreditLast.Text = "Credit";
            this.lblCreditLast.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDebitLast
            // 
            this.lblDebitLast.BorderWidth = 0;
            this.lblDebitLast.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDebitLast.LocationFloat = new DevExpress.Utils.PointFloat(340.9211F, 37.5F);
            this.lblDebitLast.Name = "lblDebitLast";
            this.lblDebitLast.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDebitLast.SizeF = new System.Drawing.SizeF(130F, 32.33329F);
            this.lblDebitLast.StylePriority.UseBorderWidth = false;
            this.lblDebitLast.StylePriority.UseFont = false;
            this.lblDebitLast.StylePriority.UseTextAlignment = false;
            this.lblDebitLast.Text = "Debit";
            this.lblDebitLast.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCustomerNM
            // 
            this.lblCustomerNM.BorderWidth = 0;
            this.lblCustomerNM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCustomerNM.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.041658F);
            this.lblCustomerNM.Name = "lblCustomerNM";
            this.lblCustomerNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCustomerNM.SizeF = new System.Drawing.SizeF(338.9211F, 68.79164F);
            this.lblCustomerNM.StylePriority.UseBorderWidth = false;
            this.lblCustomerNM.StylePriority.UseFont = false;
            this.lblCustomerNM.StylePriority.UseTextAlignment = false;
            this.lblCustomerNM.Text = "거래처명";
            this.lblCustomerNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine1.BorderWidth = 1;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(338.9211F, 1.041649F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(2F, 70.79166F);
            this.xrLine1.StylePriority.UseBorders = false;
            this.xrLine1.StylePriority.UseBorderWidth = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblSignChief,
            this.lblSignPreparedBy,
            this.lblChief,
            this.lblPreparedBy});
            this.ReportFooter.HeightF = 158.8333F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // lblSignChief
            // 
            this.lblSignChief.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Italic);
            this.lblSignChief.LocationFloat = new DevExpress.Utils.PointFloat(749.3928F, 102.5F);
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
            this.lblSignPreparedBy.LocationFloat = new DevExpress.Utils.PointFloat(102.8624F, 102.5F);
            this.lblSignPreparedBy.Name = "lblSignPreparedBy";
            this.lblSignPreparedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSignPreparedBy.SizeF = new System.Drawing.SizeF(250.3329F, 23F);
            this.lblSignPreparedBy.StylePriority.UseFont = false;
            this.lblSignPreparedBy.StylePriority.UseTextAlignment = false;
            this.lblSignPreparedBy.Text = "lblSignPreparedBy";
            this.lblSignPreparedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblChief
            // 
            this.lblChief.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblChief.LocationFloat = new DevExpress.Utils.PointFloat(749.3928F, 79.5F);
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
            this.lblPreparedBy.LocationFloat = new DevExpress.Utils.PointFloat(102.8624F, 79.5F);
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
            // CustomerBook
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
        private DevExpress.XtraReports.UI.XRTableCell CUSTOMER_NM;
        private DevExpress.XtraReports.UI.XRTableCell Cdt;
        private DevExpress.XtraReports.UI.XRTableCell endDeb;
        private DevExpress.XtraReports.UI.XRTableCell endCdt;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblPreparedBy;
        private DevExpress.XtraReports.UI.XRLabel lblChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignPreparedBy;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel lblCustomerNM;
        private DevExpress.XtraReports.UI.XRLabel lblDebitLast;
        private DevExpress.XtraReports.UI.XRLabel lblCreditLast;
        private DevExpress.XtraReports.UI.XRLabel lblAddress;
        private DevExpress.XtraReports.UI.XRLabel lblDate;
        private DevExpress.XtraReports.UI.XRLabel lblLast;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRTableCell Deb;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRTableCell preDeb;
        private DevExpress.XtraReports.UI.XRLabel lblRepotHeaderLeft1;
        private DevExpress.XtraReports.UI.XRLabel lblAccount;
        private DevExpress.XtraReports.UI.XRTableCell preCdt;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel lblClosing;
        private DevExpress.XtraReports.UI.XRLabel lblCreditClosing;
        private DevExpress.XtraReports.UI.XRLabel lblDebitClosing;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLine xrLine9;
        private DevExpress.XtraReports.UI.XRLine xrLine10;
        private DevExpress.XtraReports.UI.XRLabel lblThis;
        private DevExpress.XtraReports.UI.XRLabel lblCreditThis;
        private DevExpress.XtraReports.UI.XRLabel lblDebitThis;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
    }
}
