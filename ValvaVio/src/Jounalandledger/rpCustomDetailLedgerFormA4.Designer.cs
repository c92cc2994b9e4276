namespace ValvaVio.Jounalandledger
{
    partial class rpCustomDetailLedgerFormA4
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
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrCell_ChitNo = new DevExpress.XtraReports.UI.XRTableCell();
            xrCell_ChitYMD = new DevExpress.XtraReports.UI.XRTableCell();
            xrCell_Description = new DevExpress.XtraReports.UI.XRTableCell();
            xrCell_AccCD = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellDebit = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellCredit = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellBalDebit = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellBalCredit = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrHeader_Balance = new DevExpress.XtraReports.UI.XRLabel();
            xrHeader_Movement = new DevExpress.XtraReports.UI.XRLabel();
            xrHeader_BalCredit = new DevExpress.XtraReports.UI.XRLabel();
            xrHeader_BalDebtor = new DevExpress.XtraReports.UI.XRLabel();
            xrHeader_Credit = new DevExpress.XtraReports.UI.XRLabel();
            xrHeader_Debit = new DevExpress.XtraReports.UI.XRLabel();
            xrHeader_AccCD = new DevExpress.XtraReports.UI.XRLabel();
            xrHeader_ChitYMD = new DevExpress.XtraReports.UI.XRLabel();
            xrHeader_ChitNo = new DevExpress.XtraReports.UI.XRLabel();
            xrHeader_Description = new DevExpress.XtraReports.UI.XRLabel();
            xrHeader_Voucher = new DevExpress.XtraReports.UI.XRLabel();
            xrGroupText = new DevExpress.XtraReports.UI.XRLabel();
            xrVND = new DevExpress.XtraReports.UI.XRLabel();
            xrDate = new DevExpress.XtraReports.UI.XRLabel();
            xrTitle = new DevExpress.XtraReports.UI.XRLabel();
            xrRightTitle = new DevExpress.XtraReports.UI.XRLabel();
            xrLeftTitle = new DevExpress.XtraReports.UI.XRLabel();
            xrRightSignTop = new DevExpress.XtraReports.UI.XRLabel();
            xrCenterSignTop = new DevExpress.XtraReports.UI.XRLabel();
            xrLSignTop = new DevExpress.XtraReports.UI.XRLabel();
            xrLeftSignature = new DevExpress.XtraReports.UI.XRLabel();
            xrCenSignature = new DevExpress.XtraReports.UI.XRLabel();
            xrRightSignature = new DevExpress.XtraReports.UI.XRLabel();
            GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrAccCD = new DevExpress.XtraReports.UI.XRLabel();
            xrLeftTitleTop = new DevExpress.XtraReports.UI.XRLabel();
            xrRightTitle2 = new DevExpress.XtraReports.UI.XRLabel();
            GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrRightSignTop2 = new DevExpress.XtraReports.UI.XRLabel();
            xrCenterSignTop2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLSignTop2 = new DevExpress.XtraReports.UI.XRLabel();
            formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            dsJounalledger1 = new dsJounalledger();
            lblYearTitle = new DevExpress.XtraReports.UI.XRLabel();
            lblDayTitle = new DevExpress.XtraReports.UI.XRLabel();
            lblMonthTitle = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dsJounalledger1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable1 });
            Detail.HeightF = 25F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new System.Drawing.SizeF(754.9996F, 25F);
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCell_ChitNo, xrCell_ChitYMD, xrCell_Description, xrCell_AccCD, xrCellDebit, xrCellCredit, xrCellBalDebit, xrCellBalCredit });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrCell_ChitNo
            // 
            xrCell_ChitNo.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCell_ChitNo.Name = "xrCell_ChitNo";
            xrCell_ChitNo.StylePriority.UseBorders = false;
            xrCell_ChitNo.StylePriority.UseTextAlignment = false;
            xrCell_ChitNo.Text = "xrCell_ChitNo";
            xrCell_ChitNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCell_ChitNo.Weight = 1.0899236338504261D;
            // 
            // xrCell_ChitYMD
            // 
            xrCell_ChitYMD.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCell_ChitYMD.Name = "xrCell_ChitYMD";
            xrCell_ChitYMD.StylePriority.UseBorders = false;
            xrCell_ChitYMD.StylePriority.UseTextAlignment = false;
            xrCell_ChitYMD.Text = "xrCell_ChitYMD";
            xrCell_ChitYMD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCell_ChitYMD.Weight = 0.7226954994285906D;
            // 
            // xrCell_Description
            // 
            xrCell_Description.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCell_Description.Name = "xrCell_Description";
            xrCell_Description.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrCell_Description.StylePriority.UseBorders = false;
            xrCell_Description.StylePriority.UsePadding = false;
            xrCell_Description.StylePriority.UseTextAlignment = false;
            xrCell_Description.Text = "xrCell_Description";
            xrCell_Description.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCell_Description.Weight = 1.5628998700733574D;
            // 
            // xrCell_AccCD
            // 
            xrCell_AccCD.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCell_AccCD.Name = "xrCell_AccCD";
            xrCell_AccCD.StylePriority.UseBorders = false;
            xrCell_AccCD.StylePriority.UseTextAlignment = false;
            xrCell_AccCD.Text = "xrCell_AccCD";
            xrCell_AccCD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCell_AccCD.Weight = 0.6926309736376219D;
            // 
            // xrCellDebit
            // 
            xrCellDebit.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCellDebit.Name = "xrCellDebit";
            xrCellDebit.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrCellDebit.StylePriority.UseBorders = false;
            xrCellDebit.StylePriority.UsePadding = false;
            xrCellDebit.StylePriority.UseTextAlignment = false;
            xrCellDebit.Text = "xrCellDebit";
            xrCellDebit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrCellDebit.Weight = 0.8449206495715527D;
            // 
            // xrCellCredit
            // 
            xrCellCredit.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCellCredit.Name = "xrCellCredit";
            xrCellCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrCellCredit.StylePriority.UseBorders = false;
            xrCellCredit.StylePriority.UsePadding = false;
            xrCellCredit.StylePriority.UseTextAlignment = false;
            xrCellCredit.Text = "xrCellCredit";
            xrCellCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrCellCredit.Weight = 0.8449655127351214D;
            // 
            // xrCellBalDebit
            // 
            xrCellBalDebit.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCellBalDebit.Name = "xrCellBalDebit";
            xrCellBalDebit.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrCellBalDebit.StylePriority.UseBorders = false;
            xrCellBalDebit.StylePriority.UsePadding = false;
            xrCellBalDebit.StylePriority.UseTextAlignment = false;
            xrCellBalDebit.Text = "xrCellBalDebit";
            xrCellBalDebit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrCellBalDebit.Weight = 0.8449203957004741D;
            // 
            // xrCellBalCredit
            // 
            xrCellBalCredit.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCellBalCredit.Name = "xrCellBalCredit";
            xrCellBalCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrCellBalCredit.StylePriority.UseBorders = false;
            xrCellBalCredit.StylePriority.UsePadding = false;
            xrCellBalCredit.StylePriority.UseTextAlignment = false;
            xrCellBalCredit.Text = "xrCellBalCredit";
            xrCellBalCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrCellBalCredit.Weight = 0.8449663605397548D;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 17F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 12F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrHeader_Balance, xrHeader_Movement, xrHeader_BalCredit, xrHeader_BalDebtor, xrHeader_Credit, xrHeader_Debit, xrHeader_AccCD, xrHeader_ChitYMD, xrHeader_ChitNo, xrHeader_Description, xrHeader_Voucher });
            GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("GROUPNAME", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader1.HeightF = 68.95667F;
            GroupHeader1.Name = "GroupHeader1";
            // 
            // xrHeader_Balance
            // 
            xrHeader_Balance.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrHeader_Balance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrHeader_Balance.LocationFloat = new DevExpress.Utils.PointFloat(593.6949F, 0F);
            xrHeader_Balance.Name = "xrHeader_Balance";
            xrHeader_Balance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrHeader_Balance.SizeF = new System.Drawing.SizeF(171.305F, 31.66667F);
            xrHeader_Balance.StylePriority.UseBorders = false;
            xrHeader_Balance.StylePriority.UseFont = false;
            xrHeader_Balance.StylePriority.UseTextAlignment = false;
            xrHeader_Balance.Text = "xrHeader_Balance";
            xrHeader_Balance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_Movement
            // 
            xrHeader_Movement.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrHeader_Movement.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrHeader_Movement.LocationFloat = new DevExpress.Utils.PointFloat(422.3904F, 0F);
            xrHeader_Movement.Name = "xrHeader_Movement";
            xrHeader_Movement.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrHeader_Movement.SizeF = new System.Drawing.SizeF(171.3046F, 31.66667F);
            xrHeader_Movement.StylePriority.UseBorders = false;
            xrHeader_Movement.StylePriority.UseFont = false;
            xrHeader_Movement.StylePriority.UseTextAlignment = false;
            xrHeader_Movement.Text = "xrHeader_Movement";
            xrHeader_Movement.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_BalCredit
            // 
            xrHeader_BalCredit.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrHeader_BalCredit.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrHeader_BalCredit.LocationFloat = new DevExpress.Utils.PointFloat(679.345F, 31.66666F);
            xrHeader_BalCredit.Name = "xrHeader_BalCredit";
            xrHeader_BalCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrHeader_BalCredit.SizeF = new System.Drawing.SizeF(85.65466F, 37.29F);
            xrHeader_BalCredit.StylePriority.UseBorders = false;
            xrHeader_BalCredit.StylePriority.UseFont = false;
            xrHeader_BalCredit.StylePriority.UseTextAlignment = false;
            xrHeader_BalCredit.Text = "xrHeader_BalCredit";
            xrHeader_BalCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_BalDebtor
            // 
            xrHeader_BalDebtor.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrHeader_BalDebtor.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrHeader_BalDebtor.LocationFloat = new DevExpress.Utils.PointFloat(593.6949F, 31.66666F);
            xrHeader_BalDebtor.Name = "xrHeader_BalDebtor";
            xrHeader_BalDebtor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrHeader_BalDebtor.SizeF = new System.Drawing.SizeF(85.65F, 37.29F);
            xrHeader_BalDebtor.StylePriority.UseBorders = false;
            xrHeader_BalDebtor.StylePriority.UseFont = false;
            xrHeader_BalDebtor.StylePriority.UseTextAlignment = false;
            xrHeader_BalDebtor.Text = "xrHeader_BalDebtor";
            xrHeader_BalDebtor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_Credit
            // 
            xrHeader_Credit.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrHeader_Credit.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrHeader_Credit.LocationFloat = new DevExpress.Utils.PointFloat(508.0404F, 31.66666F);
            xrHeader_Credit.Name = "xrHeader_Credit";
            xrHeader_Credit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrHeader_Credit.SizeF = new System.Drawing.SizeF(85.65451F, 37.29F);
            xrHeader_Credit.StylePriority.UseBorders = false;
            xrHeader_Credit.StylePriority.UseFont = false;
            xrHeader_Credit.StylePriority.UseTextAlignment = false;
            xrHeader_Credit.Text = "xrHeader_Credit";
            xrHeader_Credit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_Debit
            // 
            xrHeader_Debit.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrHeader_Debit.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrHeader_Debit.LocationFloat = new DevExpress.Utils.PointFloat(422.3904F, 31.66666F);
            xrHeader_Debit.Name = "xrHeader_Debit";
            xrHeader_Debit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrHeader_Debit.SizeF = new System.Drawing.SizeF(85.65F, 37.29F);
            xrHeader_Debit.StylePriority.UseBorders = false;
            xrHeader_Debit.StylePriority.UseFont = false;
            xrHeader_Debit.StylePriority.UseTextAlignment = false;
            xrHeader_Debit.Text = "xrHeader_Debit";
            xrHeader_Debit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_AccCD
            // 
            xrHeader_AccCD.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrHeader_AccCD.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrHeader_AccCD.LocationFloat = new DevExpress.Utils.PointFloat(352.178F, 0F);
            xrHeader_AccCD.Name = "xrHeader_AccCD";
            xrHeader_AccCD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrHeader_AccCD.SizeF = new System.Drawing.SizeF(70.21237F, 68.95667F);
            xrHeader_AccCD.StylePriority.UseBorders = false;
            xrHeader_AccCD.StylePriority.UseFont = false;
            xrHeader_AccCD.StylePriority.UseTextAlignment = false;
            xrHeader_AccCD.Text = "xrHeader_AccCD";
            xrHeader_AccCD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_ChitYMD
            // 
            xrHeader_ChitYMD.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrHeader_ChitYMD.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrHeader_ChitYMD.LocationFloat = new DevExpress.Utils.PointFloat(120.4861F, 31.66666F);
            xrHeader_ChitYMD.Name = "xrHeader_ChitYMD";
            xrHeader_ChitYMD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrHeader_ChitYMD.SizeF = new System.Drawing.SizeF(73.26003F, 37.29F);
            xrHeader_ChitYMD.StylePriority.UseBorders = false;
            xrHeader_ChitYMD.StylePriority.UseFont = false;
            xrHeader_ChitYMD.StylePriority.UseTextAlignment = false;
            xrHeader_ChitYMD.Text = "xrHeader_ChitYMD";
            xrHeader_ChitYMD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_ChitNo
            // 
            xrHeader_ChitNo.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrHeader_ChitNo.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrHeader_ChitNo.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 31.66666F);
            xrHeader_ChitNo.Name = "xrHeader_ChitNo";
            xrHeader_ChitNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrHeader_ChitNo.SizeF = new System.Drawing.SizeF(110.4861F, 37.29F);
            xrHeader_ChitNo.StylePriority.UseBorders = false;
            xrHeader_ChitNo.StylePriority.UseFont = false;
            xrHeader_ChitNo.StylePriority.UseTextAlignment = false;
            xrHeader_ChitNo.Text = "xrHeader_ChitNo";
            xrHeader_ChitNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_Description
            // 
            xrHeader_Description.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrHeader_Description.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrHeader_Description.LocationFloat = new DevExpress.Utils.PointFloat(193.7461F, 0F);
            xrHeader_Description.Name = "xrHeader_Description";
            xrHeader_Description.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrHeader_Description.SizeF = new System.Drawing.SizeF(158.4319F, 68.95667F);
            xrHeader_Description.StylePriority.UseBorders = false;
            xrHeader_Description.StylePriority.UseFont = false;
            xrHeader_Description.StylePriority.UseTextAlignment = false;
            xrHeader_Description.Text = "xrHeader_Description";
            xrHeader_Description.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_Voucher
            // 
            xrHeader_Voucher.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrHeader_Voucher.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrHeader_Voucher.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            xrHeader_Voucher.Name = "xrHeader_Voucher";
            xrHeader_Voucher.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrHeader_Voucher.SizeF = new System.Drawing.SizeF(183.7461F, 31.66667F);
            xrHeader_Voucher.StylePriority.UseBorders = false;
            xrHeader_Voucher.StylePriority.UseFont = false;
            xrHeader_Voucher.StylePriority.UseTextAlignment = false;
            xrHeader_Voucher.Text = "xrHeader_Voucher";
            xrHeader_Voucher.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrGroupText
            // 
            xrGroupText.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "tbcustomdetailledger.GROUPTEXT") });
            xrGroupText.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrGroupText.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 149.1667F);
            xrGroupText.Name = "xrGroupText";
            xrGroupText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrGroupText.SizeF = new System.Drawing.SizeF(445.2083F, 23F);
            xrGroupText.StylePriority.UseFont = false;
            xrGroupText.StylePriority.UseTextAlignment = false;
            xrGroupText.Text = "xrGroupText";
            xrGroupText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrGroupText.EvaluateBinding += xrGroupText_TextChange;
            // 
            // xrVND
            // 
            xrVND.LocationFloat = new DevExpress.Utils.PointFloat(481.125F, 149.1667F);
            xrVND.Name = "xrVND";
            xrVND.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrVND.SizeF = new System.Drawing.SizeF(283.8749F, 23F);
            xrVND.StylePriority.UseTextAlignment = false;
            xrVND.Text = "xrVND";
            xrVND.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrDate
            // 
            xrDate.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            xrDate.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 108.0417F);
            xrDate.Name = "xrDate";
            xrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrDate.SizeF = new System.Drawing.SizeF(754.9999F, 17.70835F);
            xrDate.StylePriority.UseFont = false;
            xrDate.StylePriority.UseTextAlignment = false;
            xrDate.Text = "xrDate";
            xrDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTitle
            // 
            xrTitle.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            xrTitle.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 77.91666F);
            xrTitle.Name = "xrTitle";
            xrTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTitle.SizeF = new System.Drawing.SizeF(754.9999F, 28.12501F);
            xrTitle.StylePriority.UseFont = false;
            xrTitle.StylePriority.UseTextAlignment = false;
            xrTitle.Text = "xrTitle";
            xrTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRightTitle
            // 
            xrRightTitle.LocationFloat = new DevExpress.Utils.PointFloat(442.2917F, 0F);
            xrRightTitle.Name = "xrRightTitle";
            xrRightTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrRightTitle.SizeF = new System.Drawing.SizeF(322.7083F, 20.62498F);
            xrRightTitle.StylePriority.UseTextAlignment = false;
            xrRightTitle.Text = "xrLabel1";
            xrRightTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLeftTitle
            // 
            xrLeftTitle.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 20.62499F);
            xrLeftTitle.Name = "xrLeftTitle";
            xrLeftTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLeftTitle.SizeF = new System.Drawing.SizeF(432.2917F, 57.29166F);
            xrLeftTitle.Text = "xrLeftTitle";
            // 
            // xrRightSignTop
            // 
            xrRightSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrRightSignTop.LocationFloat = new DevExpress.Utils.PointFloat(481.1248F, 33.99997F);
            xrRightSignTop.Name = "xrRightSignTop";
            xrRightSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrRightSignTop.SizeF = new System.Drawing.SizeF(283.8749F, 23F);
            xrRightSignTop.StylePriority.UseFont = false;
            xrRightSignTop.StylePriority.UseTextAlignment = false;
            xrRightSignTop.Text = "xrLabel1";
            xrRightSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenterSignTop
            // 
            xrCenterSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrCenterSignTop.LocationFloat = new DevExpress.Utils.PointFloat(240.6249F, 34.00001F);
            xrCenterSignTop.Name = "xrCenterSignTop";
            xrCenterSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrCenterSignTop.SizeF = new System.Drawing.SizeF(231.2499F, 23F);
            xrCenterSignTop.StylePriority.UseFont = false;
            xrCenterSignTop.StylePriority.UseTextAlignment = false;
            xrCenterSignTop.Text = "xrLabel1";
            xrCenterSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSignTop
            // 
            xrLSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrLSignTop.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 34.00001F);
            xrLSignTop.Name = "xrLSignTop";
            xrLSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLSignTop.SizeF = new System.Drawing.SizeF(230.625F, 23F);
            xrLSignTop.StylePriority.UseFont = false;
            xrLSignTop.StylePriority.UseTextAlignment = false;
            xrLSignTop.Text = "xrLSignTop";
            xrLSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLeftSignature
            // 
            xrLeftSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrLeftSignature.LocationFloat = new DevExpress.Utils.PointFloat(7.916514F, 137.5F);
            xrLeftSignature.Name = "xrLeftSignature";
            xrLeftSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLeftSignature.SizeF = new System.Drawing.SizeF(230.625F, 23.00002F);
            xrLeftSignature.StylePriority.UseFont = false;
            xrLeftSignature.StylePriority.UseTextAlignment = false;
            xrLeftSignature.Text = "xrLSignTop";
            xrLeftSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenSignature
            // 
            xrCenSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrCenSignature.LocationFloat = new DevExpress.Utils.PointFloat(238.5415F, 137.5F);
            xrCenSignature.Name = "xrCenSignature";
            xrCenSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrCenSignature.SizeF = new System.Drawing.SizeF(231.25F, 23.00002F);
            xrCenSignature.StylePriority.UseFont = false;
            xrCenSignature.StylePriority.UseTextAlignment = false;
            xrCenSignature.Text = "xrLabel1";
            xrCenSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRightSignature
            // 
            xrRightSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrRightSignature.LocationFloat = new DevExpress.Utils.PointFloat(479.0414F, 137.5F);
            xrRightSignature.Name = "xrRightSignature";
            xrRightSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrRightSignature.SizeF = new System.Drawing.SizeF(285.9584F, 23.00002F);
            xrRightSignature.StylePriority.UseFont = false;
            xrRightSignature.StylePriority.UseTextAlignment = false;
            xrRightSignature.Text = "xrLabel1";
            xrRightSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupHeader2
            // 
            GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrAccCD, xrLeftTitleTop, xrRightTitle2, xrRightTitle, xrLeftTitle, xrTitle, xrDate, xrVND, xrGroupText });
            GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("GROUPNAME", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader2.HeightF = 172.1667F;
            GroupHeader2.Level = 1;
            GroupHeader2.Name = "GroupHeader2";
            // 
            // xrAccCD
            // 
            xrAccCD.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            xrAccCD.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 128.0417F);
            xrAccCD.Name = "xrAccCD";
            xrAccCD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrAccCD.SizeF = new System.Drawing.SizeF(754.9999F, 18.66667F);
            xrAccCD.StylePriority.UseFont = false;
            xrAccCD.StylePriority.UseTextAlignment = false;
            xrAccCD.Text = "xrAccCD";
            xrAccCD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLeftTitleTop
            // 
            xrLeftTitleTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrLeftTitleTop.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            xrLeftTitleTop.Name = "xrLeftTitleTop";
            xrLeftTitleTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLeftTitleTop.SizeF = new System.Drawing.SizeF(432.2917F, 20.62498F);
            xrLeftTitleTop.StylePriority.UseFont = false;
            xrLeftTitleTop.StylePriority.UseTextAlignment = false;
            xrLeftTitleTop.Text = "xrLeftTitleTop";
            xrLeftTitleTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRightTitle2
            // 
            xrRightTitle2.LocationFloat = new DevExpress.Utils.PointFloat(442.2917F, 20.62499F);
            xrRightTitle2.Name = "xrRightTitle2";
            xrRightTitle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrRightTitle2.SizeF = new System.Drawing.SizeF(322.7082F, 57.29167F);
            xrRightTitle2.StylePriority.UseTextAlignment = false;
            xrRightTitle2.Text = "xrRightTitle2";
            xrRightTitle2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupFooter2
            // 
            GroupFooter2.HeightF = 0F;
            GroupFooter2.Level = 1;
            GroupFooter2.Name = "GroupFooter2";
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lblYearTitle, lblDayTitle, lblMonthTitle, xrRightSignTop2, xrCenterSignTop2, xrLSignTop2, xrRightSignature, xrCenSignature, xrLeftSignature, xrRightSignTop, xrCenterSignTop, xrLSignTop });
            GroupFooter1.HeightF = 160.5F;
            GroupFooter1.Name = "GroupFooter1";
            GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            // 
            // xrRightSignTop2
            // 
            xrRightSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            xrRightSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(481.125F, 57.95831F);
            xrRightSignTop2.Name = "xrRightSignTop2";
            xrRightSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrRightSignTop2.SizeF = new System.Drawing.SizeF(283.8748F, 23F);
            xrRightSignTop2.StylePriority.UseFont = false;
            xrRightSignTop2.StylePriority.UseTextAlignment = false;
            xrRightSignTop2.Text = "xrLabel1";
            xrRightSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenterSignTop2
            // 
            xrCenterSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            xrCenterSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(240.6249F, 57.95834F);
            xrCenterSignTop2.Name = "xrCenterSignTop2";
            xrCenterSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrCenterSignTop2.SizeF = new System.Drawing.SizeF(231.2499F, 23F);
            xrCenterSignTop2.StylePriority.UseFont = false;
            xrCenterSignTop2.StylePriority.UseTextAlignment = false;
            xrCenterSignTop2.Text = "xrLabel1";
            xrCenterSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSignTop2
            // 
            xrLSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            xrLSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 57.95834F);
            xrLSignTop2.Name = "xrLSignTop2";
            xrLSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLSignTop2.SizeF = new System.Drawing.SizeF(230.625F, 23F);
            xrLSignTop2.StylePriority.UseFont = false;
            xrLSignTop2.StylePriority.UseTextAlignment = false;
            xrLSignTop2.Text = "xrLSignTop";
            xrLSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // formattingRule1
            // 
            formattingRule1.Condition = "StartsWith('[DESCRIPTION_VIET]', '*')==True Or StartsWith('[DESCRIPTION_VIET]', ' *')==True";
            formattingRule1.Formatting.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formattingRule1.Name = "formattingRule1";
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPageInfo1 });
            PageFooter.HeightF = 25F;
            PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new System.Drawing.Font("Verdana", 9F);
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(325F, 0F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 25F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // dsJounalledger1
            // 
            dsJounalledger1.DataSetName = "dsJounalledger";
            dsJounalledger1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblYearTitle
            // 
            lblYearTitle.Font = new System.Drawing.Font("Verdana", 9F);
            lblYearTitle.LocationFloat = new DevExpress.Utils.PointFloat(657.0551F, 9F);
            lblYearTitle.Name = "lblYearTitle";
            lblYearTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblYearTitle.SizeF = new System.Drawing.SizeF(86.21124F, 23F);
            lblYearTitle.StylePriority.UseFont = false;
            lblYearTitle.StylePriority.UseTextAlignment = false;
            lblYearTitle.Text = "Year";
            lblYearTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblDayTitle
            // 
            lblDayTitle.Font = new System.Drawing.Font("Verdana", 9F);
            lblDayTitle.LocationFloat = new DevExpress.Utils.PointFloat(502.567F, 9F);
            lblDayTitle.Name = "lblDayTitle";
            lblDayTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblDayTitle.SizeF = new System.Drawing.SizeF(71.11902F, 23F);
            lblDayTitle.StylePriority.UseFont = false;
            lblDayTitle.StylePriority.UseTextAlignment = false;
            lblDayTitle.Text = "Day";
            lblDayTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblMonthTitle
            // 
            lblMonthTitle.Font = new System.Drawing.Font("Verdana", 9F);
            lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(574.6859F, 9F);
            lblMonthTitle.Name = "lblMonthTitle";
            lblMonthTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblMonthTitle.SizeF = new System.Drawing.SizeF(77.36902F, 23F);
            lblMonthTitle.StylePriority.UseFont = false;
            lblMonthTitle.StylePriority.UseTextAlignment = false;
            lblMonthTitle.Text = "Month";
            lblMonthTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // rpCustomDetailLedgerFormA4
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, GroupHeader1, GroupFooter1, GroupHeader2, GroupFooter2, PageFooter });
            DataMember = "tbcustomdetailledger";
            DataSource = dsJounalledger1;
            FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] { formattingRule1 });
            Margins = new System.Drawing.Printing.Margins(75, 0, 17, 12);
            SnapToGrid = false;
            Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dsJounalledger1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private int HeighOfHeader = 25;
        private DevExpress.XtraReports.UI.XRLabel xrLeftTitle;
        private DevExpress.XtraReports.UI.XRLabel xrTitle;
        private DevExpress.XtraReports.UI.XRLabel xrRightTitle;
        private DevExpress.XtraReports.UI.XRLabel xrDate;
        private DevExpress.XtraReports.UI.XRLabel xrRightSignTop;
        private DevExpress.XtraReports.UI.XRLabel xrCenterSignTop;
        private DevExpress.XtraReports.UI.XRLabel xrLSignTop;
        private DevExpress.XtraReports.UI.XRLabel xrGroupText;
        private DevExpress.XtraReports.UI.XRLabel xrVND;
        private DevExpress.XtraReports.UI.XRLabel xrRightSignature;
        private DevExpress.XtraReports.UI.XRLabel xrCenSignature;
        private DevExpress.XtraReports.UI.XRLabel xrLeftSignature;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private System.Data.DataSet dsdataset = null;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRLabel xrRightTitle2;
        private DevExpress.XtraReports.UI.XRLabel xrRightSignTop2;
        private DevExpress.XtraReports.UI.XRLabel xrCenterSignTop2;
        private DevExpress.XtraReports.UI.XRLabel xrLSignTop2;
        private DevExpress.XtraReports.UI.XRLabel xrLeftTitleTop;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private System.Data.DataTable ACCDistinct = new System.Data.DataTable();
        private System.Data.DataTable ColumnList = new System.Data.DataTable();
        private dsJounalledger dsJounalledger1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrCell_ChitNo;
        private DevExpress.XtraReports.UI.XRTableCell xrCell_ChitYMD;
        private DevExpress.XtraReports.UI.XRTableCell xrCell_Description;
        private DevExpress.XtraReports.UI.XRTableCell xrCell_AccCD;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDebit;
        private DevExpress.XtraReports.UI.XRTableCell xrCellCredit;
        private DevExpress.XtraReports.UI.XRTableCell xrCellBalDebit;
        private DevExpress.XtraReports.UI.XRTableCell xrCellBalCredit;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_Voucher;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_Description;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_ChitYMD;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_ChitNo;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_BalCredit;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_BalDebtor;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_Credit;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_Debit;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_AccCD;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_Movement;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_Balance;
        private DevExpress.XtraReports.UI.XRLabel xrAccCD;
        public DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel lblYearTitle;
        private DevExpress.XtraReports.UI.XRLabel lblDayTitle;
        private DevExpress.XtraReports.UI.XRLabel lblMonthTitle;
        private ReportManager.ReportData rptData;
    }
}
