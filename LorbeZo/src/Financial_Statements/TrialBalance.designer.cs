namespace LorbeZo.Financial_Statements {
    partial class TrialBalance {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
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
            this.tbDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.ACC_CD = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACC = new DevExpress.XtraReports.UI.XRTableCell();
            this.preDeb = new DevExpress.XtraReports.UI.XRTableCell();
            this.preCdt = new DevExpress.XtraReports.UI.XRTableCell();
            this.Deb = new DevExpress.XtraReports.UI.XRTableCell();
            this.Cdt = new DevExpress.XtraReports.UI.XRTableCell();
            this.endDeb = new DevExpress.XtraReports.UI.XRTableCell();
            this.endCdt = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompanyNM = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblClosing = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIncurred = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOpening = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEndCdt = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCdt = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPreCdt = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEndDeb = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDeb = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            this.lblAccNM = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAccCD = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.lblPreDeb = new DevExpress.XtraReports.UI.XRLabel();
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
            this.ACC_CD,
            this.ACC,
            this.preDeb,
            this.preCdt,
            this.Deb,
            this.Cdt,
            this.endDeb,
            this.endCdt});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // ACC_CD
            // 
            this.ACC_CD.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.ACC_CD.Name = "ACC_CD";
            this.ACC_CD.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.ACC_CD.StylePriority.UseFont = false;
            this.ACC_CD.StylePriority.UsePadding = false;
            this.ACC_CD.StylePriority.UseTextAlignment = false;
            this.ACC_CD.Text = "ACC_CD";
            this.ACC_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ACC_CD.Weight = 0.20719991354915185D;
            // 
            // ACC
            // 
            this.ACC.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.ACC.Name = "ACC";
            this.ACC.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.ACC.StylePriority.UseFont = false;
            this.ACC.StylePriority.UsePadding = false;
            this.ACC.StylePriority.UseTextAlignment = false;
            this.ACC.Text = "ACC";
            this.ACC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ACC.Weight = 0.6961767684946735D;
            // 
            // preDeb
            // 
            this.preDeb.Name = "preDeb";
            this.preDeb.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.preDeb.StylePriority.UsePadding = false;
            this.preDeb.StylePriority.UseTextAlignment = false;
            this.preDeb.Text = "preDeb";
            this.preDeb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.preDeb.Weight = 0.3365777448455636D;
            // 
            // preCdt
            // 
            this.preCdt.Name = "preCdt";
            this.preCdt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.preCdt.StylePriority.UsePadding = false;
            this.preCdt.StylePriority.UseTextAlignment = false;
            this.preCdt.Text = "preCdt";
            this.preCdt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.preCdt.Weight = 0.33657774227936293D;
            // 
            // Deb
            // 
            this.Deb.Name = "Deb";
            this.Deb.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.Deb.StylePriority.UsePadding = false;
            this.Deb.StylePriority.UseTextAlignment = false;
            this.Deb.Text = "Deb";
            this.Deb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Deb.Weight = 0.3365777455251127D;
            // 
            // Cdt
            // 
            this.Cdt.Name = "Cdt";
            this.Cdt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.Cdt.StylePriority.UsePadding = false;
            this.Cdt.StylePriority.UseTextAlignment = false;
            this.Cdt.Text = "Cdt";
            this.Cdt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Cdt.Weight = 0.33657773302991845D;
            this.Cdt.XlsxFormatString = "";
            // 
            // endDeb
            // 
            this.endDeb.Name = "endDeb";
            this.endDeb.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.endDeb.StylePriority.UsePadding = false;
            this.endDeb.StylePriority.UseTextAlignment = false;
            this.endDeb.Text = "endDeb";
            this.endDeb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.endDeb.Weight = 0.3365777384371321D;
            // 
            // endCdt
            // 
            this.endCdt.Name = "endCdt";
            this.endCdt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.endCdt.StylePriority.UsePadding = false;
            this.endCdt.StylePriority.UseTextAlignment = false;
            this.endCdt.Text = "endCdt";
            this.endCdt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.endCdt.Weight = 0.33657772546551384D;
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
            this.ReportHeader.HeightF = 144.6288F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lblAddress
            // 
            this.lblAddress.LocationFloat = new DevExpress.Utils.PointFloat(0F, 26.04167F);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAddress.SizeF = new System.Drawing.SizeF(1129F, 23F);
            this.lblAddress.Text = "lblAddress";
            // 
            // lblDate
            // 
            this.lblDate.Font = new System.Drawing.Font("Verdana", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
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
            this.lblTitle.Text = "TRIAL BALANCE";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCompanyNM
            // 
            this.lblCompanyNM.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 0F);
            this.lblCompanyNM.Name = "lblCompanyNM";
            this.lblCompanyNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyNM.SizeF = new System.Drawing.SizeF(1129F, 23F);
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
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblClosing,
            this.lblIncurred,
            this.lblOpening,
            this.lblEndCdt,
            this.lblCdt,
            this.lblPreCdt,
            this.lblEndDeb,
            this.lblDeb,
            this.xrLine10,
            this.lblAccNM,
            this.lblAccCD,
            this.xrLine9,
            this.xrLine8,
            this.xrLine6,
            this.xrLine4,
            this.xrLine3,
            this.xrLine2,
            this.xrLine1,
            this.lblPreDeb});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(1129F, 70.83334F);
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // lblClosing
            // 
            this.lblClosing.BorderWidth = 0;
            this.lblClosing.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblClosing.LocationFloat = new DevExpress.Utils.PointFloat(869.9207F, 0.9167354F);
            this.lblClosing.Name = "lblClosing";
            this.lblClosing.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblClosing.SizeF = new System.Drawing.SizeF(259.0792F, 33.49988F);
            this.lblClosing.StylePriority.UseBorderWidth = false;
            this.lblClosing.StylePriority.UseFont = false;
            this.lblClosing.StylePriority.UseTextAlignment = false;
            this.lblClosing.Text = "Closing";
            this.lblClosing.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblIncurred
            // 
            this.lblIncurred.BorderWidth = 0;
            this.lblIncurred.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIncurred.LocationFloat = new DevExpress.Utils.PointFloat(609.9208F, 2.041658F);
            this.lblIncurred.Name = "lblIncurred";
            this.lblIncurred.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblIncurred.SizeF = new System.Drawing.SizeF(257.9999F, 32.37496F);
            this.lblIncurred.StylePriority.UseBorderWidth = false;
            this.lblIncurred.StylePriority.UseFont = false;
            this.lblIncurred.StylePriority.UseTextAlignment = false;
            this.lblIncurred.Text = "Incurred";
            this.lblIncurred.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblOpening
            // 
            this.lblOpening.BorderWidth = 0;
            this.lblOpening.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOpening.LocationFloat = new DevExpress.Utils.PointFloat(349.9207F, 2.041658F);
            this.lblOpening.Name = "lblOpening";
            this.lblOpening.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOpening.SizeF = new System.Drawing.SizeF(258F, 32.37495F);
            this.lblOpening.StylePriority.UseBorderWidth = false;
            this.lblOpening.StylePriority.UseFont = false;
            this.lblOpening.StylePriority.UseTextAlignment = false;
            this.lblOpening.Text = "Opening";
            this.lblOpening.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblEndCdt
            // 
            this.lblEndCdt.BorderWidth = 0;
            this.lblEndCdt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEndCdt.LocationFloat = new DevExpress.Utils.PointFloat(999.9207F, 35.41667F);
            this.lblEndCdt.Name = "lblEndCdt";
            this.lblEndCdt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEndCdt.SizeF = new System.Drawing.SizeF(129.0791F, 34.41661F);
            this.lblEndCdt.StylePriority.UseBorderWidth = false;
            this.lblEndCdt.StylePriority.UseFont = false;
            this.lblEndCdt.StylePriority.UseTextAlignment = false;
            this.lblEndCdt.Text = "Credit";
            this.lblEndCdt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCdt
            // 
            this.lblCdt.BorderWidth = 0;
            this.lblCdt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCdt.LocationFloat = new DevExpress.Utils.PointFloat(739.9603F, 37.37507F);
            this.lblCdt.Name = "lblCdt";
            this.lblCdt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCdt.SizeF = new System.Drawing.SizeF(127.9604F, 32.45824F);
            this.lblCdt.StylePriority.UseBorderWidth = false;
            this.lblCdt.StylePriority.UseFont = false;
            this.lblCdt.StylePriority.UseTextAlignment = false;
            this.lblCdt.Text = "Credit";
            this.lblCdt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblPreCdt
            // 
            this.lblPreCdt.BorderWidth = 0;
            this.lblPreCdt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPreCdt.LocationFloat = new DevExpress.Utils.PointFloat(479.9207F, 35.41667F);
            this.lblPreCdt.Name = "lblPreCdt";
            this.lblPreCdt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPreCdt.SizeF = new System.Drawing.SizeF(128F, 34.41661F);
            this.lblPreCdt.StylePriority.UseBorderWidth = false;
            this.lblPreCdt.StylePriority.UseFont = false;
            this.lblPreCdt.StylePriority.UseTextAlignment = false;
            this.lblPreCdt.Text = "Credit";
            this.lblPreCdt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblEndDeb
            // 
            this.lblEndDeb.BorderWidth = 0;
            this.lblEndDeb.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEndDeb.LocationFloat = new DevExpress.Utils.PointFloat(869.9207F, 36.41672F);
            this.lblEndDeb.Name = "lblEndDeb";
            this.lblEndDeb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEndDeb.SizeF = new System.Drawing.SizeF(127.9999F, 33.41655F);
            this.lblEndDeb.StylePriority.UseBorderWidth = false;
            this.lblEndDeb.StylePriority.UseFont = false;
            this.lblEndDeb.StylePriority.UseTextAlignment = false;
            this.lblEndDeb.Text = "Debit";
            this.lblEndDeb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDeb
            // 
            this.lblDeb.BorderWidth = 0;
            this.lblDeb.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDeb.LocationFloat = new DevExpress.Utils.PointFloat(609.9208F, 37.5F);
            this.lblDeb.Name = "lblDeb";
            this.lblDeb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDeb.SizeF = new System.Drawing.SizeF(128.0395F, 32.33328F);
            this.lblDeb.StylePriority.UseBorderWidth = false;
            this.lblDeb.StylePriority.UseFont = false;
            this.lblDeb.StylePriority.UseTextAlignment = false;
            this.lblDeb.Text = "Debit";
            this.lblDeb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine10
            // 
            this.xrLine10.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine10.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(347.9207F, 35.41667F);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(781.0792F, 2.083336F);
            this.xrLine10.StylePriority.UseBorders = false;
            // 
            // lblAccNM
            // 
            this.lblAccNM.BorderWidth = 0;
            this.lblAccNM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAccNM.LocationFloat = new DevExpress.Utils.PointFloat(80.02895F, 2.041658F);
            this.lblAccNM.Name = "lblAccNM";
            this.lblAccNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAccNM.SizeF = new System.Drawing.SizeF(267.8917F, 68.79164F);
            this.lblAccNM.StylePriority.UseBorderWidth = false;
            this.lblAccNM.StylePriority.UseFont = false;
            this.lblAccNM.StylePriority.UseTextAlignment = false;
            this.lblAccNM.Text = "Account Name";
            this.lblAccNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblAccCD
            // 
            this.lblAccCD.BorderWidth = 0;
            this.lblAccCD.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAccCD.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.041658F);
            this.lblAccCD.Name = "lblAccCD";
            this.lblAccCD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAccCD.SizeF = new System.Drawing.SizeF(78.02897F, 68.79164F);
            this.lblAccCD.StylePriority.UseBorderWidth = false;
            this.lblAccCD.StylePriority.UseFont = false;
            this.lblAccCD.StylePriority.UseTextAlignment = false;
            this.lblAccCD.Text = "Account No";
            this.lblAccCD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine9
            // 
            this.xrLine9.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine9.BorderWidth = 1;
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(997.9207F, 35.33333F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(2F, 36.49998F);
            this.xrLine9.StylePriority.UseBorders = false;
            this.xrLine9.StylePriority.UseBorderWidth = false;
            // 
            // xrLine8
            // 
            this.xrLine8.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine8.BorderWidth = 1;
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(867.9207F, 1.041672F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            this.xrLine8.StylePriority.UseBorders = false;
            this.xrLine8.StylePriority.UseBorderWidth = false;
            // 
            // xrLine6
            // 
            this.xrLine6.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine6.BorderWidth = 1;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(737.9603F, 35.33333F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(2F, 36.49998F);
            this.xrLine6.StylePriority.UseBorders = false;
            this.xrLine6.StylePriority.UseBorderWidth = false;
            // 
            // xrLine4
            // 
            this.xrLine4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine4.BorderWidth = 1;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(607.9207F, 1.041667F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(2F, 70.79166F);
            this.xrLine4.StylePriority.UseBorders = false;
            this.xrLine4.StylePriority.UseBorderWidth = false;
            // 
            // xrLine3
            // 
            this.xrLine3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine3.BorderWidth = 1;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(477.9207F, 35.41666F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(2F, 36.375F);
            this.xrLine3.StylePriority.UseBorders = false;
            this.xrLine3.StylePriority.UseBorderWidth = false;
            // 
            // xrLine2
            // 
            this.xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine2.BorderWidth = 1;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(347.9207F, 1.041672F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(2F, 70.74998F);
            this.xrLine2.StylePriority.UseBorders = false;
            this.xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // xrLine1
            // 
            this.xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine1.BorderWidth = 1;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(78.02896F, 1.041649F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(2F, 70.79166F);
            this.xrLine1.StylePriority.UseBorders = false;
            this.xrLine1.StylePriority.UseBorderWidth = false;
            // 
            // lblPreDeb
            // 
            this.lblPreDeb.BorderWidth = 0;
            this.lblPreDeb.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPreDeb.LocationFloat = new DevExpress.Utils.PointFloat(349.9207F, 37.5F);
            this.lblPreDeb.Name = "lblPreDeb";
            this.lblPreDeb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPreDeb.SizeF = new System.Drawing.SizeF(128F, 32.33328F);
            this.lblPreDeb.StylePriority.UseBorderWidth = false;
            this.lblPreDeb.StylePriority.UseFont = false;
            this.lblPreDeb.StylePriority.UseTextAlignment = false;
            this.lblPreDeb.Text = "Debit";
            this.lblPreDeb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.PageFooter.Name = "PageFooter";
            // 
            // TrialBalance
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
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyNM;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable tbDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell ACC_CD;
        private DevExpress.XtraReports.UI.XRTableCell ACC;
        private DevExpress.XtraReports.UI.XRTableCell preDeb;
        private DevExpress.XtraReports.UI.XRTableCell preCdt;
        private DevExpress.XtraReports.UI.XRTableCell Deb;
        private DevExpress.XtraReports.UI.XRTableCell Cdt;
        private DevExpress.XtraReports.UI.XRTableCell endDeb;
        private DevExpress.XtraReports.UI.XRTableCell endCdt;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblPreparedBy;
        private DevExpress.XtraReports.UI.XRLabel lblDirector;
        private DevExpress.XtraReports.UI.XRLabel lblChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignDirector;
        private DevExpress.XtraReports.UI.XRLabel lblSignChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignPreparedBy;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine9;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel lblAccCD;
        private DevExpress.XtraReports.UI.XRLabel lblAccNM;
        private DevExpress.XtraReports.UI.XRLabel lblPreDeb;
        private DevExpress.XtraReports.UI.XRLine xrLine10;
        private DevExpress.XtraReports.UI.XRLabel lblEndDeb;
        private DevExpress.XtraReports.UI.XRLabel lblDeb;
        private DevExpress.XtraReports.UI.XRLabel lblPreCdt;
        private DevExpress.XtraReports.UI.XRLabel lblEndCdt;
        private DevExpress.XtraReports.UI.XRLabel lblCdt;
        private DevExpress.XtraReports.UI.XRLabel lblOpening;
        private DevExpress.XtraReports.UI.XRLabel lblIncurred;
        private DevExpress.XtraReports.UI.XRLabel lblClosing;
        private DevExpress.XtraReports.UI.XRLabel lblAddress;
        private DevExpress.XtraReports.UI.XRLabel lblDate;
    }
}
