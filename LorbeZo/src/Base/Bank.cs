/*
 * Defines an A4 DevExpress report that prints a bank listing. The report header holds the company
 * name, address and title, and a bordered page-header panel holds five column captions split by
 * vertical lines. Each detail row is a single five-cell table, and the report footer holds three
 * signature blocks. The constructor builds the layout first, then overwrites the five captions
 * with strings from LanguageManager.
 */
using System.Data.OleDb;
using DevExpress.XtraReports.UI;
using Utils;
using AccountManager;
using LorbeZo;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;

namespace LorbeZo.Base {
    public class Bank : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyNM;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// The table is 787 wide, the same as the header panel and the page width of 827 minus the
        /// left and right margins of 20 each.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tbDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        /// <summary>
        /// Cell widths are shares of the row's total weight of about 2.0376. For this cell, 0.1726
        /// / 2.0376 × 787 ≈ 66.7, which lines up with the caption width of 65.65 plus the 2-wide
        /// divider.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell BANK_CD;
        private DevExpress.XtraReports.UI.XRTableCell BANK_NM;
        private DevExpress.XtraReports.UI.XRTableCell ACCOUNT_NUM;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblPreparedBy;
        private DevExpress.XtraReports.UI.XRLabel lblDirector;
        private DevExpress.XtraReports.UI.XRLabel lblChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignDirector;
        private DevExpress.XtraReports.UI.XRLabel lblSignChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignPreparedBy;
        /// <summary>
        /// Caption and divider x positions are fixed by hand, so changing a cell weight means
        /// moving the matching caption and line too.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel lblBankCD;
        private DevExpress.XtraReports.UI.XRLabel lblAddress;
        private DevExpress.XtraReports.UI.XRLabel lblBankNM;
        private DevExpress.XtraReports.UI.XRTableCell PASSBOOK_NM;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel lblPassBookNM;
        private DevExpress.XtraReports.UI.XRLabel lblAccountNumber;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel lblRemark;
        private DevExpress.XtraReports.UI.XRTableCell REMARK;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Bank() {
            InitializeComponent();
            // Must run after InitializeComponent, because the labels it writes to are created
            // there.
            UpdateColumnText();
        }

        private void UpdateColumnText() {
            // Only the column captions are translated. The title, company and signature labels
            // keep their designer text.
            lblBankCD.Text = LanguageManager.Instance.getLanguage("lblBank_CD", true);
            lblBankNM.Text = LanguageManager.Instance.getLanguage("lblBank", true);
            lblAccountNumber.Text = LanguageManager.Instance.getLanguage("lblAccountNumber", true);
            lblPassBookNM.Text = LanguageManager.Instance.getLanguage("PASSBOOK_NM", true);
            lblRemark.Text = LanguageManager.Instance.getLanguage("REMARK", true);
        }

