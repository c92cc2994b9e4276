/*
 * Defines a landscape A4 DevExpress report that lays out a code column and five language
 * description columns in a bordered header panel above a six-cell detail row, with signature
 * labels in the report footer. The constructor first builds every band and control in
 * InitializeComponent, then overwrites the header captions with text from LanguageManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using AccountManager;
using Utils;

namespace LorbeZo.Base
{
    public class Management : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private XRLabel lblCompanyNM;
        private XRLabel lblTitle;
        private PageHeaderBand PageHeader;
        /// <summary>
        /// Cell widths come from relative Weights, not fixed sizes: MG_CD's 0.194 out of a total
        /// near 2.922 gives about 75 of the 1128.9 width, which lines up with lblMgCD's 74 plus the
        /// 2-wide separator.
        /// </summary>
        private XRTable tbDetail;
        private XRTableRow xrTableRow2;
        private XRTableCell MG_CD;
        private XRTableCell MG_DESC_VIET;
        private XRTableCell MG_DESC_ENG;
        private XRTableCell MG_DESC_KOR;
        private ReportFooterBand ReportFooter;
        private PageFooterBand PageFooter;
        private XRLabel lblPreparedBy;
        private XRLabel lblDirector;
        private XRLabel lblChief;
        private XRLabel lblSignDirector;
        private XRLabel lblSignChief;
        private XRLabel lblSignPreparedBy;
        private XRPanel xrPanel1;
        private XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel lblMgCD;
        private XRLabel lblAddress;        
        private XRTableCell MG_DESC_CHINA;
        private XRTableCell MG_DESC_JAPAN;
        private DevExpress.XtraReports.UI.XRLabel lblViet;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private XRLabel lblChina;
        private XRLabel lblJapan;
        private XRLine xrLine5;
        private XRLabel lblKor;
        private XRLine xrLine4;
        private XRLabel lblEng;
        private XRLine xrLine3;
        private System.ComponentModel.IContainer components = null;


        public Management()
        {
            InitializeComponent();
            // This call must follow InitializeComponent, because the header labels are still null
            // until it runs.
            UpdateColumnText();
        }
        /// <summary>
        /// Only the six header captions are localized; the title and footer labels keep their
        /// designer text.
        /// </summary>
        private void UpdateColumnText()
        {
            lblMgCD.Text = LanguageManager.Instance.getLanguage("lblManagement_Code", true);
            lblKor.Text = LanguageManager.Instance.getLanguage("lblKOR", true);
            lblEng.Text = LanguageManager.Instance.getLanguage("lblENG", true);
            lblViet.Text = LanguageManager.Instance.getLanguage("lblVIET", true);
            lblJapan.Text = LanguageManager.Instance.getLanguage("lblJAPAN", true);
            lblChina.Text = LanguageManager.Instance.getLanguage("lblCHINA", true);      
        }
        /// <summary>
        /// Disposes the container only on an explicit dispose, then lets the base report release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The page is 1169 wide with 20 margins on each side, which leaves 1129 of printable
        /// width; the title and header panel span exactly that.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tbDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.MG_CD = new DevExpress.XtraReports.UI.XRTableCell();
            this.MG_DESC_VIET = new DevExpress.XtraReports.UI.XRTableCell();
            this.MG_DESC_ENG = new DevExpress.XtraReports.UI.XRTableCell();
            this.MG_DESC_KOR = new DevExpress.XtraReports.UI.XRTableCell();
            this.MG_DESC_JAPAN = new DevExpress.XtraReports.UI.XRTableCell();
            this.MG_DESC_CHINA = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompanyNM = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblChina = new DevExpress.XtraReports.UI.XRLabel();
            this.lblJapan = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.lblKor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.lblEng = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.lblViet = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMgCD = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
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
            this.MG_CD,
            this.MG_DESC_VIET,
            this.MG_DESC_ENG,
            this.MG_DESC_KOR,
            this.MG_DESC_JAPAN,
            this.MG_DESC_CHINA});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // MG_CD
            // 
            this.MG_CD.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.MG_CD.Name = "MG_CD";
            this.MG_CD.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.MG_CD.StylePriority.UseFont = false;
            this.MG_CD.StylePriority.UsePadding = false;
            this.MG_CD.StylePriority.UseTextAlignment = false;
            this.MG_CD.Text = "MG_CD";
            this.MG_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.MG_CD.Weight = 0.19417973448466216;
            // 
            // MG_DESC_VIET
            // 
            this.MG_DESC_VIET.Name = "MG_DESC_VIET";
            this.MG_DESC_VIET.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.MG_DESC_VIET.StylePriority.UsePadding = false;
            this.MG_DESC_VIET.StylePriority.UseTextAlignment = false;
            this.MG_DESC_VIET.Text = "MG_DESC_VIET";
            this.MG_DESC_VIET.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.MG_DESC_VIET.Weight = 0.5462914166197987;
            // 
            // MG_DESC_ENG
            // 
            this.MG_DESC_ENG.Name = "MG_DESC_ENG";
            this.MG_DESC_ENG.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.MG_DESC_ENG.StylePriority.UsePadding = false;
            this.MG_DESC_ENG.StylePriority.UseTextAlignment = false;
            this.MG_DESC_ENG.Text = "MG_DESC_ENG";
            this.MG_DESC_ENG.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.MG_DESC_ENG.Weight = 0.5462914163100613;
            // 
            // MG_DESC_KOR
            // 
            this.MG_DESC_KOR.Name = "MG_DESC_KOR";
            this.MG_DESC_KOR.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.MG_DESC_KOR.StylePriority.UsePadding = false;
            this.MG_DESC_KOR.StylePriority.UseTextAlignment = false;
            this.MG_DESC_KOR.Text = "MG_DESC_KOR";
            this.MG_DESC_KOR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.MG_DESC_KOR.Weight = 0.5462914192935016;
            // 
            // MG_DESC_JAPAN
            // 
            this.MG_DESC_JAPAN.Name = "MG_DESC_JAPAN";
            this.MG_DESC_JAPAN.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.MG_DESC_JAPAN.StylePriority.UsePadding = false;
            this.MG_DESC_JAPAN.StylePriority.UseTextAlignment = false;
            this.MG_DESC_JAPAN.Text = "MG_DESC_JAPAN";
            this.MG_DESC_JAPAN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.MG_DESC_JAPAN.Weight = 0.5462914101102223;
            // 
            // MG_DESC_CHINA
            // 
            this.MG_DESC_CHINA.Name = "MG_DESC_CHINA";
            this.MG_DESC_CHINA.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.MG_DESC_CHINA.StylePriority.UsePadding = false;
            this.MG_DESC_CHINA.StylePriority.UseTextAlignment = false;
            this.MG_DESC_CHINA.Text = "MG_DESC_CHINA";
            this.MG_DESC_CHINA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.MG_DESC_CHINA.Weight = 0.5434975567145148;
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
            this.ReportHeader.HeightF = 109.4583F;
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
            this.lblTitle.Text = "관리코드 관리";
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
            this.PageHeader.HeightF = 37.50001F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblChina,
            this.lblJapan,
            this.xrLine5,
            this.lblKor,
            this.xrLine4,
            this.lblEng,
            this.xrLine3,
            this.xrLine2,
            this.lblViet,
            this.lblMgCD,
            this.xrLine1});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(1129F, 37.50001F);
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // lblChina
            // 
            this.lblChina.BorderWidth = 0;
            this.lblChina.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblChina.LocationFloat = new DevExpress.Utils.PointFloat(920.0001F, 0F);
            this.lblChina.Name = "lblChina";
            this.lblChina.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblChina.SizeF = new System.Drawing.SizeF(209F, 35F);
            this.lblChina.StylePriority.UseBorderWidth = false;
            this.lblChina.StylePriority.UseFont = false;
            this.lblChina.StylePriority.UseTextAlignment = false;
            this.lblChina.Text = "중국어";
            this.lblChina.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblJapan
            // 
            this.lblJapan.BorderWidth = 0;
            this.lblJapan.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblJapan.LocationFloat = new DevExpress.Utils.PointFloat(709.0001F, 0F);
            this.lblJapan.Name = "lblJapan";
            this.lblJapan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblJapan.SizeF = new System.Drawing.SizeF(209F, 35F);
            this.lblJapan.StylePriority.UseBorderWidth = false;
            this.lblJapan.StylePriority.UseFont = false;
            this.lblJapan.StylePriority.UseTextAlignment = false;
            this.lblJapan.Text = "일본어";
            this.lblJapan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine5
            // 
            this.xrLine5.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine5.BorderWidth = 1;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(918.0001F, 1.041649F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(2F, 36F);
            this.xrLine5.StylePriority.UseBorders = false;
            this.xrLine5.StylePriority.UseBorderWidth = false;
            // 
            // lblKor
            // 
            this.lblKor.BorderWidth = 0;
            this.lblKor.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblKor.LocationFloat = new DevExpress.Utils.PointFloat(498F, 0F);
            this.lblKor.Name = "lblKor";
            this.lblKor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblKor.SizeF = new System.Drawing.SizeF(209F, 35F);
            this.lblKor.StylePriority.UseBorderWidth = false;
            this.lblKor.StylePriority.UseFont = false;
            this.lblKor.StylePriority.UseTextAlignment = false;
            this.lblKor.Text = "한국어";
            this.lblKor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine4
            // 
            this.xrLine4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine4.BorderWidth = 1;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(707.0001F, 1.041649F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(2F, 36F);
            this.xrLine4.StylePriority.UseBorders = false;
            this.xrLine4.StylePriority.UseBorderWidth = false;
            // 
            // lblEng
            // 
            this.lblEng.BorderWidth = 0;
            this.lblEng.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEng.LocationFloat = new DevExpress.Utils.PointFloat(287.0001F, 0F);
            this.lblEng.Name = "lblEng";
            this.lblEng.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEng.SizeF = new System.Drawing.SizeF(209F, 35F);
            this.lblEng.StylePriority.UseBorderWidth = false;
            this.lblEng.StylePriority.UseFont = false;
            this.lblEng.StylePriority.UseTextAlignment = false;
            this.lblEng.Text = "영어";
            this.lblEng.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine3
            // 
            this.xrLine3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine3.BorderWidth = 1;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(496.0001F, 1.041649F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(2F, 36F);
            this.xrLine3.StylePriority.UseBorders = false;
            this.xrLine3.StylePriority.UseBorderWidth = false;
            // 
            // xrLine2
            // 
            this.xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine2.BorderWidth = 1;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(285.0001F, 1.041649F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(2F, 36F);
            this.xrLine2.StylePriority.UseBorders = false;
            this.xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // lblViet
            // 
            this.lblViet.BorderWidth = 0;
            this.lblViet.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViet.LocationFloat = new DevExpress.Utils.PointFloat(76.00006F, 0F);
            this.lblViet.Name = "lblViet";
            this.lblViet.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblViet.SizeF = new System.Drawing.SizeF(209F, 35F);
            this.lblViet.StylePriority.UseBorderWidth = false;
            this.lblViet.StylePriority.UseFont = false;
            this.lblViet.StylePriority.UseTextAlignment = false;
            this.lblViet.Text = "베트남어";
            this.lblViet.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMgCD
            // 
            this.lblMgCD.BorderWidth = 0;
            this.lblMgCD.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMgCD.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.041667F);
            this.lblMgCD.Name = "lblMgCD";
            this.lblMgCD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMgCD.SizeF = new System.Drawing.SizeF(74.00006F, 35F);
            this.lblMgCD.StylePriority.UseBorderWidth = false;
            this.lblMgCD.StylePriority.UseFont = false;
            this.lblMgCD.StylePriority.UseTextAlignment = false;
            this.lblMgCD.Text = "관리코드";
            this.lblMgCD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine1.BorderWidth = 1;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(74.00006F, 1.041649F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(2F, 36.00002F);
            this.xrLine1.StylePriority.UseBorders = false;
            this.xrLine1.StylePriority.UseBorderWidth = false;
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
            // Management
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
    }
}
