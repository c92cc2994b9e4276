namespace ValvaVio.Jounalandledger
{
    partial class rpCustomDetailLedgerFormA5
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

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCell_ChitNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCell_ChitYMD = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCell_Description = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCell_AccCD = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellDebit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellDebitFC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellCredit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellCreditFC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellBalDe = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellBalDeFC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellBalCre = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellBalCreFC = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrHeader_Amount_Credit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_AmountFC_Credit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_Amount_Debit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_AmountFC_Debit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_Bal_Credit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_Bal_Debit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_Amount_BalCre = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_AmountFC_BalCre = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_Amount_BalDe = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_AmountFC_BalDe = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_Balance = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_Movement = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_Credit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_Debit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_AccCD = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_ChitYMD = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_ChitNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_Description = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeader_Voucher = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGroupText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVND = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLeftTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrAccCD = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLeftTitleTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightTitle2 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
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
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.dsJounalledger1 = new dsJounalledger();
            this.lblMonthTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDayTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYearTitle = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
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
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1074.399F, 25F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCell_ChitNo,
            this.xrCell_ChitYMD,
            this.xrCell_Description,
            this.xrCell_AccCD,
            this.xrCellDebit,
            this.xrCellDebitFC,
            this.xrCellCredit,
            this.xrCellCreditFC,
            this.xrCellBalDe,
            this.xrCellBalDeFC,
            this.xrCellBalCre,
            this.xrCellBalCreFC});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrCell_ChitNo
            // 
            this.xrCell_ChitNo.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCell_ChitNo.Name = "xrCell_ChitNo";
            this.xrCell_ChitNo.StylePriority.UseBorders = false;
            this.xrCell_ChitNo.StylePriority.UseTextAlignment = false;
            this.xrCell_ChitNo.Text = "xrCell_ChitNo";
            this.xrCell_ChitNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCell_ChitNo.Weight = 1.0899236338504261D;
            // 
            // xrCell_ChitYMD
            // 
            this.xrCell_ChitYMD.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCell_ChitYMD.Name = "xrCell_ChitYMD";
            this.xrCell_ChitYMD.StylePriority.UseBorders = false;
            this.xrCell_ChitYMD.StylePriority.UseTextAlignment = false;
            this.xrCell_ChitYMD.Text = "xrCell_ChitYMD";
            this.xrCell_ChitYMD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCell_ChitYMD.Weight = 0.7226954994285906D;
            // 
            // xrCell_Description
            // 
            this.xrCell_Description.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCell_Description.Name = "xrCell_Description";
            this.xrCell_Description.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrCell_Description.StylePriority.UseBorders = false;
            this.xrCell_Description.StylePriority.UsePadding = false;
            this.xrCell_Description.StylePriority.UseTextAlignment = false;
            this.xrCell_Description.Text = "xrCell_Description";
            this.xrCell_Description.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCell_Description.Weight = 1.7067324836954354D;
            // 
            // xrCell_AccCD
            // 
            this.xrCell_AccCD.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCell_AccCD.Name = "xrCell_AccCD";
            this.xrCell_AccCD.StylePriority.UseBorders = false;
            this.xrCell_AccCD.StylePriority.UseTextAlignment = false;
            this.xrCell_AccCD.Text = "xrCell_AccCD";
            this.xrCell_AccCD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCell_AccCD.Weight = 0.5425640022324487D;
            // 
            // xrCellDebit
            // 
            this.xrCellDebit.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCellDebit.Name = "xrCellDebit";
            this.xrCellDebit.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrCellDebit.StylePriority.UseBorders = false;
            this.xrCellDebit.StylePriority.UsePadding = false;
            this.xrCellDebit.StylePriority.UseTextAlignment = false;
            this.xrCellDebit.Text = "xrCellDebit";
            this.xrCellDebit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellDebit.Weight = 0.8171014159143871D;
            // 
            // xrCellDebitFC
            // 
            this.xrCellDebitFC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCellDebitFC.Name = "xrCellDebitFC";
            this.xrCellDebitFC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrCellDebitFC.StylePriority.UseBorders = false;
            this.xrCellDebitFC.StylePriority.UsePadding = false;
            this.xrCellDebitFC.StylePriority.UseTextAlignment = false;
            this.xrCellDebitFC.Text = "xrCellDebitFC";
            this.xrCellDebitFC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellDebitFC.Weight = 0.817101431778904D;
            // 
            // xrCellCredit
            // 
            this.xrCellCredit.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCellCredit.Name = "xrCellCredit";
            this.xrCellCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrCellCredit.StylePriority.UseBorders = false;
            this.xrCellCredit.StylePriority.UsePadding = false;
            this.xrCellCredit.StylePriority.UseTextAlignment = false;
            this.xrCellCredit.Text = "xrCellCredit";
            this.xrCellCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellCredit.Weight = 0.8171014243164122D;
            // 
            // xrCellCreditFC
            // 
            this.xrCellCreditFC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCellCreditFC.Name = "xrCellCreditFC";
            this.xrCellCreditFC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrCellCreditFC.StylePriority.UseBorders = false;
            this.xrCellCreditFC.StylePriority.UsePadding = false;
            this.xrCellCreditFC.StylePriority.UseTextAlignment = false;
            this.xrCellCreditFC.Text = "xrCellCreditFC";
            this.xrCellCreditFC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellCreditFC.Weight = 0.8171013926414966D;
            // 
            // xrCellBalDe
            // 
            this.xrCellBalDe.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCellBalDe.Name = "xrCellBalDe";
            this.xrCellBalDe.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrCellBalDe.StylePriority.UseBorders = false;
            this.xrCellBalDe.StylePriority.UsePadding = false;
            this.xrCellBalDe.StylePriority.UseTextAlignment = false;
            this.xrCellBalDe.Text = "xrCellBalDe";
            this.xrCellBalDe.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellBalDe.Weight = 0.8171014018619974D;
            // 
            // xrCellBalDeFC
            // 
            this.xrCellBalDeFC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCellBalDeFC.Name = "xrCellBalDeFC";
            this.xrCellBalDeFC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrCellBalDeFC.StylePriority.UseBorders = false;
            this.xrCellBalDeFC.StylePriority.UsePadding = false;
            this.xrCellBalDeFC.StylePriority.UseTextAlignment = false;
            this.xrCellBalDeFC.Text = "xrCellBalDeFC";
            this.xrCellBalDeFC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellBalDeFC.Weight = 0.8171013801060639D;
            // 
            // xrCellBalCre
            // 
            this.xrCellBalCre.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCellBalCre.Name = "xrCellBalCre";
            this.xrCellBalCre.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrCellBalCre.StylePriority.UseBorders = false;
            this.xrCellBalCre.StylePriority.UsePadding = false;
            this.xrCellBalCre.StylePriority.UseTextAlignment = false;
            this.xrCellBalCre.Text = "xrCellBalCre";
            this.xrCellBalCre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellBalCre.Weight = 0.8171013966447283D;
            // 
            // xrCellBalCreFC
            // 
            this.xrCellBalCreFC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCellBalCreFC.Name = "xrCellBalCreFC";
            this.xrCellBalCreFC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrCellBalCreFC.StylePriority.UseBorders = false;
            this.xrCellBalCreFC.StylePriority.UsePadding = false;
            this.xrCellBalCreFC.StylePriority.UseTextAlignment = false;
            this.xrCellBalCreFC.Text = "xrCellBalCreFC";
            this.xrCellBalCreFC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellBalCreFC.Weight = 0.8171026444200604D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 41F;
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
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrHeader_Amount_Credit,
            this.xrHeader_AmountFC_Credit,
            this.xrHeader_Amount_Debit,
            this.xrHeader_AmountFC_Debit,
            this.xrHeader_Bal_Credit,
            this.xrHeader_Bal_Debit,
            this.xrHeader_Amount_BalCre,
            this.xrHeader_AmountFC_BalCre,
            this.xrHeader_Amount_BalDe,
            this.xrHeader_AmountFC_BalDe,
            this.xrHeader_Balance,
            this.xrHeader_Movement,
            this.xrHeader_Credit,
            this.xrHeader_Debit,
            this.xrHeader_AccCD,
            this.xrHeader_ChitYMD,
            this.xrHeader_ChitNo,
            this.xrHeader_Description,
            this.xrHeader_Voucher});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GROUPNAME", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 100.6283F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrHeader_Amount_Credit
            // 
            this.xrHeader_Amount_Credit.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_Amount_Credit.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_Amount_Credit.LocationFloat = new DevExpress.Utils.PointFloat(587.4186F, 63.33666F);
            this.xrHeader_Amount_Credit.Name = "xrHeader_Amount_Credit";
            this.xrHeader_Amount_Credit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_Amount_Credit.SizeF = new System.Drawing.SizeF(82.83002F, 37.29165F);
            this.xrHeader_Amount_Credit.StylePriority.UseBorders = false;
            this.xrHeader_Amount_Credit.StylePriority.UseFont = false;
            this.xrHeader_Amount_Credit.StylePriority.UseTextAlignment = false;
            this.xrHeader_Amount_Credit.Text = "xrHeader_Amount_Credit";
            this.xrHeader_Amount_Credit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_AmountFC_Credit
            // 
            this.xrHeader_AmountFC_Credit.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_AmountFC_Credit.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_AmountFC_Credit.LocationFloat = new DevExpress.Utils.PointFloat(670.2486F, 63.33666F);
            this.xrHeader_AmountFC_Credit.Name = "xrHeader_AmountFC_Credit";
            this.xrHeader_AmountFC_Credit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_AmountFC_Credit.SizeF = new System.Drawing.SizeF(82.83002F, 37.29165F);
            this.xrHeader_AmountFC_Credit.StylePriority.UseBorders = false;
            this.xrHeader_AmountFC_Credit.StylePriority.UseFont = false;
            this.xrHeader_AmountFC_Credit.StylePriority.UseTextAlignment = false;
            this.xrHeader_AmountFC_Credit.Text = "xrHeader_AmountFC_Credit";
            this.xrHeader_AmountFC_Credit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_Amount_Debit
            // 
            this.xrHeader_Amount_Debit.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_Amount_Debit.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_Amount_Debit.LocationFloat = new DevExpress.Utils.PointFloat(421.7585F, 63.33666F);
            this.xrHeader_Amount_Debit.Name = "xrHeader_Amount_Debit";
            this.xrHeader_Amount_Debit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_Amount_Debit.SizeF = new System.Drawing.SizeF(82.83005F, 37.29166F);
            this.xrHeader_Amount_Debit.StylePriority.UseBorders = false;
            this.xrHeader_Amount_Debit.StylePriority.UseFont = false;
            this.xrHeader_Amount_Debit.StylePriority.UseTextAlignment = false;
            this.xrHeader_Amount_Debit.Text = "xrHeader_Amount_Debit";
            this.xrHeader_Amount_Debit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_AmountFC_Debit
            // 
            this.xrHeader_AmountFC_Debit.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_AmountFC_Debit.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_AmountFC_Debit.LocationFloat = new DevExpress.Utils.PointFloat(504.5886F, 63.33666F);
            this.xrHeader_AmountFC_Debit.Name = "xrHeader_AmountFC_Debit";
            this.xrHeader_AmountFC_Debit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_AmountFC_Debit.SizeF = new System.Drawing.SizeF(82.82996F, 37.29166F);
            this.xrHeader_AmountFC_Debit.StylePriority.UseBorders = false;
            this.xrHeader_AmountFC_Debit.StylePriority.UseFont = false;
            this.xrHeader_AmountFC_Debit.StylePriority.UseTextAlignment = false;
            this.xrHeader_AmountFC_Debit.Text = "xrHeader_AmountFC_Debit";
            this.xrHeader_AmountFC_Debit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_Bal_Credit
            // 
            this.xrHeader_Bal_Credit.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_Bal_Credit.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_Bal_Credit.LocationFloat = new DevExpress.Utils.PointFloat(918.7386F, 31.67F);
            this.xrHeader_Bal_Credit.Name = "xrHeader_Bal_Credit";
            this.xrHeader_Bal_Credit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_Bal_Credit.SizeF = new System.Drawing.SizeF(165.2613F, 31.66666F);
            this.xrHeader_Bal_Credit.StylePriority.UseBorders = false;
            this.xrHeader_Bal_Credit.StylePriority.UseFont = false;
            this.xrHeader_Bal_Credit.StylePriority.UseTextAlignment = false;
            this.xrHeader_Bal_Credit.Text = "xrHeader_Bal_Credit";
            this.xrHeader_Bal_Credit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_Bal_Debit
            // 
            this.xrHeader_Bal_Debit.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_Bal_Debit.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_Bal_Debit.LocationFloat = new DevExpress.Utils.PointFloat(753.0786F, 31.67F);
            this.xrHeader_Bal_Debit.Name = "xrHeader_Bal_Debit";
            this.xrHeader_Bal_Debit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_Bal_Debit.SizeF = new System.Drawing.SizeF(165.66F, 31.66666F);
            this.xrHeader_Bal_Debit.StylePriority.UseBorders = false;
            this.xrHeader_Bal_Debit.StylePriority.UseFont = false;
            this.xrHeader_Bal_Debit.StylePriority.UseTextAlignment = false;
            this.xrHeader_Bal_Debit.Text = "xrHeader_Bal_Debit";
            this.xrHeader_Bal_Debit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_Amount_BalCre
            // 
            this.xrHeader_Amount_BalCre.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_Amount_BalCre.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_Amount_BalCre.LocationFloat = new DevExpress.Utils.PointFloat(918.7387F, 63.33666F);
            this.xrHeader_Amount_BalCre.Name = "xrHeader_Amount_BalCre";
            this.xrHeader_Amount_BalCre.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_Amount_BalCre.SizeF = new System.Drawing.SizeF(82.82977F, 37.29166F);
            this.xrHeader_Amount_BalCre.StylePriority.UseBorders = false;
            this.xrHeader_Amount_BalCre.StylePriority.UseFont = false;
            this.xrHeader_Amount_BalCre.StylePriority.UseTextAlignment = false;
            this.xrHeader_Amount_BalCre.Text = "xrHeader_Amount_BalCre";
            this.xrHeader_Amount_BalCre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_AmountFC_BalCre
            // 
            this.xrHeader_AmountFC_BalCre.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_AmountFC_BalCre.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_AmountFC_BalCre.LocationFloat = new DevExpress.Utils.PointFloat(1001.568F, 63.33666F);
            this.xrHeader_AmountFC_BalCre.Name = "xrHeader_AmountFC_BalCre";
            this.xrHeader_AmountFC_BalCre.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_AmountFC_BalCre.SizeF = new System.Drawing.SizeF(82.8302F, 37.29166F);
            this.xrHeader_AmountFC_BalCre.StylePriority.UseBorders = false;
            this.xrHeader_AmountFC_BalCre.StylePriority.UseFont = false;
            this.xrHeader_AmountFC_BalCre.StylePriority.UseTextAlignment = false;
            this.xrHeader_AmountFC_BalCre.Text = "xrHeader_AmountFC_BalCre";
            this.xrHeader_AmountFC_BalCre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_Amount_BalDe
            // 
            this.xrHeader_Amount_BalDe.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_Amount_BalDe.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_Amount_BalDe.LocationFloat = new DevExpress.Utils.PointFloat(753.0786F, 63.33666F);
            this.xrHeader_Amount_BalDe.Name = "xrHeader_Amount_BalDe";
            this.xrHeader_Amount_BalDe.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_Amount_BalDe.SizeF = new System.Drawing.SizeF(82.83002F, 37.29165F);
            this.xrHeader_Amount_BalDe.StylePriority.UseBorders = false;
            this.xrHeader_Amount_BalDe.StylePriority.UseFont = false;
            this.xrHeader_Amount_BalDe.StylePriority.UseTextAlignment = false;
            this.xrHeader_Amount_BalDe.Text = "xrHeader_Amount_BalDe";
            this.xrHeader_Amount_BalDe.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_AmountFC_BalDe
            // 
            this.xrHeader_AmountFC_BalDe.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_AmountFC_BalDe.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_AmountFC_BalDe.LocationFloat = new DevExpress.Utils.PointFloat(835.9088F, 63.33666F);
            this.xrHeader_AmountFC_BalDe.Name = "xrHeader_AmountFC_BalDe";
            this.xrHeader_AmountFC_BalDe.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_AmountFC_BalDe.SizeF = new System.Drawing.SizeF(82.82996F, 37.29165F);
            this.xrHeader_AmountFC_BalDe.StylePriority.UseBorders = false;
            this.xrHeader_AmountFC_BalDe.StylePriority.UseFont = false;
            this.xrHeader_AmountFC_BalDe.StylePriority.UseTextAlignment = false;
            this.xrHeader_AmountFC_BalDe.Text = "xrHeader_AmountFC_BalDe";
            this.xrHeader_AmountFC_BalDe.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_Balance
            // 
            this.xrHeader_Balance.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_Balance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_Balance.LocationFloat = new DevExpress.Utils.PointFloat(753.0786F, 0F);
            this.xrHeader_Balance.Name = "xrHeader_Balance";
            this.xrHeader_Balance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_Balance.SizeF = new System.Drawing.SizeF(330.9213F, 31.67F);
            this.xrHeader_Balance.StylePriority.UseBorders = false;
            this.xrHeader_Balance.StylePriority.UseFont = false;
            this.xrHeader_Balance.StylePriority.UseTextAlignment = false;
            this.xrHeader_Balance.Text = "xrHeader_Balance";
            this.xrHeader_Balance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_Movement
            // 
            this.xrHeader_Movement.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_Movement.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_Movement.LocationFloat = new DevExpress.Utils.PointFloat(421.7587F, 0F);
            this.xrHeader_Movement.Name = "xrHeader_Movement";
            this.xrHeader_Movement.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_Movement.SizeF = new System.Drawing.SizeF(331.3199F, 31.66667F);
            this.xrHeader_Movement.StylePriority.UseBorders = false;
            this.xrHeader_Movement.StylePriority.UseFont = false;
            this.xrHeader_Movement.StylePriority.UseTextAlignment = false;
            this.xrHeader_Movement.Text = "xrHeader_Movement";
            this.xrHeader_Movement.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_Credit
            // 
            this.xrHeader_Credit.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_Credit.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_Credit.LocationFloat = new DevExpress.Utils.PointFloat(587.4186F, 31.67F);
            this.xrHeader_Credit.Name = "xrHeader_Credit";
            this.xrHeader_Credit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_Credit.SizeF = new System.Drawing.SizeF(165.66F, 31.66666F);
            this.xrHeader_Credit.StylePriority.UseBorders = false;
            this.xrHeader_Credit.StylePriority.UseFont = false;
            this.xrHeader_Credit.StylePriority.UseTextAlignment = false;
            this.xrHeader_Credit.Text = "xrHeader_Credit";
            this.xrHeader_Credit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_Debit
            // 
            this.xrHeader_Debit.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_Debit.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_Debit.LocationFloat = new DevExpress.Utils.PointFloat(421.7586F, 31.67F);
            this.xrHeader_Debit.Name = "xrHeader_Debit";
            this.xrHeader_Debit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_Debit.SizeF = new System.Drawing.SizeF(165.66F, 31.66666F);
            this.xrHeader_Debit.StylePriority.UseBorders = false;
            this.xrHeader_Debit.StylePriority.UseFont = false;
            this.xrHeader_Debit.StylePriority.UseTextAlignment = false;
            this.xrHeader_Debit.Text = "xrHeader_Debit";
            this.xrHeader_Debit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_AccCD
            // 
            this.xrHeader_AccCD.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_AccCD.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_AccCD.LocationFloat = new DevExpress.Utils.PointFloat(366.7584F, 0F);
            this.xrHeader_AccCD.Name = "xrHeader_AccCD";
            this.xrHeader_AccCD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_AccCD.SizeF = new System.Drawing.SizeF(55.00015F, 100.6283F);
            this.xrHeader_AccCD.StylePriority.UseBorders = false;
            this.xrHeader_AccCD.StylePriority.UseFont = false;
            this.xrHeader_AccCD.StylePriority.UseTextAlignment = false;
            this.xrHeader_AccCD.Text = "xrHeader_AccCD";
            this.xrHeader_AccCD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_ChitYMD
            // 
            this.xrHeader_ChitYMD.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_ChitYMD.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_ChitYMD.LocationFloat = new DevExpress.Utils.PointFloat(120.4861F, 50.99999F);
            this.xrHeader_ChitYMD.Name = "xrHeader_ChitYMD";
            this.xrHeader_ChitYMD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_ChitYMD.SizeF = new System.Drawing.SizeF(73.26003F, 49.62832F);
            this.xrHeader_ChitYMD.StylePriority.UseBorders = false;
            this.xrHeader_ChitYMD.StylePriority.UseFont = false;
            this.xrHeader_ChitYMD.StylePriority.UseTextAlignment = false;
            this.xrHeader_ChitYMD.Text = "xrHeader_ChitYMD";
            this.xrHeader_ChitYMD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_ChitNo
            // 
            this.xrHeader_ChitNo.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_ChitNo.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_ChitNo.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 50.99999F);
            this.xrHeader_ChitNo.Name = "xrHeader_ChitNo";
            this.xrHeader_ChitNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_ChitNo.SizeF = new System.Drawing.SizeF(110.4861F, 49.62832F);
            this.xrHeader_ChitNo.StylePriority.UseBorders = false;
            this.xrHeader_ChitNo.StylePriority.UseFont = false;
            this.xrHeader_ChitNo.StylePriority.UseTextAlignment = false;
            this.xrHeader_ChitNo.Text = "xrHeader_ChitNo";
            this.xrHeader_ChitNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_Description
            // 
            this.xrHeader_Description.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeader_Description.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_Description.LocationFloat = new DevExpress.Utils.PointFloat(193.7461F, 0F);
            this.xrHeader_Description.Name = "xrHeader_Description";
            this.xrHeader_Description.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_Description.SizeF = new System.Drawing.SizeF(173.0123F, 100.6283F);
            this.xrHeader_Description.StylePriority.UseBorders = false;
            this.xrHeader_Description.StylePriority.UseFont = false;
            this.xrHeader_Description.StylePriority.UseTextAlignment = false;
            this.xrHeader_Description.Text = "xrHeader_Description";
            this.xrHeader_Description.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeader_Voucher
            // 
            this.xrHeader_Voucher.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeader_Voucher.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrHeader_Voucher.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrHeader_Voucher.Name = "xrHeader_Voucher";
            this.xrHeader_Voucher.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeader_Voucher.SizeF = new System.Drawing.SizeF(183.7461F, 51F);
            this.xrHeader_Voucher.StylePriority.UseBorders = false;
            this.xrHeader_Voucher.StylePriority.UseFont = false;
            this.xrHeader_Voucher.StylePriority.UseTextAlignment = false;
            this.xrHeader_Voucher.Text = "xrHeader_Voucher";
            this.xrHeader_Voucher.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrGroupText
            // 
            this.xrGroupText.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "tbcustomdetailledger.GROUPTEXT")});
            this.xrGroupText.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrGroupText.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 149.1667F);
            this.xrGroupText.Name = "xrGroupText";
            this.xrGroupText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGroupText.SizeF = new System.Drawing.SizeF(645.194F, 23F);
            this.xrGroupText.StylePriority.UseFont = false;
            this.xrGroupText.StylePriority.UseTextAlignment = false;
            this.xrGroupText.Text = "xrGroupText";
            this.xrGroupText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrGroupText.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.xrGroupText_TextChange);
            // 
            // xrVND
            // 
            this.xrVND.LocationFloat = new DevExpress.Utils.PointFloat(711.9816F, 149.1667F);
            this.xrVND.Name = "xrVND";
            this.xrVND.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVND.SizeF = new System.Drawing.SizeF(372.0182F, 23F);
            this.xrVND.StylePriority.UseTextAlignment = false;
            this.xrVND.Text = "xrVND";
            this.xrVND.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrDate
            // 
            this.xrDate.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrDate.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 108.0417F);
            this.xrDate.Name = "xrDate";
            this.xrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDate.SizeF = new System.Drawing.SizeF(1074F, 17.70835F);
            this.xrDate.StylePriority.UseFont = false;
            this.xrDate.StylePriority.UseTextAlignment = false;
            this.xrDate.Text = "xrDate";
            this.xrDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTitle
            // 
            this.xrTitle.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.xrTitle.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 77.91666F);
            this.xrTitle.Name = "xrTitle";
            this.xrTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTitle.SizeF = new System.Drawing.SizeF(1074F, 28.12501F);
            this.xrTitle.StylePriority.UseFont = false;
            this.xrTitle.StylePriority.UseTextAlignment = false;
            this.xrTitle.Text = "xrTitle";
            this.xrTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRightTitle
            // 
            this.xrRightTitle.LocationFloat = new DevExpress.Utils.PointFloat(754.0053F, 0F);
            this.xrRightTitle.Name = "xrRightTitle";
            this.xrRightTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightTitle.SizeF = new System.Drawing.SizeF(330.3934F, 20.62498F);
            this.xrRightTitle.StylePriority.UseTextAlignment = false;
            this.xrRightTitle.Text = "xrLabel1";
            this.xrRightTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLeftTitle
            // 
            this.xrLeftTitle.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 20.62499F);
            this.xrLeftTitle.Name = "xrLeftTitle";
            this.xrLeftTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftTitle.SizeF = new System.Drawing.SizeF(432.2917F, 57.29166F);
            this.xrLeftTitle.Text = "xrLeftTitle";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrAccCD,
            this.xrLeftTitleTop,
            this.xrRightTitle2,
            this.xrRightTitle,
            this.xrLeftTitle,
            this.xrTitle,
            this.xrDate,
            this.xrVND,
            this.xrGroupText});
            this.GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GROUPNAME", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader2.HeightF = 172.1667F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrAccCD
            // 
            this.xrAccCD.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrAccCD.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 128.0417F);
            this.xrAccCD.Name = "xrAccCD";
            this.xrAccCD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAccCD.SizeF = new System.Drawing.SizeF(1074.399F, 18.66667F);
            this.xrAccCD.StylePriority.UseFont = false;
            this.xrAccCD.StylePriority.UseTextAlignment = false;
            this.xrAccCD.Text = "xrAccCD";
            this.xrAccCD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.xrLeftTitleTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRightTitle2
            // 
            this.xrRightTitle2.LocationFloat = new DevExpress.Utils.PointFloat(754.0053F, 20.62499F);
            this.xrRightTitle2.Name = "xrRightTitle2";
            this.xrRightTitle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightTitle2.SizeF = new System.Drawing.SizeF(330.3934F, 57.29F);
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
            this.lblMonthTitle,
            this.lblDayTitle,
            this.lblYearTitle,
            this.xrLSignTop2,
            this.xrRightSignTop,
            this.xrLeftSignature,
            this.xrLSignTop,
            this.xrRightSignTop2,
            this.xrCenterSignTop,
            this.xrCenterSignTop2,
            this.xrRightSignature,
            this.xrCenSignature});
            this.GroupFooter1.HeightF = 160.5F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            // 
            // xrLSignTop2
            // 
            this.xrLSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrLSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(27.45822F, 58.95833F);
            this.xrLSignTop2.Name = "xrLSignTop2";
            this.xrLSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSignTop2.SizeF = new System.Drawing.SizeF(332.7083F, 23F);
            this.xrLSignTop2.StylePriority.UseFont = false;
            this.xrLSignTop2.StylePriority.UseTextAlignment = false;
            this.xrLSignTop2.Text = "xrLSignTop";
            this.xrLSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRightSignTop
            // 
            this.xrRightSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrRightSignTop.LocationFloat = new DevExpress.Utils.PointFloat(720.0416F, 35F);
            this.xrRightSignTop.Name = "xrRightSignTop";
            this.xrRightSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignTop.SizeF = new System.Drawing.SizeF(361.5836F, 23F);
            this.xrRightSignTop.StylePriority.UseFont = false;
            this.xrRightSignTop.StylePriority.UseTextAlignment = false;
            this.xrRightSignTop.Text = "xrLabel1";
            this.xrRightSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLeftSignature
            // 
            this.xrLeftSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLeftSignature.LocationFloat = new DevExpress.Utils.PointFloat(27.45825F, 132.5F);
            this.xrLeftSignature.Name = "xrLeftSignature";
            this.xrLeftSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftSignature.SizeF = new System.Drawing.SizeF(332.7083F, 23.00001F);
            this.xrLeftSignature.StylePriority.UseFont = false;
            this.xrLeftSignature.StylePriority.UseTextAlignment = false;
            this.xrLeftSignature.Text = "xrLeftSignature";
            this.xrLeftSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSignTop
            // 
            this.xrLSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLSignTop.LocationFloat = new DevExpress.Utils.PointFloat(27.45825F, 35F);
            this.xrLSignTop.Name = "xrLSignTop";
            this.xrLSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSignTop.SizeF = new System.Drawing.SizeF(332.7083F, 23F);
            this.xrLSignTop.StylePriority.UseFont = false;
            this.xrLSignTop.StylePriority.UseTextAlignment = false;
            this.xrLSignTop.Text = "xrLSignTop";
            this.xrLSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRightSignTop2
            // 
            this.xrRightSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRightSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(720.0417F, 58.95833F);
            this.xrRightSignTop2.Name = "xrRightSignTop2";
            this.xrRightSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignTop2.SizeF = new System.Drawing.SizeF(361.5835F, 23F);
            this.xrRightSignTop2.StylePriority.UseFont = false;
            this.xrRightSignTop2.StylePriority.UseTextAlignment = false;
            this.xrRightSignTop2.Text = "xrLabel1";
            this.xrRightSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenterSignTop
            // 
            this.xrCenterSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCenterSignTop.LocationFloat = new DevExpress.Utils.PointFloat(390.3749F, 35F);
            this.xrCenterSignTop.Name = "xrCenterSignTop";
            this.xrCenterSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenterSignTop.SizeF = new System.Drawing.SizeF(316.6666F, 23F);
            this.xrCenterSignTop.StylePriority.UseFont = false;
            this.xrCenterSignTop.StylePriority.UseTextAlignment = false;
            this.xrCenterSignTop.Text = "xrLabel1";
            this.xrCenterSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenterSignTop2
            // 
            this.xrCenterSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrCenterSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(390.3749F, 58.95833F);
            this.xrCenterSignTop2.Name = "xrCenterSignTop2";
            this.xrCenterSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenterSignTop2.SizeF = new System.Drawing.SizeF(316.6666F, 23F);
            this.xrCenterSignTop2.StylePriority.UseFont = false;
            this.xrCenterSignTop2.StylePriority.UseTextAlignment = false;
            this.xrCenterSignTop2.Text = "xrLabel1";
            this.xrCenterSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRightSignature
            // 
            this.xrRightSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrRightSignature.LocationFloat = new DevExpress.Utils.PointFloat(704.9581F, 132.5F);
            this.xrRightSignature.Name = "xrRightSignature";
            this.xrRightSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignature.SizeF = new System.Drawing.SizeF(363.6671F, 23.00002F);
            this.xrRightSignature.StylePriority.UseFont = false;
            this.xrRightSignature.StylePriority.UseTextAlignment = false;
            this.xrRightSignature.Text = "xrRightSignature";
            this.xrRightSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenSignature
            // 
            this.xrCenSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCenSignature.LocationFloat = new DevExpress.Utils.PointFloat(388.2916F, 132.5F);
            this.xrCenSignature.Name = "xrCenSignature";
            this.xrCenSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenSignature.SizeF = new System.Drawing.SizeF(316.6667F, 23.00001F);
            this.xrCenSignature.StylePriority.UseFont = false;
            this.xrCenSignature.StylePriority.UseTextAlignment = false;
            this.xrCenSignature.Text = "xrCenSignature";
            this.xrCenSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // formattingRule1
            // 
            this.formattingRule1.Condition = "StartsWith(\'[DESCRIPTION_VIET]\', \'*\')==True Or StartsWith(\'[DESCRIPTION_VIET]\', \' *\')==True";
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
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(504.5886F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // dsJounalledger1
            // 
            this.dsJounalledger1.DataSetName = "dsJounalledger";
            this.dsJounalledger1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblMonthTitle
            // 
            this.lblMonthTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(852.2276F, 8F);
            this.lblMonthTitle.Name = "lblMonthTitle";
            this.lblMonthTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMonthTitle.SizeF = new System.Drawing.SizeF(77.36902F, 23F);
            this.lblMonthTitle.StylePriority.UseFont = false;
            this.lblMonthTitle.StylePriority.UseTextAlignment = false;
            this.lblMonthTitle.Text = "Month";
            this.lblMonthTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblDayTitle
            // 
            this.lblDayTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDayTitle.LocationFloat = new DevExpress.Utils.PointFloat(780.1087F, 8F);
            this.lblDayTitle.Name = "lblDayTitle";
            this.lblDayTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDayTitle.SizeF = new System.Drawing.SizeF(71.11902F, 23F);
            this.lblDayTitle.StylePriority.UseFont = false;
            this.lblDayTitle.StylePriority.UseTextAlignment = false;
            this.lblDayTitle.Text = "Day";
            this.lblDayTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblYearTitle
            // 
            this.lblYearTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblYearTitle.LocationFloat = new DevExpress.Utils.PointFloat(934.5967F, 8F);
            this.lblYearTitle.Name = "lblYearTitle";
            this.lblYearTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYearTitle.SizeF = new System.Drawing.SizeF(86.21124F, 23F);
            this.lblYearTitle.StylePriority.UseFont = false;
            this.lblYearTitle.StylePriority.UseTextAlignment = false;
            this.lblYearTitle.Text = "Year";
            this.lblYearTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // rpCustomDetailLedgerFormA5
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
            this.DataMember = "tbcustomdetailledger";
            this.DataSource = this.dsJounalledger1;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(75, 0, 41, 12);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.SnapToGrid = false;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsJounalledger1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLeftTitle;
        private DevExpress.XtraReports.UI.XRLabel xrTitle;
        private DevExpress.XtraReports.UI.XRLabel xrRightTitle;
        private DevExpress.XtraReports.UI.XRLabel xrDate;
        private DevExpress.XtraReports.UI.XRLabel xrGroupText;
        private DevExpress.XtraReports.UI.XRLabel xrVND;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRLabel xrRightTitle2;
        private DevExpress.XtraReports.UI.XRLabel xrLeftTitleTop;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private dsJounalledger dsJounalledger1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrCell_ChitNo;
        private DevExpress.XtraReports.UI.XRTableCell xrCell_ChitYMD;
        private DevExpress.XtraReports.UI.XRTableCell xrCell_Description;
        private DevExpress.XtraReports.UI.XRTableCell xrCell_AccCD;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDebit;
        private DevExpress.XtraReports.UI.XRTableCell xrCellCredit;
        private DevExpress.XtraReports.UI.XRTableCell xrCellBalDe;
        private DevExpress.XtraReports.UI.XRTableCell xrCellBalCre;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_Voucher;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_Description;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_ChitYMD;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_ChitNo;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_Credit;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_Debit;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_AccCD;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_Movement;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_Balance;
        private DevExpress.XtraReports.UI.XRLabel xrAccCD;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_Amount_BalCre;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_AmountFC_BalCre;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_Amount_BalDe;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_AmountFC_BalDe;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_Bal_Credit;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_Bal_Debit;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_Amount_Credit;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_AmountFC_Credit;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_Amount_Debit;
        private DevExpress.XtraReports.UI.XRLabel xrHeader_AmountFC_Debit;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDebitFC;
        private DevExpress.XtraReports.UI.XRTableCell xrCellCreditFC;
        private DevExpress.XtraReports.UI.XRTableCell xrCellBalDeFC;
        private DevExpress.XtraReports.UI.XRTableCell xrCellBalCreFC;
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
        private ReportManager.ReportData rptData;
    }
}
