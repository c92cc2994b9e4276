namespace LorbeZo.Base {
    using System;
    using System.Drawing;
    using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;



    public class User : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyNM;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private XRTable tbDetail;
        private XRTableRow xrTableRow2;
        private XRTableCell USERID;
        private XRTableCell USERNM;
        private XRTableCell DEP_NAME;
        private XRTableCell USERLV_NM;
        private ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private XRLabel lblPreparedBy;
        private XRLabel lblDirector;
        private XRLabel lblChief;
        private XRLabel lblSignDirector;
        private XRLabel lblSignChief;
        private XRLabel lblSignPreparedBy;
        private XRPanel xrPanel1;
        private XRLine xrLine4;
        private XRLabel lblUserID;
        private XRLabel lblAddress;
        private XRLabel lblUserNM;
        private XRLine xrLine1;
        private XRLabel lblUserLVNM;
        private XRLabel lblDepartment;
        private XRLine xrLine2;
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public User() {
            //
            // Windows Form 디자이너 지원을 위해 필요합니다.
            //
            InitializeComponent();

            UpdateColumnText();
        }
        private void UpdateColumnText()
        {
            this.lblUserID.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblId", true);
            this.lblUserNM.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblUSERNAME", true);
            this.lblDepartment.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblPLACEZONE", true);
            this.lblUserLVNM.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblisadmin", true);
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 디자이너에서 생성한 코드
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tbDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.USERID = new DevExpress.XtraReports.UI.XRTableCell();
            this.USERNM = new DevExpress.XtraReports.UI.XRTableCell();
            this.DEP_NAME = new DevExpress.XtraReports.UI.XRTableCell();
            this.USERLV_NM = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompanyNM = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblUserLVNM = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDepartment = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.lblUserNM = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUserID = new DevExpress.XtraReports.UI.XRLabel();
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
            this.tbDetail.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.USERID,
            this.USERNM,
            this.DEP_NAME,
            this.USERLV_NM});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // USERID
            // 
            this.USERID.Name = "USERID";
            this.USERID.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.USERID.StylePriority.UsePadding = false;
            this.USERID.StylePriority.UseTextAlignment = false;
            this.USERID.Text = "USERID";
            this.USERID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.USERID.Weight = 0.44496178347595927D;
            // 
            // USERNM
            // 
            this.USERNM.Name = "USERNM";
            this.USERNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.USERNM.StylePriority.UsePadding = false;
            this.USERNM.StylePriority.UseTextAlignment = false;
            this.USERNM.Text = "USERNM";
            this.USERNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.USERNM.Weight = 0.60058075315093124D;
            // 
            // DEP_NAME
            // 
            this.DEP_NAME.Name = "DEP_NAME";
            this.DEP_NAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.DEP_NAME.StylePriority.UsePadding = false;
            this.DEP_NAME.StylePriority.UseTextAlignment = false;
            this.DEP_NAME.Text = "DEP_NAME";
            this.DEP_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.DEP_NAME.Weight = 0.54169450326188675D;
            // 
            // USERLV_NM
            // 
            this.USERLV_NM.Name = "USERLV_NM";
            this.USERLV_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.USERLV_NM.StylePriority.UsePadding = false;
            this.USERLV_NM.StylePriority.UseTextAlignment = false;
            this.USERLV_NM.Text = "USERLV_NM";
            this.USERLV_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.USERLV_NM.Weight = 0.45035227118239817D;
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
            this.lblUserLVNM,
            this.lblDepartment,
            this.xrLine2,
            this.xrLine1,
            this.lblUserNM,
            this.lblUserID,
            this.xrLine4});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(786.9999F, 35.83334F);
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // lblUserLVNM
            // 
            this.lblUserLVNM.BorderWidth = 0;
            this.lblUserLVNM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUserLVNM.LocationFloat = new DevExpress.Utils.PointFloat(614.0555F, 2.875008F);
            this.lblUserLVNM.Name = "lblUserLVNM";
            this.lblUserLVNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUserLVNM.SizeF = new System.Drawing.SizeF(170.3387F, 33.33332F);
            this.lblUserLVNM.StylePriority.UseBorderWidth = false;
            this.lblUserLVNM.StylePriority.UseFont = false;
            this.lblUserLVNM.StylePriority.UseTextAlignment = false;
            this.lblUserLVNM.Text = "권한";
            this.lblUserLVNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDepartment
            // 
            this.lblDepartment.BorderWidth = 0;
            this.lblDepartment.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDepartment.LocationFloat = new DevExpress.Utils.PointFloat(404.8311F, 1.958338F);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDepartment.SizeF = new System.Drawing.SizeF(207.2245F, 34.24999F);
            this.lblDepartment.StylePriority.UseBorderWidth = false;
            this.lblDepartment.StylePriority.UseFont = false;
            this.lblDepartment.StylePriority.UseTextAlignment = false;
            this.lblDepartment.Text = "원가대상";
            this.lblDepartment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine2
            // 
            this.xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine2.BorderWidth = 1;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(612.0555F, 1.041668F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(2F, 35.16666F);
            this.xrLine2.StylePriority.UseBorders = false;
            this.xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // xrLine1
            // 
            this.xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine1.BorderWidth = 1;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(402.8311F, 1.041668F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(2F, 35.16666F);
            this.xrLine1.StylePriority.UseBorders = false;
            this.xrLine1.StylePriority.UseBorderWidth = false;
            // 
            // lblUserNM
            // 
            this.lblUserNM.BorderWidth = 0;
            this.lblUserNM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUserNM.LocationFloat = new DevExpress.Utils.PointFloat(172.8623F, 0F);
            this.lblUserNM.Name = "lblUserNM";
            this.lblUserNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUserNM.SizeF = new System.Drawing.SizeF(229.9688F, 35.29166F);
            this.lblUserNM.StylePriority.UseBorderWidth = false;
            this.lblUserNM.StylePriority.UseFont = false;
            this.lblUserNM.StylePriority.UseTextAlignment = false;
            this.lblUserNM.Text = "사용자 이름";
            this.lblUserNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblUserID
            // 
            this.lblUserID.BorderWidth = 0;
            this.lblUserID.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUserID.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.958338F);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUserID.SizeF = new System.Drawing.SizeF(170.8623F, 33.33332F);
            this.lblUserID.StylePriority.UseBorderWidth = false;
            this.lblUserID.StylePriority.UseFont = false;
            this.lblUserID.StylePriority.UseTextAlignment = false;
            this.lblUserID.Text = "사용자 ID";
            this.lblUserID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine4
            // 
            this.xrLine4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine4.BorderWidth = 1;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(170.8623F, 0F);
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
            // User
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
