namespace ValvaVio.Jounalandledger
{
    partial class rpAccountDetailLedgerPortal
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.dsJounalledger1 = new ValvaVio.Jounalandledger.dsJounalledger();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrGroupText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVND = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLeftTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightSignTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCenterSignTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSignTop = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupName = new DevExpress.XtraReports.UI.CalculatedField();
            this.xrLeftSignature = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCenSignature = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightSignature = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLeftTitleTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightTitle2 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.lblYearTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMonthTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDayTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightSignTop2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCenterSignTop2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSignTop2 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.dsJounalledger1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 21.875F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 17F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 12F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // dsJounalledger1
            // 
            this.dsJounalledger1.DataSetName = "dsJounalledger";
            this.dsJounalledger1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ACC_CD", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 30.20833F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrGroupText
            // 
            this.xrGroupText.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "tbJounalledger.ACC_CD")});
            this.xrGroupText.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrGroupText.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 134.1667F);
            this.xrGroupText.Name = "xrGroupText";
            this.xrGroupText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGroupText.SizeF = new System.Drawing.SizeF(459.7916F, 23F);
            this.xrGroupText.StylePriority.UseFont = false;
            this.xrGroupText.StylePriority.UseTextAlignment = false;
            this.xrGroupText.Text = "xrGroupText";
            this.xrGroupText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrGroupText.TextChanged += new System.EventHandler(this.xrGroupText_TextChanged);
            // 
            // xrVND
            // 
            this.xrVND.LocationFloat = new DevExpress.Utils.PointFloat(481.125F, 134.1667F);
            this.xrVND.Name = "xrVND";
            this.xrVND.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVND.SizeF = new System.Drawing.SizeF(251.1667F, 23F);
            this.xrVND.StylePriority.UseTextAlignment = false;
            this.xrVND.Text = "xrVND";
            this.xrVND.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrDate
            // 
            this.xrDate.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrDate.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 106.0417F);
            this.xrDate.Name = "xrDate";
            this.xrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDate.SizeF = new System.Drawing.SizeF(722.2917F, 28.12502F);
            this.xrDate.StylePriority.UseFont = false;
            this.xrDate.StylePriority.UseTextAlignment = false;
            this.xrDate.Text = "xrLabel1";
            this.xrDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTitle
            // 
            this.xrTitle.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.xrTitle.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 77.91666F);
            this.xrTitle.Name = "xrTitle";
            this.xrTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTitle.SizeF = new System.Drawing.SizeF(722.2917F, 28.12501F);
            this.xrTitle.StylePriority.UseFont = false;
            this.xrTitle.StylePriority.UseTextAlignment = false;
            this.xrTitle.Text = "xrLabel1";
            this.xrTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRightTitle
            // 
            this.xrRightTitle.LocationFloat = new DevExpress.Utils.PointFloat(442.2917F, 0F);
            this.xrRightTitle.Name = "xrRightTitle";
            this.xrRightTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightTitle.SizeF = new System.Drawing.SizeF(290F, 20.62498F);
            this.xrRightTitle.StylePriority.UseTextAlignment = false;
            this.xrRightTitle.Text = "xrLabel1";
            this.xrRightTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLeftTitle
            // 
            this.xrLeftTitle.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 20.62499F);
            this.xrLeftTitle.Name = "xrLeftTitle";
            this.xrLeftTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftTitle.SizeF = new System.Drawing.SizeF(432.2917F, 57.29166F);
            this.xrLeftTitle.Text = "xrLeftTitle";
            // 
            // xrRightSignTop
            // 
            this.xrRightSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrRightSignTop.LocationFloat = new DevExpress.Utils.PointFloat(481.1248F, 46.45834F);
            this.xrRightSignTop.Name = "xrRightSignTop";
            this.xrRightSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignTop.SizeF = new System.Drawing.SizeF(251.1668F, 23F);
            this.xrRightSignTop.StylePriority.UseFont = false;
            this.xrRightSignTop.StylePriority.UseTextAlignment = false;
            this.xrRightSignTop.Text = "xrLabel1";
            this.xrRightSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenterSignTop
            // 
            this.xrCenterSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCenterSignTop.LocationFloat = new DevExpress.Utils.PointFloat(240.6249F, 46.45834F);
            this.xrCenterSignTop.Name = "xrCenterSignTop";
            this.xrCenterSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenterSignTop.SizeF = new System.Drawing.SizeF(231.2499F, 23F);
            this.xrCenterSignTop.StylePriority.UseFont = false;
            this.xrCenterSignTop.StylePriority.UseTextAlignment = false;
            this.xrCenterSignTop.Text = "xrLabel1";
            this.xrCenterSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSignTop
            // 
            this.xrLSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLSignTop.LocationFloat = new DevExpress.Utils.PointFloat(10.00007F, 46.45834F);
            this.xrLSignTop.Name = "xrLSignTop";
            this.xrLSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSignTop.SizeF = new System.Drawing.SizeF(230.625F, 23F);
            this.xrLSignTop.StylePriority.UseFont = false;
            this.xrLSignTop.StylePriority.UseTextAlignment = false;
            this.xrLSignTop.Text = "xrLSignTop";
            this.xrLSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupName
            // 
            this.GroupName.DataMember = "tbJounalledger";
            this.GroupName.Expression = "Substring([ACC_CD],0  , 3)";
            this.GroupName.Name = "GroupName";
            // 
            // xrLeftSignature
            // 
            this.xrLeftSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLeftSignature.LocationFloat = new DevExpress.Utils.PointFloat(7.916578F, 173.9583F);
            this.xrLeftSignature.Name = "xrLeftSignature";
            this.xrLeftSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftSignature.SizeF = new System.Drawing.SizeF(230.625F, 23.00002F);
            this.xrLeftSignature.StylePriority.UseFont = false;
            this.xrLeftSignature.StylePriority.UseTextAlignment = false;
            this.xrLeftSignature.Text = "xrLSignTop";
            this.xrLeftSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenSignature
            // 
            this.xrCenSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCenSignature.LocationFloat = new DevExpress.Utils.PointFloat(238.5416F, 173.9583F);
            this.xrCenSignature.Name = "xrCenSignature";
            this.xrCenSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenSignature.SizeF = new System.Drawing.SizeF(231.25F, 23.00002F);
            this.xrCenSignature.StylePriority.UseFont = false;
            this.xrCenSignature.StylePriority.UseTextAlignment = false;
            this.xrCenSignature.Text = "xrLabel1";
            this.xrCenSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRightSignature
            // 
            this.xrRightSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrRightSignature.LocationFloat = new DevExpress.Utils.PointFloat(479.0415F, 173.9583F);
            this.xrRightSignature.Name = "xrRightSignature";
            this.xrRightSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignature.SizeF = new System.Drawing.SizeF(253.2505F, 23.00002F);
            this.xrRightSignature.StylePriority.UseFont = false;
            this.xrRightSignature.StylePriority.UseTextAlignment = false;
            this.xrRightSignature.Text = "xrLabel1";
            this.xrRightSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLeftTitleTop,
            this.xrRightTitle2,
            this.xrRightTitle,
            this.xrLeftTitle,
            this.xrTitle,
            this.xrDate,
            this.xrVND,
            this.xrGroupText});
            this.GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ACC_CD", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader2.HeightF = 157.1667F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLeftTitleTop
            // 
            this.xrLeftTitleTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLeftTitleTop.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrLeftTitleTop.Name = "xrLeftTitleTop";
            this.xrLeftTitleTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftTitleTop.SizeF = new System.Drawing.SizeF(432.2917F, 20.62498F);
            this.xrLeftTitleTop.StylePriority.UseFont = false;
            this.xrLeftTitleTop.StylePriority.UseTextAlignment = false;
            this.xrLeftTitleTop.Text = "xrLeftTitleTop";
            this.xrLeftTitleTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrRightTitle2
            // 
            this.xrRightTitle2.LocationFloat = new DevExpress.Utils.PointFloat(442.2917F, 20.62499F);
            this.xrRightTitle2.Name = "xrRightTitle2";
            this.xrRightTitle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightTitle2.SizeF = new System.Drawing.SizeF(289.9999F, 57.29167F);
            this.xrRightTitle2.StylePriority.UseTextAlignment = false;
            this.xrRightTitle2.Text = "xrRightTitle2";
            this.xrRightTitle2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.HeightF = 0F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblYearTitle,
            this.lblMonthTitle,
            this.lblDayTitle,
            this.xrRightSignTop2,
            this.xrCenterSignTop2,
            this.xrLSignTop2,
            this.xrRightSignature,
            this.xrCenSignature,
            this.xrLeftSignature,
            this.xrRightSignTop,
            this.xrCenterSignTop,
            this.xrLSignTop});
            this.GroupFooter1.HeightF = 198F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            // 
            // lblYearTitle
            // 
            this.lblYearTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblYearTitle.LocationFloat = new DevExpress.Utils.PointFloat(627.6666F, 23.45835F);
            this.lblYearTitle.Name = "lblYearTitle";
            this.lblYearTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYearTitle.SizeF = new System.Drawing.SizeF(67.83313F, 23F);
            this.lblYearTitle.StylePriority.UseFont = false;
            this.lblYearTitle.StylePriority.UseTextAlignment = false;
            this.lblYearTitle.Text = "Year";
            this.lblYearTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblMonthTitle
            // 
            this.lblMonthTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(559.8333F, 23.45835F);
            this.lblMonthTitle.Name = "lblMonthTitle";
            this.lblMonthTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMonthTitle.SizeF = new System.Drawing.SizeF(67.83313F, 23F);
            this.lblMonthTitle.StylePriority.UseFont = false;
            this.lblMonthTitle.StylePriority.UseTextAlignment = false;
            this.lblMonthTitle.Text = "Month";
            this.lblMonthTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblDayTitle
            // 
            this.lblDayTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDayTitle.LocationFloat = new DevExpress.Utils.PointFloat(492.0003F, 23.45835F);
            this.lblDayTitle.Name = "lblDayTitle";
            this.lblDayTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDayTitle.SizeF = new System.Drawing.SizeF(67.83313F, 23F);
            this.lblDayTitle.StylePriority.UseFont = false;
            this.lblDayTitle.StylePriority.UseTextAlignment = false;
            this.lblDayTitle.Text = "Day";
            this.lblDayTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrRightSignTop2
            // 
            this.xrRightSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRightSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(481.1251F, 70.41667F);
            this.xrRightSignTop2.Name = "xrRightSignTop2";
            this.xrRightSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignTop2.SizeF = new System.Drawing.SizeF(251.1669F, 23F);
            this.xrRightSignTop2.StylePriority.UseFont = false;
            this.xrRightSignTop2.StylePriority.UseTextAlignment = false;
            this.xrRightSignTop2.Text = "xrLabel1";
            this.xrRightSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenterSignTop2
            // 
            this.xrCenterSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrCenterSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(240.6249F, 70.41667F);
            this.xrCenterSignTop2.Name = "xrCenterSignTop2";
            this.xrCenterSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenterSignTop2.SizeF = new System.Drawing.SizeF(231.2499F, 23F);
            this.xrCenterSignTop2.StylePriority.UseFont = false;
            this.xrCenterSignTop2.StylePriority.UseTextAlignment = false;
            this.xrCenterSignTop2.Text = "xrLabel1";
            this.xrCenterSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSignTop2
            // 
            this.xrLSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrLSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 70.41667F);
            this.xrLSignTop2.Name = "xrLSignTop2";
            this.xrLSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSignTop2.SizeF = new System.Drawing.SizeF(230.625F, 23F);
            this.xrLSignTop2.StylePriority.UseFont = false;
            this.xrLSignTop2.StylePriority.UseTextAlignment = false;
            this.xrLSignTop2.Text = "xrLSignTop";
            this.xrLSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // formattingRule1
            // 
            this.formattingRule1.Condition = "StartsWith(\'[DESCRIPTION_VIET]\', \'*\')==True Or StartsWith(\'[DESCRIPTION_VIET]\', " +
                "\' *\')==True";
            this.formattingRule1.Formatting.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.formattingRule1.Name = "formattingRule1";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.HeightF = 25F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(312F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rpAccountDetailLedgerPortal
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupFooter1,
            this.GroupHeader2,
            this.GroupFooter2,
            this.PageFooter});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.GroupName});
            this.DataMember = "tbJounalledger";
            this.DataSource = this.dsJounalledger1;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(75, 0, 17, 12);
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.dsJounalledger1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private int HeighOfHeader = 25;
        private System.Data.DataSet dsdataset = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private ValvaVio.Jounalandledger.dsJounalledger dsJounalledger1;
        private DevExpress.XtraReports.UI.XRLabel xrLeftTitle;
        private DevExpress.XtraReports.UI.XRLabel xrTitle;
        private DevExpress.XtraReports.UI.XRLabel xrRightTitle;
        private DevExpress.XtraReports.UI.XRLabel xrDate;
        private DevExpress.XtraReports.UI.XRLabel xrRightSignTop;
        private DevExpress.XtraReports.UI.XRLabel xrCenterSignTop;
        private DevExpress.XtraReports.UI.XRLabel xrLSignTop;
        private DevExpress.XtraReports.UI.CalculatedField GroupName;
        private DevExpress.XtraReports.UI.XRLabel xrGroupText;
        private DevExpress.XtraReports.UI.XRLabel xrVND;
        private DevExpress.XtraReports.UI.XRLabel xrRightSignature;
        private DevExpress.XtraReports.UI.XRLabel xrCenSignature;
        private DevExpress.XtraReports.UI.XRLabel xrLeftSignature;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private System.Data.DataTable ACCDistinct = new System.Data.DataTable();
        private System.Data.DataTable ColumnList = new System.Data.DataTable();
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRLabel xrRightTitle2;
        private DevExpress.XtraReports.UI.XRLabel xrRightSignTop2;
        private DevExpress.XtraReports.UI.XRLabel xrCenterSignTop2;
        private DevExpress.XtraReports.UI.XRLabel xrLSignTop2;
        private DevExpress.XtraReports.UI.XRLabel xrLeftTitleTop;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        public DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel lblYearTitle;
        private DevExpress.XtraReports.UI.XRLabel lblMonthTitle;
        private DevExpress.XtraReports.UI.XRLabel lblDayTitle;
    }
}
