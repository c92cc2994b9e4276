namespace LorbeZo.Inventory {
    public partial class Store : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyNM;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblPreparedBy;
        private DevExpress.XtraReports.UI.XRLabel lblDirector;
        private DevExpress.XtraReports.UI.XRLabel lblChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignDirector;
        private DevExpress.XtraReports.UI.XRLabel lblSignChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignPreparedBy;
        private DevExpress.XtraReports.UI.XRLabel lblAddress;
        private DevExpress.XtraReports.UI.XRPanel plCustomer;
        private DevExpress.XtraReports.UI.XRLabel STORE_NM;
        private DevExpress.XtraReports.UI.XRLabel lblStore;
        private DevExpress.XtraReports.UI.XRLabel STORE_CD;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel lblStoreKindNM;
        private DevExpress.XtraReports.UI.XRLabel lblStoreAddress;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel STORE_KIND_NM;
        private DevExpress.XtraReports.UI.XRLabel ADDRESS_NM;
        private DevExpress.XtraReports.UI.XRLabel CONTACT_NM;
        private DevExpress.XtraReports.UI.XRLabel lblContactNM;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLine xrLine9;
        private DevExpress.XtraReports.UI.XRLabel REMARK;
        private DevExpress.XtraReports.UI.XRLabel lblRemark;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel CONTACT_TEL;
        private DevExpress.XtraReports.UI.XRLabel lblContactTel;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.plCustomer = new DevExpress.XtraReports.UI.XRPanel();
            this.CONTACT_TEL = new DevExpress.XtraReports.UI.XRLabel();
            this.lblContactTel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.REMARK = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRemark = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.CONTACT_NM = new DevExpress.XtraReports.UI.XRLabel();
            this.lblContactNM = new DevExpress.XtraReports.UI.XRLabel();
            this.ADDRESS_NM = new DevExpress.XtraReports.UI.XRLabel();
            this.STORE_KIND_NM = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.lblStoreAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.lblStoreKindNM = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.STORE_CD = new DevExpress.XtraReports.UI.XRLabel();
            this.lblStore = new DevExpress.XtraReports.UI.XRLabel();
            this.STORE_NM = new DevExpress.XtraReports.UI.XRLabel();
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
            this.Detail.HeightF = 98.7917F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // plCustomer
            // 
            this.plCustomer.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.plCustomer.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CONTACT_TEL,
            this.lblContactTel,
            this.xrLine6,
            this.REMARK,
            this.lblRemark,
            this.xrLine9,
            this.xrLine8,
            this.xrLine5,
            this.xrLine4,
            this.xrLine3,
            this.CONTACT_NM,
            this.lblContactNM,
            this.ADDRESS_NM,
            this.STORE_KIND_NM,
            this.xrLine2,
            this.lblStoreAddress,
            this.xrLine1,
            this.lblStoreKindNM,
            this.xrLabel1,
            this.STORE_CD,
            this.lblStore,
            this.STORE_NM});
            this.plCustomer.LocationFloat = new DevExpress.Utils.PointFloat(2F, 0F);
            this.plCustomer.Name = "plCustomer";
            this.plCustomer.SizeF = new System.Drawing.SizeF(784F, 98.7917F);
            this.plCustomer.StylePriority.UseBorders = false;
            // 
            // CONTACT_TEL
            // 
            this.CONTACT_TEL.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.CONTACT_TEL.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.CONTACT_TEL.LocationFloat = new DevExpress.Utils.PointFloat(527F, 49.99998F);
            this.CONTACT_TEL.Name = "CONTACT_TEL";
            this.CONTACT_TEL.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.CONTACT_TEL.SizeF = new System.Drawing.SizeF(253.9999F, 23F);
            this.CONTACT_TEL.StylePriority.UseBorders = false;
            this.CONTACT_TEL.StylePriority.UseFont = false;
            this.CONTACT_TEL.StylePriority.UsePadding = false;
            this.CONTACT_TEL.StylePriority.UseTextAlignment = false;
            this.CONTACT_TEL.Text = "CONTACT_TEL";
            this.CONTACT_TEL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblContactTel
            // 
            this.lblContactTel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblContactTel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblContactTel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblContactTel.LocationFloat = new DevExpress.Utils.PointFloat(391.9998F, 49.99998F);
            this.lblContactTel.Name = "lblContactTel";
            this.lblContactTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblContactTel.SizeF = new System.Drawing.SizeF(133F, 23F);
            this.lblContactTel.StylePriority.UseBackColor = false;
            this.lblContactTel.StylePriority.UseBorders = false;
            this.lblContactTel.StylePriority.UseFont = false;
            this.lblContactTel.StylePriority.UsePadding = false;
            this.lblContactTel.StylePriority.UseTextAlignment = false;
            this.lblContactTel.Text = "전화번호";
            this.lblContactTel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine6
            // 
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(390F, 49F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(2F, 24.99999F);
            // 
            // REMARK
            // 
            this.REMARK.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.REMARK.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.REMARK.LocationFloat = new DevExpress.Utils.PointFloat(137F, 49.99998F);
            this.REMARK.Name = "REMARK";
            this.REMARK.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.REMARK.SizeF = new System.Drawing.SizeF(253F, 23F);
            this.REMARK.StylePriority.UseBorders = false;
            this.REMARK.StylePriority.UseFont = false;
            this.REMARK.StylePriority.UsePadding = false;
            this.REMARK.StylePriority.UseTextAlignment = false;
            this.REMARK.Text = "REMARK";
            this.REMARK.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRemark
            // 
            this.lblRemark.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblRemark.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblRemark.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblRemark.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49.99998F);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblRemark.SizeF = new System.Drawing.SizeF(135F, 23F);
            this.lblRemark.StylePriority.UseBackColor = false;
            this.lblRemark.StylePriority.UseBorders = false;
            this.lblRemark.StylePriority.UseFont = false;
            this.lblRemark.StylePriority.UsePadding = false;
            this.lblRemark.StylePriority.UseTextAlignment = false;
            this.lblRemark.Text = "비고";
            this.lblRemark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine9
            // 
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(135F, 23.99999F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(2F, 74.99995F);
            // 
            // xrLine8
            // 
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(525F, 24F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(2F, 49.99998F);
            // 
            // xrLine5
            // 
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(390F, 23.99999F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(2F, 24.99999F);
            // 
            // xrLine4
            // 
            this.xrLine4.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 97.99995F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(783F, 2F);
            this.xrLine4.StylePriority.UseBorders = false;
            // 
            // xrLine3
            // 
            this.xrLine3.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 72.99998F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(783F, 2F);
            this.xrLine3.StylePriority.UseBorders = false;
            // 
            // CONTACT_NM
            // 
            this.CONTACT_NM.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.CONTACT_NM.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.CONTACT_NM.LocationFloat = new DevExpress.Utils.PointFloat(527.0002F, 25F);
            this.CONTACT_NM.Name = "CONTACT_NM";
            this.CONTACT_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.CONTACT_NM.SizeF = new System.Drawing.SizeF(253.9999F, 23F);
            this.CONTACT_NM.StylePriority.UseBorders = false;
            this.CONTACT_NM.StylePriority.UseFont = false;
            this.CONTACT_NM.StylePriority.UsePadding = false;
            this.CONTACT_NM.StylePriority.UseTextAlignment = false;
            this.CONTACT_NM.Text = "CONTACT_NM";
            this.CONTACT_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblContactNM
            // 
            this.lblContactNM.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblContactNM.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblContactNM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblContactNM.LocationFloat = new DevExpress.Utils.PointFloat(392F, 25F);
            this.lblContactNM.Name = "lblContactNM";
            this.lblContactNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblContactNM.SizeF = new System.Drawing.SizeF(133F, 23F);
            this.lblContactNM.StylePriority.UseBackColor = false;
            this.lblContactNM.StylePriority.UseBorders = false;
            this.lblContactNM.StylePriority.UseFont = false;
            this.lblContactNM.StylePriority.UsePadding = false;
            this.lblContactNM.StylePriority.UseTextAlignment = false;
            this.lblContactNM.Text = "담당자";
            this.lblContactNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ADDRESS_NM
            // 
            this.ADDRESS_NM.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.ADDRESS_NM.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.ADDRESS_NM.LocationFloat = new DevExpress.Utils.PointFloat(137F, 74.99995F);
            this.ADDRESS_NM.Name = "ADDRESS_NM";
            this.ADDRESS_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.ADDRESS_NM.SizeF = new System.Drawing.SizeF(646F, 23F);
            this.ADDRESS_NM.StylePriority.UseBorders = false;
            this.ADDRESS_NM.StylePriority.UseFont = false;
            this.ADDRESS_NM.StylePriority.UsePadding = false;
            this.ADDRESS_NM.StylePriority.UseTextAlignment = false;
            this.ADDRESS_NM.Text = "ADDRESS_NM";
            this.ADDRESS_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // STORE_KIND_NM
            // 
            this.STORE_KIND_NM.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.STORE_KIND_NM.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.STORE_KIND_NM.LocationFloat = new DevExpress.Utils.PointFloat(137F, 25F);
            this.STORE_KIND_NM.Name = "STORE_KIND_NM";
            this.STORE_KIND_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.STORE_KIND_NM.SizeF = new System.Drawing.SizeF(235.2917F, 23F);
            this.STORE_KIND_NM.StylePriority.UseBorders = false;
            this.STORE_KIND_NM.StylePriority.UseFont = false;
            this.STORE_KIND_NM.StylePriority.UsePadding = false;
            this.STORE_KIND_NM.StylePriority.UseTextAlignment = false;
            this.STORE_KIND_NM.Text = "STORE_KIND_NM";
            this.STORE_KIND_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine2
            // 
            this.xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 47.99998F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(783F, 2F);
            this.xrLine2.StylePriority.UseBorders = false;
            // 
            // lblStoreAddress
            // 
            this.lblStoreAddress.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblStoreAddress.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblStoreAddress.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStoreAddress.LocationFloat = new DevExpress.Utils.PointFloat(0F, 74.99994F);
            this.lblStoreAddress.Name = "lblStoreAddress";
            this.lblStoreAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblStoreAddress.SizeF = new System.Drawing.SizeF(135F, 23F);
            this.lblStoreAddress.StylePriority.UseBackColor = false;
            this.lblStoreAddress.StylePriority.UseBorders = false;
            this.lblStoreAddress.StylePriority.UseFont = false;
            this.lblStoreAddress.StylePriority.UsePadding = false;
            this.lblStoreAddress.StylePriority.UseTextAlignment = false;
            this.lblStoreAddress.Text = "주소";
            this.lblStoreAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.99999F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(785F, 2F);
            this.xrLine1.StylePriority.UseBorders = false;
            // 
            // lblStoreKindNM
            // 
            this.lblStoreKindNM.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblStoreKindNM.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblStoreKindNM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStoreKindNM.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.lblStoreKindNM.Name = "lblStoreKindNM";
            this.lblStoreKindNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblStoreKindNM.SizeF = new System.Drawing.SizeF(135F, 23F);
            this.lblStoreKindNM.StylePriority.UseBackColor = false;
            this.lblStoreKindNM.StylePriority.UseBorders = false;
            this.lblStoreKindNM.StylePriority.UseFont = false;
            this.lblStoreKindNM.StylePriority.UsePadding = false;
            this.lblStoreKindNM.StylePriority.UseTextAlignment = false;
            this.lblStoreKindNM.Text = "창고분류";
            this.lblStoreKindNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            // STORE_CD
            // 
            this.STORE_CD.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.STORE_CD.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.STORE_CD.LocationFloat = new DevExpress.Utils.PointFloat(116.9578F, 0F);
            this.STORE_CD.Name = "STORE_CD";
            this.STORE_CD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.STORE_CD.SizeF = new System.Drawing.SizeF(71.16617F, 23F);
            this.STORE_CD.StylePriority.UseBackColor = false;
            this.STORE_CD.StylePriority.UseBorders = false;
            this.STORE_CD.StylePriority.UsePadding = false;
            this.STORE_CD.StylePriority.UseTextAlignment = false;
            this.STORE_CD.Text = "STORE_CD";
            this.STORE_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblStore
            // 
            this.lblStore.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.lblStore.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblStore.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblStore.Name = "lblStore";
            this.lblStore.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.lblStore.SizeF = new System.Drawing.SizeF(116.9578F, 22.99999F);
            this.lblStore.StylePriority.UseBackColor = false;
            this.lblStore.StylePriority.UseBorders = false;
            this.lblStore.StylePriority.UseFont = false;
            this.lblStore.StylePriority.UsePadding = false;
            this.lblStore.StylePriority.UseTextAlignment = false;
            this.lblStore.Text = "lblCustomerInfo";
            this.lblStore.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // STORE_NM
            // 
            this.STORE_NM.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.STORE_NM.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.STORE_NM.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.STORE_NM.LocationFloat = new DevExpress.Utils.PointFloat(208.2485F, 0F);
            this.STORE_NM.Name = "STORE_NM";
            this.STORE_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.STORE_NM.SizeF = new System.Drawing.SizeF(574.7515F, 23F);
            this.STORE_NM.StylePriority.UseBackColor = false;
            this.STORE_NM.StylePriority.UseBorders = false;
            this.STORE_NM.StylePriority.UseFont = false;
            this.STORE_NM.StylePriority.UsePadding = false;
            this.STORE_NM.StylePriority.UseTextAlignment = false;
            this.STORE_NM.Text = "STORE_NM";
            this.STORE_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.lblTitle.SizeF = new System.Drawing.SizeF(786.9999F, 23F);
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.StylePriority.UseTextAlignment = false;
            this.lblTitle.Text = "창고 관리";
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
            this.lblSignChief.LocationFloat = new DevExpress.Utils.PointFloat(270.3329F, 102.5F);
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
            this.lblChief.LocationFloat = new DevExpress.Utils.PointFloat(270.3329F, 79.5F);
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
            // Store
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter,
            this.PageFooter});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 20, 20);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
