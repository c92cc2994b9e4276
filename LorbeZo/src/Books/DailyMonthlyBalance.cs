/*
 * Defines the layout of a landscape A4 ledger report. The report header carries company, address,
 * title and date labels, and the page header is a bordered panel of column captions split by thin
 * lines. The detail band holds a single eight-cell table row, and the report footer has three
 * pairs of title and signature labels. The constructor builds every control first and then
 * replaces the column captions with strings looked up through LanguageManager.
 */
namespace LorbeZo.Books
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using AccountManager;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;


    /// <summary>
    /// Printable width is 1169 minus the 20 + 20 side margins, or 1129. That matches the width of
    /// the caption panel, the title and date labels and tbDetail, so the rows line up edge to edge
    /// with the headings.
    /// </summary>
    public class DailyMonthlyBalance : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyNM;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;

        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;

        /// <summary>
        /// Its row divides the 1129 width among the cells by weight. The weights sum to about
        /// 2.923, so ACCTITLE_NM (0.897) gets roughly 346 units, close to the 344-wide lblAccountNM
        /// caption above it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tbDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        /// <summary>
        /// The three DEBTOR cells run total, non-cash, cash from the left edge, matching
        /// lblInputTot, lblInputNoCash and lblInputCash at x 0, 114 and 228.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell DEBTOR_TOT;
        private DevExpress.XtraReports.UI.XRTableCell DEBTOR_NOCASH;
        private DevExpress.XtraReports.UI.XRTableCell DEBTOR_CASH;
        private DevExpress.XtraReports.UI.XRTableCell CREDIT_CASH;
        private DevExpress.XtraReports.UI.XRTableCell CREDIT_TOT;

        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblPreparedBy;
        private DevExpress.XtraReports.UI.XRLabel lblDirector;
        private DevExpress.XtraReports.UI.XRLabel lblChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignDirector;
        private DevExpress.XtraReports.UI.XRLabel lblSignChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignPreparedBy;
        /// <summary>
        /// Panel holding the page header captions. Its 2-wide xrLine controls draw vertical
        /// separators, and xrLine1 and xrLine7 draw the thin divider under the input and output
        /// headings.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLine xrLine9;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLabel lblOutputTot;
        private DevExpress.XtraReports.UI.XRLabel lblOutputNoCash;
        private DevExpress.XtraReports.UI.XRLabel lblOutputCash;
        private DevExpress.XtraReports.UI.XRLabel lblAddress;
        private DevExpress.XtraReports.UI.XRLabel lblDate;
        private DevExpress.XtraReports.UI.XRLabel lblOutputAmount;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        /// <summary>
        /// The CREDIT cells run non-cash, cash, total, the mirror of the left side, matching
        /// lblOutputNoCash, lblOutputCash and lblOutputTot at x 772, 886 and 1013.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell CREDIT_NOCASH;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLabel lblAccCD;
        private DevExpress.XtraReports.UI.XRLine xrLine11;
        private DevExpress.XtraReports.UI.XRLabel lblAccountNM;
        private DevExpress.XtraReports.UI.XRTableCell ACCTITLE_NM;
        private DevExpress.XtraReports.UI.XRLabel lblInputCash;
        private DevExpress.XtraReports.UI.XRLabel lblInputTot;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel lblInputNoCash;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel lblInputAmount;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRTableCell ACC_CD;
        /// <summary>
        /// 필요한 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public DailyMonthlyBalance()
        {
            // Must run before UpdateColumnText, which writes to label fields that stay null until
            // InitializeComponent creates them.
            InitializeComponent();
            UpdateColumnText();
        }


        /// <summary>
        /// 공통언어파일로 부터 컬럼 텍스트를 업데이트
        /// </summary>
        private void UpdateColumnText()
        {
            // The input and output sub-captions draw on the same three keys, so both sides show
            // identical total, non-cash and cash headings. Labels not set here keep their designer
            // text.
            lblInputAmount.Text = LanguageManager.Instance.getLanguage("lblReceipt", true);
            lblInputTot.Text = LanguageManager.Instance.getLanguage("CREDIT_TOT", true);
            lblInputNoCash.Text = LanguageManager.Instance.getLanguage("DEBTOR_NOCASH", true);
            lblInputCash.Text = LanguageManager.Instance.getLanguage("DEBTOR_CASH", true);
            lblAccCD.Text = LanguageManager.Instance.getLanguage("lblACC_CD", true);
            lblAccountNM.Text = LanguageManager.Instance.getLanguage("lblACCTITLE_NM", true);
            lblOutputAmount.Text = LanguageManager.Instance.getLanguage("lblDefrayment", true);

            lblOutputNoCash.Text = LanguageManager.Instance.getLanguage("DEBTOR_NOCASH", true);
            lblOutputCash.Text = LanguageManager.Instance.getLanguage("DEBTOR_CASH", true);
            lblOutputTot.Text = LanguageManager.Instance.getLanguage("CREDIT_TOT", true);
        }

        /// <summary>
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds a container, so the check avoids
            // disposing nothing.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 디자이너에서 생성한 코드
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tbDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.DEBTOR_TOT = new DevExpress.XtraReports.UI.XRTableCell();
            this.DEBTOR_NOCASH = new DevExpress.XtraReports.UI.XRTableCell();
            this.DEBTOR_CASH = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACC_CD = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACCTITLE_NM = new DevExpress.XtraReports.UI.XRTableCell();
            this.CREDIT_NOCASH = new DevExpress.XtraReports.UI.XRTableCell();
            this.CREDIT_CASH = new DevExpress.XtraReports.UI.XRTableCell();
            this.CREDIT_TOT = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompanyNM = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.lblInputCash = new DevExpress.XtraReports.UI.XRLabel();
            this.lblInputTot = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.lblInputNoCash = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.lblInputAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAccountNM = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAccCD = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine11 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.lblOutputAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOutputCash = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOutputTot = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOutputNoCash = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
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
            this.tbDetail.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.None)));
            this.tbDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tbDetail.Name = "tbDetail";
            this.tbDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tbDetail.SizeF = new System.Drawing.SizeF(1129F, 27.5F);
            this.tbDetail.StylePriority.UseBorders = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.DEBTOR_TOT,
            this.DEBTOR_NOCASH,
            this.DEBTOR_CASH,
            this.ACC_CD,
            this.ACCTITLE_NM,
            this.CREDIT_NOCASH,
            this.CREDIT_CASH,
            this.CREDIT_TOT});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // DEBTOR_TOT
            // 
            this.DEBTOR_TOT.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.DEBTOR_TOT.Name = "DEBTOR_TOT";
            this.DEBTOR_TOT.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.DEBTOR_TOT.StylePriority.UseBorderDashStyle = false;
            this.DEBTOR_TOT.StylePriority.UsePadding = false;
            this.DEBTOR_TOT.StylePriority.UseTextAlignment = false;
            this.DEBTOR_TOT.Text = "DEBTOR_TOT";
            this.DEBTOR_TOT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DEBTOR_TOT.Weight = 0.29362533649139677D;
            // 
            // DEBTOR_NOCASH
            // 
            this.DEBTOR_NOCASH.Name = "DEBTOR_NOCASH";
            this.DEBTOR_NOCASH.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.DEBTOR_NOCASH.StylePriority.UsePadding = false;
            this.DEBTOR_NOCASH.StylePriority.UseTextAlignment = false;
            this.DEBTOR_NOCASH.Text = "DEBTOR_NOCASH";
            this.DEBTOR_NOCASH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DEBTOR_NOCASH.Weight = 0.29621424112931303D;
            // 
            // DEBTOR_CASH
            // 
            this.DEBTOR_CASH.Name = "DEBTOR_CASH";
            this.DEBTOR_CASH.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.DEBTOR_CASH.StylePriority.UsePadding = false;
            this.DEBTOR_CASH.StylePriority.UseTextAlignment = false;
            this.DEBTOR_CASH.Text = "DEBTOR_CASH";
            this.DEBTOR_CASH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DEBTOR_CASH.Weight = 0.2962142303960735D;
            // 
            // ACC_CD
            // 
            this.ACC_CD.Name = "ACC_CD";
            this.ACC_CD.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.ACC_CD.StylePriority.UsePadding = false;
            this.ACC_CD.StylePriority.UseTextAlignment = false;
            this.ACC_CD.Text = "ACC_CD";
            this.ACC_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ACC_CD.Weight = 0.21389578075808469D;
            // 
            // ACCTITLE_NM
            // 
            this.ACCTITLE_NM.Name = "ACCTITLE_NM";
            this.ACCTITLE_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.ACCTITLE_NM.StylePriority.UsePadding = false;
            this.ACCTITLE_NM.StylePriority.UseTextAlignment = false;
            this.ACCTITLE_NM.Text = "ACCTITLE_NM";
            this.ACCTITLE_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ACCTITLE_NM.Weight = 0.8967719803783434D;
            // 
            // CREDIT_NOCASH
            // 
            this.CREDIT_NOCASH.Name = "CREDIT_NOCASH";
            this.CREDIT_NOCASH.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.CREDIT_NOCASH.StylePriority.UsePadding = false;
            this.CREDIT_NOCASH.StylePriority.UseTextAlignment = false;
            this.CREDIT_NOCASH.Text = "CREDIT_NOCASH";
            this.CREDIT_NOCASH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.CREDIT_NOCASH.Weight = 0.29622584783488726D;
            // 
            // CREDIT_CASH
            // 
            this.CREDIT_CASH.Name = "CREDIT_CASH";
            this.CREDIT_CASH.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.CREDIT_CASH.StylePriority.UsePadding = false;
            this.CREDIT_CASH.StylePriority.UseTextAlignment = false;
            this.CREDIT_CASH.Text = "CREDIT_CASH";
            this.CREDIT_CASH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.CREDIT_CASH.Weight = 0.3338860378494055D;
            this.CREDIT_CASH.XlsxFormatString = "";
            // 
            // CREDIT_TOT
            // 
            this.CREDIT_TOT.Name = "CREDIT_TOT";
            this.CREDIT_TOT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.CREDIT_TOT.StylePriority.UsePadding = false;
            this.CREDIT_TOT.StylePriority.UseTextAlignment = false;
            this.CREDIT_TOT.Text = "CREDIT_TOT";
            this.CREDIT_TOT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.CREDIT_TOT.Weight = 0.296213981248084D;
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
            this.lblDate,
            this.lblTitle,
            this.lblCompanyNM});
            this.ReportHeader.HeightF = 141.625F;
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
            this.lblTitle.Text = "일월계표";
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
            this.xrPanel1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4,
            this.lblInputCash,
            this.lblInputTot,
            this.xrLine3,
            this.lblInputNoCash,
            this.xrLine1,
            this.xrLine2,
            this.lblInputAmount,
            this.lblAccountNM,
            this.lblAccCD,
            this.xrLine11,
            this.xrLine7,
            this.xrLine6,
            this.lblOutputAmount,
            this.lblOutputCash,
            this.lblOutputTot,
            this.lblOutputNoCash,
            this.xrLine9,
            this.xrLine8});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(1129F, 70.83334F);
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // xrLine4
            // 
            this.xrLine4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLine4.BorderWidth = 1;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(423.8453F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            this.xrLine4.StylePriority.UseBorders = false;
            this.xrLine4.StylePriority.UseBorderWidth = false;
            // 
            // lblInputCash
            // 
            this.lblInputCash.BorderWidth = 0;
            this.lblInputCash.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblInputCash.LocationFloat = new DevExpress.Utils.PointFloat(228.82F, 34.75002F);
            this.lblInputCash.Name = "lblInputCash";
            this.lblInputCash.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblInputCash.SizeF = new System.Drawing.SizeF(112.41F, 33.41655F);
            this.lblInputCash.StylePriority.UseBorderWidth = false;
            this.lblInputCash.StylePriority.UseFont = false;
            this.lblInputCash.StylePriority.UseTextAlignment = false;
            this.lblInputCash.Text = "현금";
            this.lblInputCash.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblInputTot
            // 
            this.lblInputTot.BorderWidth = 0;
            this.lblInputTot.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblInputTot.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36.95834F);
            this.lblInputTot.Name = "lblInputTot";
            this.lblInputTot.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblInputTot.SizeF = new System.Drawing.SizeF(112.41F, 32.33329F);
            this.lblInputTot.StylePriority.UseBorderWidth = false;
            this.lblInputTot.StylePriority.UseFont = false;
            this.lblInputTot.StylePriority.UseTextAlignment = false;
            this.lblInputTot.Text = "계";
            this.lblInputTot.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine3
            // 
            this.xrLine3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLine3.BorderWidth = 1;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(226.82F, 34.87502F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(2F, 36.49998F);
            this.xrLine3.StylePriority.UseBorders = false;
            this.xrLine3.StylePriority.UseBorderWidth = false;
            // 
            // lblInputNoCash
            // 
            this.lblInputNoCash.BorderWidth = 0;
            this.lblInputNoCash.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblInputNoCash.LocationFloat = new DevExpress.Utils.PointFloat(114.41F, 36.83338F);
            this.lblInputNoCash.Name = "lblInputNoCash";
            this.lblInputNoCash.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblInputNoCash.SizeF = new System.Drawing.SizeF(112.41F, 32.45824F);
            this.lblInputNoCash.StylePriority.UseBorderWidth = false;
            this.lblInputNoCash.StylePriority.UseFont = false;
            this.lblInputNoCash.StylePriority.UseTextAlignment = false;
            this.lblInputNoCash.Text = "현금외";
            this.lblInputNoCash.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLine1.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34.87834F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(341.23F, 2.083336F);
            this.xrLine1.StylePriority.UseBorders = false;
            // 
            // xrLine2
            // 
            this.xrLine2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLine2.BorderWidth = 1;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(112.41F, 34.75002F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(2F, 36.49998F);
            this.xrLine2.StylePriority.UseBorders = false;
            this.xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // lblInputAmount
            // 
            this.lblInputAmount.BorderWidth = 0;
            this.lblInputAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblInputAmount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblInputAmount.Name = "lblInputAmount";
            this.lblInputAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblInputAmount.SizeF = new System.Drawing.SizeF(341.23F, 33.49988F);
            this.lblInputAmount.StylePriority.UseBorderWidth = false;
            this.lblInputAmount.StylePriority.UseFont = false;
            this.lblInputAmount.StylePriority.UseTextAlignment = false;
            this.lblInputAmount.Text = "Input Amount";
            this.lblInputAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblAccountNM
            // 
            this.lblAccountNM.BorderWidth = 0;
            this.lblAccountNM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAccountNM.LocationFloat = new DevExpress.Utils.PointFloat(425.8453F, 0F);
            this.lblAccountNM.Name = "lblAccountNM";
            this.lblAccountNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAccountNM.SizeF = new System.Drawing.SizeF(344.3699F, 67.79161F);
            this.lblAccountNM.StylePriority.UseBorderWidth = false;
            this.lblAccountNM.StylePriority.UseFont = false;
            this.lblAccountNM.StylePriority.UseTextAlignment = false;
            this.lblAccountNM.Text = "계정코드명";
            this.lblAccountNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblAccCD
            // 
            this.lblAccCD.BorderWidth = 0;
            this.lblAccCD.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAccCD.LocationFloat = new DevExpress.Utils.PointFloat(343.23F, 0F);
            this.lblAccCD.Name = "lblAccCD";
            this.lblAccCD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAccCD.SizeF = new System.Drawing.SizeF(80.6153F, 67.79161F);
            this.lblAccCD.StylePriority.UseBorderWidth = false;
            this.lblAccCD.StylePriority.UseFont = false;
            this.lblAccCD.StylePriority.UseTextAlignment = false;
            this.lblAccCD.Text = "account CD";
            this.lblAccCD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine11
            // 
            this.xrLine11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLine11.BorderWidth = 1;
            this.xrLine11.LocationFloat = new DevExpress.Utils.PointFloat(770.2151F, 0F);
            this.xrLine11.Name = "xrLine11";
            this.xrLine11.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            this.xrLine11.StylePriority.UseBorders = false;
            this.xrLine11.StylePriority.UseBorderWidth = false;
            // 
            // xrLine7
            // 
            this.xrLine7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLine7.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(772.2151F, 35.42F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(353.7849F, 2.083336F);
            this.xrLine7.StylePriority.UseBorders = false;
            // 
            // xrLine6
            // 
            this.xrLine6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLine6.BorderWidth = 1;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(884.6296F, 35.29168F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(2F, 36.49998F);
            this.xrLine6.StylePriority.UseBorders = false;
            this.xrLine6.StylePriority.UseBorderWidth = false;
            // 
            // lblOutputAmount
            // 
            this.lblOutputAmount.BorderWidth = 0;
            this.lblOutputAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOutputAmount.LocationFloat = new DevExpress.Utils.PointFloat(772.2151F, 0F);
            this.lblOutputAmount.Name = "lblOutputAmount";
            this.lblOutputAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOutputAmount.SizeF = new System.Drawing.SizeF(353.7849F, 33.49988F);
            this.lblOutputAmount.StylePriority.UseBorderWidth = false;
            this.lblOutputAmount.StylePriority.UseFont = false;
            this.lblOutputAmount.StylePriority.UseTextAlignment = false;
            this.lblOutputAmount.Text = "Output Amount";
            this.lblOutputAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblOutputCash
            // 
            this.lblOutputCash.BorderWidth = 0;
            this.lblOutputCash.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOutputCash.LocationFloat = new DevExpress.Utils.PointFloat(886.6296F, 37.37504F);
            this.lblOutputCash.Name = "lblOutputCash";
            this.lblOutputCash.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOutputCash.SizeF = new System.Drawing.SizeF(128.9604F, 32.45824F);
            this.lblOutputCash.StylePriority.UseBorderWidth = false;
            this.lblOutputCash.StylePriority.UseFont = false;
            this.lblOutputCash.StylePriority.UseTextAlignment = false;
            this.lblOutputCash.Text = "현금";
            this.lblOutputCash.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblOutputTot
            // 
            this.lblOutputTot.BorderWidth = 0;
            this.lblOutputTot.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOutputTot.LocationFloat = new DevExpress.Utils.PointFloat(1013.59F, 36.41675F);
            this.lblOutputTot.Name = "lblOutputTot";
            this.lblOutputTot.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOutputTot.SizeF = new System.Drawing.SizeF(112.41F, 33.41655F);
            this.lblOutputTot.StylePriority.UseBorderWidth = false;
            this.lblOutputTot.StylePriority.UseFont = false;
            this.lblOutputTot.StylePriority.UseTextAlignment = false;
            this.lblOutputTot.Text = "계";
            this.lblOutputTot.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblOutputNoCash
            // 
            this.lblOutputNoCash.BorderWidth = 0;
            this.lblOutputNoCash.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOutputNoCash.LocationFloat = new DevExpress.Utils.PointFloat(772.2151F, 37.5F);
            this.lblOutputNoCash.Name = "lblOutputNoCash";
            this.lblOutputNoCash.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOutputNoCash.SizeF = new System.Drawing.SizeF(112.4145F, 32.33329F);
            this.lblOutputNoCash.StylePriority.UseBorderWidth = false;
            this.lblOutputNoCash.StylePriority.UseFont = false;
            this.lblOutputNoCash.StylePriority.UseTextAlignment = false;
            this.lblOutputNoCash.Text = "현금외";
            this.lblOutputNoCash.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine9
            // 
            this.xrLine9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLine9.BorderWidth = 1;
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(1013.59F, 35.41667F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(2F, 36.49998F);
            this.xrLine9.StylePriority.UseBorders = false;
            this.xrLine9.StylePriority.UseBorderWidth = false;
            // 
            // xrLine8
            // 
            this.xrLine8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.None)));
            this.xrLine8.BorderWidth = 1;
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(341.23F, 1.041672F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            this.xrLine8.StylePriority.UseBorders = false;
            this.xrLine8.StylePriority.UseBorderWidth = false;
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
            // DailyMonthlyBalance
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
    }
}
