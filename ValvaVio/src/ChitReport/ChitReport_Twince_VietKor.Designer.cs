namespace ValvaVio.ChitReport {
    partial class ChitReport_Twince_VietKor {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChitReport_Twince_VietKor));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrAmountInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCSIGN = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGN_SUB = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN_SUB = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGN = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMonthTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLCustomInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrChitInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTITLE = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrLHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.AM_ChitReport = new AM_Report();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrEInvoice_Unit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGNNAME_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCSIGN_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN_SUB_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGNNAMESUB_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGNNAME_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAmountInfo_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCSIGNNAME_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGNNAMESUB_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLCustomInfo_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGN_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGN_SUB_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMonthTitle_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLHeader_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDATE_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrChitInfo_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTITLE_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAddress_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrNO_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRHeader_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLTax_Kor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCHIT_NO = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLTax = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGNNAME = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGNNAMESUB = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCSIGNNAME = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGNNAME = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGNNAMESUB = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrNO = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDATE = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrEInvoice_Unit_ND = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.AM_ChitReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrAmountInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrAmountInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.ETC")});
            this.xrAmountInfo.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrAmountInfo.LocationFloat = new DevExpress.Utils.PointFloat(41.35771F, 505.7557F);
            this.xrAmountInfo.Multiline = true;
            this.xrAmountInfo.Name = "xrAmountInfo";
            this.xrAmountInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAmountInfo.SizeF = new System.Drawing.SizeF(737.8768F, 45.625F);
            this.xrAmountInfo.StylePriority.UseFont = false;
            this.xrAmountInfo.Text = "xrAmountInfo";
            this.xrCSIGN.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCSIGN.LocationFloat = new DevExpress.Utils.PointFloat(305.955F, 343.0891F);
            this.xrCSIGN.Multiline = true;
            this.xrCSIGN.Name = "xrCSIGN";
            this.xrCSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCSIGN.SizeF = new System.Drawing.SizeF(128.8634F, 52.16666F);
            this.xrCSIGN.StylePriority.UseFont = false;
            this.xrCSIGN.StylePriority.UseTextAlignment = false;
            this.xrCSIGN.Text = "xrCSIGN";
            this.xrCSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLSIGN_SUB.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(167.6783F, 343.0891F);
            this.xrLSIGN_SUB.Multiline = true;
            this.xrLSIGN_SUB.Name = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_SUB.SizeF = new System.Drawing.SizeF(135F, 52.16666F);
            this.xrLSIGN_SUB.StylePriority.UseFont = false;
            this.xrLSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_SUB.Text = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrRSIGN_SUB.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(440.2886F, 343.0891F);
            this.xrRSIGN_SUB.Multiline = true;
            this.xrRSIGN_SUB.Name = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_SUB.SizeF = new System.Drawing.SizeF(130F, 52.16666F);
            this.xrRSIGN_SUB.StylePriority.UseFont = false;
            this.xrRSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_SUB.Text = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLSIGN.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLSIGN.LocationFloat = new DevExpress.Utils.PointFloat(8.261482F, 343.0891F);
            this.xrLSIGN.Multiline = true;
            this.xrLSIGN.Name = "xrLSIGN";
            this.xrLSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN.SizeF = new System.Drawing.SizeF(154.9332F, 52.16666F);
            this.xrLSIGN.StylePriority.UseFont = false;
            this.xrLSIGN.StylePriority.UseTextAlignment = false;
            this.xrLSIGN.Text = "xrLSIGN";
            this.xrLSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrRSIGN.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRSIGN.LocationFloat = new DevExpress.Utils.PointFloat(575.3983F, 343.0891F);
            this.xrRSIGN.Multiline = true;
            this.xrRSIGN.Name = "xrRSIGN";
            this.xrRSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN.SizeF = new System.Drawing.SizeF(205.3486F, 52.16666F);
            this.xrRSIGN.StylePriority.UseFont = false;
            this.xrRSIGN.StylePriority.UseTextAlignment = false;
            this.xrRSIGN.Text = "xrRSIGN";
            this.xrRSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.lblMonthTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.SIGNDATE")});
            this.lblMonthTitle.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(305.955F, 320.0891F);
            this.lblMonthTitle.Name = "lblMonthTitle";
            this.lblMonthTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 20, 0, 0, 100F);
            this.lblMonthTitle.SizeF = new System.Drawing.SizeF(475.7917F, 23F);
            this.lblMonthTitle.StylePriority.UseFont = false;
            this.lblMonthTitle.StylePriority.UsePadding = false;
            this.lblMonthTitle.StylePriority.UseTextAlignment = false;
            this.lblMonthTitle.Text = "lblMonthTitle";
            this.lblMonthTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLCustomInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.CUSTOMERHEADER")});
            this.xrLCustomInfo.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLCustomInfo.LocationFloat = new DevExpress.Utils.PointFloat(40.38652F, 165.7141F);
            this.xrLCustomInfo.Multiline = true;
            this.xrLCustomInfo.Name = "xrLCustomInfo";
            this.xrLCustomInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLCustomInfo.SizeF = new System.Drawing.SizeF(744.3618F, 67.37505F);
            this.xrLCustomInfo.StylePriority.UseFont = false;
            this.xrLCustomInfo.Text = "xrLCustomInfo";
            this.xrChitInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.CHITINFO")});
            this.xrChitInfo.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrChitInfo.LocationFloat = new DevExpress.Utils.PointFloat(555.7368F, 77.58334F);
            this.xrChitInfo.Multiline = true;
            this.xrChitInfo.Name = "xrChitInfo";
            this.xrChitInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrChitInfo.SizeF = new System.Drawing.SizeF(227.7484F, 76.93753F);
            this.xrChitInfo.StylePriority.UseFont = false;
            this.xrChitInfo.StylePriority.UseTextAlignment = false;
            this.xrChitInfo.Text = "xrChitInfo";
            this.xrChitInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTITLE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.TITLE")});
            this.xrTITLE.Font = new System.Drawing.Font("Times New Roman", 17F, System.Drawing.FontStyle.Bold);
            this.xrTITLE.LocationFloat = new DevExpress.Utils.PointFloat(255.7367F, 77.58335F);
            this.xrTITLE.Name = "xrTITLE";
            this.xrTITLE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTITLE.SizeF = new System.Drawing.SizeF(300F, 35F);
            this.xrTITLE.StylePriority.UseFont = false;
            this.xrTITLE.StylePriority.UseTextAlignment = false;
            this.xrTITLE.Text = "xrTITLE";
            this.xrTITLE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.TopMargin.HeightF = 38F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLHeader.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold);
            this.xrLHeader.LocationFloat = new DevExpress.Utils.PointFloat(43.12506F, 10.00001F);
            this.xrLHeader.Multiline = true;
            this.xrLHeader.Name = "xrLHeader";
            this.xrLHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLHeader.SizeF = new System.Drawing.SizeF(348.8749F, 26.17F);
            this.xrLHeader.StylePriority.UseFont = false;
            this.xrLHeader.Text = "xrLHeader";
            this.xrRHeader.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.HEADER")});
            this.xrRHeader.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRHeader.LocationFloat = new DevExpress.Utils.PointFloat(392F, 10F);
            this.xrRHeader.Multiline = true;
            this.xrRHeader.Name = "xrRHeader";
            this.xrRHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRHeader.SizeF = new System.Drawing.SizeF(395F, 66.58335F);
            this.xrRHeader.StylePriority.UseFont = false;
            this.xrRHeader.StylePriority.UseTextAlignment = false;
            this.xrRHeader.Text = "xrRHeader";
            this.xrRHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.BottomMargin.HeightF = 20F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.AM_ChitReport.DataSetName = "AM_Report";
            this.AM_ChitReport.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrEInvoice_Unit_ND,
            this.xrEInvoice_Unit,
            this.xrRSIGN_Kor,
            this.xrRSIGNNAME_Kor,
            this.xrCSIGN_Kor,
            this.xrRSIGN_SUB_Kor,
            this.xrRSIGNNAMESUB_Kor,
            this.xrLSIGNNAME_Kor,
            this.xrAmountInfo_Kor,
            this.xrCSIGNNAME_Kor,
            this.xrLSIGNNAMESUB_Kor,
            this.xrLabel3_Kor,
            this.xrLabel2_Kor,
            this.xrLCustomInfo_Kor,
            this.xrLabel1_Kor,
            this.xrLabel5_Kor,
            this.xrLSIGN_Kor,
            this.xrLSIGN_SUB_Kor,
            this.xrLabel4_Kor,
            this.lblMonthTitle_Kor,
            this.xrLHeader_Kor,
            this.xrDATE_Kor,
            this.xrLabel6_Kor,
            this.xrChitInfo_Kor,
            this.xrTITLE_Kor,
            this.xrAddress_Kor,
            this.xrNO_Kor,
            this.xrRHeader_Kor,
            this.xrLTax_Kor,
            this.xrCHIT_NO,
            this.xrLTax,
            this.xrAddress,
            this.xrRSIGNNAME,
            this.xrRSIGNNAMESUB,
            this.xrCSIGNNAME,
            this.xrLSIGNNAME,
            this.xrLSIGNNAMESUB,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLabel1,
            this.xrNO,
            this.xrTITLE,
            this.xrDATE,
            this.xrChitInfo,
            this.xrLCustomInfo,
            this.lblMonthTitle,
            this.xrRSIGN,
            this.xrLSIGN,
            this.xrRSIGN_SUB,
            this.xrLSIGN_SUB,
            this.xrCSIGN,
            this.xrAmountInfo,
            this.xrLHeader,
            this.xrRHeader});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GROUPCHITNO", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 1111F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.StylePriority.UseTextAlignment = false;
            this.GroupHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrEInvoice_Unit.AutoWidth = true;
            this.xrEInvoice_Unit.CanShrink = true;
            this.xrEInvoice_Unit.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrEInvoice_Unit.LocationFloat = new DevExpress.Utils.PointFloat(330.5417F, 234.7351F);
            this.xrEInvoice_Unit.Name = "xrEInvoice_Unit";
            this.xrEInvoice_Unit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrEInvoice_Unit.SizeF = new System.Drawing.SizeF(61.45834F, 22.35416F);
            this.xrEInvoice_Unit.StylePriority.UseFont = false;
            this.xrEInvoice_Unit.StylePriority.UseTextAlignment = false;
            this.xrEInvoice_Unit.Text = "VND";
            this.xrEInvoice_Unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrEInvoice_Unit.WordWrap = false;
            this.xrRSIGN_Kor.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRSIGN_Kor.LocationFloat = new DevExpress.Utils.PointFloat(570.8841F, 907.9791F);
            this.xrRSIGN_Kor.Multiline = true;
            this.xrRSIGN_Kor.Name = "xrRSIGN_Kor";
            this.xrRSIGN_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_Kor.SizeF = new System.Drawing.SizeF(205.3486F, 52.16666F);
            this.xrRSIGN_Kor.StylePriority.UseFont = false;
            this.xrRSIGN_Kor.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_Kor.Text = "xrRSIGN";
            this.xrRSIGN_Kor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrRSIGNNAME_Kor.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrRSIGNNAME_Kor.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrRSIGNNAME_Kor.LocationFloat = new DevExpress.Utils.PointFloat(587.5507F, 1010.145F);
            this.xrRSIGNNAME_Kor.Name = "xrRSIGNNAME_Kor";
            this.xrRSIGNNAME_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGNNAME_Kor.SizeF = new System.Drawing.SizeF(185.6802F, 57.37506F);
            this.xrRSIGNNAME_Kor.StylePriority.UseFont = false;
            this.xrRSIGNNAME_Kor.StylePriority.UseTextAlignment = false;
            this.xrRSIGNNAME_Kor.Text = "xrLabel6";
            this.xrRSIGNNAME_Kor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCSIGN_Kor.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCSIGN_Kor.LocationFloat = new DevExpress.Utils.PointFloat(301.4407F, 907.9791F);
            this.xrCSIGN_Kor.Multiline = true;
            this.xrCSIGN_Kor.Name = "xrCSIGN_Kor";
            this.xrCSIGN_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCSIGN_Kor.SizeF = new System.Drawing.SizeF(128.8634F, 52.16666F);
            this.xrCSIGN_Kor.StylePriority.UseFont = false;
            this.xrCSIGN_Kor.StylePriority.UseTextAlignment = false;
            this.xrCSIGN_Kor.Text = "xrCSIGN";
            this.xrCSIGN_Kor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrRSIGN_SUB_Kor.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRSIGN_SUB_Kor.LocationFloat = new DevExpress.Utils.PointFloat(435.7743F, 907.9791F);
            this.xrRSIGN_SUB_Kor.Multiline = true;
            this.xrRSIGN_SUB_Kor.Name = "xrRSIGN_SUB_Kor";
            this.xrRSIGN_SUB_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_SUB_Kor.SizeF = new System.Drawing.SizeF(130F, 52.16666F);
            this.xrRSIGN_SUB_Kor.StylePriority.UseFont = false;
            this.xrRSIGN_SUB_Kor.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_SUB_Kor.Text = "xrRSIGN_SUB";
            this.xrRSIGN_SUB_Kor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrRSIGNNAMESUB_Kor.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrRSIGNNAMESUB_Kor.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrRSIGNNAMESUB_Kor.LocationFloat = new DevExpress.Utils.PointFloat(440.2886F, 1010.145F);
            this.xrRSIGNNAMESUB_Kor.Name = "xrRSIGNNAMESUB_Kor";
            this.xrRSIGNNAMESUB_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGNNAMESUB_Kor.SizeF = new System.Drawing.SizeF(125.4857F, 57.37506F);
            this.xrRSIGNNAMESUB_Kor.StylePriority.UseFont = false;
            this.xrRSIGNNAMESUB_Kor.StylePriority.UseTextAlignment = false;
            this.xrRSIGNNAMESUB_Kor.Text = "xrLabel6";
            this.xrRSIGNNAMESUB_Kor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLSIGNNAME_Kor.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLSIGNNAME_Kor.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLSIGNNAME_Kor.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 1010.146F);
            this.xrLSIGNNAME_Kor.Name = "xrLSIGNNAME_Kor";
            this.xrLSIGNNAME_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGNNAME_Kor.SizeF = new System.Drawing.SizeF(153.164F, 57.37506F);
            this.xrLSIGNNAME_Kor.StylePriority.UseFont = false;
            this.xrLSIGNNAME_Kor.StylePriority.UseTextAlignment = false;
            this.xrLSIGNNAME_Kor.Text = "xrLabel6";
            this.xrLSIGNNAME_Kor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrAmountInfo_Kor.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrAmountInfo_Kor.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.ETC_ND")});
            this.xrAmountInfo_Kor.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrAmountInfo_Kor.LocationFloat = new DevExpress.Utils.PointFloat(33.15044F, 1067.521F);
            this.xrAmountInfo_Kor.Multiline = true;
            this.xrAmountInfo_Kor.Name = "xrAmountInfo_Kor";
            this.xrAmountInfo_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAmountInfo_Kor.SizeF = new System.Drawing.SizeF(737.8768F, 27.91663F);
            this.xrAmountInfo_Kor.StylePriority.UseFont = false;
            this.xrAmountInfo_Kor.Text = "xrAmountInfo_Kor";
            this.xrCSIGNNAME_Kor.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrCSIGNNAME_Kor.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrCSIGNNAME_Kor.LocationFloat = new DevExpress.Utils.PointFloat(301.4407F, 1010.145F);
            this.xrCSIGNNAME_Kor.Name = "xrCSIGNNAME_Kor";
            this.xrCSIGNNAME_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCSIGNNAME_Kor.SizeF = new System.Drawing.SizeF(128.8634F, 57.37506F);
            this.xrCSIGNNAME_Kor.StylePriority.UseFont = false;
            this.xrCSIGNNAME_Kor.StylePriority.UseTextAlignment = false;
            this.xrCSIGNNAME_Kor.Text = "xrLabel6";
            this.xrCSIGNNAME_Kor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLSIGNNAMESUB_Kor.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLSIGNNAMESUB_Kor.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLSIGNNAMESUB_Kor.LocationFloat = new DevExpress.Utils.PointFloat(167.6783F, 1010.145F);
            this.xrLSIGNNAMESUB_Kor.Name = "xrLSIGNNAMESUB_Kor";
            this.xrLSIGNNAMESUB_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGNNAMESUB_Kor.SizeF = new System.Drawing.SizeF(130.4857F, 57.37531F);
            this.xrLSIGNNAMESUB_Kor.StylePriority.UseFont = false;
            this.xrLSIGNNAMESUB_Kor.StylePriority.UseTextAlignment = false;
            this.xrLSIGNNAMESUB_Kor.Text = "xrLSIGNNAMESUB";
            this.xrLSIGNNAMESUB_Kor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel3_Kor.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.READMONEYTEXT_ND")});
            this.xrLabel3_Kor.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrLabel3_Kor.LocationFloat = new DevExpress.Utils.PointFloat(36.87248F, 821.9791F);
            this.xrLabel3_Kor.Name = "xrLabel3_Kor";
            this.xrLabel3_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3_Kor.SizeF = new System.Drawing.SizeF(212.6114F, 23F);
            this.xrLabel3_Kor.StylePriority.UseFont = false;
            this.xrLabel3_Kor.Text = "xrLabel3_Kor";
            this.xrLabel2_Kor.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.MONEYNUMBER_ND")});
            this.xrLabel2_Kor.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel2_Kor.LocationFloat = new DevExpress.Utils.PointFloat(167.6783F, 798.9792F);
            this.xrLabel2_Kor.Name = "xrLabel2_Kor";
            this.xrLabel2_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2_Kor.SizeF = new System.Drawing.SizeF(160F, 23.00003F);
            this.xrLabel2_Kor.StylePriority.UseFont = false;
            this.xrLabel2_Kor.StylePriority.UseTextAlignment = false;
            this.xrLabel2_Kor.Text = "xrLabel2_Kor";
            this.xrLabel2_Kor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLCustomInfo_Kor.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.CUSTOMERHEADER_ND")});
            this.xrLCustomInfo_Kor.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLCustomInfo_Kor.LocationFloat = new DevExpress.Utils.PointFloat(35.8722F, 730.6042F);
            this.xrLCustomInfo_Kor.Multiline = true;
            this.xrLCustomInfo_Kor.Name = "xrLCustomInfo_Kor";
            this.xrLCustomInfo_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLCustomInfo_Kor.SizeF = new System.Drawing.SizeF(744.3618F, 67.37505F);
            this.xrLCustomInfo_Kor.StylePriority.UseFont = false;
            this.xrLCustomInfo_Kor.Text = "xrLCustomInfo_Kor";
            this.xrLabel1_Kor.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.MONEYTEXT_ND")});
            this.xrLabel1_Kor.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrLabel1_Kor.LocationFloat = new DevExpress.Utils.PointFloat(36.3856F, 798.9792F);
            this.xrLabel1_Kor.Name = "xrLabel1_Kor";
            this.xrLabel1_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1_Kor.SizeF = new System.Drawing.SizeF(125.7793F, 23.00005F);
            this.xrLabel1_Kor.StylePriority.UseFont = false;
            this.xrLabel1_Kor.Text = "xrLabel1_Kor";
            this.xrLabel5_Kor.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.READMONEYNUMBER_ND")});
            this.xrLabel5_Kor.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.xrLabel5_Kor.LocationFloat = new DevExpress.Utils.PointFloat(249.484F, 821.9791F);
            this.xrLabel5_Kor.Name = "xrLabel5_Kor";
            this.xrLabel5_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5_Kor.SizeF = new System.Drawing.SizeF(529.7504F, 40F);
            this.xrLabel5_Kor.StylePriority.UseFont = false;
            this.xrLabel5_Kor.Text = "xrLabel5_Kor";
            this.xrLSIGN_Kor.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLSIGN_Kor.LocationFloat = new DevExpress.Utils.PointFloat(8.230813F, 907.9791F);
            this.xrLSIGN_Kor.Multiline = true;
            this.xrLSIGN_Kor.Name = "xrLSIGN_Kor";
            this.xrLSIGN_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_Kor.SizeF = new System.Drawing.SizeF(154.9332F, 52.16666F);
            this.xrLSIGN_Kor.StylePriority.UseFont = false;
            this.xrLSIGN_Kor.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_Kor.Text = "xrLSIGN";
            this.xrLSIGN_Kor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLSIGN_SUB_Kor.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLSIGN_SUB_Kor.LocationFloat = new DevExpress.Utils.PointFloat(163.164F, 907.9791F);
            this.xrLSIGN_SUB_Kor.Multiline = true;
            this.xrLSIGN_SUB_Kor.Name = "xrLSIGN_SUB_Kor";
            this.xrLSIGN_SUB_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_SUB_Kor.SizeF = new System.Drawing.SizeF(135F, 52.16666F);
            this.xrLSIGN_SUB_Kor.StylePriority.UseFont = false;
            this.xrLSIGN_SUB_Kor.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_SUB_Kor.Text = "xrLSIGN_SUB";
            this.xrLSIGN_SUB_Kor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLabel4_Kor.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.ENDLINE_ND")});
            this.xrLabel4_Kor.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrLabel4_Kor.LocationFloat = new DevExpress.Utils.PointFloat(35.8723F, 861.9792F);
            this.xrLabel4_Kor.Name = "xrLabel4_Kor";
            this.xrLabel4_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4_Kor.SizeF = new System.Drawing.SizeF(734.8749F, 22.99997F);
            this.xrLabel4_Kor.StylePriority.UseFont = false;
            this.xrLabel4_Kor.Text = "xrLabel4_Kor";
            this.lblMonthTitle_Kor.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.SIGNDATE_ND")});
            this.lblMonthTitle_Kor.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMonthTitle_Kor.LocationFloat = new DevExpress.Utils.PointFloat(301.4407F, 884.9791F);
            this.lblMonthTitle_Kor.Name = "lblMonthTitle_Kor";
            this.lblMonthTitle_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 20, 0, 0, 100F);
            this.lblMonthTitle_Kor.SizeF = new System.Drawing.SizeF(475.7917F, 23F);
            this.lblMonthTitle_Kor.StylePriority.UseFont = false;
            this.lblMonthTitle_Kor.StylePriority.UsePadding = false;
            this.lblMonthTitle_Kor.StylePriority.UseTextAlignment = false;
            this.lblMonthTitle_Kor.Text = "lblMonthTitle_Kor";
            this.lblMonthTitle_Kor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLHeader_Kor.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold);
            this.xrLHeader_Kor.LocationFloat = new DevExpress.Utils.PointFloat(39.87382F, 572.5312F);
            this.xrLHeader_Kor.Multiline = true;
            this.xrLHeader_Kor.Name = "xrLHeader_Kor";
            this.xrLHeader_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLHeader_Kor.SizeF = new System.Drawing.SizeF(348.8749F, 26.17F);
            this.xrLHeader_Kor.StylePriority.UseFont = false;
            this.xrLHeader_Kor.Text = "xrLHeader";
            this.xrDATE_Kor.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.DATETOP_ND")});
            this.xrDATE_Kor.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrDATE_Kor.LocationFloat = new DevExpress.Utils.PointFloat(185.8188F, 675.1146F);
            this.xrDATE_Kor.Multiline = true;
            this.xrDATE_Kor.Name = "xrDATE_Kor";
            this.xrDATE_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDATE_Kor.SizeF = new System.Drawing.SizeF(366.6667F, 19.58332F);
            this.xrDATE_Kor.StylePriority.UseFont = false;
            this.xrDATE_Kor.StylePriority.UseTextAlignment = false;
            this.xrDATE_Kor.Text = "xrDATE_Kor";
            this.xrDATE_Kor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLabel6_Kor.BackColor = System.Drawing.Color.White;
            this.xrLabel6_Kor.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.CHIT_NO_ND")});
            this.xrLabel6_Kor.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6_Kor.LocationFloat = new DevExpress.Utils.PointFloat(620.9682F, 640.1145F);
            this.xrLabel6_Kor.Multiline = true;
            this.xrLabel6_Kor.Name = "xrLabel6_Kor";
            this.xrLabel6_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6_Kor.SizeF = new System.Drawing.SizeF(159.7787F, 12.91162F);
            this.xrLabel6_Kor.StylePriority.UseBackColor = false;
            this.xrLabel6_Kor.StylePriority.UseFont = false;
            this.xrLabel6_Kor.StylePriority.UseTextAlignment = false;
            this.xrLabel6_Kor.Text = "xrLabel6_Kor";
            this.xrLabel6_Kor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrChitInfo_Kor.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.CHITINFO_ND")});
            this.xrChitInfo_Kor.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrChitInfo_Kor.LocationFloat = new DevExpress.Utils.PointFloat(552.4857F, 640.1145F);
            this.xrChitInfo_Kor.Multiline = true;
            this.xrChitInfo_Kor.Name = "xrChitInfo_Kor";
            this.xrChitInfo_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrChitInfo_Kor.SizeF = new System.Drawing.SizeF(227.7484F, 76.93753F);
            this.xrChitInfo_Kor.StylePriority.UseFont = false;
            this.xrChitInfo_Kor.StylePriority.UseTextAlignment = false;
            this.xrChitInfo_Kor.Text = "xrChitInfo_Kor";
            this.xrChitInfo_Kor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTITLE_Kor.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.TITLE_ND")});
            this.xrTITLE_Kor.Font = new System.Drawing.Font("Times New Roman", 17F, System.Drawing.FontStyle.Bold);
            this.xrTITLE_Kor.LocationFloat = new DevExpress.Utils.PointFloat(252.4855F, 640.1147F);
            this.xrTITLE_Kor.Name = "xrTITLE_Kor";
            this.xrTITLE_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTITLE_Kor.SizeF = new System.Drawing.SizeF(300F, 35F);
            this.xrTITLE_Kor.StylePriority.UseFont = false;
            this.xrTITLE_Kor.StylePriority.UseTextAlignment = false;
            this.xrTITLE_Kor.Text = "xrTITLE_Kor";
            this.xrTITLE_Kor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrAddress_Kor.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrAddress_Kor.LocationFloat = new DevExpress.Utils.PointFloat(39.87875F, 598.7012F);
            this.xrAddress_Kor.Multiline = true;
            this.xrAddress_Kor.Name = "xrAddress_Kor";
            this.xrAddress_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAddress_Kor.SizeF = new System.Drawing.SizeF(348.87F, 19.58F);
            this.xrAddress_Kor.StylePriority.UseFont = false;
            this.xrAddress_Kor.Text = "xrLHeader";
            this.xrNO_Kor.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.NO_ND")});
            this.xrNO_Kor.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrNO_Kor.LocationFloat = new DevExpress.Utils.PointFloat(252.4855F, 694.6979F);
            this.xrNO_Kor.Multiline = true;
            this.xrNO_Kor.Name = "xrNO_Kor";
            this.xrNO_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrNO_Kor.SizeF = new System.Drawing.SizeF(300F, 22.35416F);
            this.xrNO_Kor.StylePriority.UseFont = false;
            this.xrNO_Kor.StylePriority.UseTextAlignment = false;
            this.xrNO_Kor.Text = "xrNO_Kor";
            this.xrNO_Kor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrRHeader_Kor.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.HEADER_ND")});
            this.xrRHeader_Kor.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRHeader_Kor.LocationFloat = new DevExpress.Utils.PointFloat(388.7487F, 572.5312F);
            this.xrRHeader_Kor.Multiline = true;
            this.xrRHeader_Kor.Name = "xrRHeader_Kor";
            this.xrRHeader_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRHeader_Kor.SizeF = new System.Drawing.SizeF(395F, 66.58335F);
            this.xrRHeader_Kor.StylePriority.UseFont = false;
            this.xrRHeader_Kor.StylePriority.UseTextAlignment = false;
            this.xrRHeader_Kor.Text = "xrRHeader_Kor";
            this.xrRHeader_Kor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLTax_Kor.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLTax_Kor.LocationFloat = new DevExpress.Utils.PointFloat(39.87408F, 618.2813F);
            this.xrLTax_Kor.Multiline = true;
            this.xrLTax_Kor.Name = "xrLTax_Kor";
            this.xrLTax_Kor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLTax_Kor.SizeF = new System.Drawing.SizeF(348.87F, 19.58F);
            this.xrLTax_Kor.StylePriority.UseFont = false;
            this.xrLTax_Kor.Text = "xrLHeader";
            this.xrCHIT_NO.BackColor = System.Drawing.Color.White;
            this.xrCHIT_NO.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.CHIT_NO")});
            this.xrCHIT_NO.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCHIT_NO.LocationFloat = new DevExpress.Utils.PointFloat(625.7067F, 77.58334F);
            this.xrCHIT_NO.Multiline = true;
            this.xrCHIT_NO.Name = "xrCHIT_NO";
            this.xrCHIT_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCHIT_NO.SizeF = new System.Drawing.SizeF(163.2933F, 11.86999F);
            this.xrCHIT_NO.StylePriority.UseBackColor = false;
            this.xrCHIT_NO.StylePriority.UseFont = false;
            this.xrCHIT_NO.StylePriority.UseTextAlignment = false;
            this.xrCHIT_NO.Text = "xrCHIT_NO";
            this.xrCHIT_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLTax.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLTax.LocationFloat = new DevExpress.Utils.PointFloat(43.12531F, 55.74999F);
            this.xrLTax.Multiline = true;
            this.xrLTax.Name = "xrLTax";
            this.xrLTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLTax.SizeF = new System.Drawing.SizeF(348.87F, 19.58F);
            this.xrLTax.StylePriority.UseFont = false;
            this.xrLTax.Text = "xrLHeader";
            this.xrAddress.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrAddress.LocationFloat = new DevExpress.Utils.PointFloat(43.12999F, 36.17001F);
            this.xrAddress.Multiline = true;
            this.xrAddress.Name = "xrAddress";
            this.xrAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAddress.SizeF = new System.Drawing.SizeF(348.87F, 19.58F);
            this.xrAddress.StylePriority.UseFont = false;
            this.xrAddress.Text = "xrLHeader";
            this.xrRSIGNNAME.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrRSIGNNAME.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrRSIGNNAME.LocationFloat = new DevExpress.Utils.PointFloat(573.8858F, 448.3805F);
            this.xrRSIGNNAME.Name = "xrRSIGNNAME";
            this.xrRSIGNNAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGNNAME.SizeF = new System.Drawing.SizeF(202.3469F, 57.375F);
            this.xrRSIGNNAME.StylePriority.UseFont = false;
            this.xrRSIGNNAME.StylePriority.UseTextAlignment = false;
            this.xrRSIGNNAME.Text = "xrLabel6";
            this.xrRSIGNNAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrRSIGNNAMESUB.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrRSIGNNAMESUB.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrRSIGNNAMESUB.LocationFloat = new DevExpress.Utils.PointFloat(435.2059F, 448.3805F);
            this.xrRSIGNNAMESUB.Name = "xrRSIGNNAMESUB";
            this.xrRSIGNNAMESUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGNNAMESUB.SizeF = new System.Drawing.SizeF(133.5701F, 57.375F);
            this.xrRSIGNNAMESUB.StylePriority.UseFont = false;
            this.xrRSIGNNAMESUB.StylePriority.UseTextAlignment = false;
            this.xrRSIGNNAMESUB.Text = "xrLabel6";
            this.xrRSIGNNAMESUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCSIGNNAME.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrCSIGNNAME.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrCSIGNNAME.LocationFloat = new DevExpress.Utils.PointFloat(301.4407F, 448.3805F);
            this.xrCSIGNNAME.Name = "xrCSIGNNAME";
            this.xrCSIGNNAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCSIGNNAME.SizeF = new System.Drawing.SizeF(128.8634F, 57.37506F);
            this.xrCSIGNNAME.StylePriority.UseFont = false;
            this.xrCSIGNNAME.StylePriority.UseTextAlignment = false;
            this.xrCSIGNNAME.Text = "xrLabel6";
            this.xrCSIGNNAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLSIGNNAME.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLSIGNNAME.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLSIGNNAME.LocationFloat = new DevExpress.Utils.PointFloat(6.749026F, 448.3808F);
            this.xrLSIGNNAME.Name = "xrLSIGNNAME";
            this.xrLSIGNNAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGNNAME.SizeF = new System.Drawing.SizeF(159.4168F, 57.37506F);
            this.xrLSIGNNAME.StylePriority.UseFont = false;
            this.xrLSIGNNAME.StylePriority.UseTextAlignment = false;
            this.xrLSIGNNAME.Text = "xrLabel6";
            this.xrLSIGNNAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLSIGNNAMESUB.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLSIGNNAMESUB.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLSIGNNAMESUB.LocationFloat = new DevExpress.Utils.PointFloat(177.624F, 448.3805F);
            this.xrLSIGNNAMESUB.Name = "xrLSIGNNAMESUB";
            this.xrLSIGNNAMESUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGNNAMESUB.SizeF = new System.Drawing.SizeF(123.5418F, 57.37527F);
            this.xrLSIGNNAMESUB.StylePriority.UseFont = false;
            this.xrLSIGNNAMESUB.StylePriority.UseTextAlignment = false;
            this.xrLSIGNNAMESUB.Text = "xrLSIGNNAMESUB";
            this.xrLSIGNNAMESUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.READMONEYNUMBER")});
            this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(253.9982F, 257.0891F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(529.7504F, 40F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "xrLabel5";
            this.xrLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.ENDLINE")});
            this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(40.38661F, 297.0891F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(734.8749F, 22.99997F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "xrLabel4";
            this.xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.READMONEYTEXT")});
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(41.3868F, 257.0892F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(212.6114F, 23F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "xrLabel3";
            this.xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.MONEYNUMBER")});
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(167.6783F, 234.089F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(160F, 23.00003F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "xrLabel2";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.MONEYTEXT")});
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(40.38649F, 234.0892F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(125.7793F, 23.00005F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "xrLabel1";
            this.xrNO.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.NO")});
            this.xrNO.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrNO.LocationFloat = new DevExpress.Utils.PointFloat(255.7367F, 132.1667F);
            this.xrNO.Multiline = true;
            this.xrNO.Name = "xrNO";
            this.xrNO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrNO.SizeF = new System.Drawing.SizeF(300F, 22.35416F);
            this.xrNO.StylePriority.UseFont = false;
            this.xrNO.StylePriority.UseTextAlignment = false;
            this.xrNO.Text = "xrNO";
            this.xrNO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrDATE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.DATETOP")});
            this.xrDATE.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrDATE.LocationFloat = new DevExpress.Utils.PointFloat(189.07F, 112.5833F);
            this.xrDATE.Multiline = true;
            this.xrDATE.Name = "xrDATE";
            this.xrDATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDATE.SizeF = new System.Drawing.SizeF(366.6667F, 19.58332F);
            this.xrDATE.StylePriority.UseFont = false;
            this.xrDATE.StylePriority.UseTextAlignment = false;
            this.xrDATE.Text = "xrDATE";
            this.xrDATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.ReportHeader.HeightF = 0F;
            this.ReportHeader.Name = "ReportHeader";
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";
            this.ReportFooter.HeightF = 0F;
            this.ReportFooter.Name = "ReportFooter";
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            this.GroupFooter1.HeightF = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.xrEInvoice_Unit_ND.AutoWidth = true;
            this.xrEInvoice_Unit_ND.CanShrink = true;
            this.xrEInvoice_Unit_ND.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrEInvoice_Unit_ND.LocationFloat = new DevExpress.Utils.PointFloat(327.6783F, 799.625F);
            this.xrEInvoice_Unit_ND.Name = "xrEInvoice_Unit_ND";
            this.xrEInvoice_Unit_ND.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrEInvoice_Unit_ND.SizeF = new System.Drawing.SizeF(61.45834F, 22.35416F);
            this.xrEInvoice_Unit_ND.StylePriority.UseFont = false;
            this.xrEInvoice_Unit_ND.StylePriority.UseTextAlignment = false;
            this.xrEInvoice_Unit_ND.Text = "VND";
            this.xrEInvoice_Unit_ND.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrEInvoice_Unit_ND.WordWrap = false;
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.ReportHeader,
            this.PageHeader,
            this.ReportFooter,
            this.PageFooter,
            this.GroupFooter1});
            this.DataMember = "VoucherInfo";
            this.DataSource = this.AM_ChitReport;
            this.DataSourceSchema = resources.GetString("$this.DataSourceSchema");
            this.Margins = new System.Drawing.Printing.Margins(19, 19, 38, 20);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.AM_ChitReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrTITLE;
        private DevExpress.XtraReports.UI.XRLabel xrLHeader;
        private DevExpress.XtraReports.UI.XRLabel xrRHeader;
        private DevExpress.XtraReports.UI.XRLabel xrChitInfo;
        private DevExpress.XtraReports.UI.XRLabel xrLCustomInfo;
        private DevExpress.XtraReports.UI.XRLabel lblMonthTitle;
        private DevExpress.XtraReports.UI.XRLabel xrAmountInfo;
        private DevExpress.XtraReports.UI.XRLabel xrCSIGN;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN_SUB;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN_SUB;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN;
        private AM_Report AM_ChitReport;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrNO;
        private DevExpress.XtraReports.UI.XRLabel xrDATE;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGNNAME;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGNNAMESUB;
        private DevExpress.XtraReports.UI.XRLabel xrCSIGNNAME;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGNNAME;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGNNAMESUB;
        private DevExpress.XtraReports.UI.XRLabel xrAddress;
        private DevExpress.XtraReports.UI.XRLabel xrLTax;
        private DevExpress.XtraReports.UI.XRLabel xrCHIT_NO;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGNNAME_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrCSIGN_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN_SUB_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGNNAMESUB_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGNNAME_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrAmountInfo_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrCSIGNNAME_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGNNAMESUB_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrLCustomInfo_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN_SUB_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4_Kor;
        private DevExpress.XtraReports.UI.XRLabel lblMonthTitle_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrLHeader_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrDATE_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrChitInfo_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrTITLE_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrAddress_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrNO_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrRHeader_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrLTax_Kor;
        private DevExpress.XtraReports.UI.XRLabel xrEInvoice_Unit;
        private DevExpress.XtraReports.UI.XRLabel xrEInvoice_Unit_ND;
    }
}
