namespace ValvaVio.Jounalandledger
{
	partial class rptInventoryAssets
	{
		private DevExpress.XtraReports.UI.XRTable xrTable1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell xrCell_CHIT_NO_OUT;
		private DevExpress.XtraReports.UI.XRTableCell xrCell_ChitYMD_OUT;
		private DevExpress.XtraReports.UI.XRTableCell xrCell_FA_NM;
		private DevExpress.XtraReports.UI.XRTableCell xrCell_UNIT_NM;
		private DevExpress.XtraReports.UI.XRTableCell xrCell_INPUT_AMOUNT;
		private DevExpress.XtraReports.UI.XRTableCell xrCell_OUTPUT_AMOUNT;
		private DevExpress.XtraReports.UI.XRTableCell xrCell_STOCK_QUANTITY;
		private DevExpress.XtraReports.UI.XRTableCell xrCell_INPUT_QUANTITY;
		private DevExpress.XtraReports.UI.XRTableCell xrCell_OUTPUT_QUANTITY;
		private DevExpress.XtraReports.UI.XRTableCell xrCell_STOCK_AMOUNT;
		private DevExpress.XtraReports.UI.XRTableCell xrCell_REMARK;
		private DevExpress.XtraReports.UI.XRLabel xrHeader_CHIT;
		private DevExpress.XtraReports.UI.XRLabel xrHeader_FA_NM;
		private DevExpress.XtraReports.UI.XRLabel xrHeader_UNIT_NM;
		private DevExpress.XtraReports.UI.XRLabel xrHeader_CHIT_NO_OUT;
		private DevExpress.XtraReports.UI.XRLabel xrHeader_ChitYMD_OUT;
		private DevExpress.XtraReports.UI.XRLabel xrLSignTop2;
		private DevExpress.XtraReports.UI.XRLabel xrRightSignTop;
		private DevExpress.XtraReports.UI.XRLabel xrLSignTop;
		private DevExpress.XtraReports.UI.XRLabel xrRightSignTop2;
		private DevExpress.XtraReports.UI.XRLabel xrCenterSignTop;
		private DevExpress.XtraReports.UI.XRLabel xrCenterSignTop2;
		private DevExpress.XtraReports.UI.XRLabel xrRightSignature;
		private DevExpress.XtraReports.UI.XRLabel xrCenSignature;
		private DevExpress.XtraReports.UI.XRLabel xrLeftSignature;
		public DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		private DevExpress.XtraReports.UI.XRLabel lblMonthTitle;
		private DevExpress.XtraReports.UI.XRLabel lblDayTitle;
		private DevExpress.XtraReports.UI.XRLabel lblYearTitle;
		private DevExpress.XtraReports.UI.XRLabel xrHeader_STOCK;
		private DevExpress.XtraReports.UI.XRLabel xrHeader_STOCK_AMOUNT;
		private DevExpress.XtraReports.UI.XRLabel xrHeader_STOCK_QUANTITY;
		private DevExpress.XtraReports.UI.XRLabel xrHeader_REMARK;
		private DevExpress.XtraReports.UI.XRTable xrTable3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
		private DevExpress.XtraReports.UI.XRLabel xrHeader_OUTPUT_QUANTITY;
		private DevExpress.XtraReports.UI.XRLabel xrHeader_OUTPUT_STOCK;
		private DevExpress.XtraReports.UI.XRLabel xrHeader_OUTPUT_AMOUNT;
		private DevExpress.XtraReports.UI.XRLabel xrHeader_IN_STOCK;
		private DevExpress.XtraReports.UI.XRLabel xrHeader_INPUT_AMOUNT;
		private DevExpress.XtraReports.UI.XRLabel xrHearder_INPUT_QUANTITY;
		private DevExpress.XtraReports.UI.XRLabel xrProduct_lbl;
		private DevExpress.XtraReports.UI.XRLabel xrProduct;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;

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