        protected override void Dispose(bool disposing) {
            // components is never assigned here, so this branch is skipped unless the designer
            // adds a container.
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
            BANK_CD = new DevExpress.XtraReports.UI.XRTableCell();
            BANK_NM = new DevExpress.XtraReports.UI.XRTableCell();
            ACCOUNT_NUM = new DevExpress.XtraReports.UI.XRTableCell();
            PASSBOOK_NM = new DevExpress.XtraReports.UI.XRTableCell();
            REMARK = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            lblAddress = new DevExpress.XtraReports.UI.XRLabel();
            lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            lblCompanyNM = new DevExpress.XtraReports.UI.XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            lblRemark = new DevExpress.XtraReports.UI.XRLabel();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            lblPassBookNM = new DevExpress.XtraReports.UI.XRLabel();
            lblAccountNumber = new DevExpress.XtraReports.UI.XRLabel();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            lblBankNM = new DevExpress.XtraReports.UI.XRLabel();
            lblBankCD = new DevExpress.XtraReports.UI.XRLabel();
            xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            lblSignDirector = new DevExpress.XtraReports.UI.XRLabel();
            lblSignChief = new DevExpress.XtraReports.UI.XRLabel();
            lblSignPreparedBy = new DevExpress.XtraReports.UI.XRLabel();
            lblDirector = new DevExpress.XtraReports.UI.XRLabel();
            lblChief = new DevExpress.XtraReports.UI.XRLabel();
            lblPreparedBy = new DevExpress.XtraReports.UI.XRLabel();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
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
            this.tbDetail.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.None)));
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
            this.BANK_CD,
            this.BANK_NM,
            this.ACCOUNT_NUM,
            this.PASSBOOK_NM,
            this.REMARK});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // BANK_CD
            // 
            this.BANK_CD.Name = "BANK_CD";
            this.BANK_CD.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.BANK_CD.StylePriority.UsePadding = false;
            this.BANK_CD.StylePriority.UseTextAlignment = false;
            this.BANK_CD.Text = "BANK_CD";
            this.BANK_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.BANK_CD.Weight = 0.17257123065270885D;
            // 
            // BANK_NM
            // 
            this.BANK_NM.Name = "BANK_NM";
            this.BANK_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.BANK_NM.StylePriority.UsePadding = false;
            this.BANK_NM.StylePriority.UseTextAlignment = false;
            this.BANK_NM.Text = "BANK_NM";
            this.BANK_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.BANK_NM.Weight = 0.7381246228130569D;
            // 
            // ACCOUNT_NUM
            // 
            this.ACCOUNT_NUM.Name = "ACCOUNT_NUM";
            this.ACCOUNT_NUM.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.ACCOUNT_NUM.StylePriority.UsePadding = false;
            this.ACCOUNT_NUM.StylePriority.UseTextAlignment = false;
            this.ACCOUNT_NUM.Text = "ACCOUNT_NUM";
            this.ACCOUNT_NUM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ACCOUNT_NUM.Weight = 0.43485825578914156D;
            // 
            // PASSBOOK_NM
            // 
            this.PASSBOOK_NM.Name = "PASSBOOK_NM";
            this.PASSBOOK_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.PASSBOOK_NM.StylePriority.UsePadding = false;
            this.PASSBOOK_NM.StylePriority.UseTextAlignment = false;
            this.PASSBOOK_NM.Text = "PASSBOOK_NM";
            this.PASSBOOK_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.PASSBOOK_NM.Weight = 0.44619495068951D;
            // 
            // REMARK
            // 
            this.REMARK.Name = "REMARK";
            this.REMARK.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.REMARK.StylePriority.UsePadding = false;
            this.REMARK.StylePriority.UseTextAlignment = false;
            this.REMARK.Text = "REMARK";
            this.REMARK.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.REMARK.Weight = 0.24584025112675842D;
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
            this.xrPanel1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblRemark,
            this.xrLine3,
            this.lblPassBookNM,
            this.lblAccountNumber,
            this.xrLine2,
            this.xrLine1,
            this.lblBankNM,
            this.lblBankCD,
            this.xrLine4});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(786.9999F, 35.83334F);
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // lblRemark
            // 
            this.lblRemark.BorderWidth = 0;
            this.lblRemark.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblRemark.LocationFloat = new DevExpress.Utils.PointFloat(691.0464F, 1.041667F);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRemark.SizeF = new System.Drawing.SizeF(95.95349F, 34.24999F);
            this.lblRemark.StylePriority.UseBorderWidth = false;
            this.lblRemark.StylePriority.UseFont = false;
            this.lblRemark.StylePriority.UseTextAlignment = false;
            this.lblRemark.Text = "비고";
            this.lblRemark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine3
            // 
            this.xrLine3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine3.BorderWidth = 1;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(691.0464F, 0.1249962F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(2F, 35.16666F);
            this.xrLine3.StylePriority.UseBorders = false;
            this.xrLine3.StylePriority.UseBorderWidth = false;
            // 
            // lblPassBookNM
            // 
            this.lblPassBookNM.BorderWidth = 0;
            this.lblPassBookNM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPassBookNM.LocationFloat = new DevExpress.Utils.PointFloat(520.7078F, 1.041672F);
            this.lblPassBookNM.Name = "lblPassBookNM";
            this.lblPassBookNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPassBookNM.SizeF = new System.Drawing.SizeF(170.3387F, 34.24999F);
            this.lblPassBookNM.StylePriority.UseBorderWidth = false;
            this.lblPassBookNM.StylePriority.UseFont = false;
            this.lblPassBookNM.StylePriority.UseTextAlignment = false;
            this.lblPassBookNM.Text = "통장명";
            this.lblPassBookNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblAccountNumber
            // 
            this.lblAccountNumber.BorderWidth = 0;
            this.lblAccountNumber.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAccountNumber.LocationFloat = new DevExpress.Utils.PointFloat(352.7478F, 1.041667F);
            this.lblAccountNumber.Name = "lblAccountNumber";
            this.lblAccountNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAccountNumber.SizeF = new System.Drawing.SizeF(165.96F, 34.24999F);
            this.lblAccountNumber.StylePriority.UseBorderWidth = false;
            this.lblAccountNumber.StylePriority.UseFont = false;
            this.lblAccountNumber.StylePriority.UseTextAlignment = false;
            this.lblAccountNumber.Text = "계좌번호";
            this.lblAccountNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine2
            // 
            this.xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine2.BorderWidth = 1;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(518.7078F, 1.041668F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(2F, 35.16666F);
            this.xrLine2.StylePriority.UseBorders = false;
            this.xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // xrLine1
            // 
            this.xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine1.BorderWidth = 1;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(350.7478F, 1.041668F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(2F, 35.16666F);
            this.xrLine1.StylePriority.UseBorders = false;
            this.xrLine1.StylePriority.UseBorderWidth = false;
            // 
            // lblBankNM
            // 
            this.lblBankNM.BorderWidth = 0;
            this.lblBankNM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBankNM.LocationFloat = new DevExpress.Utils.PointFloat(67.65398F, 0F);
            this.lblBankNM.Name = "lblBankNM";
            this.lblBankNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblBankNM.SizeF = new System.Drawing.SizeF(283.0938F, 35.29166F);
            this.lblBankNM.StylePriority.UseBorderWidth = false;
            this.lblBankNM.StylePriority.UseFont = false;
            this.lblBankNM.StylePriority.UseTextAlignment = false;
            this.lblBankNM.Text = "은행명";
            this.lblBankNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblBankCD
            // 
            this.lblBankCD.BorderWidth = 0;
            this.lblBankCD.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBankCD.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.958338F);
            this.lblBankCD.Name = "lblBankCD";
            this.lblBankCD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblBankCD.SizeF = new System.Drawing.SizeF(65.65398F, 33.33332F);
            this.lblBankCD.StylePriority.UseBorderWidth = false;
            this.lblBankCD.StylePriority.UseFont = false;
            this.lblBankCD.StylePriority.UseTextAlignment = false;
            this.lblBankCD.Text = "은행코드";
            this.lblBankCD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine4
            // 
            this.xrLine4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine4.BorderWidth = 1;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(65.65398F, 0F);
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
            // Bank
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
