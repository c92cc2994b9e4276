namespace ValvaVio.ChitReport
{
    partial class ChitReport_A5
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChitReport_A5));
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
            this.xrDATE = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTITLE = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.AM_ChitReport = new AM_Report();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrEInvoice_Unit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCHIT_NO = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTax = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAdress = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSignName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSign_SubName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCSignName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSign_SubName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSignName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.AM_ChitReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Expanded = false;
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrAmountInfo
            // 
            this.xrAmountInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrAmountInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.ETC")});
            this.xrAmountInfo.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xrAmountInfo.LocationFloat = new DevExpress.Utils.PointFloat(62.18344F, 495.6761F);
            this.xrAmountInfo.Multiline = true;
            this.xrAmountInfo.Name = "xrAmountInfo";
            this.xrAmountInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAmountInfo.SizeF = new System.Drawing.SizeF(719.7366F, 40.69901F);
            this.xrAmountInfo.StylePriority.UseFont = false;
            this.xrAmountInfo.StylePriority.UseTextAlignment = false;
            this.xrAmountInfo.Text = "xrAmountInfo";
            this.xrAmountInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCSIGN
            // 
            this.xrCSIGN.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCSIGN.LocationFloat = new DevExpress.Utils.PointFloat(310.6418F, 326.5757F);
            this.xrCSIGN.Multiline = true;
            this.xrCSIGN.Name = "xrCSIGN";
            this.xrCSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCSIGN.SizeF = new System.Drawing.SizeF(133.6118F, 52.16666F);
            this.xrCSIGN.StylePriority.UseFont = false;
            this.xrCSIGN.StylePriority.UseTextAlignment = false;
            this.xrCSIGN.Text = "xrCSIGN";
            this.xrCSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSIGN_SUB
            // 
            this.xrLSIGN_SUB.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(182.5817F, 327.5757F);
            this.xrLSIGN_SUB.Multiline = true;
            this.xrLSIGN_SUB.Name = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_SUB.SizeF = new System.Drawing.SizeF(128.0601F, 52.16666F);
            this.xrLSIGN_SUB.StylePriority.UseFont = false;
            this.xrLSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_SUB.Text = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRSIGN_SUB
            // 
            this.xrRSIGN_SUB.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrRSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(444.2536F, 326.5757F);
            this.xrRSIGN_SUB.Multiline = true;
            this.xrRSIGN_SUB.Name = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_SUB.SizeF = new System.Drawing.SizeF(131.8299F, 52.16666F);
            this.xrRSIGN_SUB.StylePriority.UseFont = false;
            this.xrRSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_SUB.Text = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSIGN
            // 
            this.xrLSIGN.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLSIGN.LocationFloat = new DevExpress.Utils.PointFloat(38.54163F, 327.5757F);
            this.xrLSIGN.Multiline = true;
            this.xrLSIGN.Name = "xrLSIGN";
            this.xrLSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN.SizeF = new System.Drawing.SizeF(139.6419F, 52.16666F);
            this.xrLSIGN.StylePriority.UseFont = false;
            this.xrLSIGN.StylePriority.UseTextAlignment = false;
            this.xrLSIGN.Text = "xrLSIGN";
            this.xrLSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRSIGN
            // 
            this.xrRSIGN.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrRSIGN.LocationFloat = new DevExpress.Utils.PointFloat(576.0835F, 327.5725F);
            this.xrRSIGN.Multiline = true;
            this.xrRSIGN.Name = "xrRSIGN";
            this.xrRSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN.SizeF = new System.Drawing.SizeF(205.35F, 52.17F);
            this.xrRSIGN.StylePriority.UseFont = false;
            this.xrRSIGN.StylePriority.UseTextAlignment = false;
            this.xrRSIGN.Text = "xrRSIGN";
            this.xrRSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblMonthTitle
            // 
            this.lblMonthTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.SIGNDATE")});
            this.lblMonthTitle.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Italic);
            this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(345.6419F, 303.5758F);
            this.lblMonthTitle.Name = "lblMonthTitle";
            this.lblMonthTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 20, 0, 0, 100F);
            this.lblMonthTitle.SizeF = new System.Drawing.SizeF(437.7916F, 23F);
            this.lblMonthTitle.StylePriority.UseFont = false;
            this.lblMonthTitle.StylePriority.UsePadding = false;
            this.lblMonthTitle.StylePriority.UseTextAlignment = false;
            this.lblMonthTitle.Text = "lblMonthTitle";
            this.lblMonthTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLCustomInfo
            // 
            this.xrLCustomInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.CUSTOMERHEADER")});
            this.xrLCustomInfo.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xrLCustomInfo.LocationFloat = new DevExpress.Utils.PointFloat(63.18353F, 149.4924F);
            this.xrLCustomInfo.Multiline = true;
            this.xrLCustomInfo.Name = "xrLCustomInfo";
            this.xrLCustomInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLCustomInfo.SizeF = new System.Drawing.SizeF(719.7366F, 67.38F);
            this.xrLCustomInfo.StylePriority.UseFont = false;
            this.xrLCustomInfo.Text = "xrLCustomInfo";
            // 
            // xrChitInfo
            // 
            this.xrChitInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.CHITINFO")});
            this.xrChitInfo.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xrChitInfo.LocationFloat = new DevExpress.Utils.PointFloat(548.517F, 54.76329F);
            this.xrChitInfo.Multiline = true;
            this.xrChitInfo.Name = "xrChitInfo";
            this.xrChitInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrChitInfo.SizeF = new System.Drawing.SizeF(232.9164F, 82.62503F);
            this.xrChitInfo.StylePriority.UseFont = false;
            this.xrChitInfo.StylePriority.UseTextAlignment = false;
            this.xrChitInfo.Text = "xrChitInfo";
            this.xrChitInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrDATE
            // 
            this.xrDATE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.DATETOP")});
            this.xrDATE.Font = new System.Drawing.Font("Times New Roman", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xrDATE.LocationFloat = new DevExpress.Utils.PointFloat(204.767F, 93.13825F);
            this.xrDATE.Multiline = true;
            this.xrDATE.Name = "xrDATE";
            this.xrDATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDATE.SizeF = new System.Drawing.SizeF(343.75F, 21.25F);
            this.xrDATE.StylePriority.UseFont = false;
            this.xrDATE.StylePriority.UseTextAlignment = false;
            this.xrDATE.Text = "xrDATE";
            this.xrDATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTITLE
            // 
            this.xrTITLE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.TITLE")});
            this.xrTITLE.Font = new System.Drawing.Font("Times New Roman", 17F, System.Drawing.FontStyle.Bold);
            this.xrTITLE.LocationFloat = new DevExpress.Utils.PointFloat(248.517F, 53.49236F);
            this.xrTITLE.Name = "xrTITLE";
            this.xrTITLE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTITLE.SizeF = new System.Drawing.SizeF(298.5135F, 34.99999F);
            this.xrTITLE.StylePriority.UseFont = false;
            this.xrTITLE.StylePriority.UseTextAlignment = false;
            this.xrTITLE.Text = "xrTITLE";
            this.xrTITLE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 24F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 10F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // AM_ChitReport
            // 
            this.AM_ChitReport.DataSetName = "AM_Report";
            this.AM_ChitReport.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrEInvoice_Unit,
            this.xrCHIT_NO,
            this.xrTax,
            this.xrAdress,
            this.xrRSignName,
            this.xrRSign_SubName,
            this.xrCSignName,
            this.xrLSign_SubName,
            this.xrLSignName,
            this.xrLabel14,
            this.xrLabel13,
            this.xrLabel12,
            this.xrLabel6,
            this.xrLabel5,
            this.xrLabel4,
            this.xrRHeader,
            this.xrLHeader,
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
            this.xrAmountInfo});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GROUPCHITNO", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 549F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrEInvoice_Unit
            // 
            this.xrEInvoice_Unit.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrEInvoice_Unit.LocationFloat = new DevExpress.Utils.PointFloat(324.1835F, 219.9265F);
            this.xrEInvoice_Unit.Multiline = true;
            this.xrEInvoice_Unit.Name = "xrEInvoice_Unit";
            this.xrEInvoice_Unit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrEInvoice_Unit.SizeF = new System.Drawing.SizeF(126.0417F, 22.35416F);
            this.xrEInvoice_Unit.StylePriority.UseFont = false;
            this.xrEInvoice_Unit.StylePriority.UseTextAlignment = false;
            this.xrEInvoice_Unit.Text = "단위명: VND";
            this.xrEInvoice_Unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrCHIT_NO
            // 
            this.xrCHIT_NO.BackColor = System.Drawing.Color.White;
            this.xrCHIT_NO.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.CHIT_NO")});
            this.xrCHIT_NO.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrCHIT_NO.LocationFloat = new DevExpress.Utils.PointFloat(625.9616F, 53.49236F);
            this.xrCHIT_NO.Multiline = true;
            this.xrCHIT_NO.Name = "xrCHIT_NO";
            this.xrCHIT_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCHIT_NO.SizeF = new System.Drawing.SizeF(155.472F, 17F);
            this.xrCHIT_NO.StylePriority.UseBackColor = false;
            this.xrCHIT_NO.StylePriority.UseFont = false;
            this.xrCHIT_NO.StylePriority.UseTextAlignment = false;
            this.xrCHIT_NO.Text = "123456789";
            this.xrCHIT_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTax
            // 
            this.xrTax.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            this.xrTax.LocationFloat = new DevExpress.Utils.PointFloat(63.18359F, 35.89999F);
            this.xrTax.Multiline = true;
            this.xrTax.Name = "xrTax";
            this.xrTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTax.SizeF = new System.Drawing.SizeF(358.9998F, 15.54166F);
            this.xrTax.StylePriority.UseFont = false;
            this.xrTax.Text = "xrLHeader";
            // 
            // xrAdress
            // 
            this.xrAdress.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            this.xrAdress.LocationFloat = new DevExpress.Utils.PointFloat(63.18343F, 20F);
            this.xrAdress.Multiline = true;
            this.xrAdress.Name = "xrAdress";
            this.xrAdress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAdress.SizeF = new System.Drawing.SizeF(359F, 15.54166F);
            this.xrAdress.StylePriority.UseFont = false;
            this.xrAdress.Text = "xrLHeader";
            // 
            // xrRSignName
            // 
            this.xrRSignName.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrRSignName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrRSignName.LocationFloat = new DevExpress.Utils.PointFloat(576.0834F, 462.5F);
            this.xrRSignName.Name = "xrRSignName";
            this.xrRSignName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSignName.SizeF = new System.Drawing.SizeF(199.43F, 23F);
            this.xrRSignName.StylePriority.UseFont = false;
            this.xrRSignName.StylePriority.UseTextAlignment = false;
            this.xrRSignName.Text = "xrLabel2";
            this.xrRSignName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRSign_SubName
            // 
            this.xrRSign_SubName.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrRSign_SubName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrRSign_SubName.LocationFloat = new DevExpress.Utils.PointFloat(434.5971F, 462.5F);
            this.xrRSign_SubName.Name = "xrRSign_SubName";
            this.xrRSign_SubName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSign_SubName.SizeF = new System.Drawing.SizeF(140F, 23F);
            this.xrRSign_SubName.StylePriority.UseFont = false;
            this.xrRSign_SubName.StylePriority.UseTextAlignment = false;
            this.xrRSign_SubName.Text = "xrLabel2";
            this.xrRSign_SubName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrCSignName
            // 
            this.xrCSignName.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrCSignName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCSignName.LocationFloat = new DevExpress.Utils.PointFloat(296.0953F, 462.5F);
            this.xrCSignName.Name = "xrCSignName";
            this.xrCSignName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCSignName.SizeF = new System.Drawing.SizeF(129.5469F, 23F);
            this.xrCSignName.StylePriority.UseFont = false;
            this.xrCSignName.StylePriority.UseTextAlignment = false;
            this.xrCSignName.Text = "xrLabel2";
            this.xrCSignName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLSign_SubName
            // 
            this.xrLSign_SubName.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLSign_SubName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLSign_SubName.LocationFloat = new DevExpress.Utils.PointFloat(181.0952F, 462.5F);
            this.xrLSign_SubName.Name = "xrLSign_SubName";
            this.xrLSign_SubName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSign_SubName.SizeF = new System.Drawing.SizeF(115F, 23F);
            this.xrLSign_SubName.StylePriority.UseFont = false;
            this.xrLSign_SubName.StylePriority.UseTextAlignment = false;
            this.xrLSign_SubName.Text = "xrLabel2";
            this.xrLSign_SubName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLSignName
            // 
            this.xrLSignName.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLSignName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLSignName.LocationFloat = new DevExpress.Utils.PointFloat(37.05524F, 462.5F);
            this.xrLSignName.Name = "xrLSignName";
            this.xrLSignName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSignName.SizeF = new System.Drawing.SizeF(139.6419F, 23F);
            this.xrLSignName.StylePriority.UseFont = false;
            this.xrLSignName.StylePriority.UseTextAlignment = false;
            this.xrLSignName.Text = "xrLSignName";
            this.xrLSignName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel14
            // 
            this.xrLabel14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.ENDLINE")});
            this.xrLabel14.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(62.18351F, 272.2807F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(719.2499F, 23.00006F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "xrLabel14";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel13
            // 
            this.xrLabel13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.READMONEYNUMBER")});
            this.xrLabel13.Font = new System.Drawing.Font("Times New Roman", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(248.517F, 245.2808F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(532.9166F, 23.00002F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "xrLabel13";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.READMONEYTEXT")});
            this.xrLabel12.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(63.1835F, 245.2808F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(185.3335F, 23.00002F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "xrLabel12";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.MONEYNUMBER")});
            this.xrLabel6.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(182.5817F, 219.2808F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(141.6018F, 23F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "xrLabel6";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.MONEYTEXT")});
            this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(63.1835F, 219.2807F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(135.3335F, 23F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "xrLabel5";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.NO")});
            this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(248.517F, 114.3883F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(299.9999F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "xrLabel4";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRHeader
            // 
            this.xrRHeader.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.HEADER")});
            this.xrRHeader.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrRHeader.LocationFloat = new DevExpress.Utils.PointFloat(422.1834F, 1F);
            this.xrRHeader.Multiline = true;
            this.xrRHeader.Name = "xrRHeader";
            this.xrRHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRHeader.SizeF = new System.Drawing.SizeF(360.7366F, 52F);
            this.xrRHeader.StylePriority.UseFont = false;
            this.xrRHeader.StylePriority.UseTextAlignment = false;
            this.xrRHeader.Text = "xrRHeader";
            this.xrRHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLHeader
            // 
            this.xrLHeader.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold);
            this.xrLHeader.LocationFloat = new DevExpress.Utils.PointFloat(63.18347F, 0F);
            this.xrLHeader.Multiline = true;
            this.xrLHeader.Name = "xrLHeader";
            this.xrLHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLHeader.SizeF = new System.Drawing.SizeF(358.9999F, 20F);
            this.xrLHeader.StylePriority.UseFont = false;
            this.xrLHeader.Text = "xrLHeader";
            // 
            // PageHeader
            // 
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Expanded = false;
            this.GroupFooter1.HeightF = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // ReportFooter
            // 
            this.ReportFooter.HeightF = 0F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // ReportHeader
            // 
            this.ReportHeader.HeightF = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ChitReport_A5
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.ReportHeader,
            this.PageHeader,
            this.GroupFooter1,
            this.PageFooter,
            this.ReportFooter});
            this.DataMember = "VoucherInfo";
            this.DataSource = this.AM_ChitReport;
            this.DataSourceSchema = resources.GetString("$this.DataSourceSchema");
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 24, 10);
            this.PageHeight = 583;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A5;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.AM_ChitReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrTITLE;
        private DevExpress.XtraReports.UI.XRLabel xrDATE;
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
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrRHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLHeader;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLSignName;
        private DevExpress.XtraReports.UI.XRLabel xrRSignName;
        private DevExpress.XtraReports.UI.XRLabel xrRSign_SubName;
        private DevExpress.XtraReports.UI.XRLabel xrCSignName;
        private DevExpress.XtraReports.UI.XRLabel xrLSign_SubName;
        private DevExpress.XtraReports.UI.XRLabel xrTax;
        private DevExpress.XtraReports.UI.XRLabel xrAdress;
        private DevExpress.XtraReports.UI.XRLabel xrCHIT_NO;
        private DevExpress.XtraReports.UI.XRLabel xrEInvoice_Unit;
    }
}
