/*
 * Builds a DevExpress report that prints one landscape A4 product sheet. The constructor runs
 * InitializeComponent, which creates every band and label and places each at absolute coordinates.
 * It then runs UpdateColumnText, which overwrites the Korean design-time captions with text from
 * the LanguageManager singleton. The report header holds the company name, address and centred
 * title. The detail band holds one bordered panel, laid out as a grid of shaded caption cells and
 * plain value cells split by thin XRLine controls, and the report footer holds three signature
 * columns at about x 0, 439 and 879.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace LorbeZo.Inventory
{
	/// <summary>
	/// Landscape A4 product sheet: 1169 wide minus 20 + 20 margins leaves 1129, which is the width
	/// of the detail panel, title and full-width rules.
	/// </summary>
	public class Product : DevExpress.XtraReports.UI.XtraReport
	{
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
        /// Caption cells 135 wide sit in columns at x 0, 377 and 754, each followed by a value cell
        /// about 238 wide; dividers at x 135, 375, 512, 752 and 889 separate them.
        /// </summary>
        private XRPanel plCustomer;
        private XRLabel PRODUCT_NM;
        private XRLabel lblProduct;
        private XRLabel PRODUCT_CD;
        /// <summary>
        /// Prints a dash between PRODUCT_CD (ending at 188.124) and PRODUCT_NM (starting at
        /// 208.2485), so the top row reads code - name and its four cells add up to the 1129 panel
        /// width.
        /// </summary>
        private XRLabel xrLabel1;
        /// <summary>
        /// Horizontal rules are 2-high XRLine controls drawn with a left border. xrLine1 (y 23) and
        /// xrLine2 (y 48) span all 1129, but xrLine3 (y 73) stops at 754 so it does not cut the
        /// summary cell, which runs from y 50 to 173.
        /// </summary>
        private XRLine xrLine1;
        private XRLabel lblDivisionNM;
        private XRLabel lblProductKindNM;
        private XRLabel lblStoreNM;
        private XRLabel lblStandard;
        private XRLabel lblFinessStock;
        private XRLine xrLine2;
        private XRLine xrLine3;
        private XRLine xrLine6;
        private XRLabel ACC_NM;
        private XRLabel STORE_NM;
        private XRLabel PRODUCTKIND_NM;
        private XRLabel lblIn;
        private XRLabel STANDARD_NM;
        private XRLine xrLine7;
        private XRLine xrLine8;
        private XRLine xrLine10;
        private XRLine xrLine12;
        /// <summary>
        /// Prints "0" when the target stock level is null.
        /// </summary>
        private XRLabel FINESS_STOCK;
        /// <summary>
        /// xrLine9 (y 24 to 74) and xrLine12 (y 74 to 173) together draw one divider at x 752;
        /// xrLine11 and xrLine10 do the same at x 889.
        /// </summary>
        private XRLine xrLine9;
        /// <summary>
        /// Spans 96 high from y 75, so it heads the four unit rows at about y 74, 98, 123 and 148,
        /// each with its value cell at x 299.
        /// </summary>
        private XRLabel lblUnit;
        private XRLine xrLine11;
        private XRLabel lblOut;
        private XRLine xrLine4;
        private XRLabel OUT_UNIT;
        private XRLabel IN_UNIT;
        private XRLine xrLine5;
        private XRLabel MATERIALUNIT_UNIT;
        private XRLabel lblMaterial;
        private XRLine xrLine13;
        private XRLabel STOCKUNIT;
        private XRLabel lblStock;
        private XRLine xrLine14;
        private XRLine xrLine18;
        /// <summary>
        /// When the bound value is null, the prices and exchange rate print "0" and the currency
        /// cells print VND / USD, through NullValueText in InitializeComponent.
        /// </summary>
        private XRLabel UNIT_PRICE_CC;
        private XRLabel UNIT_PRICE_FC;
        /// <summary>
        /// Rows at y 74 and 98 pair CC_TYPE and FC_TYPE at x 513 with UNIT_PRICE_CC and
        /// UNIT_PRICE_FC at x 630, so each price prints beside its currency.
        /// </summary>
        private XRLabel CC_TYPE;
        private XRLabel lblUnitPrice;
        private XRLabel FC_TYPE;
        private XRLine xrLine17;
        private XRLine xrLine15;
        private XRLabel lblExRate;
        private XRLabel EX_RATE;
        private XRLine xrLine16;
        private XRLabel lblSummary;
        private XRLabel SUMMARY;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Product()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Must follow InitializeComponent: the labels are null until it runs, and its Korean
            // designer captions would overwrite any translation set earlier.
            UpdateColumnText();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only managed components are released on an explicit Dispose; the base call still
			// runs on the finalizer path.
			if (disposing && components != null)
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
            this.plCustomer = new DevExpress.XtraReports.UI.XRPanel();
            this.SUMMARY = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSummary = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine18 = new DevExpress.XtraReports.UI.XRLine();
            this.UNIT_PRICE_CC = new DevExpress.XtraReports.UI.XRLabel();
            this.UNIT_PRICE_FC = new DevExpress.XtraReports.UI.XRLabel();
            this.CC_TYPE = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUnitPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.FC_TYPE = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine17 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine15 = new DevExpress.XtraReports.UI.XRLine();
            this.lblExRate = new DevExpress.XtraReports.UI.XRLabel();
            this.EX_RATE = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine16 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine14 = new DevExpress.XtraReports.UI.XRLine();
            this.STOCKUNIT = new DevExpress.XtraReports.UI.XRLabel();
            this.lblStock = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine13 = new DevExpress.XtraReports.UI.XRLine();
            this.MATERIALUNIT_UNIT = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMaterial = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.OUT_UNIT = new DevExpress.XtraReports.UI.XRLabel();
            this.IN_UNIT = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.lblOut = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine11 = new DevExpress.XtraReports.UI.XRLine();
            this.lblUnit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.FINESS_STOCK = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine12 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.lblIn = new DevExpress.XtraReports.UI.XRLabel();
            this.STANDARD_NM = new DevExpress.XtraReports.UI.XRLabel();
            this.STORE_NM = new DevExpress.XtraReports.UI.XRLabel();
            this.PRODUCTKIND_NM = new DevExpress.XtraReports.UI.XRLabel();
            this.ACC_NM = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.lblFinessStock = new DevExpress.XtraReports.UI.XRLabel();
            this.lblStandard = new DevExpress.XtraReports.UI.XRLabel();
            this.lblStoreNM = new DevExpress.XtraReports.UI.XRLabel();
            this.lblProductKindNM = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.lblDivisionNM = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.PRODUCT_CD = new DevExpress.XtraReports.UI.XRLabel();
            this.lblProduct = new DevExpress.XtraReports.UI.XRLabel();
            this.PRODUCT_NM = new DevExpress.XtraReports.UI.XRLabel();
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
            this.Detail.HeightF = 173.1251F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // plCustomer
            // 
            this.plCustomer.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.plCustomer.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SUMMARY,
            this.lblSummary,
            this.xrLine18,
            this.UNIT_PRICE_CC,
            this.UNIT_PRICE_FC,
            this.CC_TYPE,
            this.lblUnitPrice,
            this.FC_TYPE,
            this.xrLine17,
            this.xrLine15,
            this.lblExRate,
            this.EX_RATE,
            this.xrLine16,
            this.xrLine14,
            this.STOCKUNIT,
            this.lblStock,
            this.xrLine13,
            this.MATERIALUNIT_UNIT,
            this.lblMaterial,
            this.xrLine5,
            this.OUT_UNIT,
            this.IN_UNIT,
            this.xrLine4,
            this.lblOut,
            this.xrLine11,
            this.lblUnit,
            this.xrLine9,
            this.FINESS_STOCK,
            this.xrLine12,
            this.xrLine10,
            this.xrLine8,
            this.xrLine7,
            this.lblIn,
            this.STANDARD_NM,
            this.STORE_NM,
            this.PRODUCTKIND_NM,
            this.ACC_NM,
            this.xrLine6,
            this.xrLine3,
            this.xrLine2,
            this.lblFinessStock,
            this.lblStandard,
            this.lblStoreNM,
            this.lblProductKindNM,
            this.xrLine1,
            this.lblDivisionNM,
            this.xrLabel1,
            this.PRODUCT_CD,
            this.lblProduct,
            this.PRODUCT_NM});
            this.plCustomer.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 0F);
            this.plCustomer.Name = "plCustomer";
            this.plCustomer.SizeF = new System.Drawing.SizeF(1129F, 173.1251F);
            this.plCustomer.StylePriority.UseBorders = false;
            // 
            // SUMMARY
            // 
            this.SUMMARY.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.SUMMARY.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.SUMMARY.LocationFloat = new DevExpress.Utils.PointFloat(890.9998F, 50F);
            this.SUMMARY.Name = "SUMMARY";
            this.SUMMARY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.SUMMARY.SizeF = new System.Drawing.SizeF(237.9998F, 121F);
            this.SUMMARY.StylePriority.UseBorders = false;
            this.SUMMARY.StylePriority.UseFont = false;
            this.SUMMARY.StylePriority.UsePadding = false;
            this.SUMMARY.StylePriority.UseTextAlignment = false;
            this.SUMMARY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSummary
            // 
            this.lblSummary.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblSummary.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSummary.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSummary.LocationFloat = new DevExpress.Utils.PointFloat(753.9998F, 50F);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblSummary.SizeF = new System.Drawing.SizeF(135F, 123F);
            this.lblSummary.StylePriority.UseBackColor = false;
            this.lblSummary.StylePriority.UseBorders = false;
            this.lblSummary.StylePriority.UseFont = false;
            this.lblSummary.StylePriority.UsePadding = false;
            this.lblSummary.StylePriority.UseTextAlignment = false;
            this.lblSummary.Text = "적요";
            this.lblSummary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine18
            // 
            this.xrLine18.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine18.LocationFloat = new DevExpress.Utils.PointFloat(512F, 95.99997F);
            this.xrLine18.Name = "xrLine18";
            this.xrLine18.SizeF = new System.Drawing.SizeF(240F, 2F);
            this.xrLine18.StylePriority.UseBorders = false;
            // 
            // UNIT_PRICE_CC
            // 
            this.UNIT_PRICE_CC.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.UNIT_PRICE_CC.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.UNIT_PRICE_CC.LocationFloat = new DevExpress.Utils.PointFloat(630.1663F, 74.99997F);
            this.UNIT_PRICE_CC.Name = "UNIT_PRICE_CC";
            this.UNIT_PRICE_CC.NullValueText = "0";
            this.UNIT_PRICE_CC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.UNIT_PRICE_CC.SizeF = new System.Drawing.SizeF(121.8335F, 23F);
            this.UNIT_PRICE_CC.StylePriority.UseBorders = false;
            this.UNIT_PRICE_CC.StylePriority.UseFont = false;
            this.UNIT_PRICE_CC.StylePriority.UsePadding = false;
            this.UNIT_PRICE_CC.StylePriority.UseTextAlignment = false;
            this.UNIT_PRICE_CC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // UNIT_PRICE_FC
            // 
            this.UNIT_PRICE_FC.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.UNIT_PRICE_FC.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.UNIT_PRICE_FC.LocationFloat = new DevExpress.Utils.PointFloat(630.1663F, 97.99997F);
            this.UNIT_PRICE_FC.Name = "UNIT_PRICE_FC";
            this.UNIT_PRICE_FC.NullValueText = "0";
            this.UNIT_PRICE_FC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.UNIT_PRICE_FC.SizeF = new System.Drawing.SizeF(121.8335F, 23F);
            this.UNIT_PRICE_FC.StylePriority.UseBorders = false;
            this.UNIT_PRICE_FC.StylePriority.UseFont = false;
            this.UNIT_PRICE_FC.StylePriority.UsePadding = false;
            this.UNIT_PRICE_FC.StylePriority.UseTextAlignment = false;
            this.UNIT_PRICE_FC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // CC_TYPE
            // 
            this.CC_TYPE.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.CC_TYPE.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.CC_TYPE.LocationFloat = new DevExpress.Utils.PointFloat(513.0001F, 73.99998F);
            this.CC_TYPE.Name = "CC_TYPE";
            this.CC_TYPE.NullValueText = "VND";
            this.CC_TYPE.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.CC_TYPE.SizeF = new System.Drawing.SizeF(117.1663F, 23F);
            this.CC_TYPE.StylePriority.UseBorders = false;
            this.CC_TYPE.StylePriority.UseFont = false;
            this.CC_TYPE.StylePriority.UsePadding = false;
            this.CC_TYPE.StylePriority.UseTextAlignment = false;
            this.CC_TYPE.Text = "VND";
            this.CC_TYPE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblUnitPrice
            // 
            this.lblUnitPrice.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblUnitPrice.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblUnitPrice.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUnitPrice.LocationFloat = new DevExpress.Utils.PointFloat(377F, 74.99997F);
            this.lblUnitPrice.Name = "lblUnitPrice";
            this.lblUnitPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.lblUnitPrice.SizeF = new System.Drawing.SizeF(134.9997F, 96F);
            this.lblUnitPrice.StylePriority.UseBackColor = false;
            this.lblUnitPrice.StylePriority.UseBorders = false;
            this.lblUnitPrice.StylePriority.UseFont = false;
            this.lblUnitPrice.StylePriority.UsePadding = false;
            this.lblUnitPrice.StylePriority.UseTextAlignment = false;
            this.lblUnitPrice.Text = "기준 단가";
            this.lblUnitPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // FC_TYPE
            // 
            this.FC_TYPE.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FC_TYPE.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.FC_TYPE.LocationFloat = new DevExpress.Utils.PointFloat(513F, 97.99995F);
            this.FC_TYPE.Name = "FC_TYPE";
            this.FC_TYPE.NullValueText = "USD";
            this.FC_TYPE.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.FC_TYPE.SizeF = new System.Drawing.SizeF(117.1663F, 23F);
            this.FC_TYPE.StylePriority.UseBorders = false;
            this.FC_TYPE.StylePriority.UseFont = false;
            this.FC_TYPE.StylePriority.UsePadding = false;
            this.FC_TYPE.StylePriority.UseTextAlignment = false;
            this.FC_TYPE.Text = "USD";
            this.FC_TYPE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine17
            // 
            this.xrLine17.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine17.LocationFloat = new DevExpress.Utils.PointFloat(511.9999F, 121F);
            this.xrLine17.Name = "xrLine17";
            this.xrLine17.SizeF = new System.Drawing.SizeF(240.0001F, 2F);
            this.xrLine17.StylePriority.UseBorders = false;
            // 
            // xrLine15
            // 
            this.xrLine15.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine15.LocationFloat = new DevExpress.Utils.PointFloat(376F, 171F);
            this.xrLine15.Name = "xrLine15";
            this.xrLine15.SizeF = new System.Drawing.SizeF(377F, 2F);
            this.xrLine15.StylePriority.UseBorders = false;
            // 
            // lblExRate
            // 
            this.lblExRate.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblExRate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblExRate.LocationFloat = new DevExpress.Utils.PointFloat(513F, 123F);
            this.lblExRate.Name = "lblExRate";
            this.lblExRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.lblExRate.SizeF = new System.Drawing.SizeF(117.1663F, 23F);
            this.lblExRate.StylePriority.UseBorders = false;
            this.lblExRate.StylePriority.UseFont = false;
            this.lblExRate.StylePriority.UsePadding = false;
            this.lblExRate.StylePriority.UseTextAlignment = false;
            this.lblExRate.Text = "환율";
            this.lblExRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // EX_RATE
            // 
            this.EX_RATE.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.EX_RATE.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.EX_RATE.LocationFloat = new DevExpress.Utils.PointFloat(630.1663F, 123F);
            this.EX_RATE.Name = "EX_RATE";
            this.EX_RATE.NullValueText = "0";
            this.EX_RATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.EX_RATE.SizeF = new System.Drawing.SizeF(121.8335F, 23F);
            this.EX_RATE.StylePriority.UseBorders = false;
            this.EX_RATE.StylePriority.UseFont = false;
            this.EX_RATE.StylePriority.UsePadding = false;
            this.EX_RATE.StylePriority.UseTextAlignment = false;
            this.EX_RATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine16
            // 
            this.xrLine16.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine16.LocationFloat = new DevExpress.Utils.PointFloat(511F, 146F);
            this.xrLine16.Name = "xrLine16";
            this.xrLine16.SizeF = new System.Drawing.SizeF(241F, 2F);
            this.xrLine16.StylePriority.UseBorders = false;
            // 
            // xrLine14
            // 
            this.xrLine14.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 171F);
            this.xrLine14.Name = "xrLine14";
            this.xrLine14.SizeF = new System.Drawing.SizeF(377F, 2F);
            this.xrLine14.StylePriority.UseBorders = false;
            // 
            // STOCKUNIT
            // 
            this.STOCKUNIT.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.STOCKUNIT.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.STOCKUNIT.LocationFloat = new DevExpress.Utils.PointFloat(298.958F, 148F);
            this.STOCKUNIT.Name = "STOCKUNIT";
            this.STOCKUNIT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.STOCKUNIT.SizeF = new System.Drawing.SizeF(76.04199F, 23F);
            this.STOCKUNIT.StylePriority.UseBorders = false;
            this.STOCKUNIT.StylePriority.UseFont = false;
            this.STOCKUNIT.StylePriority.UsePadding = false;
            this.STOCKUNIT.StylePriority.UseTextAlignment = false;
            this.STOCKUNIT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblStock
            // 
            this.lblStock.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblStock.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblStock.LocationFloat = new DevExpress.Utils.PointFloat(137F, 148F);
            this.lblStock.Name = "lblStock";
            this.lblStock.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.lblStock.SizeF = new System.Drawing.SizeF(161.958F, 23F);
            this.lblStock.StylePriority.UseBorders = false;
            this.lblStock.StylePriority.UseFont = false;
            this.lblStock.StylePriority.UsePadding = false;
            this.lblStock.StylePriority.UseTextAlignment = false;
            this.lblStock.Text = "재고단위";
            this.lblStock.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine13
            // 
            this.xrLine13.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine13.LocationFloat = new DevExpress.Utils.PointFloat(135F, 146F);
            this.xrLine13.Name = "xrLine13";
            this.xrLine13.SizeF = new System.Drawing.SizeF(241F, 2F);
            this.xrLine13.StylePriority.UseBorders = false;
            // 
            // MATERIALUNIT_UNIT
            // 
            this.MATERIALUNIT_UNIT.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.MATERIALUNIT_UNIT.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.MATERIALUNIT_UNIT.LocationFloat = new DevExpress.Utils.PointFloat(298.958F, 123F);
            this.MATERIALUNIT_UNIT.Name = "MATERIALUNIT_UNIT";
            this.MATERIALUNIT_UNIT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.MATERIALUNIT_UNIT.SizeF = new System.Drawing.SizeF(76.04199F, 23F);
            this.MATERIALUNIT_UNIT.StylePriority.UseBorders = false;
            this.MATERIALUNIT_UNIT.StylePriority.UseFont = false;
            this.MATERIALUNIT_UNIT.StylePriority.UsePadding = false;
            this.MATERIALUNIT_UNIT.StylePriority.UseTextAlignment = false;
            this.MATERIALUNIT_UNIT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblMaterial
            // 
            this.lblMaterial.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblMaterial.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblMaterial.LocationFloat = new DevExpress.Utils.PointFloat(137F, 123F);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.lblMaterial.SizeF = new System.Drawing.SizeF(161.958F, 23F);
            this.lblMaterial.StylePriority.UseBorders = false;
            this.lblMaterial.StylePriority.UseFont = false;
            this.lblMaterial.StylePriority.UsePadding = false;
            this.lblMaterial.StylePriority.UseTextAlignment = false;
            this.lblMaterial.Text = "자재투입단위";
            this.lblMaterial.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine5
            // 
            this.xrLine5.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(135.9999F, 121F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(240.0001F, 2F);
            this.xrLine5.StylePriority.UseBorders = false;
            // 
            // OUT_UNIT
            // 
            this.OUT_UNIT.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.OUT_UNIT.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.OUT_UNIT.LocationFloat = new DevExpress.Utils.PointFloat(298.958F, 97.99997F);
            this.OUT_UNIT.Name = "OUT_UNIT";
            this.OUT_UNIT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.OUT_UNIT.SizeF = new System.Drawing.SizeF(76.04199F, 23F);
            this.OUT_UNIT.StylePriority.UseBorders = false;
            this.OUT_UNIT.StylePriority.UseFont = false;
            this.OUT_UNIT.StylePriority.UsePadding = false;
            this.OUT_UNIT.StylePriority.UseTextAlignment = false;
            this.OUT_UNIT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // IN_UNIT
            // 
            this.IN_UNIT.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.IN_UNIT.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.IN_UNIT.LocationFloat = new DevExpress.Utils.PointFloat(298.958F, 74.99997F);
            this.IN_UNIT.Name = "IN_UNIT";
            this.IN_UNIT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.IN_UNIT.SizeF = new System.Drawing.SizeF(76.04199F, 23F);
            this.IN_UNIT.StylePriority.UseBorders = false;
            this.IN_UNIT.StylePriority.UseFont = false;
            this.IN_UNIT.StylePriority.UsePadding = false;
            this.IN_UNIT.StylePriority.UseTextAlignment = false;
            this.IN_UNIT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine4
            // 
            this.xrLine4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(136F, 95.99997F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(240F, 2F);
            this.xrLine4.StylePriority.UseBorders = false;
            // 
            // lblOut
            // 
            this.lblOut.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblOut.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblOut.LocationFloat = new DevExpress.Utils.PointFloat(137F, 97.99995F);
            this.lblOut.Name = "lblOut";
            this.lblOut.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.lblOut.SizeF = new System.Drawing.SizeF(161.958F, 23F);
            this.lblOut.StylePriority.UseBorders = false;
            this.lblOut.StylePriority.UseFont = false;
            this.lblOut.StylePriority.UsePadding = false;
            this.lblOut.StylePriority.UseTextAlignment = false;
            this.lblOut.Text = "판매(출고) 단위";
            this.lblOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine11
            // 
            this.xrLine11.LocationFloat = new DevExpress.Utils.PointFloat(888.9998F, 25F);
            this.xrLine11.Name = "xrLine11";
            this.xrLine11.SizeF = new System.Drawing.SizeF(2F, 49.99998F);
            // 
            // lblUnit
            // 
            this.lblUnit.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblUnit.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblUnit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUnit.LocationFloat = new DevExpress.Utils.PointFloat(0F, 74.99997F);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.lblUnit.SizeF = new System.Drawing.SizeF(135F, 96F);
            this.lblUnit.StylePriority.UseBackColor = false;
            this.lblUnit.StylePriority.UseBorders = false;
            this.lblUnit.StylePriority.UseFont = false;
            this.lblUnit.StylePriority.UsePadding = false;
            this.lblUnit.StylePriority.UseTextAlignment = false;
            this.lblUnit.Text = "단위";
            this.lblUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine9
            // 
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(751.9998F, 24F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(2F, 49.99998F);
            // 
            // FINESS_STOCK
            // 
            this.FINESS_STOCK.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FINESS_STOCK.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.FINESS_STOCK.LocationFloat = new DevExpress.Utils.PointFloat(513.9997F, 50F);
            this.FINESS_STOCK.Name = "FINESS_STOCK";
            this.FINESS_STOCK.NullValueText = "0";
            this.FINESS_STOCK.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.FINESS_STOCK.SizeF = new System.Drawing.SizeF(238.0001F, 23F);
            this.FINESS_STOCK.StylePriority.UseBorders = false;
            this.FINESS_STOCK.StylePriority.UseFont = false;
            this.FINESS_STOCK.StylePriority.UsePadding = false;
            this.FINESS_STOCK.StylePriority.UseTextAlignment = false;
            this.FINESS_STOCK.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine12
            // 
            this.xrLine12.LocationFloat = new DevExpress.Utils.PointFloat(751.9998F, 73.99998F);
            this.xrLine12.Name = "xrLine12";
            this.xrLine12.SizeF = new System.Drawing.SizeF(2F, 98.99999F);
            // 
            // xrLine10
            // 
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(888.9998F, 74F);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(2F, 98.99997F);
            // 
            // xrLine8
            // 
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(511.9997F, 23.99999F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(2F, 149F);
            // 
            // xrLine7
            // 
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(375F, 23.99997F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(2F, 149F);
            // 
            // lblIn
            // 
            this.lblIn.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblIn.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblIn.LocationFloat = new DevExpress.Utils.PointFloat(137F, 73.99998F);
            this.lblIn.Name = "lblIn";
            this.lblIn.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.lblIn.SizeF = new System.Drawing.SizeF(161.958F, 23F);
            this.lblIn.StylePriority.UseBorders = false;
            this.lblIn.StylePriority.UseFont = false;
            this.lblIn.StylePriority.UsePadding = false;
            this.lblIn.StylePriority.UseTextAlignment = false;
            this.lblIn.Text = "입고(생산) 단위";
            this.lblIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // STANDARD_NM
            // 
            this.STANDARD_NM.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.STANDARD_NM.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.STANDARD_NM.LocationFloat = new DevExpress.Utils.PointFloat(137F, 50F);
            this.STANDARD_NM.Name = "STANDARD_NM";
            this.STANDARD_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.STANDARD_NM.SizeF = new System.Drawing.SizeF(238F, 23F);
            this.STANDARD_NM.StylePriority.UseBorders = false;
            this.STANDARD_NM.StylePriority.UseFont = false;
            this.STANDARD_NM.StylePriority.UsePadding = false;
            this.STANDARD_NM.StylePriority.UseTextAlignment = false;
            this.STANDARD_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // STORE_NM
            // 
            this.STORE_NM.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.STORE_NM.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.STORE_NM.LocationFloat = new DevExpress.Utils.PointFloat(890.9998F, 24.99998F);
            this.STORE_NM.Name = "STORE_NM";
            this.STORE_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.STORE_NM.SizeF = new System.Drawing.SizeF(237.9998F, 23F);
            this.STORE_NM.StylePriority.UseBorders = false;
            this.STORE_NM.StylePriority.UseFont = false;
            this.STORE_NM.StylePriority.UsePadding = false;
            this.STORE_NM.StylePriority.UseTextAlignment = false;
            this.STORE_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PRODUCTKIND_NM
            // 
            this.PRODUCTKIND_NM.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.PRODUCTKIND_NM.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.PRODUCTKIND_NM.LocationFloat = new DevExpress.Utils.PointFloat(513.9997F, 25F);
            this.PRODUCTKIND_NM.Name = "PRODUCTKIND_NM";
            this.PRODUCTKIND_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.PRODUCTKIND_NM.SizeF = new System.Drawing.SizeF(238.0001F, 23F);
            this.PRODUCTKIND_NM.StylePriority.UseBorders = false;
            this.PRODUCTKIND_NM.StylePriority.UseFont = false;
            this.PRODUCTKIND_NM.StylePriority.UsePadding = false;
            this.PRODUCTKIND_NM.StylePriority.UseTextAlignment = false;
            this.PRODUCTKIND_NM.Text = "PRODUCTKIND_NM";
            this.PRODUCTKIND_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ACC_NM
            // 
            this.ACC_NM.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.ACC_NM.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.ACC_NM.LocationFloat = new DevExpress.Utils.PointFloat(137F, 25F);
            this.ACC_NM.Name = "ACC_NM";
            this.ACC_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.ACC_NM.SizeF = new System.Drawing.SizeF(238F, 23F);
            this.ACC_NM.StylePriority.UseBorders = false;
            this.ACC_NM.StylePriority.UseFont = false;
            this.ACC_NM.StylePriority.UsePadding = false;
            this.ACC_NM.StylePriority.UseTextAlignment = false;
            this.ACC_NM.Text = "ACC_NM";
            this.ACC_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine6
            // 
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(135F, 23.99997F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(2F, 149F);
            // 
            // xrLine3
            // 
            this.xrLine3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 72.99998F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(753.9998F, 2F);
            this.xrLine3.StylePriority.UseBorders = false;
            // 
            // xrLine2
            // 
            this.xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 47.99998F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(1129F, 2F);
            this.xrLine2.StylePriority.UseBorders = false;
            // 
            // lblFinessStock
            // 
            this.lblFinessStock.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblFinessStock.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblFinessStock.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFinessStock.LocationFloat = new DevExpress.Utils.PointFloat(376.9997F, 50F);
            this.lblFinessStock.Name = "lblFinessStock";
            this.lblFinessStock.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblFinessStock.SizeF = new System.Drawing.SizeF(135F, 23F);
            this.lblFinessStock.StylePriority.UseBackColor = false;
            this.lblFinessStock.StylePriority.UseBorders = false;
            this.lblFinessStock.StylePriority.UseFont = false;
            this.lblFinessStock.StylePriority.UsePadding = false;
            this.lblFinessStock.StylePriority.UseTextAlignment = false;
            this.lblFinessStock.Text = "적정재고량";
            this.lblFinessStock.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblStandard
            // 
            this.lblStandard.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblStandard.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblStandard.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStandard.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblStandard.SizeF = new System.Drawing.SizeF(135F, 22.99998F);
            this.lblStandard.StylePriority.UseBackColor = false;
            this.lblStandard.StylePriority.UseBorders = false;
            this.lblStandard.StylePriority.UseFont = false;
            this.lblStandard.StylePriority.UsePadding = false;
            this.lblStandard.StylePriority.UseTextAlignment = false;
            this.lblStandard.Text = "규격";
            this.lblStandard.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblStoreNM
            // 
            this.lblStoreNM.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblStoreNM.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblStoreNM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStoreNM.LocationFloat = new DevExpress.Utils.PointFloat(753.9998F, 25F);
            this.lblStoreNM.Name = "lblStoreNM";
            this.lblStoreNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblStoreNM.SizeF = new System.Drawing.SizeF(135F, 23F);
            this.lblStoreNM.StylePriority.UseBackColor = false;
            this.lblStoreNM.StylePriority.UseBorders = false;
            this.lblStoreNM.StylePriority.UseFont = false;
            this.lblStoreNM.StylePriority.UsePadding = false;
            this.lblStoreNM.StylePriority.UseTextAlignment = false;
            this.lblStoreNM.Text = "창고명";
            this.lblStoreNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblProductKindNM
            // 
            this.lblProductKindNM.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblProductKindNM.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblProductKindNM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProductKindNM.LocationFloat = new DevExpress.Utils.PointFloat(377F, 25F);
            this.lblProductKindNM.Name = "lblProductKindNM";
            this.lblProductKindNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblProductKindNM.SizeF = new System.Drawing.SizeF(134.9997F, 23F);
            this.lblProductKindNM.StylePriority.UseBackColor = false;
            this.lblProductKindNM.StylePriority.UseBorders = false;
            this.lblProductKindNM.StylePriority.UseFont = false;
            this.lblProductKindNM.StylePriority.UsePadding = false;
            this.lblProductKindNM.StylePriority.UseTextAlignment = false;
            this.lblProductKindNM.Text = "물품분류명";
            this.lblProductKindNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.99999F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(1129F, 2F);
            this.xrLine1.StylePriority.UseBorders = false;
            // 
            // lblDivisionNM
            // 
            this.lblDivisionNM.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblDivisionNM.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDivisionNM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDivisionNM.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.lblDivisionNM.Name = "lblDivisionNM";
            this.lblDivisionNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblDivisionNM.SizeF = new System.Drawing.SizeF(135F, 23F);
            this.lblDivisionNM.StylePriority.UseBackColor = false;
            this.lblDivisionNM.StylePriority.UseBorders = false;
            this.lblDivisionNM.StylePriority.UseFont = false;
            this.lblDivisionNM.StylePriority.UsePadding = false;
            this.lblDivisionNM.StylePriority.UseTextAlignment = false;
            this.lblDivisionNM.Text = "자산명";
            this.lblDivisionNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            // PRODUCT_CD
            // 
            this.PRODUCT_CD.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.PRODUCT_CD.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.PRODUCT_CD.LocationFloat = new DevExpress.Utils.PointFloat(116.9578F, 0F);
            this.PRODUCT_CD.Name = "PRODUCT_CD";
            this.PRODUCT_CD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.PRODUCT_CD.SizeF = new System.Drawing.SizeF(71.16617F, 23F);
            this.PRODUCT_CD.StylePriority.UseBackColor = false;
            this.PRODUCT_CD.StylePriority.UseBorders = false;
            this.PRODUCT_CD.StylePriority.UsePadding = false;
            this.PRODUCT_CD.StylePriority.UseTextAlignment = false;
            this.PRODUCT_CD.Text = "PRODUCT_CD";
            this.PRODUCT_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblProduct
            // 
            this.lblProduct.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.lblProduct.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblProduct.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProduct.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.lblProduct.SizeF = new System.Drawing.SizeF(116.9578F, 22.99999F);
            this.lblProduct.StylePriority.UseBackColor = false;
            this.lblProduct.StylePriority.UseBorders = false;
            this.lblProduct.StylePriority.UseFont = false;
            this.lblProduct.StylePriority.UsePadding = false;
            this.lblProduct.StylePriority.UseTextAlignment = false;
            this.lblProduct.Text = "물품명";
            this.lblProduct.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PRODUCT_NM
            // 
            this.PRODUCT_NM.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.PRODUCT_NM.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.PRODUCT_NM.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.PRODUCT_NM.LocationFloat = new DevExpress.Utils.PointFloat(208.2485F, 0F);
            this.PRODUCT_NM.Name = "PRODUCT_NM";
            this.PRODUCT_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.PRODUCT_NM.SizeF = new System.Drawing.SizeF(920.7513F, 23F);
            this.PRODUCT_NM.StylePriority.UseBackColor = false;
            this.PRODUCT_NM.StylePriority.UseBorders = false;
            this.PRODUCT_NM.StylePriority.UseFont = false;
            this.PRODUCT_NM.StylePriority.UsePadding = false;
            this.PRODUCT_NM.StylePriority.UseTextAlignment = false;
            this.PRODUCT_NM.Text = "PRODUCT_NM";
            this.PRODUCT_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 80.74998F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.SizeF = new System.Drawing.SizeF(1129F, 23F);
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.StylePriority.UseTextAlignment = false;
            this.lblTitle.Text = "물품 관리";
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
            // Product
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

        /// <summary>
        /// Runs once from the constructor, so captions keep the language that was active when the
        /// report was built. The in/out/material/stock unit and exchange-rate captions get " :"
        /// appended because each sits directly before its value cell.
        /// </summary>
        void UpdateColumnText() {
            // Keys are passed verbatim and mix lbl-prefixed, plain and upper-case forms, so copy a
            // key exactly when adding a caption.
            lblProduct.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblPRODUCT_NM" , true);
            // This caption heads the ACC_NM cell, so it takes the FA_ACC_NM key.
            lblDivisionNM.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("FA_ACC_NM" , true);
            lblProductKindNM.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblProductKind" , true);
            lblStoreNM.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblstockname" , true);
            lblStandard.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblSTANDARD" , true);
            lblFinessStock.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("FitnessStock" , true);
            // lblUnit, lblUnitPrice and lblSummary head tall shaded blocks rather than a single
            // value, so they take no " :" suffix.
            lblUnit.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblUNIT" , true);
            lblIn.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("InboundUnit" , true) + " :";
            lblOut.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("OutboundUnit" , true) + " :";
            lblMaterial.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("MaterialUnit" , true) + " :";
            lblStock.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("StockUnit" , true) + " :";
            lblUnitPrice.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("BasicUnitPrice" , true);
            lblExRate.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("EX_RATE" , true) + " :";
            lblSummary.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblSUMMARY" , true);
        }
    }
}
