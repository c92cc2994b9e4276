namespace LorbeZo.Inventory
{
    partial class rptReceivedNote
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
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tb_ReceivedData = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.INDEX = new DevExpress.XtraReports.UI.XRTableCell();
            this.PRODUCT_NM = new DevExpress.XtraReports.UI.XRTableCell();
            this.PRODUCT_CD = new DevExpress.XtraReports.UI.XRTableCell();
            this.STANDARD_NM = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.QUANTITY = new DevExpress.XtraReports.UI.XRTableCell();
            this.UNIT_PRICE_CC = new DevExpress.XtraReports.UI.XRTableCell();
            this.AMOUNT_CC = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotalAmountData = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAttachnoData = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDayTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMonthTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYearTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAttachTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalAmoutTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblunitPriceTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblamountTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUnitTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblQuantityTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblpostestoreTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblvoucherTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblcodeTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblobjectInfoTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblrecTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblFormDecsription = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFormNoText = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFormNo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompanyNM = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.lblWHAddrData = new DevExpress.XtraReports.UI.XRLabel();
            this.lblWarehouseData = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl_RecvCommentData = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVATDateText = new DevExpress.XtraReports.UI.XRLabel();
            this.lblInvoiceData = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFullnameText = new DevExpress.XtraReports.UI.XRLabel();
            this.lblWHAddrTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblWarehouseTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl_RecvCommentTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDateTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl_InvoiceNo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFullnameTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lblpresidentTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignPresident = new DevExpress.XtraReports.UI.XRLabel();
            this.lblChief = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignChief = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignDeliverer = new DevExpress.XtraReports.UI.XRLabel();
            this.lblstorekeeperTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPreparedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignStoreKeeper = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignPreparedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.lbldelivererTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTbSumRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTotalNM = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAMOUNT_SUM = new DevExpress.XtraReports.UI.XRTableCell();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ReceivedData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tb_ReceivedData});
            this.Detail.HeightF = 29.80968F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tb_ReceivedData
            // 
            this.tb_ReceivedData.LocationFloat = new DevExpress.Utils.PointFloat(0.9433891F, 2.697293F);
            this.tb_ReceivedData.Name = "tb_ReceivedData";
            this.tb_ReceivedData.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tb_ReceivedData.SizeF = new System.Drawing.SizeF(1051F, 25F);
            this.tb_ReceivedData.StylePriority.UseTextAlignment = false;
            this.tb_ReceivedData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.INDEX,
            this.PRODUCT_NM,
            this.PRODUCT_CD,
            this.STANDARD_NM,
            this.xrTableCell2,
            this.QUANTITY,
            this.UNIT_PRICE_CC,
            this.AMOUNT_CC});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // INDEX
            // 
            this.INDEX.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.INDEX.Name = "INDEX";
            this.INDEX.StylePriority.UseBorders = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            xrSummary1.IgnoreNullValues = true;
            this.INDEX.Summary = xrSummary1;
            this.INDEX.Text = "INDEX";
            this.INDEX.Weight = 0.99999869272662226D;
            // 
            // PRODUCT_NM
            // 
            this.PRODUCT_NM.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.PRODUCT_NM.Name = "PRODUCT_NM";
            this.PRODUCT_NM.StylePriority.UseBorders = false;
            this.PRODUCT_NM.Text = "PRODUCT_NM";
            this.PRODUCT_NM.Weight = 2.1367948253397837D;
            // 
            // PRODUCT_CD
            // 
            this.PRODUCT_CD.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.PRODUCT_CD.Name = "PRODUCT_CD";
            this.PRODUCT_CD.StylePriority.UseBorders = false;
            this.PRODUCT_CD.Text = "PRODUCT_CD";
            this.PRODUCT_CD.Weight = 2.0660379028320315D;
            // 
            // STANDARD_NM
            // 
            this.STANDARD_NM.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.STANDARD_NM.Name = "STANDARD_NM";
            this.STANDARD_NM.StylePriority.UseBorders = false;
            this.STANDARD_NM.Text = "STANDARD_NM";
            this.STANDARD_NM.Weight = 0.50000061035156218D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Weight = 0.89414978027343772D;
            // 
            // QUANTITY
            // 
            this.QUANTITY.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.QUANTITY.Name = "QUANTITY";
            this.QUANTITY.StylePriority.UseBorders = false;
            this.QUANTITY.Text = "QUANTITY";
            this.QUANTITY.Weight = 0.89414978027343772D;
            // 
            // UNIT_PRICE_CC
            // 
            this.UNIT_PRICE_CC.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.UNIT_PRICE_CC.Name = "UNIT_PRICE_CC";
            this.UNIT_PRICE_CC.StylePriority.UseBorders = false;
            this.UNIT_PRICE_CC.Text = "UNIT_PRICE_CC";
            this.UNIT_PRICE_CC.Weight = 1.4999992381563882D;
            // 
            // AMOUNT_CC
            // 
            this.AMOUNT_CC.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.AMOUNT_CC.Name = "AMOUNT_CC";
            this.AMOUNT_CC.StylePriority.UseBorders = false;
            this.AMOUNT_CC.Text = "AMOUNT_CC";
            this.AMOUNT_CC.Weight = 1.5188679493436118D;
            // 
            // lblTotalAmountData
            // 
            this.lblTotalAmountData.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblTotalAmountData.LocationFloat = new DevExpress.Utils.PointFloat(100F, 3.035981F);
            this.lblTotalAmountData.Name = "lblTotalAmountData";
            this.lblTotalAmountData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotalAmountData.SizeF = new System.Drawing.SizeF(213.6794F, 18.86792F);
            this.lblTotalAmountData.StylePriority.UseFont = false;
            // 
            // lblAttachnoData
            // 
            this.lblAttachnoData.LocationFloat = new DevExpress.Utils.PointFloat(100F, 21.90402F);
            this.lblAttachnoData.Name = "lblAttachnoData";
            this.lblAttachnoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAttachnoData.SizeF = new System.Drawing.SizeF(213.6794F, 17.33963F);
            // 
            // lblDayTitle
            // 
            this.lblDayTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDayTitle.LocationFloat = new DevExpress.Utils.PointFloat(965.0029F, 51.1493F);
            this.lblDayTitle.Name = "lblDayTitle";
            this.lblDayTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDayTitle.SizeF = new System.Drawing.SizeF(88.82733F, 23F);
            this.lblDayTitle.StylePriority.UseFont = false;
            this.lblDayTitle.StylePriority.UseTextAlignment = false;
            this.lblDayTitle.Text = "Day";
            this.lblDayTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblMonthTitle
            // 
            this.lblMonthTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(876.1755F, 51.1493F);
            this.lblMonthTitle.Name = "lblMonthTitle";
            this.lblMonthTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMonthTitle.SizeF = new System.Drawing.SizeF(88.82733F, 23F);
            this.lblMonthTitle.StylePriority.UseFont = false;
            this.lblMonthTitle.StylePriority.UseTextAlignment = false;
            this.lblMonthTitle.Text = "Month";
            this.lblMonthTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblYearTitle
            // 
            this.lblYearTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblYearTitle.LocationFloat = new DevExpress.Utils.PointFloat(787.3482F, 51.1493F);
            this.lblYearTitle.Name = "lblYearTitle";
            this.lblYearTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYearTitle.SizeF = new System.Drawing.SizeF(88.82733F, 23F);
            this.lblYearTitle.StylePriority.UseFont = false;
            this.lblYearTitle.StylePriority.UseTextAlignment = false;
            this.lblYearTitle.Text = "Year";
            this.lblYearTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblAttachTitle
            // 
            this.lblAttachTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblAttachTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 21.90402F);
            this.lblAttachTitle.Name = "lblAttachTitle";
            this.lblAttachTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAttachTitle.SizeF = new System.Drawing.SizeF(100F, 17.33962F);
            this.lblAttachTitle.StylePriority.UseFont = false;
            this.lblAttachTitle.Text = "-attach no:";
            // 
            // lblTotalAmoutTitle
            // 
            this.lblTotalAmoutTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblTotalAmoutTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.035981F);
            this.lblTotalAmoutTitle.Name = "lblTotalAmoutTitle";
            this.lblTotalAmoutTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotalAmoutTitle.SizeF = new System.Drawing.SizeF(100F, 18.86792F);
            this.lblTotalAmoutTitle.StylePriority.UseFont = false;
            this.lblTotalAmoutTitle.Text = "-total amount";
            // 
            // lblunitPriceTitle
            // 
            this.lblunitPriceTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblunitPriceTitle.BorderWidth = 2;
            this.lblunitPriceTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblunitPriceTitle.LocationFloat = new DevExpress.Utils.PointFloat(749.1134F, 85.84906F);
            this.lblunitPriceTitle.Name = "lblunitPriceTitle";
            this.lblunitPriceTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblunitPriceTitle.SizeF = new System.Drawing.SizeF(150.9434F, 67.79161F);
            this.lblunitPriceTitle.StylePriority.UseBorders = false;
            this.lblunitPriceTitle.StylePriority.UseBorderWidth = false;
            this.lblunitPriceTitle.StylePriority.UseFont = false;
            this.lblunitPriceTitle.StylePriority.UseTextAlignment = false;
            this.lblunitPriceTitle.Text = "unit price";
            this.lblunitPriceTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblamountTitle
            // 
            this.lblamountTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblamountTitle.BorderWidth = 2;
            this.lblamountTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblamountTitle.LocationFloat = new DevExpress.Utils.PointFloat(900.0567F, 85.84906F);
            this.lblamountTitle.Name = "lblamountTitle";
            this.lblamountTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblamountTitle.SizeF = new System.Drawing.SizeF(150.9434F, 67.79161F);
            this.lblamountTitle.StylePriority.UseBorders = false;
            this.lblamountTitle.StylePriority.UseBorderWidth = false;
            this.lblamountTitle.StylePriority.UseFont = false;
            this.lblamountTitle.StylePriority.UseTextAlignment = false;
            this.lblamountTitle.Text = "amount";
            this.lblamountTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblUnitTitle
            // 
            this.lblUnitTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblUnitTitle.BorderWidth = 2;
            this.lblUnitTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblUnitTitle.LocationFloat = new DevExpress.Utils.PointFloat(520.2833F, 85.84906F);
            this.lblUnitTitle.Name = "lblUnitTitle";
            this.lblUnitTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUnitTitle.SizeF = new System.Drawing.SizeF(50F, 67.79161F);
            this.lblUnitTitle.StylePriority.UseBorders = false;
            this.lblUnitTitle.StylePriority.UseBorderWidth = false;
            this.lblUnitTitle.StylePriority.UseFont = false;
            this.lblUnitTitle.StylePriority.UseTextAlignment = false;
            this.lblUnitTitle.Text = "unit";
            this.lblUnitTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblQuantityTitle
            // 
            this.lblQuantityTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblQuantityTitle.BorderWidth = 2;
            this.lblQuantityTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblQuantityTitle.LocationFloat = new DevExpress.Utils.PointFloat(570.2833F, 85.84906F);
            this.lblQuantityTitle.Name = "lblQuantityTitle";
            this.lblQuantityTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblQuantityTitle.SizeF = new System.Drawing.SizeF(178.83F, 67.79158F);
            this.lblQuantityTitle.StylePriority.UseBorders = false;
            this.lblQuantityTitle.StylePriority.UseBorderWidth = false;
            this.lblQuantityTitle.StylePriority.UseFont = false;
            this.lblQuantityTitle.StylePriority.UseTextAlignment = false;
            this.lblQuantityTitle.Text = "quantity";
            this.lblQuantityTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblpostestoreTitle
            // 
            this.lblpostestoreTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblpostestoreTitle.BorderWidth = 2;
            this.lblpostestoreTitle.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblpostestoreTitle.LocationFloat = new DevExpress.Utils.PointFloat(661.1108F, 121.245F);
            this.lblpostestoreTitle.Name = "lblpostestoreTitle";
            this.lblpostestoreTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblpostestoreTitle.SizeF = new System.Drawing.SizeF(88.0025F, 32.39568F);
            this.lblpostestoreTitle.StylePriority.UseBorders = false;
            this.lblpostestoreTitle.StylePriority.UseBorderWidth = false;
            this.lblpostestoreTitle.StylePriority.UseFont = false;
            this.lblpostestoreTitle.StylePriority.UseTextAlignment = false;
            this.lblpostestoreTitle.Text = "postestore";
            this.lblpostestoreTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblvoucherTitle
            // 
            this.lblvoucherTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblvoucherTitle.BorderWidth = 2;
            this.lblvoucherTitle.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblvoucherTitle.LocationFloat = new DevExpress.Utils.PointFloat(570.2833F, 121.245F);
            this.lblvoucherTitle.Name = "lblvoucherTitle";
            this.lblvoucherTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblvoucherTitle.SizeF = new System.Drawing.SizeF(90.35828F, 32.39569F);
            this.lblvoucherTitle.StylePriority.UseBorders = false;
            this.lblvoucherTitle.StylePriority.UseBorderWidth = false;
            this.lblvoucherTitle.StylePriority.UseFont = false;
            this.lblvoucherTitle.StylePriority.UseTextAlignment = false;
            this.lblvoucherTitle.Text = "in voucher";
            this.lblvoucherTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblcodeTitle
            // 
            this.lblcodeTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblcodeTitle.BorderWidth = 2;
            this.lblcodeTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblcodeTitle.LocationFloat = new DevExpress.Utils.PointFloat(313.6796F, 85.84906F);
            this.lblcodeTitle.Name = "lblcodeTitle";
            this.lblcodeTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblcodeTitle.SizeF = new System.Drawing.SizeF(206.6038F, 67.79161F);
            this.lblcodeTitle.StylePriority.UseBorders = false;
            this.lblcodeTitle.StylePriority.UseBorderWidth = false;
            this.lblcodeTitle.StylePriority.UseFont = false;
            this.lblcodeTitle.StylePriority.UseTextAlignment = false;
            this.lblcodeTitle.Text = "code";
            this.lblcodeTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblobjectInfoTitle
            // 
            this.lblobjectInfoTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblobjectInfoTitle.BorderWidth = 2;
            this.lblobjectInfoTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblobjectInfoTitle.LocationFloat = new DevExpress.Utils.PointFloat(100.0002F, 85.84906F);
            this.lblobjectInfoTitle.Name = "lblobjectInfoTitle";
            this.lblobjectInfoTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblobjectInfoTitle.SizeF = new System.Drawing.SizeF(213.6794F, 67.79161F);
            this.lblobjectInfoTitle.StylePriority.UseBorders = false;
            this.lblobjectInfoTitle.StylePriority.UseBorderWidth = false;
            this.lblobjectInfoTitle.StylePriority.UseFont = false;
            this.lblobjectInfoTitle.StylePriority.UseTextAlignment = false;
            this.lblobjectInfoTitle.Text = "name,brand,specifications,quality of materials and tools products and goods";
            this.lblobjectInfoTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblrecTitle
            // 
            this.lblrecTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblrecTitle.BorderWidth = 2;
            this.lblrecTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblrecTitle.LocationFloat = new DevExpress.Utils.PointFloat(0.000172741F, 85.84906F);
            this.lblrecTitle.Name = "lblrecTitle";
            this.lblrecTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblrecTitle.SizeF = new System.Drawing.SizeF(100F, 67.79162F);
            this.lblrecTitle.StylePriority.UseBorders = false;
            this.lblrecTitle.StylePriority.UseBorderWidth = false;
            this.lblrecTitle.StylePriority.UseFont = false;
            this.lblrecTitle.StylePriority.UseTextAlignment = false;
            this.lblrecTitle.Text = "rec";
            this.lblrecTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.lblFormDecsription,
            this.lblFormNoText,
            this.lblFormNo,
            this.lblDate,
            this.lblCompanyNM,
            this.lblAddress,
            this.lblTitle});
            this.ReportHeader.HeightF = 135.5802F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lblFormDecsription
            // 
            this.lblFormDecsription.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblFormDecsription.LocationFloat = new DevExpress.Utils.PointFloat(764.7873F, 26.04166F);
            this.lblFormDecsription.Name = "lblFormDecsription";
            this.lblFormDecsription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFormDecsription.SizeF = new System.Drawing.SizeF(286.2127F, 54.70831F);
            this.lblFormDecsription.StylePriority.UseFont = false;
            this.lblFormDecsription.StylePriority.UseTextAlignment = false;
            this.lblFormDecsription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblFormNoText
            // 
            this.lblFormNoText.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblFormNoText.LocationFloat = new DevExpress.Utils.PointFloat(771.0001F, 0F);
            this.lblFormNoText.Name = "lblFormNoText";
            this.lblFormNoText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFormNoText.SizeF = new System.Drawing.SizeF(140F, 23F);
            this.lblFormNoText.StylePriority.UseFont = false;
            this.lblFormNoText.StylePriority.UseTextAlignment = false;
            this.lblFormNoText.Text = "Form no:";
            this.lblFormNoText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblFormNo
            // 
            this.lblFormNo.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblFormNo.LocationFloat = new DevExpress.Utils.PointFloat(911.0001F, 0F);
            this.lblFormNo.Name = "lblFormNo";
            this.lblFormNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lblFormNo.SizeF = new System.Drawing.SizeF(140F, 23F);
            this.lblFormNo.StylePriority.UseFont = false;
            this.lblFormNo.StylePriority.UsePadding = false;
            this.lblFormNo.StylePriority.UseTextAlignment = false;
            this.lblFormNo.Text = "S10-DN";
            this.lblFormNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDate
            // 
            this.lblDate.Font = new System.Drawing.Font("Verdana", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 109.75F);
            this.lblDate.Name = "lblDate";
            this.lblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDate.SizeF = new System.Drawing.SizeF(1051F, 23.00001F);
            this.lblDate.StylePriority.UseFont = false;
            this.lblDate.StylePriority.UseTextAlignment = false;
            this.lblDate.Text = "lblDate";
            this.lblDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCompanyNM
            // 
            this.lblCompanyNM.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblCompanyNM.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblCompanyNM.Name = "lblCompanyNM";
            this.lblCompanyNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyNM.SizeF = new System.Drawing.SizeF(592.5416F, 23F);
            this.lblCompanyNM.StylePriority.UseFont = false;
            this.lblCompanyNM.Text = "lblCompanyNM";
            // 
            // lblAddress
            // 
            this.lblAddress.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblAddress.LocationFloat = new DevExpress.Utils.PointFloat(0F, 26.04167F);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAddress.SizeF = new System.Drawing.SizeF(592.5416F, 23F);
            this.lblAddress.StylePriority.UseFont = false;
            this.lblAddress.Text = "lblAddress";
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 80.74997F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.SizeF = new System.Drawing.SizeF(1051F, 23F);
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.StylePriority.UseTextAlignment = false;
            this.lblTitle.Text = "RECEIVED NOTE";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblWHAddrData,
            this.lblWarehouseData,
            this.lbl_RecvCommentData,
            this.lblVATDateText,
            this.lblInvoiceData,
            this.lblFullnameText,
            this.lblWHAddrTitle,
            this.lblWarehouseTitle,
            this.lbl_RecvCommentTitle,
            this.lblDateTitle,
            this.lbl_InvoiceNo,
            this.lblFullnameTitle,
            this.xrLine1,
            this.lblobjectInfoTitle,
            this.lblcodeTitle,
            this.lblUnitTitle,
            this.lblrecTitle,
            this.lblpostestoreTitle,
            this.lblunitPriceTitle,
            this.lblamountTitle,
            this.lblvoucherTitle,
            this.lblQuantityTitle});
            this.PageHeader.HeightF = 154.0192F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lblWHAddrData
            // 
            this.lblWHAddrData.LocationFloat = new DevExpress.Utils.PointFloat(387.2916F, 42.73584F);
            this.lblWHAddrData.Name = "lblWHAddrData";
            this.lblWHAddrData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblWHAddrData.SizeF = new System.Drawing.SizeF(488.8839F, 17.33962F);
            // 
            // lblWarehouseData
            // 
            this.lblWarehouseData.LocationFloat = new DevExpress.Utils.PointFloat(100.9433F, 42.73584F);
            this.lblWarehouseData.Name = "lblWarehouseData";
            this.lblWarehouseData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblWarehouseData.SizeF = new System.Drawing.SizeF(148.1133F, 17.33962F);
            // 
            // lbl_RecvCommentData
            // 
            this.lbl_RecvCommentData.LocationFloat = new DevExpress.Utils.PointFloat(592.5416F, 17.33963F);
            this.lbl_RecvCommentData.Name = "lbl_RecvCommentData";
            this.lbl_RecvCommentData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_RecvCommentData.SizeF = new System.Drawing.SizeF(245.3989F, 17.33962F);
            // 
            // lblVATDateText
            // 
            this.lblVATDateText.LocationFloat = new DevExpress.Utils.PointFloat(349.0566F, 17.33963F);
            this.lblVATDateText.Name = "lblVATDateText";
            this.lblVATDateText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVATDateText.SizeF = new System.Drawing.SizeF(143.485F, 17.33962F);
            // 
            // lblInvoiceData
            // 
            this.lblInvoiceData.LocationFloat = new DevExpress.Utils.PointFloat(100F, 17.33963F);
            this.lblInvoiceData.Name = "lblInvoiceData";
            this.lblInvoiceData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblInvoiceData.SizeF = new System.Drawing.SizeF(149.0566F, 17.33962F);
            // 
            // lblFullnameText
            // 
            this.lblFullnameText.LocationFloat = new DevExpress.Utils.PointFloat(100F, 0F);
            this.lblFullnameText.Name = "lblFullnameText";
            this.lblFullnameText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFullnameText.SizeF = new System.Drawing.SizeF(249.0566F, 18.86792F);
            // 
            // lblWHAddrTitle
            // 
            this.lblWHAddrTitle.LocationFloat = new DevExpress.Utils.PointFloat(249.0566F, 42.73584F);
            this.lblWHAddrTitle.Name = "lblWHAddrTitle";
            this.lblWHAddrTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblWHAddrTitle.SizeF = new System.Drawing.SizeF(138.235F, 17.33962F);
            this.lblWHAddrTitle.Text = "ware house address :";
            // 
            // lblWarehouseTitle
            // 
            this.lblWarehouseTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42.73584F);
            this.lblWarehouseTitle.Name = "lblWarehouseTitle";
            this.lblWarehouseTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblWarehouseTitle.SizeF = new System.Drawing.SizeF(100.9433F, 17.33962F);
            this.lblWarehouseTitle.Text = "ware house no :";
            // 
            // lbl_RecvCommentTitle
            // 
            this.lbl_RecvCommentTitle.LocationFloat = new DevExpress.Utils.PointFloat(492.5416F, 17.33963F);
            this.lbl_RecvCommentTitle.Name = "lbl_RecvCommentTitle";
            this.lbl_RecvCommentTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_RecvCommentTitle.SizeF = new System.Drawing.SizeF(100F, 17.33962F);
            this.lbl_RecvCommentTitle.Text = "of :";
            // 
            // lblDateTitle
            // 
            this.lblDateTitle.LocationFloat = new DevExpress.Utils.PointFloat(249.0566F, 17.33963F);
            this.lblDateTitle.Name = "lblDateTitle";
            this.lblDateTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDateTitle.SizeF = new System.Drawing.SizeF(100F, 17.33962F);
            this.lblDateTitle.Text = "Date :";
            // 
            // lbl_InvoiceNo
            // 
            this.lbl_InvoiceNo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17.33963F);
            this.lbl_InvoiceNo.Name = "lbl_InvoiceNo";
            this.lbl_InvoiceNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_InvoiceNo.SizeF = new System.Drawing.SizeF(100F, 17.33962F);
            this.lbl_InvoiceNo.Text = "red invoice no :";
            // 
            // lblFullnameTitle
            // 
            this.lblFullnameTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblFullnameTitle.Name = "lblFullnameTitle";
            this.lblFullnameTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFullnameTitle.SizeF = new System.Drawing.SizeF(100F, 18.86792F);
            this.lblFullnameTitle.Text = "FullName :";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(1051F, 23F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblpresidentTitle,
            this.lblSignPresident,
            this.lblChief,
            this.lblSignChief,
            this.lblSignDeliverer,
            this.lblstorekeeperTitle,
            this.lblPreparedBy,
            this.lblSignStoreKeeper,
            this.lblSignPreparedBy,
            this.lbldelivererTitle,
            this.lblYearTitle,
            this.lblMonthTitle,
            this.lblDayTitle,
            this.lblAttachnoData,
            this.lblAttachTitle,
            this.lblTotalAmoutTitle,
            this.lblTotalAmountData});
            this.ReportFooter.HeightF = 158.4906F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // lblpresidentTitle
            // 
            this.lblpresidentTitle.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblpresidentTitle.LocationFloat = new DevExpress.Utils.PointFloat(848.9184F, 89.26414F);
            this.lblpresidentTitle.Name = "lblpresidentTitle";
            this.lblpresidentTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblpresidentTitle.SizeF = new System.Drawing.SizeF(151.2762F, 23F);
            this.lblpresidentTitle.StylePriority.UseFont = false;
            this.lblpresidentTitle.StylePriority.UseTextAlignment = false;
            this.lblpresidentTitle.Text = "lblPresident";
            this.lblpresidentTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSignPresident
            // 
            this.lblSignPresident.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblSignPresident.LocationFloat = new DevExpress.Utils.PointFloat(848.9184F, 112.2642F);
            this.lblSignPresident.Name = "lblSignPresident";
            this.lblSignPresident.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSignPresident.SizeF = new System.Drawing.SizeF(151.2762F, 23F);
            this.lblSignPresident.StylePriority.UseFont = false;
            this.lblSignPresident.StylePriority.UseTextAlignment = false;
            this.lblSignPresident.Text = "lblSignPresident";
            this.lblSignPresident.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblChief
            // 
            this.lblChief.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblChief.LocationFloat = new DevExpress.Utils.PointFloat(647.8368F, 89.26414F);
            this.lblChief.Name = "lblChief";
            this.lblChief.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblChief.SizeF = new System.Drawing.SizeF(151.2762F, 23F);
            this.lblChief.StylePriority.UseFont = false;
            this.lblChief.StylePriority.UseTextAlignment = false;
            this.lblChief.Text = "lblchiefaccount";
            this.lblChief.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSignChief
            // 
            this.lblSignChief.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblSignChief.LocationFloat = new DevExpress.Utils.PointFloat(647.8368F, 112.2642F);
            this.lblSignChief.Name = "lblSignChief";
            this.lblSignChief.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSignChief.SizeF = new System.Drawing.SizeF(151.2762F, 23F);
            this.lblSignChief.StylePriority.UseFont = false;
            this.lblSignChief.StylePriority.UseTextAlignment = false;
            this.lblSignChief.Text = "lblSignChief";
            this.lblSignChief.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSignDeliverer
            // 
            this.lblSignDeliverer.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblSignDeliverer.LocationFloat = new DevExpress.Utils.PointFloat(249.0566F, 112.2642F);
            this.lblSignDeliverer.Name = "lblSignDeliverer";
            this.lblSignDeliverer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSignDeliverer.SizeF = new System.Drawing.SizeF(149.6665F, 23F);
            this.lblSignDeliverer.StylePriority.UseFont = false;
            this.lblSignDeliverer.StylePriority.UseTextAlignment = false;
            this.lblSignDeliverer.Text = "lblSignDeliverer";
            this.lblSignDeliverer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblstorekeeperTitle
            // 
            this.lblstorekeeperTitle.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblstorekeeperTitle.LocationFloat = new DevExpress.Utils.PointFloat(451.9312F, 89.26414F);
            this.lblstorekeeperTitle.Name = "lblstorekeeperTitle";
            this.lblstorekeeperTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblstorekeeperTitle.SizeF = new System.Drawing.SizeF(151.2762F, 23F);
            this.lblstorekeeperTitle.StylePriority.UseFont = false;
            this.lblstorekeeperTitle.StylePriority.UseTextAlignment = false;
            this.lblstorekeeperTitle.Text = "lblstorekeeperTitle";
            this.lblstorekeeperTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblPreparedBy
            // 
            this.lblPreparedBy.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblPreparedBy.LocationFloat = new DevExpress.Utils.PointFloat(50.9434F, 89.26414F);
            this.lblPreparedBy.Name = "lblPreparedBy";
            this.lblPreparedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPreparedBy.SizeF = new System.Drawing.SizeF(148.4461F, 23F);
            this.lblPreparedBy.StylePriority.UseFont = false;
            this.lblPreparedBy.StylePriority.UseTextAlignment = false;
            this.lblPreparedBy.Text = "lblPreparedBy";
            this.lblPreparedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSignStoreKeeper
            // 
            this.lblSignStoreKeeper.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblSignStoreKeeper.LocationFloat = new DevExpress.Utils.PointFloat(451.9312F, 112.2642F);
            this.lblSignStoreKeeper.Name = "lblSignStoreKeeper";
            this.lblSignStoreKeeper.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSignStoreKeeper.SizeF = new System.Drawing.SizeF(151.2762F, 23F);
            this.lblSignStoreKeeper.StylePriority.UseFont = false;
            this.lblSignStoreKeeper.StylePriority.UseTextAlignment = false;
            this.lblSignStoreKeeper.Text = "lblSignStoreKeeper";
            this.lblSignStoreKeeper.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSignPreparedBy
            // 
            this.lblSignPreparedBy.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblSignPreparedBy.LocationFloat = new DevExpress.Utils.PointFloat(50.9434F, 112.2642F);
            this.lblSignPreparedBy.Name = "lblSignPreparedBy";
            this.lblSignPreparedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSignPreparedBy.SizeF = new System.Drawing.SizeF(148.4461F, 23F);
            this.lblSignPreparedBy.StylePriority.UseFont = false;
            this.lblSignPreparedBy.StylePriority.UseTextAlignment = false;
            this.lblSignPreparedBy.Text = "lblSignPreparedBy";
            this.lblSignPreparedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbldelivererTitle
            // 
            this.lbldelivererTitle.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lbldelivererTitle.LocationFloat = new DevExpress.Utils.PointFloat(249.0566F, 89.26414F);
            this.lbldelivererTitle.Name = "lbldelivererTitle";
            this.lbldelivererTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbldelivererTitle.SizeF = new System.Drawing.SizeF(149.6665F, 23F);
            this.lbldelivererTitle.StylePriority.UseFont = false;
            this.lbldelivererTitle.StylePriority.UseTextAlignment = false;
            this.lbldelivererTitle.Text = "lbldelivererTitle";
            this.lbldelivererTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 32.07547F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.BorderWidth = 0;
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.GroupFooter1.HeightF = 25.4717F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.StylePriority.UseBorderWidth = false;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0.9433891F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTbSumRow});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1050.057F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            // 
            // xrTbSumRow
            // 
            this.xrTbSumRow.BorderWidth = 1;
            this.xrTbSumRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTotalNM,
            this.tcAMOUNT_SUM});
            this.xrTbSumRow.Name = "xrTbSumRow";
            this.xrTbSumRow.StylePriority.UseBorderWidth = false;
            this.xrTbSumRow.Weight = 1D;
            // 
            // xrTotalNM
            // 
            this.xrTotalNM.Name = "xrTotalNM";
            this.xrTotalNM.StylePriority.UseTextAlignment = false;
            this.xrTotalNM.Text = "Total";
            this.xrTotalNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTotalNM.Weight = 2.5687564054394388D;
            // 
            // tcAMOUNT_SUM
            // 
            this.tcAMOUNT_SUM.Name = "tcAMOUNT_SUM";
            this.tcAMOUNT_SUM.StylePriority.UseTextAlignment = false;
            this.tcAMOUNT_SUM.Text = "tcAMOUNT_SUM";
            this.tcAMOUNT_SUM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tcAMOUNT_SUM.Weight = 0.43124359456056127D;
            // 
            // formattingRule1
            // 
            this.formattingRule1.DataMember = null;
            this.formattingRule1.Name = "formattingRule1";
            // 
            // rptReceivedNote
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.ReportFooter,
            this.PageFooter,
            this.GroupFooter1});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(22, 25, 20, 20);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.tb_ReceivedData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblFormDecsription;
        private DevExpress.XtraReports.UI.XRLabel lblFormNoText;
        private DevExpress.XtraReports.UI.XRLabel lblFormNo;
        private DevExpress.XtraReports.UI.XRLabel lblDate;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyNM;
        private DevExpress.XtraReports.UI.XRLabel lblAddress;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRLabel lblWHAddrTitle;
        private DevExpress.XtraReports.UI.XRLabel lblWarehouseTitle;
        private DevExpress.XtraReports.UI.XRLabel lbl_RecvCommentTitle;
        private DevExpress.XtraReports.UI.XRLabel lblDateTitle;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel lbl_InvoiceNo;
        private DevExpress.XtraReports.UI.XRLabel lblFullnameTitle;
        private DevExpress.XtraReports.UI.XRLabel lblcodeTitle;
        private DevExpress.XtraReports.UI.XRLabel lblobjectInfoTitle;
        private DevExpress.XtraReports.UI.XRLabel lblrecTitle;
        private DevExpress.XtraReports.UI.XRLabel lblQuantityTitle;
        private DevExpress.XtraReports.UI.XRLabel lblpostestoreTitle;
        private DevExpress.XtraReports.UI.XRLabel lblvoucherTitle;
        private DevExpress.XtraReports.UI.XRLabel lblunitPriceTitle;
        private DevExpress.XtraReports.UI.XRLabel lblamountTitle;
        private DevExpress.XtraReports.UI.XRLabel lblUnitTitle;
        private DevExpress.XtraReports.UI.XRTable tb_ReceivedData;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell STANDARD_NM;
        private DevExpress.XtraReports.UI.XRTableCell AMOUNT_CC;
        private DevExpress.XtraReports.UI.XRLabel lblDayTitle;
        private DevExpress.XtraReports.UI.XRLabel lblMonthTitle;
        private DevExpress.XtraReports.UI.XRLabel lblYearTitle;
        private DevExpress.XtraReports.UI.XRLabel lblAttachTitle;
        private DevExpress.XtraReports.UI.XRLabel lblTotalAmoutTitle;
        private DevExpress.XtraReports.UI.XRTableCell PRODUCT_NM;
        private DevExpress.XtraReports.UI.XRTableCell PRODUCT_CD;
        private DevExpress.XtraReports.UI.XRTableCell QUANTITY;
        private DevExpress.XtraReports.UI.XRTableCell UNIT_PRICE_CC;
        private DevExpress.XtraReports.UI.XRLabel lblpresidentTitle;
        private DevExpress.XtraReports.UI.XRLabel lblSignPresident;
        private DevExpress.XtraReports.UI.XRLabel lblChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignDeliverer;
        private DevExpress.XtraReports.UI.XRLabel lblstorekeeperTitle;
        private DevExpress.XtraReports.UI.XRLabel lblPreparedBy;
        private DevExpress.XtraReports.UI.XRLabel lblSignStoreKeeper;
        private DevExpress.XtraReports.UI.XRLabel lblSignPreparedBy;
        private DevExpress.XtraReports.UI.XRLabel lbldelivererTitle;
        private DevExpress.XtraReports.UI.XRLabel lblTotalAmountData;
        private DevExpress.XtraReports.UI.XRLabel lblAttachnoData;
        private DevExpress.XtraReports.UI.XRLabel lblWHAddrData;
        private DevExpress.XtraReports.UI.XRLabel lblWarehouseData;
        private DevExpress.XtraReports.UI.XRLabel lbl_RecvCommentData;
        private DevExpress.XtraReports.UI.XRLabel lblVATDateText;
        private DevExpress.XtraReports.UI.XRLabel lblInvoiceData;
        private DevExpress.XtraReports.UI.XRLabel lblFullnameText;
        private DevExpress.XtraReports.UI.XRTableCell INDEX;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTbSumRow;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalNM;
        private DevExpress.XtraReports.UI.XRTableCell tcAMOUNT_SUM;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
    }
}