		private DevExpress.XtraReports.UI.DetailBand Detail;

		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.XRLabel xrLeftTitle;
		private DevExpress.XtraReports.UI.XRLabel xrTitle;
		private DevExpress.XtraReports.UI.XRLabel xrRightTitle;
		private DevExpress.XtraReports.UI.XRLabel xrDate;
		private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
		private DevExpress.XtraReports.UI.XRLabel xrRightTitle2;
		private DevExpress.XtraReports.UI.XRLabel xrLeftTitleTop;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private dsJounalledger dsJounalledger1;
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCell_CHIT_NO_OUT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCell_ChitYMD_OUT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCell_FA_NM = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCell_UNIT_NM = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCell_INPUT_QUANTITY = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCell_INPUT_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCell_OUTPUT_QUANTITY = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCell_OUTPUT_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCell_STOCK_QUANTITY = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCell_STOCK_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCell_REMARK = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrProduct_lbl = new DevExpress.XtraReports.UI.XRLabel();
            this.xrProduct = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeader_OUTPUT_QUANTITY = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_OUTPUT_STOCK = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_OUTPUT_AMOUNT = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_IN_STOCK = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_INPUT_AMOUNT = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHearder_INPUT_QUANTITY = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_STOCK = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_STOCK_AMOUNT = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_STOCK_QUANTITY = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_REMARK = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_FA_NM = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_UNIT_NM = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_CHIT_NO_OUT = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_ChitYMD_OUT = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_CHIT = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLeftTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLeftTitleTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightTitle2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMonthTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDayTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYearTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSignTop2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightSignTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLeftSignature = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSignTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightSignTop2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCenterSignTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCenterSignTop2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightSignature = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCenSignature = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.dsJounalledger1 = new dsJounalledger();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsJounalledger1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1068F, 25F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCell_CHIT_NO_OUT,
            this.xrCell_ChitYMD_OUT,
            this.xrCell_FA_NM,
            this.xrCell_UNIT_NM,
            this.xrCell_INPUT_QUANTITY,
            this.xrCell_INPUT_AMOUNT,
            this.xrCell_OUTPUT_QUANTITY,
            this.xrCell_OUTPUT_AMOUNT,
            this.xrCell_STOCK_QUANTITY,
            this.xrCell_STOCK_AMOUNT,
            this.xrCell_REMARK});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // xrCell_CHIT_NO_OUT
            // 
            this.xrCell_CHIT_NO_OUT.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCell_CHIT_NO_OUT.Name = "xrCell_CHIT_NO_OUT";
            this.xrCell_CHIT_NO_OUT.StylePriority.UseBorders = false;
            this.xrCell_CHIT_NO_OUT.StylePriority.UseTextAlignment = false;
            this.xrCell_CHIT_NO_OUT.Text = "xrCell_ChitNo";
            this.xrCell_CHIT_NO_OUT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCell_CHIT_NO_OUT.Weight = 0.7484109588232355;
            // 
            // xrCell_ChitYMD_OUT
            // 
            this.xrCell_ChitYMD_OUT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCell_ChitYMD_OUT.Name = "xrCell_ChitYMD_OUT";
            this.xrCell_ChitYMD_OUT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrCell_ChitYMD_OUT.StylePriority.UseBorders = false;
            this.xrCell_ChitYMD_OUT.StylePriority.UsePadding = false;
            this.xrCell_ChitYMD_OUT.StylePriority.UseTextAlignment = false;
            this.xrCell_ChitYMD_OUT.Text = "xrCell_ChitYMD";
            this.xrCell_ChitYMD_OUT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCell_ChitYMD_OUT.Weight = 1.2372058411609048;
            // 
            // xrCell_FA_NM
            // 
            this.xrCell_FA_NM.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCell_FA_NM.Name = "xrCell_FA_NM";
            this.xrCell_FA_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrCell_FA_NM.StylePriority.UseBorders = false;
            this.xrCell_FA_NM.StylePriority.UsePadding = false;
            this.xrCell_FA_NM.StylePriority.UseTextAlignment = false;
            this.xrCell_FA_NM.Text = "xrCell_AccCD";
            this.xrCell_FA_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCell_FA_NM.Weight = 1.5414833916623931;
            // 
            // xrCell_UNIT_NM
            // 
            this.xrCell_UNIT_NM.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCell_UNIT_NM.Name = "xrCell_UNIT_NM";
            this.xrCell_UNIT_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrCell_UNIT_NM.StylePriority.UseBorders = false;
            this.xrCell_UNIT_NM.StylePriority.UsePadding = false;
            this.xrCell_UNIT_NM.StylePriority.UseTextAlignment = false;
            this.xrCell_UNIT_NM.Text = "xrCellDebit";
            this.xrCell_UNIT_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCell_UNIT_NM.Weight = 1.0313929188215685;
            // 
            // xrCell_INPUT_QUANTITY
            // 
            this.xrCell_INPUT_QUANTITY.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCell_INPUT_QUANTITY.Name = "xrCell_INPUT_QUANTITY";
            this.xrCell_INPUT_QUANTITY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrCell_INPUT_QUANTITY.StylePriority.UseBorders = false;
            this.xrCell_INPUT_QUANTITY.StylePriority.UsePadding = false;
            this.xrCell_INPUT_QUANTITY.StylePriority.UseTextAlignment = false;
            this.xrCell_INPUT_QUANTITY.Text = "xrCellDebitFC";
            this.xrCell_INPUT_QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCell_INPUT_QUANTITY.Weight = 0.925468377169615;
            // 
            // xrCell_INPUT_AMOUNT
            // 
            this.xrCell_INPUT_AMOUNT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCell_INPUT_AMOUNT.Name = "xrCell_INPUT_AMOUNT";
            this.xrCell_INPUT_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrCell_INPUT_AMOUNT.StylePriority.UseBorders = false;
            this.xrCell_INPUT_AMOUNT.StylePriority.UsePadding = false;
            this.xrCell_INPUT_AMOUNT.StylePriority.UseTextAlignment = false;
            this.xrCell_INPUT_AMOUNT.Text = "xrCellCredit";
            this.xrCell_INPUT_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCell_INPUT_AMOUNT.Weight = 1.1237474247208588;
            // 
            // xrCell_OUTPUT_QUANTITY
            // 
            this.xrCell_OUTPUT_QUANTITY.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCell_OUTPUT_QUANTITY.Name = "xrCell_OUTPUT_QUANTITY";
            this.xrCell_OUTPUT_QUANTITY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrCell_OUTPUT_QUANTITY.StylePriority.UseBorders = false;
            this.xrCell_OUTPUT_QUANTITY.StylePriority.UsePadding = false;
            this.xrCell_OUTPUT_QUANTITY.StylePriority.UseTextAlignment = false;
            this.xrCell_OUTPUT_QUANTITY.Text = "xrCellCreditFC";
            this.xrCell_OUTPUT_QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCell_OUTPUT_QUANTITY.Weight = 0.9197414621505897;
            // 
            // xrCell_OUTPUT_AMOUNT
            // 
            this.xrCell_OUTPUT_AMOUNT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCell_OUTPUT_AMOUNT.Name = "xrCell_OUTPUT_AMOUNT";
            this.xrCell_OUTPUT_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrCell_OUTPUT_AMOUNT.StylePriority.UseBorders = false;
            this.xrCell_OUTPUT_AMOUNT.StylePriority.UsePadding = false;
            this.xrCell_OUTPUT_AMOUNT.StylePriority.UseTextAlignment = false;
            this.xrCell_OUTPUT_AMOUNT.Text = "xrCellBalDe";
            this.xrCell_OUTPUT_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCell_OUTPUT_AMOUNT.Weight = 1.1000289424842125;
            // 
            // xrCell_STOCK_QUANTITY
            // 
            this.xrCell_STOCK_QUANTITY.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCell_STOCK_QUANTITY.Name = "xrCell_STOCK_QUANTITY";
            this.xrCell_STOCK_QUANTITY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrCell_STOCK_QUANTITY.StylePriority.UseBorders = false;
            this.xrCell_STOCK_QUANTITY.StylePriority.UsePadding = false;
            this.xrCell_STOCK_QUANTITY.StylePriority.UseTextAlignment = false;
            this.xrCell_STOCK_QUANTITY.Text = "xrCellBalCre";
            this.xrCell_STOCK_QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCell_STOCK_QUANTITY.Weight = 0.9461115909001152;
            // 
            // xrCell_STOCK_AMOUNT
            // 
            this.xrCell_STOCK_AMOUNT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCell_STOCK_AMOUNT.Name = "xrCell_STOCK_AMOUNT";
            this.xrCell_STOCK_AMOUNT.StylePriority.UseBorders = false;
            this.xrCell_STOCK_AMOUNT.StylePriority.UseTextAlignment = false;
            this.xrCell_STOCK_AMOUNT.Text = "xrTableCell1";
            this.xrCell_STOCK_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCell_STOCK_AMOUNT.Weight = 1.092628331135367;
            // 
            // xrCell_REMARK
            // 
            this.xrCell_REMARK.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCell_REMARK.Name = "xrCell_REMARK";
            this.xrCell_REMARK.StylePriority.UseBorders = false;
            this.xrCell_REMARK.StylePriority.UseTextAlignment = false;
            this.xrCell_REMARK.Text = "xrTableCell2";
            this.xrCell_REMARK.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCell_REMARK.Weight = 0.8383891921703195;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrProduct_lbl,
            this.xrProduct,
            this.xrTable3,
            this.xrHeader_OUTPUT_QUANTITY,
            this.xrHeader_OUTPUT_STOCK,
            this.xrHeader_OUTPUT_AMOUNT,
            this.xrHeader_IN_STOCK,
            this.xrHeader_INPUT_AMOUNT,
            this.xrHearder_INPUT_QUANTITY,
            this.xrHeader_STOCK,
            this.xrHeader_STOCK_AMOUNT,
            this.xrHeader_STOCK_QUANTITY,
            this.xrHeader_REMARK,
            this.xrHeader_FA_NM,
            this.xrHeader_UNIT_NM,
            this.xrHeader_CHIT_NO_OUT,
            this.xrHeader_ChitYMD_OUT,
            this.xrHeader_CHIT});
            this.GroupHeader1.HeightF = 166.545F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrProduct_lbl
            // 
            this.xrProduct_lbl.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrProduct_lbl.LocationFloat = new DevExpress.Utils.PointFloat(140.158F, 0F);
            this.xrProduct_lbl.Name = "xrProduct_lbl";
            this.xrProduct_lbl.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrProduct_lbl.SizeF = new System.Drawing.SizeF(451.8188F, 17.70834F);
            this.xrProduct_lbl.StylePriority.UseFont = false;
            this.xrProduct_lbl.StylePriority.UseTextAlignment = false;
            this.xrProduct_lbl.Text = "Tên, quy cách nguyên liệu, vật liệu, công cụ, dụng cụ (sản phẩm, hàng hóa)";
            this.xrProduct_lbl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrProduct
            // 
            this.xrProduct.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrProduct.LocationFloat = new DevExpress.Utils.PointFloat(613.4092F, 0F);
            this.xrProduct.Name = "xrProduct";
            this.xrProduct.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrProduct.SizeF = new System.Drawing.SizeF(331.2838F, 17.70834F);
            this.xrProduct.StylePriority.UseFont = false;
            this.xrProduct.StylePriority.UseTextAlignment = false;
            this.xrProduct.Text = "xrProduct";
            this.xrProduct.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable3
            // 
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 141.2636F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(1068F, 25.28139F);
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell7,
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell15,
            this.xrTableCell16,
            this.xrTableCell17});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "A";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 0.7484109588232355;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "B";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 1.2372058411609048;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "C";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 1.5414833916623931;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.StylePriority.UsePadding = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "1";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell8.Weight = 1.0313929188215685;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.StylePriority.UsePadding = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "2";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell9.Weight = 0.925468377169615;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UsePadding = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "3=1x2";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell10.Weight = 1.1237467672437302;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell11.StylePriority.UseBorders = false;
            this.xrTableCell11.StylePriority.UsePadding = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "4";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell11.Weight = 0.9197421196277182;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.StylePriority.UsePadding = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "5= (1x4)";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell12.Weight = 1.1000289424842125;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.StylePriority.UsePadding = false;
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.Text = "6";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell15.Weight = 0.9461115909001152;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StylePriority.UseBorders = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "7= (1x6)";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell16.Weight = 1.092628331135367;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.Text = "8";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell17.Weight = 0.8383891921703195;
            // 
            // xrHeader_OUTPUT_QUANTITY
            // 
            this.xrHeader_OUTPUT_QUANTITY.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_OUTPUT_QUANTITY.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_OUTPUT_QUANTITY.LocationFloat = new DevExpress.Utils.PointFloat(613.2075F, 72.3053F);
            this.xrHeader_OUTPUT_QUANTITY.Name = "xrHeader_OUTPUT_QUANTITY";
            this.xrHeader_OUTPUT_QUANTITY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_OUTPUT_QUANTITY.SizeF = new System.Drawing.SizeF(85.5835F, 68.95834F);
            this.xrHeader_OUTPUT_QUANTITY.StylePriority.UseBorders = false;
            this.xrHeader_OUTPUT_QUANTITY.StylePriority.UseFont = false;
            this.xrHeader_OUTPUT_QUANTITY.StylePriority.UseTextAlignment = false;
            this.xrHeader_OUTPUT_QUANTITY.Target = "Số lượng";
            this.xrHeader_OUTPUT_QUANTITY.Text = "Số lượng";
            this.xrHeader_OUTPUT_QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_OUTPUT_STOCK
            // 
            this.xrHeader_OUTPUT_STOCK.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_OUTPUT_STOCK.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_OUTPUT_STOCK.LocationFloat = new DevExpress.Utils.PointFloat(613.2075F, 40.63529F);
            this.xrHeader_OUTPUT_STOCK.Name = "xrHeader_OUTPUT_STOCK";
            this.xrHeader_OUTPUT_STOCK.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_OUTPUT_STOCK.SizeF = new System.Drawing.SizeF(187.7018F, 31.67F);
            this.xrHeader_OUTPUT_STOCK.StylePriority.UseBorders = false;
            this.xrHeader_OUTPUT_STOCK.StylePriority.UseFont = false;
            this.xrHeader_OUTPUT_STOCK.StylePriority.UseTextAlignment = false;
            this.xrHeader_OUTPUT_STOCK.Text = "Xuất";
            this.xrHeader_OUTPUT_STOCK.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_OUTPUT_AMOUNT
            // 
            this.xrHeader_OUTPUT_AMOUNT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_OUTPUT_AMOUNT.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_OUTPUT_AMOUNT.LocationFloat = new DevExpress.Utils.PointFloat(698.791F, 72.3053F);
            this.xrHeader_OUTPUT_AMOUNT.Name = "xrHeader_OUTPUT_AMOUNT";
            this.xrHeader_OUTPUT_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_OUTPUT_AMOUNT.SizeF = new System.Drawing.SizeF(102.1183F, 68.95834F);
            this.xrHeader_OUTPUT_AMOUNT.StylePriority.UseBorders = false;
            this.xrHeader_OUTPUT_AMOUNT.StylePriority.UseFont = false;
            this.xrHeader_OUTPUT_AMOUNT.StylePriority.UseTextAlignment = false;
            this.xrHeader_OUTPUT_AMOUNT.Text = "Thành tiền";
            this.xrHeader_OUTPUT_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_IN_STOCK
            // 
            this.xrHeader_IN_STOCK.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_IN_STOCK.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_IN_STOCK.LocationFloat = new DevExpress.Utils.PointFloat(423.1755F, 40.6353F);
            this.xrHeader_IN_STOCK.Name = "xrHeader_IN_STOCK";
            this.xrHeader_IN_STOCK.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_IN_STOCK.SizeF = new System.Drawing.SizeF(190.0319F, 31.67F);
            this.xrHeader_IN_STOCK.StylePriority.UseBorders = false;
            this.xrHeader_IN_STOCK.StylePriority.UseFont = false;
            this.xrHeader_IN_STOCK.StylePriority.UseTextAlignment = false;
            this.xrHeader_IN_STOCK.Text = "Nhập";
            this.xrHeader_IN_STOCK.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_INPUT_AMOUNT
            // 
            this.xrHeader_INPUT_AMOUNT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_INPUT_AMOUNT.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_INPUT_AMOUNT.LocationFloat = new DevExpress.Utils.PointFloat(509.0891F, 72.3053F);
            this.xrHeader_INPUT_AMOUNT.Name = "xrHeader_INPUT_AMOUNT";
            this.xrHeader_INPUT_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_INPUT_AMOUNT.SizeF = new System.Drawing.SizeF(104.1184F, 68.95834F);
            this.xrHeader_INPUT_AMOUNT.StylePriority.UseBorders = false;
            this.xrHeader_INPUT_AMOUNT.StylePriority.UseFont = false;
            this.xrHeader_INPUT_AMOUNT.StylePriority.UseTextAlignment = false;
            this.xrHeader_INPUT_AMOUNT.Text = "Thành tiền";
            this.xrHeader_INPUT_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHearder_INPUT_QUANTITY
            // 
            this.xrHearder_INPUT_QUANTITY.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHearder_INPUT_QUANTITY.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHearder_INPUT_QUANTITY.LocationFloat = new DevExpress.Utils.PointFloat(423.1755F, 72.3053F);
            this.xrHearder_INPUT_QUANTITY.Name = "xrHearder_INPUT_QUANTITY";
            this.xrHearder_INPUT_QUANTITY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHearder_INPUT_QUANTITY.SizeF = new System.Drawing.SizeF(85.91345F, 68.95834F);
            this.xrHearder_INPUT_QUANTITY.StylePriority.UseBorders = false;
            this.xrHearder_INPUT_QUANTITY.StylePriority.UseFont = false;
            this.xrHearder_INPUT_QUANTITY.StylePriority.UseTextAlignment = false;
            this.xrHearder_INPUT_QUANTITY.Target = "Số lượng";
            this.xrHearder_INPUT_QUANTITY.Text = "Số lượng";
            this.xrHearder_INPUT_QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_STOCK
            // 
            this.xrHeader_STOCK.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_STOCK.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_STOCK.LocationFloat = new DevExpress.Utils.PointFloat(800.9091F, 40.6353F);
            this.xrHeader_STOCK.Name = "xrHeader_STOCK";
            this.xrHeader_STOCK.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_STOCK.SizeF = new System.Drawing.SizeF(189.2613F, 31.67F);
            this.xrHeader_STOCK.StylePriority.UseBorders = false;
            this.xrHeader_STOCK.StylePriority.UseFont = false;
            this.xrHeader_STOCK.StylePriority.UseTextAlignment = false;
            this.xrHeader_STOCK.Text = "Tồn";
            this.xrHeader_STOCK.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_STOCK_AMOUNT
            // 
            this.xrHeader_STOCK_AMOUNT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_STOCK_AMOUNT.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_STOCK_AMOUNT.LocationFloat = new DevExpress.Utils.PointFloat(888.739F, 72.3053F);
            this.xrHeader_STOCK_AMOUNT.Name = "xrHeader_STOCK_AMOUNT";
            this.xrHeader_STOCK_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_STOCK_AMOUNT.SizeF = new System.Drawing.SizeF(101.4313F, 68.95822F);
            this.xrHeader_STOCK_AMOUNT.StylePriority.UseBorders = false;
            this.xrHeader_STOCK_AMOUNT.StylePriority.UseFont = false;
            this.xrHeader_STOCK_AMOUNT.StylePriority.UseTextAlignment = false;
            this.xrHeader_STOCK_AMOUNT.Text = "Thành tiền";
            this.xrHeader_STOCK_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_STOCK_QUANTITY
            // 
            this.xrHeader_STOCK_QUANTITY.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_STOCK_QUANTITY.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_STOCK_QUANTITY.LocationFloat = new DevExpress.Utils.PointFloat(800.9091F, 72.3053F);
            this.xrHeader_STOCK_QUANTITY.Name = "xrHeader_STOCK_QUANTITY";
            this.xrHeader_STOCK_QUANTITY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_STOCK_QUANTITY.SizeF = new System.Drawing.SizeF(87.82996F, 68.95822F);
            this.xrHeader_STOCK_QUANTITY.StylePriority.UseBorders = false;
            this.xrHeader_STOCK_QUANTITY.StylePriority.UseFont = false;
            this.xrHeader_STOCK_QUANTITY.StylePriority.UseTextAlignment = false;
            this.xrHeader_STOCK_QUANTITY.Target = "Số lượng";
            this.xrHeader_STOCK_QUANTITY.Text = "Số lượng";
            this.xrHeader_STOCK_QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_REMARK
            // 
            this.xrHeader_REMARK.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_REMARK.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_REMARK.LocationFloat = new DevExpress.Utils.PointFloat(990.1704F, 40.6353F);
            this.xrHeader_REMARK.Name = "xrHeader_REMARK";
            this.xrHeader_REMARK.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_REMARK.SizeF = new System.Drawing.SizeF(77.82947F, 100.6214F);
            this.xrHeader_REMARK.StylePriority.UseBorders = false;
            this.xrHeader_REMARK.StylePriority.UseFont = false;
            this.xrHeader_REMARK.StylePriority.UseTextAlignment = false;
            this.xrHeader_REMARK.Text = "Ghi chú";
            this.xrHeader_REMARK.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_FA_NM
            // 
            this.xrHeader_FA_NM.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_FA_NM.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_FA_NM.LocationFloat = new DevExpress.Utils.PointFloat(184.3295F, 40.6353F);
            this.xrHeader_FA_NM.Name = "xrHeader_FA_NM";
            this.xrHeader_FA_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_FA_NM.SizeF = new System.Drawing.SizeF(143.0995F, 100.625F);
            this.xrHeader_FA_NM.StylePriority.UseBorders = false;
            this.xrHeader_FA_NM.StylePriority.UseFont = false;
            this.xrHeader_FA_NM.StylePriority.UseTextAlignment = false;
            this.xrHeader_FA_NM.Text = "Diễn giải";
            this.xrHeader_FA_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_UNIT_NM
            // 
            this.xrHeader_UNIT_NM.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_UNIT_NM.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_UNIT_NM.LocationFloat = new DevExpress.Utils.PointFloat(327.5295F, 40.6353F);
            this.xrHeader_UNIT_NM.Name = "xrHeader_UNIT_NM";
            this.xrHeader_UNIT_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_UNIT_NM.SizeF = new System.Drawing.SizeF(95.64609F, 100.6249F);
            this.xrHeader_UNIT_NM.StylePriority.UseBorders = false;
            this.xrHeader_UNIT_NM.StylePriority.UseFont = false;
            this.xrHeader_UNIT_NM.StylePriority.UseTextAlignment = false;
            this.xrHeader_UNIT_NM.Text = "Đơn giá";
            this.xrHeader_UNIT_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_CHIT_NO_OUT
            // 
            this.xrHeader_CHIT_NO_OUT.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_CHIT_NO_OUT.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_CHIT_NO_OUT.LocationFloat = new DevExpress.Utils.PointFloat(0F, 72.30533F);
            this.xrHeader_CHIT_NO_OUT.Name = "xrHeader_CHIT_NO_OUT";
            this.xrHeader_CHIT_NO_OUT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_CHIT_NO_OUT.SizeF = new System.Drawing.SizeF(69.47673F, 68.95132F);
            this.xrHeader_CHIT_NO_OUT.StylePriority.UseBorders = false;
            this.xrHeader_CHIT_NO_OUT.StylePriority.UseFont = false;
            this.xrHeader_CHIT_NO_OUT.StylePriority.UseTextAlignment = false;
            this.xrHeader_CHIT_NO_OUT.Text = "Số hiệu";
            this.xrHeader_CHIT_NO_OUT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_ChitYMD_OUT
            // 
            this.xrHeader_ChitYMD_OUT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_ChitYMD_OUT.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_ChitYMD_OUT.LocationFloat = new DevExpress.Utils.PointFloat(69.47667F, 72.30533F);
            this.xrHeader_ChitYMD_OUT.Name = "xrHeader_ChitYMD_OUT";
            this.xrHeader_ChitYMD_OUT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_ChitYMD_OUT.SizeF = new System.Drawing.SizeF(114.8528F, 68.95135F);
            this.xrHeader_ChitYMD_OUT.StylePriority.UseBorders = false;
            this.xrHeader_ChitYMD_OUT.StylePriority.UseFont = false;
            this.xrHeader_ChitYMD_OUT.StylePriority.UseTextAlignment = false;
            this.xrHeader_ChitYMD_OUT.Text = "Ngày tháng";
            this.xrHeader_ChitYMD_OUT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_CHIT
            // 
            this.xrHeader_CHIT.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeader_CHIT.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_CHIT.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40.625F);
            this.xrHeader_CHIT.Name = "xrHeader_CHIT";
            this.xrHeader_CHIT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_CHIT.SizeF = new System.Drawing.SizeF(184.3295F, 31.66666F);
            this.xrHeader_CHIT.StylePriority.UseBorders = false;
            this.xrHeader_CHIT.StylePriority.UseFont = false;
            this.xrHeader_CHIT.StylePriority.UseTextAlignment = false;
            this.xrHeader_CHIT.Text = "Chứng từ";
            this.xrHeader_CHIT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrDate
            // 
            this.xrDate.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 129.6078F);
            this.xrDate.Name = "xrDate";
            this.xrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDate.SizeF = new System.Drawing.SizeF(1058F, 28.91431F);
            this.xrDate.StylePriority.UseFont = false;
            this.xrDate.StylePriority.UseTextAlignment = false;
            this.xrDate.Text = "xrDate";
            this.xrDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTitle
            // 
            this.xrTitle.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.xrTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 90.85134F);
            this.xrTitle.Name = "xrTitle";
            this.xrTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTitle.SizeF = new System.Drawing.SizeF(1058F, 38.75645F);
            this.xrTitle.StylePriority.UseFont = false;
            this.xrTitle.StylePriority.UseTextAlignment = false;
            this.xrTitle.Text = "xrTitle";
            this.xrTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRightTitle
            // 
            this.xrRightTitle.LocationFloat = new DevExpress.Utils.PointFloat(727.606F, 0F);
            this.xrRightTitle.Name = "xrRightTitle";
            this.xrRightTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightTitle.SizeF = new System.Drawing.SizeF(330.3934F, 20.62498F);
            this.xrRightTitle.StylePriority.UseTextAlignment = false;
            this.xrRightTitle.Text = "xrLabel1";
            this.xrRightTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLeftTitle
            // 
            this.xrLeftTitle.LocationFloat = new DevExpress.Utils.PointFloat(0.9995381F, 20.62499F);
            this.xrLeftTitle.Name = "xrLeftTitle";
            this.xrLeftTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftTitle.SizeF = new System.Drawing.SizeF(432.2917F, 57.29166F);
            this.xrLeftTitle.Text = "xrLeftTitle";
            // 
            // xrLeftTitleTop
            // 
            this.xrLeftTitleTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLeftTitleTop.LocationFloat = new DevExpress.Utils.PointFloat(0.9995381F, 0F);
            this.xrLeftTitleTop.Name = "xrLeftTitleTop";
            this.xrLeftTitleTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftTitleTop.SizeF = new System.Drawing.SizeF(432.2917F, 20.62498F);
            this.xrLeftTitleTop.StylePriority.UseFont = false;
            this.xrLeftTitleTop.StylePriority.UseTextAlignment = false;
            this.xrLeftTitleTop.Text = "xrLeftTitleTop";
            this.xrLeftTitleTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRightTitle2
            // 
            this.xrRightTitle2.LocationFloat = new DevExpress.Utils.PointFloat(727.6066F, 20.62499F);
            this.xrRightTitle2.Name = "xrRightTitle2";
            this.xrRightTitle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightTitle2.SizeF = new System.Drawing.SizeF(330.3934F, 57.29F);
            this.xrRightTitle2.StylePriority.UseTextAlignment = false;
            this.xrRightTitle2.Text = "xrRightTitle2";
            this.xrRightTitle2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblMonthTitle
            // 
            this.lblMonthTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(852.3915F, 0F);
            this.lblMonthTitle.Name = "lblMonthTitle";
            this.lblMonthTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMonthTitle.SizeF = new System.Drawing.SizeF(101.3016F, 23F);
            this.lblMonthTitle.StylePriority.UseFont = false;
            this.lblMonthTitle.StylePriority.UseTextAlignment = false;
            this.lblMonthTitle.Text = "Month";
            this.lblMonthTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblDayTitle
            // 
            this.lblDayTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDayTitle.LocationFloat = new DevExpress.Utils.PointFloat(741.6626F, 0F);
            this.lblDayTitle.Name = "lblDayTitle";
            this.lblDayTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDayTitle.SizeF = new System.Drawing.SizeF(110.7288F, 23F);
            this.lblDayTitle.StylePriority.UseFont = false;
            this.lblDayTitle.StylePriority.UseTextAlignment = false;
            this.lblDayTitle.Text = "Day";
            this.lblDayTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblYearTitle
            // 
            this.lblYearTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblYearTitle.LocationFloat = new DevExpress.Utils.PointFloat(953.6931F, 0F);
            this.lblYearTitle.Name = "lblYearTitle";
            this.lblYearTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYearTitle.SizeF = new System.Drawing.SizeF(113.3071F, 23F);
            this.lblYearTitle.StylePriority.UseFont = false;
            this.lblYearTitle.StylePriority.UseTextAlignment = false;
            this.lblYearTitle.Text = "Year";
            this.lblYearTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSignTop2
            // 
            this.xrLSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrLSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(27.0834F, 53.83332F);
            this.xrLSignTop2.Name = "xrLSignTop2";
            this.xrLSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSignTop2.SizeF = new System.Drawing.SizeF(309.3457F, 23.95833F);
            this.xrLSignTop2.StylePriority.UseFont = false;
            this.xrLSignTop2.StylePriority.UseTextAlignment = false;
            this.xrLSignTop2.Text = "xrLSignTop";
            this.xrLSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRightSignTop
            // 
            this.xrRightSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrRightSignTop.LocationFloat = new DevExpress.Utils.PointFloat(741.6625F, 30.83331F);
            this.xrRightSignTop.Name = "xrRightSignTop";
            this.xrRightSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignTop.SizeF = new System.Drawing.SizeF(325.3376F, 23F);
            this.xrRightSignTop.StylePriority.UseFont = false;
            this.xrRightSignTop.StylePriority.UseTextAlignment = false;
            this.xrRightSignTop.Text = "xrLabel1";
            this.xrRightSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLeftSignature
            // 
            this.xrLeftSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLeftSignature.LocationFloat = new DevExpress.Utils.PointFloat(27.0834F, 128.3333F);
            this.xrLeftSignature.Name = "xrLeftSignature";
            this.xrLeftSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftSignature.SizeF = new System.Drawing.SizeF(309.3457F, 23.00002F);
            this.xrLeftSignature.StylePriority.UseFont = false;
            this.xrLeftSignature.StylePriority.UseTextAlignment = false;
            this.xrLeftSignature.Text = "xrLeftSignature";
            this.xrLeftSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSignTop
            // 
            this.xrLSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLSignTop.LocationFloat = new DevExpress.Utils.PointFloat(27.0834F, 30.83331F);
            this.xrLSignTop.Name = "xrLSignTop";
            this.xrLSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSignTop.SizeF = new System.Drawing.SizeF(309.3457F, 23F);
            this.xrLSignTop.StylePriority.UseFont = false;
            this.xrLSignTop.StylePriority.UseTextAlignment = false;
            this.xrLSignTop.Text = "xrLSignTop";
            this.xrLSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRightSignTop2
            // 
            this.xrRightSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRightSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(741.6628F, 53.83332F);
            this.xrRightSignTop2.Name = "xrRightSignTop2";
            this.xrRightSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignTop2.SizeF = new System.Drawing.SizeF(325.3373F, 23.95833F);
            this.xrRightSignTop2.StylePriority.UseFont = false;
            this.xrRightSignTop2.StylePriority.UseTextAlignment = false;
            this.xrRightSignTop2.Text = "xrLabel1";
            this.xrRightSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenterSignTop
            // 
            this.xrCenterSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCenterSignTop.LocationFloat = new DevExpress.Utils.PointFloat(336.4291F, 30.83331F);
            this.xrCenterSignTop.Name = "xrCenterSignTop";
            this.xrCenterSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenterSignTop.SizeF = new System.Drawing.SizeF(405.2334F, 23F);
            this.xrCenterSignTop.StylePriority.UseFont = false;
            this.xrCenterSignTop.StylePriority.UseTextAlignment = false;
            this.xrCenterSignTop.Text = "xrLabel1";
            this.xrCenterSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenterSignTop2
            // 
            this.xrCenterSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrCenterSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(336.429F, 53.83332F);
            this.xrCenterSignTop2.Name = "xrCenterSignTop2";
            this.xrCenterSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenterSignTop2.SizeF = new System.Drawing.SizeF(405.2336F, 23.9583F);
            this.xrCenterSignTop2.StylePriority.UseFont = false;
            this.xrCenterSignTop2.StylePriority.UseTextAlignment = false;
            this.xrCenterSignTop2.Text = "xrLabel1";
            this.xrCenterSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRightSignature
            // 
            this.xrRightSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrRightSignature.LocationFloat = new DevExpress.Utils.PointFloat(741.6625F, 128.3333F);
            this.xrRightSignature.Name = "xrRightSignature";
            this.xrRightSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignature.SizeF = new System.Drawing.SizeF(325.3376F, 23.00002F);
            this.xrRightSignature.StylePriority.UseFont = false;
            this.xrRightSignature.StylePriority.UseTextAlignment = false;
            this.xrRightSignature.Text = "xrRightSignature";
            this.xrRightSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenSignature
            // 
            this.xrCenSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCenSignature.LocationFloat = new DevExpress.Utils.PointFloat(336.4291F, 128.3333F);
            this.xrCenSignature.Name = "xrCenSignature";
            this.xrCenSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenSignature.SizeF = new System.Drawing.SizeF(405.2334F, 23.00002F);
            this.xrCenSignature.StylePriority.UseFont = false;
            this.xrCenSignature.StylePriority.UseTextAlignment = false;
            this.xrCenSignature.Text = "xrCenSignature";
            this.xrCenSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // formattingRule1
            // 
            this.formattingRule1.Condition = "StartsWith(\'[DESCRIPTION_VIET]\', \'*\')==True Or StartsWith(\'[DESCRIPTION_VIET]\', " +
        "\' *\')==True";
            // 
            // 
            // 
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
            // dsJounalledger1
            // 
            this.dsJounalledger1.DataSetName = "dsJounalledger";
            this.dsJounalledger1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo2,
            this.lblYearTitle,
            this.lblDayTitle,
            this.lblMonthTitle,
            this.xrLSignTop2,
            this.xrRightSignTop,
            this.xrLeftSignature,
            this.xrLSignTop,
            this.xrRightSignTop2,
            this.xrCenterSignTop,
            this.xrCenterSignTop2,
            this.xrCenSignature,
            this.xrRightSignature});
            this.GroupFooter1.HeightF = 152.0833F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrDate,
            this.xrLeftTitleTop,
            this.xrLeftTitle,
            this.xrRightTitle,
            this.xrTitle,
            this.xrRightTitle2});
            this.PageHeader.HeightF = 158.5221F;
            this.PageHeader.Name = "PageHeader";
            // 
            // ReportHeader
            // 
            this.ReportHeader.HeightF = 160.4167F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Visible = false;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrPageInfo2.Format = "Sổ này có {0} trang, đánh dấu từ trang 01 đến trang {0}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(27.0834F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.Total;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(696.5367F, 23F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrPageInfo1.Format = "{0:0#}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(484F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rptInventoryAssets
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.PageFooter,
            this.GroupFooter1,
            this.PageHeader,
            this.ReportHeader});
            this.DataMember = "tbcustomdetailledger";
            this.DataSource = this.dsJounalledger1;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(75, 26, 0, 0);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.SnapToGrid = false;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsJounalledger1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
	}
}
