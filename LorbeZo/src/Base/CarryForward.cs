/*
 * Builds an A4 DevExpress report: a report header, a boxed page header of four column captions,
 * one detail table row of account code, account title name, debit and credit, and a footer with
 * three signature blocks. The constructor first builds every band and control in
 * InitializeComponent, then replaces the four page-header captions with localized text. The detail
 * cells hold only their designer text here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using Utils;
using AccountManager;

namespace LorbeZo.Base {
	public class CarryForward : DevExpress.XtraReports.UI.XtraReport {
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyNM;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable tbDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        /// <summary>
        /// Cell widths split the 787-unit table by weight: ACC_CD gets 0.2157 of a 2.0376 weight
        /// total, about 83 units, so it lines up with the 82.3-unit lblAccCD caption and its 2-unit
        /// divider above it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell ACC_CD;
        private DevExpress.XtraReports.UI.XRTableCell ACCTITLE_NM;
        private DevExpress.XtraReports.UI.XRTableCell DEBIT;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblPreparedBy;
        private DevExpress.XtraReports.UI.XRLabel lblDirector;
        private DevExpress.XtraReports.UI.XRLabel lblChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignDirector;
        private DevExpress.XtraReports.UI.XRLabel lblSignChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignPreparedBy;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel lblAccCD;
        private DevExpress.XtraReports.UI.XRLabel lblAddress;
        private DevExpress.XtraReports.UI.XRLabel lblAccNM;
        private DevExpress.XtraReports.UI.XRTableCell CREDIT;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel lblCredit;
        private DevExpress.XtraReports.UI.XRLabel lblDebtor;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public CarryForward() {
			InitializeComponent();
            // Must run after InitializeComponent, which creates the labels; called earlier, the
            // label fields would still be null and this would throw.
            UpdateColumnText();
		}

        /// <summary>
        /// Only the four page-header captions are looked up by key; the title, company, address and
        /// signature labels keep their designer text.
        /// </summary>
        private void UpdateColumnText()
        {
            this.lblAccCD.Text = LanguageManager.Instance.getLanguage("ACC_CD", true);
            this.lblAccNM.Text = LanguageManager.Instance.getLanguage("ACCTITLE_NM", true);
            this.lblDebtor.Text = LanguageManager.Instance.getLanguage("DEBTOR", true);
            this.lblCredit.Text = LanguageManager.Instance.getLanguage("CREDIT", true);
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// components is only set when designer-created components exist, so the null check is
			// required.
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// Required method for designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tbDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.ACC_CD = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACCTITLE_NM = new DevExpress.XtraReports.UI.XRTableCell();
            this.DEBIT = new DevExpress.XtraReports.UI.XRTableCell();
            this.CREDIT = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompanyNM = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDebtor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.lblAccNM = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAccCD = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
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
            this.tbDetail.SizeF = new System.Drawing.SizeF(787F, 27.5F);
            this.tbDetail.StylePriority.UseBorders = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ACC_CD,
            this.ACCTITLE_NM,
            this.DEBIT,
            this.CREDIT});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // ACC_CD
            // 
            this.ACC_CD.Name = "ACC_CD";
            this.ACC_CD.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.ACC_CD.StylePriority.UsePadding = false;
            this.ACC_CD.StylePriority.UseTextAlignment = false;
            this.ACC_CD.Text = "ACC_CD";
            this.ACC_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ACC_CD.Weight = 0.21572222457253276;
            // 
            // ACCTITLE_NM
            // 
            this.ACCTITLE_NM.Name = "ACCTITLE_NM";
            this.ACCTITLE_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.ACCTITLE_NM.StylePriority.UsePadding = false;
            this.ACCTITLE_NM.StylePriority.UseTextAlignment = false;
            this.ACCTITLE_NM.Text = "ACCTITLE_NM";
            this.ACCTITLE_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ACCTITLE_NM.Weight = 0.94340262699297275;
            // 
            // DEBIT
            // 
            this.DEBIT.Name = "DEBIT";
            this.DEBIT.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.DEBIT.StylePriority.UsePadding = false;
            this.DEBIT.StylePriority.UseTextAlignment = false;
            this.DEBIT.Text = "DEBIT";
            this.DEBIT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.DEBIT.Weight = 0.43485837430684987;
            // 
            // CREDIT
            // 
            this.CREDIT.Name = "CREDIT";
            this.CREDIT.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.CREDIT.StylePriority.UsePadding = false;
            this.CREDIT.StylePriority.UseTextAlignment = false;
            this.CREDIT.Text = "CREDIT";
            this.CREDIT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CREDIT.Weight = 0.44360608519882024;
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
            this.ReportHeader.HeightF = 118.8333F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lblAddress
            // 
            this.lblAddress.LocationFloat = new DevExpress.Utils.PointFloat(0F, 26.04167F);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAddress.SizeF = new System.Drawing.SizeF(471.7083F, 23F);
            this.lblAddress.Text = "lblAddress";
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
            this.lblTitle.Text = "사용자 관리";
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
            this.PageHeader.HeightF = 35.83334F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCredit,
            this.lblDebtor,
            this.xrLine2,
            this.xrLine1,
            this.lblAccNM,
            this.lblAccCD,
            this.xrLine4});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(786.9999F, 35.83334F);
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // lblCredit
            // 
            this.lblCredit.BorderWidth = 0;
            this.lblCredit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCredit.LocationFloat = new DevExpress.Utils.PointFloat(616.6612F, 1.041667F);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCredit.SizeF = new System.Drawing.SizeF(170.3387F, 34.24999F);
            this.lblCredit.StylePriority.UseBorderWidth = false;
            this.lblCredit.StylePriority.UseFont = false;
            this.lblCredit.StylePriority.UseTextAlignment = false;
            this.lblCredit.Text = "대변";
            this.lblCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDebtor
            // 
            this.lblDebtor.BorderWidth = 0;
            this.lblDebtor.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDebtor.LocationFloat = new DevExpress.Utils.PointFloat(448.7012F, 1.041667F);
            this.lblDebtor.Name = "lblDebtor";
            this.lblDebtor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDebtor.SizeF = new System.Drawing.SizeF(165.96F, 34.24999F);
            this.lblDebtor.StylePriority.UseBorderWidth = false;
            this.lblDebtor.StylePriority.UseFont = false;
            this.lblDebtor.StylePriority.UseTextAlignment = false;
            this.lblDebtor.Text = "차변";
            this.lblDebtor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine2
            // 
            this.xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine2.BorderWidth = 1;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(614.6612F, 1.041668F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(2F, 35.16666F);
            this.xrLine2.StylePriority.UseBorders = false;
            this.xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // xrLine1
            // 
            this.xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine1.BorderWidth = 1;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(446.7012F, 1.041668F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(2F, 35.16666F);
            this.xrLine1.StylePriority.UseBorders = false;
            this.xrLine1.StylePriority.UseBorderWidth = false;
            // 
            // lblAccNM
            // 
            this.lblAccNM.BorderWidth = 0;
            this.lblAccNM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAccNM.LocationFloat = new DevExpress.Utils.PointFloat(84.32065F, 0F);
            this.lblAccNM.Name = "lblAccNM";
            this.lblAccNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAccNM.SizeF = new System.Drawing.SizeF(362.3805F, 35.29166F);
            this.lblAccNM.StylePriority.UseBorderWidth = false;
            this.lblAccNM.StylePriority.UseFont = false;
            this.lblAccNM.StylePriority.UseTextAlignment = false;
            this.lblAccNM.Text = "계정명";
            this.lblAccNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblAccCD
            // 
            this.lblAccCD.BorderWidth = 0;
            this.lblAccCD.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAccCD.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.958338F);
            this.lblAccCD.Name = "lblAccCD";
            this.lblAccCD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAccCD.SizeF = new System.Drawing.SizeF(82.32065F, 33.33332F);
            this.lblAccCD.StylePriority.UseBorderWidth = false;
            this.lblAccCD.StylePriority.UseFont = false;
            this.lblAccCD.StylePriority.UseTextAlignment = false;
            this.lblAccCD.Text = "계정코드";
            this.lblAccCD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine4
            // 
            this.xrLine4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine4.BorderWidth = 1;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(82.32065F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(2F, 35.29166F);
            this.xrLine4.StylePriority.UseBorders = false;
            this.xrLine4.StylePriority.UseBorderWidth = false;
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
            // CarryForward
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
	}
}
