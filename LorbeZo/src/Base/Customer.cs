/*
 * Builds a printable DevExpress report for customer records on landscape A4. Each detail band
 * draws one customer as a bordered grid. The top highlighted row holds the code and the name, and
 * four rows of caption/value pairs sit below it, separated by drawn lines. The report header holds
 * company name, address and title, and the report footer holds three signature blocks. The
 * constructor builds the layout first, then swaps the caption texts for strings from
 * LanguageManager, so the designer captions are only defaults.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.XtraReports.UI;
using AccountManager;
namespace LorbeZo.Base {
    /// <summary>
    /// Printable width is 1169 minus 20+20 margins, giving 1129, which is the width of the panel,
    /// the title and every horizontal rule.
    /// </summary>
    public class Customer : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyNM;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private XRLabel lblPreparedBy;
        private XRLabel lblDirector;
        private XRLabel lblChief;
        private XRLabel lblSignDirector;
        private XRLabel lblSignChief;
        private XRLabel lblSignPreparedBy;
        private XRLabel lblAddress;
        /// <summary>
        /// Has left, top and right borders only; xrLine5 at y=123 closes the bottom.
        /// </summary>
        private XRPanel plCustomer;
        private XRLabel CUSTOMER_NM;
        private XRLabel lblCustomer;
        /// <summary>
        /// Top-row widths chain exactly: 116.9578 + 71.16617 = 188.124 (xrLabel1 start), + 20.1245
        /// = 208.2485 (CUSTOMER_NM start), + 920.7513 = 1129.
        /// </summary>
        private XRLabel CUSTOMER_CD;
        private XRLabel xrLabel1;
        private XRLine xrLine1;
        private XRLabel lblType;
        private XRLabel lblCategory;
        private XRLabel lblTaxCD;
        private XRLabel lblBank;
        private XRLabel lblCustomerAddress;
        /// <summary>
        /// Horizontal rules sit near y 23, 48, 73, 98 and 123, just above each 23-high row starting
        /// at 25, 50, 75 and 100.
        /// </summary>
        private XRLine xrLine2;
        private XRLine xrLine5;
        private XRLine xrLine4;
        private XRLine xrLine3;
        private XRLine xrLine6;
        private XRLabel CUSTOMER_TYPE_NAME;
        private XRLabel TAX_CD;
        private XRLabel CATEGORY_NAME;
        private XRLabel lblTel;
        private XRLabel lblFax;
        private XRLabel lblOwnerNM;
        private XRLabel lblBRN;
        private XRLabel lblBusinessType;
        private XRLabel lblKindBusiness;
        private XRLabel KIND_BUSINESS;
        private XRLabel BUSINESS_TYPE;
        private XRLabel OWNER_NM;
        private XRLabel FAX;
        private XRLabel ADDRESS_NM;
        private XRLabel BRN;
        private XRLabel TEL;
        private XRLabel BANK_NM;
        private XRLine xrLine7;
        private XRLine xrLine8;
        private XRLine xrLine11;
        private XRLine xrLine10;
        /// <summary>
        /// xrLine9 to xrLine12 (x≈752 and 889) skip y 49–74 because ADDRESS_NM spans 514 to 1129
        /// across those columns.
        /// </summary>
        private XRLine xrLine9;
        private XRLine xrLine12;
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Managed components are released only when disposing is true.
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
            this.plCustomer = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLine12 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine11 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.KIND_BUSINESS = new DevExpress.XtraReports.UI.XRLabel();
            this.BUSINESS_TYPE = new DevExpress.XtraReports.UI.XRLabel();
            this.OWNER_NM = new DevExpress.XtraReports.UI.XRLabel();
            this.FAX = new DevExpress.XtraReports.UI.XRLabel();
            this.ADDRESS_NM = new DevExpress.XtraReports.UI.XRLabel();
            this.BRN = new DevExpress.XtraReports.UI.XRLabel();
            this.TEL = new DevExpress.XtraReports.UI.XRLabel();
            this.BANK_NM = new DevExpress.XtraReports.UI.XRLabel();
            this.lblKindBusiness = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBusinessType = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBRN = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOwnerNM = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFax = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTel = new DevExpress.XtraReports.UI.XRLabel();
            this.TAX_CD = new DevExpress.XtraReports.UI.XRLabel();
            this.CATEGORY_NAME = new DevExpress.XtraReports.UI.XRLabel();
            this.CUSTOMER_TYPE_NAME = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.lblCustomerAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBank = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTaxCD = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCategory = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.lblType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.CUSTOMER_CD = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCustomer = new DevExpress.XtraReports.UI.XRLabel();
            this.CUSTOMER_NM = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblAddress = new DevExpress.XtraReports.UI.XRLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.plCustomer});
            this.Detail.HeightF = 124.7917F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // plCustomer
            // 
            this.plCustomer.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.plCustomer.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine12,
            this.xrLine9,
            this.xrLine11,
            this.xrLine10,
            this.xrLine8,
            this.xrLine7,
            this.KIND_BUSINESS,
            this.BUSINESS_TYPE,
            this.OWNER_NM,
            this.FAX,
            this.ADDRESS_NM,
            this.BRN,
            this.TEL,
            this.BANK_NM,
            this.lblKindBusiness,
            this.lblBusinessType,
            this.lblBRN,
            this.lblOwnerNM,
            this.lblFax,
            this.lblTel,
            this.TAX_CD,
            this.CATEGORY_NAME,
            this.CUSTOMER_TYPE_NAME,
            this.xrLine6,
            this.xrLine5,
            this.xrLine4,
            this.xrLine3,
            this.xrLine2,
            this.lblCustomerAddress,
            this.lblBank,
            this.lblTaxCD,
            this.lblCategory,
            this.xrLine1,
            this.lblType,
            this.xrLabel1,
            this.CUSTOMER_CD,
            this.lblCustomer,
            this.CUSTOMER_NM});
            this.plCustomer.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 0F);
            this.plCustomer.Name = "plCustomer";
            this.plCustomer.SizeF = new System.Drawing.SizeF(1129F, 124.7917F);
            this.plCustomer.StylePriority.UseBorders = false;
            // 
            // xrLine12
            // 
            this.xrLine12.LocationFloat = new DevExpress.Utils.PointFloat(751.9998F, 73.99998F);
            this.xrLine12.Name = "xrLine12";
            this.xrLine12.SizeF = new System.Drawing.SizeF(2F, 49.99998F);
            // 
            // xrLine9
            // 
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(751.9998F, 23.99999F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(2F, 25F);
            // 
            // xrLine11
            // 
            this.xrLine11.LocationFloat = new DevExpress.Utils.PointFloat(888.9998F, 23.99999F);
            this.xrLine11.Name = "xrLine11";
            this.xrLine11.SizeF = new System.Drawing.SizeF(2F, 25F);
            // 
            // xrLine10
            // 
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(888.9998F, 74F);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(2F, 49.99998F);
            // 
            // xrLine8
            // 
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(511.9997F, 23.99999F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(2F, 99.00003F);
            // 
            // xrLine7
            // 
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(375F, 23.99997F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(2.000061F, 99.00002F);
            this.xrLine7.StylePriority.UseBorders = false;
            // 
            // KIND_BUSINESS
            // 
            this.KIND_BUSINESS.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.KIND_BUSINESS.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.KIND_BUSINESS.LocationFloat = new DevExpress.Utils.PointFloat(890.9998F, 100F);
            this.KIND_BUSINESS.Name = "KIND_BUSINESS";
            this.KIND_BUSINESS.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.KIND_BUSINESS.SizeF = new System.Drawing.SizeF(237.9998F, 23F);
            this.KIND_BUSINESS.StylePriority.UseBorders = false;
            this.KIND_BUSINESS.StylePriority.UseFont = false;
            this.KIND_BUSINESS.StylePriority.UsePadding = false;
            this.KIND_BUSINESS.StylePriority.UseTextAlignment = false;
            this.KIND_BUSINESS.Text = "KIND_BUSINESS";
            this.KIND_BUSINESS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // BUSINESS_TYPE
            // 
            this.BUSINESS_TYPE.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.BUSINESS_TYPE.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.BUSINESS_TYPE.LocationFloat = new DevExpress.Utils.PointFloat(513.9997F, 100F);
            this.BUSINESS_TYPE.Name = "BUSINESS_TYPE";
            this.BUSINESS_TYPE.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.BUSINESS_TYPE.SizeF = new System.Drawing.SizeF(238.0001F, 23F);
            this.BUSINESS_TYPE.StylePriority.UseBorders = false;
            this.BUSINESS_TYPE.StylePriority.UseFont = false;
            this.BUSINESS_TYPE.StylePriority.UsePadding = false;
            this.BUSINESS_TYPE.StylePriority.UseTextAlignment = false;
            this.BUSINESS_TYPE.Text = "BUSINESS_TYPE";
            this.BUSINESS_TYPE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // OWNER_NM
            // 
            this.OWNER_NM.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.OWNER_NM.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.OWNER_NM.LocationFloat = new DevExpress.Utils.PointFloat(890.9998F, 75F);
            this.OWNER_NM.Name = "OWNER_NM";
            this.OWNER_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.OWNER_NM.SizeF = new System.Drawing.SizeF(237.9998F, 23F);
            this.OWNER_NM.StylePriority.UseBorders = false;
            this.OWNER_NM.StylePriority.UseFont = false;
            this.OWNER_NM.StylePriority.UsePadding = false;
            this.OWNER_NM.StylePriority.UseTextAlignment = false;
            this.OWNER_NM.Text = "OWNER_NM";
            this.OWNER_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // FAX
            // 
            this.FAX.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FAX.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.FAX.LocationFloat = new DevExpress.Utils.PointFloat(513.9997F, 74.99997F);
            this.FAX.Name = "FAX";
            this.FAX.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.FAX.SizeF = new System.Drawing.SizeF(238.0001F, 23F);
            this.FAX.StylePriority.UseBorders = false;
            this.FAX.StylePriority.UseFont = false;
            this.FAX.StylePriority.UsePadding = false;
            this.FAX.StylePriority.UseTextAlignment = false;
            this.FAX.Text = "FAX";
            this.FAX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ADDRESS_NM
            // 
            this.ADDRESS_NM.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.ADDRESS_NM.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.ADDRESS_NM.LocationFloat = new DevExpress.Utils.PointFloat(513.9997F, 50F);
            this.ADDRESS_NM.Name = "ADDRESS_NM";
            this.ADDRESS_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.ADDRESS_NM.SizeF = new System.Drawing.SizeF(614.9999F, 23F);
            this.ADDRESS_NM.StylePriority.UseBorders = false;
            this.ADDRESS_NM.StylePriority.UseFont = false;
            this.ADDRESS_NM.StylePriority.UsePadding = false;
            this.ADDRESS_NM.StylePriority.UseTextAlignment = false;
            this.ADDRESS_NM.Text = "ADDRESS_NM";
            this.ADDRESS_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // BRN
            // 
            this.BRN.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.BRN.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.BRN.LocationFloat = new DevExpress.Utils.PointFloat(135F, 100F);
            this.BRN.Name = "BRN";
            this.BRN.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.BRN.SizeF = new System.Drawing.SizeF(240F, 23F);
            this.BRN.StylePriority.UseBorders = false;
            this.BRN.StylePriority.UseFont = false;
            this.BRN.StylePriority.UsePadding = false;
            this.BRN.StylePriority.UseTextAlignment = false;
            this.BRN.Text = "BRN";
            this.BRN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TEL
            // 
            this.TEL.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.TEL.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.TEL.LocationFloat = new DevExpress.Utils.PointFloat(135F, 75F);
            this.TEL.Name = "TEL";
            this.TEL.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.TEL.SizeF = new System.Drawing.SizeF(240F, 23F);
            this.TEL.StylePriority.UseBorders = false;
            this.TEL.StylePriority.UseFont = false;
            this.TEL.StylePriority.UsePadding = false;
            this.TEL.StylePriority.UseTextAlignment = false;
            this.TEL.Text = "TEL";
            this.TEL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // BANK_NM
            // 
            this.BANK_NM.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.BANK_NM.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.BANK_NM.LocationFloat = new DevExpress.Utils.PointFloat(137F, 50F);
            this.BANK_NM.Name = "BANK_NM";
            this.BANK_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.BANK_NM.SizeF = new System.Drawing.SizeF(238F, 23F);
            this.BANK_NM.StylePriority.UseBorders = false;
            this.BANK_NM.StylePriority.UseFont = false;
            this.BANK_NM.StylePriority.UsePadding = false;
            this.BANK_NM.StylePriority.UseTextAlignment = false;
            this.BANK_NM.Text = "BANK_NM";
            this.BANK_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblKindBusiness
            // 
            this.lblKindBusiness.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblKindBusiness.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblKindBusiness.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblKindBusiness.LocationFloat = new DevExpress.Utils.PointFloat(753.9998F, 99.99999F);
            this.lblKindBusiness.Name = "lblKindBusiness";
            this.lblKindBusiness.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblKindBusiness.SizeF = new System.Drawing.SizeF(134.9998F, 23F);
            this.lblKindBusiness.StylePriority.UseBackColor = false;
            this.lblKindBusiness.StylePriority.UseBorders = false;
            this.lblKindBusiness.StylePriority.UseFont = false;
            this.lblKindBusiness.StylePriority.UsePadding = false;
            this.lblKindBusiness.StylePriority.UseTextAlignment = false;
            this.lblKindBusiness.Text = "업종";
            this.lblKindBusiness.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblBusinessType
            // 
            this.lblBusinessType.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblBusinessType.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblBusinessType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBusinessType.LocationFloat = new DevExpress.Utils.PointFloat(376.9999F, 99.99999F);
            this.lblBusinessType.Name = "lblBusinessType";
            this.lblBusinessType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblBusinessType.SizeF = new System.Drawing.SizeF(134.9997F, 23F);
            this.lblBusinessType.StylePriority.UseBackColor = false;
            this.lblBusinessType.StylePriority.UseBorders = false;
            this.lblBusinessType.StylePriority.UseFont = false;
            this.lblBusinessType.StylePriority.UsePadding = false;
            this.lblBusinessType.StylePriority.UseTextAlignment = false;
            this.lblBusinessType.Text = "업태";
            this.lblBusinessType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblBRN
            // 
            this.lblBRN.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblBRN.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblBRN.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBRN.LocationFloat = new DevExpress.Utils.PointFloat(0F, 99.99999F);
            this.lblBRN.Name = "lblBRN";
            this.lblBRN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblBRN.SizeF = new System.Drawing.SizeF(135F, 22.99998F);
            this.lblBRN.StylePriority.UseBackColor = false;
            this.lblBRN.StylePriority.UseBorders = false;
            this.lblBRN.StylePriority.UseFont = false;
            this.lblBRN.StylePriority.UsePadding = false;
            this.lblBRN.StylePriority.UseTextAlignment = false;
            this.lblBRN.Text = "사업자등록번호";
            this.lblBRN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblOwnerNM
            // 
            this.lblOwnerNM.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblOwnerNM.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblOwnerNM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOwnerNM.LocationFloat = new DevExpress.Utils.PointFloat(753.9998F, 74.99998F);
            this.lblOwnerNM.Name = "lblOwnerNM";
            this.lblOwnerNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblOwnerNM.SizeF = new System.Drawing.SizeF(134.9998F, 23F);
            this.lblOwnerNM.StylePriority.UseBackColor = false;
            this.lblOwnerNM.StylePriority.UseBorders = false;
            this.lblOwnerNM.StylePriority.UseFont = false;
            this.lblOwnerNM.StylePriority.UsePadding = false;
            this.lblOwnerNM.StylePriority.UseTextAlignment = false;
            this.lblOwnerNM.Text = "대표자명";
            this.lblOwnerNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblFax
            // 
            this.lblFax.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblFax.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblFax.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFax.LocationFloat = new DevExpress.Utils.PointFloat(376.9999F, 74.99997F);
            this.lblFax.Name = "lblFax";
            this.lblFax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblFax.SizeF = new System.Drawing.SizeF(134.9997F, 23F);
            this.lblFax.StylePriority.UseBackColor = false;
            this.lblFax.StylePriority.UseBorders = false;
            this.lblFax.StylePriority.UseFont = false;
            this.lblFax.StylePriority.UsePadding = false;
            this.lblFax.StylePriority.UseTextAlignment = false;
            this.lblFax.Text = "팩스";
            this.lblFax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTel
            // 
            this.lblTel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblTel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 74.99998F);
            this.lblTel.Name = "lblTel";
            this.lblTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblTel.SizeF = new System.Drawing.SizeF(135F, 22.99998F);
            this.lblTel.StylePriority.UseBackColor = false;
            this.lblTel.StylePriority.UseBorders = false;
            this.lblTel.StylePriority.UseFont = false;
            this.lblTel.StylePriority.UsePadding = false;
            this.lblTel.StylePriority.UseTextAlignment = false;
            this.lblTel.Text = "전화번호";
            this.lblTel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TAX_CD
            // 
            this.TAX_CD.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.TAX_CD.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.TAX_CD.LocationFloat = new DevExpress.Utils.PointFloat(890.9998F, 24.99998F);
            this.TAX_CD.Name = "TAX_CD";
            this.TAX_CD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.TAX_CD.SizeF = new System.Drawing.SizeF(237.9998F, 23F);
            this.TAX_CD.StylePriority.UseBorders = false;
            this.TAX_CD.StylePriority.UseFont = false;
            this.TAX_CD.StylePriority.UsePadding = false;
            this.TAX_CD.StylePriority.UseTextAlignment = false;
            this.TAX_CD.Text = "TAX_CD";
            this.TAX_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // CATEGORY_NAME
            // 
            this.CATEGORY_NAME.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.CATEGORY_NAME.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.CATEGORY_NAME.LocationFloat = new DevExpress.Utils.PointFloat(513.9997F, 24.99999F);
            this.CATEGORY_NAME.Name = "CATEGORY_NAME";
            this.CATEGORY_NAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.CATEGORY_NAME.SizeF = new System.Drawing.SizeF(238.0001F, 23F);
            this.CATEGORY_NAME.StylePriority.UseBorders = false;
            this.CATEGORY_NAME.StylePriority.UseFont = false;
            this.CATEGORY_NAME.StylePriority.UsePadding = false;
            this.CATEGORY_NAME.StylePriority.UseTextAlignment = false;
            this.CATEGORY_NAME.Text = "CATEGORY_NAME";
            this.CATEGORY_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // CUSTOMER_TYPE_NAME
            // 
            this.CUSTOMER_TYPE_NAME.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.CUSTOMER_TYPE_NAME.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.CUSTOMER_TYPE_NAME.LocationFloat = new DevExpress.Utils.PointFloat(137F, 25F);
            this.CUSTOMER_TYPE_NAME.Name = "CUSTOMER_TYPE_NAME";
            this.CUSTOMER_TYPE_NAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.CUSTOMER_TYPE_NAME.SizeF = new System.Drawing.SizeF(238F, 23F);
            this.CUSTOMER_TYPE_NAME.StylePriority.UseBorders = false;
            this.CUSTOMER_TYPE_NAME.StylePriority.UseFont = false;
            this.CUSTOMER_TYPE_NAME.StylePriority.UsePadding = false;
            this.CUSTOMER_TYPE_NAME.StylePriority.UseTextAlignment = false;
            this.CUSTOMER_TYPE_NAME.Text = "CUSTOMER_TYPE_NAME";
            this.CUSTOMER_TYPE_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine6
            // 
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(135F, 23.99997F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(2.000076F, 99.00003F);
            // 
            // xrLine5
            // 
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 123F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(1129F, 2F);
            // 
            // xrLine4
            // 
            this.xrLine4.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 97.99998F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(1129F, 2F);
            this.xrLine4.StylePriority.UseBorders = false;
            // 
            // xrLine3
            // 
            this.xrLine3.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 72.99998F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(1129F, 2F);
            this.xrLine3.StylePriority.UseBorders = false;
            // 
            // xrLine2
            // 
            this.xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 47.99998F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(1129F, 2F);
            this.xrLine2.StylePriority.UseBorders = false;
            // 
            // lblCustomerAddress
            // 
            this.lblCustomerAddress.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblCustomerAddress.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblCustomerAddress.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCustomerAddress.LocationFloat = new DevExpress.Utils.PointFloat(376.9997F, 49.99999F);
            this.lblCustomerAddress.Name = "lblCustomerAddress";
            this.lblCustomerAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblCustomerAddress.SizeF = new System.Drawing.SizeF(134.9999F, 23F);
            this.lblCustomerAddress.StylePriority.UseBackColor = false;
            this.lblCustomerAddress.StylePriority.UseBorders = false;
            this.lblCustomerAddress.StylePriority.UseFont = false;
            this.lblCustomerAddress.StylePriority.UsePadding = false;
            this.lblCustomerAddress.StylePriority.UseTextAlignment = false;
            this.lblCustomerAddress.Text = "주소";
            this.lblCustomerAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblBank
            // 
            this.lblBank.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblBank.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblBank.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBank.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.lblBank.Name = "lblBank";
            this.lblBank.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblBank.SizeF = new System.Drawing.SizeF(135F, 22.99998F);
            this.lblBank.StylePriority.UseBackColor = false;
            this.lblBank.StylePriority.UseBorders = false;
            this.lblBank.StylePriority.UseFont = false;
            this.lblBank.StylePriority.UsePadding = false;
            this.lblBank.StylePriority.UseTextAlignment = false;
            this.lblBank.Text = "은행";
            this.lblBank.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTaxCD
            // 
            this.lblTaxCD.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblTaxCD.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTaxCD.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTaxCD.LocationFloat = new DevExpress.Utils.PointFloat(753.9999F, 24.99999F);
            this.lblTaxCD.Name = "lblTaxCD";
            this.lblTaxCD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblTaxCD.SizeF = new System.Drawing.SizeF(134.9998F, 23F);
            this.lblTaxCD.StylePriority.UseBackColor = false;
            this.lblTaxCD.StylePriority.UseBorders = false;
            this.lblTaxCD.StylePriority.UseFont = false;
            this.lblTaxCD.StylePriority.UsePadding = false;
            this.lblTaxCD.StylePriority.UseTextAlignment = false;
            this.lblTaxCD.Text = "세금코드";
            this.lblTaxCD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCategory
            // 
            this.lblCategory.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblCategory.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblCategory.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCategory.LocationFloat = new DevExpress.Utils.PointFloat(377F, 25F);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblCategory.SizeF = new System.Drawing.SizeF(134.9997F, 23F);
            this.lblCategory.StylePriority.UseBackColor = false;
            this.lblCategory.StylePriority.UseBorders = false;
            this.lblCategory.StylePriority.UseFont = false;
            this.lblCategory.StylePriority.UsePadding = false;
            this.lblCategory.StylePriority.UseTextAlignment = false;
            this.lblCategory.Text = "분류";
            this.lblCategory.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.99999F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(1129F, 2F);
            this.xrLine1.StylePriority.UseBorders = false;
            // 
            // lblType
            // 
            this.lblType.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblType.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblType.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.lblType.Name = "lblType";
            this.lblType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblType.SizeF = new System.Drawing.SizeF(135F, 22.99999F);
            this.lblType.StylePriority.UseBackColor = false;
            this.lblType.StylePriority.UseBorders = false;
            this.lblType.StylePriority.UseFont = false;
            this.lblType.StylePriority.UsePadding = false;
            this.lblType.StylePriority.UseTextAlignment = false;
            this.lblType.Text = "구분";
            this.lblType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(188.124F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(20.1245F, 23F);
            this.xrLabel1.StylePriority.UseBackColor = false;
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "-";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // CUSTOMER_CD
            // 
            this.CUSTOMER_CD.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.CUSTOMER_CD.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.CUSTOMER_CD.LocationFloat = new DevExpress.Utils.PointFloat(116.9578F, 0F);
            this.CUSTOMER_CD.Name = "CUSTOMER_CD";
            this.CUSTOMER_CD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.CUSTOMER_CD.SizeF = new System.Drawing.SizeF(71.16617F, 23F);
            this.CUSTOMER_CD.StylePriority.UseBackColor = false;
            this.CUSTOMER_CD.StylePriority.UseBorders = false;
            this.CUSTOMER_CD.StylePriority.UsePadding = false;
            this.CUSTOMER_CD.StylePriority.UseTextAlignment = false;
            this.CUSTOMER_CD.Text = "CUSTOMER_CD";
            this.CUSTOMER_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblCustomer
            // 
            this.lblCustomer.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.lblCustomer.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblCustomer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCustomer.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblCustomer.SizeF = new System.Drawing.SizeF(116.9578F, 23F);
            this.lblCustomer.StylePriority.UseBackColor = false;
            this.lblCustomer.StylePriority.UseBorders = false;
            this.lblCustomer.StylePriority.UseFont = false;
            this.lblCustomer.StylePriority.UsePadding = false;
            this.lblCustomer.StylePriority.UseTextAlignment = false;
            this.lblCustomer.Text = "창고명";
            this.lblCustomer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // CUSTOMER_NM
            // 
            this.CUSTOMER_NM.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.CUSTOMER_NM.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.CUSTOMER_NM.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.CUSTOMER_NM.LocationFloat = new DevExpress.Utils.PointFloat(208.2485F, 0F);
            this.CUSTOMER_NM.Name = "CUSTOMER_NM";
            this.CUSTOMER_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.CUSTOMER_NM.SizeF = new System.Drawing.SizeF(920.7513F, 23F);
            this.CUSTOMER_NM.StylePriority.UseBackColor = false;
            this.CUSTOMER_NM.StylePriority.UseBorders = false;
            this.CUSTOMER_NM.StylePriority.UseFont = false;
            this.CUSTOMER_NM.StylePriority.UsePadding = false;
            this.CUSTOMER_NM.StylePriority.UseTextAlignment = false;
            this.CUSTOMER_NM.Text = "CUSTOMER_NM";
            this.CUSTOMER_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 20F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 20F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblAddress,
            this.lblTitle,
            this.lblCompanyNM});
            this.ReportHeader.HeightF = 117.7916F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lblAddress
            // 
            this.lblAddress.LocationFloat = new DevExpress.Utils.PointFloat(0F, 26.04167F);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAddress.SizeF = new System.Drawing.SizeF(592.5416F, 23F);
            this.lblAddress.Text = "lblAddress";
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0.0001220703F, 80.74998F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.SizeF = new System.Drawing.SizeF(1129F, 23F);
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.StylePriority.UseTextAlignment = false;
            this.lblTitle.Text = "거래처 관리";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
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
            this.lblSignDirector.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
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
            this.lblSignChief.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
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
            this.lblSignPreparedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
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
            this.lblDirector.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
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
            this.lblChief.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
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
            this.lblPreparedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 27.08333F;
            this.PageFooter.Name = "PageFooter";
            // 
            // Customer
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter,
            this.PageFooter});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 20, 20);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        public Customer() {
            InitializeComponent();

            // Must run after InitializeComponent, because the caption labels are created there.
            UpdateColumnText();
        }
        // multilanguage..............
        private void UpdateColumnText() {
            // Only caption labels are relabelled; value, header and footer labels keep designer
            // text. The customer caption gets " :" appended.
            lblCustomer.Text = LanguageManager.Instance.getLanguage("CUSTOMER", true) + " :";
            lblType.Text = LanguageManager.Instance.getLanguage("lbloutside", true);
            lblCategory.Text = LanguageManager.Instance.getLanguage("lbl_CustomerCategory", true);
            lblTaxCD.Text = LanguageManager.Instance.getLanguage("lbl_TaxCode", true);
            lblBank.Text = LanguageManager.Instance.getLanguage("BANK_NM", true);
            lblCustomerAddress.Text = LanguageManager.Instance.getLanguage("lblADDR1", true);
            lblTel.Text = LanguageManager.Instance.getLanguage("lblTEL", true);
            lblFax.Text = LanguageManager.Instance.getLanguage("lblFax", true);
            lblOwnerNM.Text = LanguageManager.Instance.getLanguage("lblOWNER", true);
            lblBRN.Text = LanguageManager.Instance.getLanguage("lblSAUPNO", true);
            lblBusinessType.Text = LanguageManager.Instance.getLanguage("lblUPTAE", true);
            lblKindBusiness.Text = LanguageManager.Instance.getLanguage("lblJONGMOK", true);
        }
    }
}
