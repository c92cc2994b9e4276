using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using global::DevExpress.Utils;
using global::DevExpress.XtraEditors;
using global::DevExpress.XtraBars;
using global::DevExpress.XtraTabbedMdi;
using AccountManager.Properties;

namespace AccountManager
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        ///<summary> 
        ///Required method for Designer support - do not modify 
        ///the contents of this method with the code editor. 
        ///</summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.TSInvoiceRelease.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.TSInvoiceRelease.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceRelease.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.TSInvoiceRelease.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceRelease.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.TSInvoiceRelease.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceRelease.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.TSInvoiceRelease.Name = "TSInvoiceRelease";
            this.TSInvoiceManagement.Caption = "Invoice management";
            this.TSInvoiceManagement.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.TSInvoiceManagement.Id = 120;
            this.TSInvoiceManagement.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceManagement.ItemAppearance.Disabled.Options.UseFont = true;
            this.TSInvoiceManagement.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceManagement.ItemAppearance.Hovered.Options.UseFont = true;
            this.TSInvoiceManagement.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceManagement.ItemAppearance.Normal.Options.UseFont = true;
            this.TSInvoiceManagement.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceManagement.ItemAppearance.Pressed.Options.UseFont = true;
            this.TSInvoiceManagement.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceManagement.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.TSInvoiceManagement.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceManagement.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.TSInvoiceManagement.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceManagement.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.TSInvoiceManagement.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceManagement.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.TSInvoiceManagement.Name = "TSInvoiceManagement";
            this.TSInvoiceLoss.Caption = "Lost invoice";
            this.TSInvoiceLoss.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.TSInvoiceLoss.Id = 121;
            this.TSInvoiceLoss.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceLoss.ItemAppearance.Disabled.Options.UseFont = true;
            this.TSInvoiceLoss.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceLoss.ItemAppearance.Hovered.Options.UseFont = true;
            this.TSInvoiceLoss.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceLoss.ItemAppearance.Normal.Options.UseFont = true;
            this.TSInvoiceLoss.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceLoss.ItemAppearance.Pressed.Options.UseFont = true;
            this.TSInvoiceLoss.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceLoss.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.TSInvoiceLoss.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceLoss.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.TSInvoiceLoss.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceLoss.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.TSInvoiceLoss.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceLoss.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.TSInvoiceLoss.Name = "TSInvoiceLoss";
            this.TSInvoiceList.Caption = "List of invoice";
            this.TSInvoiceList.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.TSInvoiceList.Id = 122;
            this.TSInvoiceList.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceList.ItemAppearance.Disabled.Options.UseFont = true;
            this.TSInvoiceList.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceList.ItemAppearance.Hovered.Options.UseFont = true;
            this.TSInvoiceList.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceList.ItemAppearance.Normal.Options.UseFont = true;
            this.TSInvoiceList.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceList.ItemAppearance.Pressed.Options.UseFont = true;
            this.TSInvoiceList.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceList.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.TSInvoiceList.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceList.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.TSInvoiceList.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceList.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.TSInvoiceList.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInvoiceList.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.TSInvoiceList.Name = "TSInvoiceList";
            this.TSReportUsingInvoice.Caption = "Report of using invoice";
            this.TSReportUsingInvoice.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.TSReportUsingInvoice.Id = 123;
            this.TSReportUsingInvoice.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSReportUsingInvoice.ItemAppearance.Disabled.Options.UseFont = true;
            this.TSReportUsingInvoice.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSReportUsingInvoice.ItemAppearance.Hovered.Options.UseFont = true;
            this.TSReportUsingInvoice.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSReportUsingInvoice.ItemAppearance.Normal.Options.UseFont = true;
            this.TSReportUsingInvoice.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSReportUsingInvoice.ItemAppearance.Pressed.Options.UseFont = true;
            this.TSReportUsingInvoice.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSReportUsingInvoice.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.TSReportUsingInvoice.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSReportUsingInvoice.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.TSReportUsingInvoice.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSReportUsingInvoice.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.TSReportUsingInvoice.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSReportUsingInvoice.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.TSReportUsingInvoice.Name = "TSReportUsingInvoice";
            this.barSubItem_Currency.Caption = "Currency";
            this.barSubItem_Currency.Id = 132;
            this.barSubItem_Currency.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.TSCurrencyOpenning),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSCurrencyLedger),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSExchangeRateDiff),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSCalculateExchangeRate)});
            this.barSubItem_Currency.Name = "barSubItem_Currency";
            this.TSCurrencyOpenning.Caption = "Currency openning";
            this.TSCurrencyOpenning.Glyph = ((System.Drawing.Image)(resources.GetObject("TSCurrencyOpenning.Glyph")));
            this.TSCurrencyOpenning.Id = 133;
            this.TSCurrencyOpenning.Name = "TSCurrencyOpenning";
            this.TSCurrencyLedger.Caption = "Currency ledger";
            this.TSCurrencyLedger.Glyph = ((System.Drawing.Image)(resources.GetObject("TSCurrencyLedger.Glyph")));
            this.TSCurrencyLedger.Id = 134;
            this.TSCurrencyLedger.Name = "TSCurrencyLedger";
            this.TSExchangeRateDiff.Caption = "Exchange rate difference";
            this.TSExchangeRateDiff.Glyph = ((System.Drawing.Image)(resources.GetObject("TSExchangeRateDiff.Glyph")));
            this.TSExchangeRateDiff.Id = 135;
            this.TSExchangeRateDiff.Name = "TSExchangeRateDiff";
            this.TSCalculateExchangeRate.Caption = "Calculate the exchange rate";
            this.TSCalculateExchangeRate.Glyph = ((System.Drawing.Image)(resources.GetObject("TSCalculateExchangeRate.Glyph")));
            this.TSCalculateExchangeRate.Id = 138;
            this.TSCalculateExchangeRate.Name = "TSCalculateExchangeRate";
            this.barSubItem_EBanking.Caption = "[J] E - Banking";
            this.barSubItem_EBanking.Id = 145;
            this.barSubItem_EBanking.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.TSTransferMoneyHistory),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSTransferInquiryHistory),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSTransferListRequest)});
            this.barSubItem_EBanking.Name = "barSubItem_EBanking";
            this.TSTransferMoneyHistory.Caption = "[A] Transfer money history";
            this.TSTransferMoneyHistory.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.TSTransferMoneyHistory.Id = 146;
            this.TSTransferMoneyHistory.Name = "TSTransferMoneyHistory";
            this.TSTransferInquiryHistory.Caption = "[B] Inquiry History";
            this.TSTransferInquiryHistory.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.TSTransferInquiryHistory.Id = 147;
            this.TSTransferInquiryHistory.Name = "TSTransferInquiryHistory";
            this.TSTransferListRequest.Caption = "[C] List of Request Transfer";
            this.TSTransferListRequest.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.TSTransferListRequest.Id = 156;
            this.TSTransferListRequest.Name = "TSTransferListRequest";
            this.barSubItem_BelbevexOnline.Caption = "[K] Belbevex online";
            this.barSubItem_BelbevexOnline.Id = 150;
            this.barSubItem_BelbevexOnline.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.TSTransferOnline_SignIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSTransferOnline_WithinBelbevex),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSTransferOnline_Domestic),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSTransferOnline_WithinBelbevex_Bulk),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSTransferOnline_Domestic_Bulk),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSTransferOnline_Overseas),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSBeneficiaryAccountManagement)});
            this.barSubItem_BelbevexOnline.Name = "barSubItem_BelbevexOnline";
            this.TSTransferOnline_SignIn.Caption = "Sign in";
            this.TSTransferOnline_SignIn.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.TSTransferOnline_SignIn.Id = 170;
            this.TSTransferOnline_SignIn.Name = "TSTransferOnline_SignIn";
            this.TSTransferOnline_WithinBelbevex.Caption = "Transfer within Belbevex";
            this.TSTransferOnline_WithinBelbevex.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.TSTransferOnline_WithinBelbevex.Id = 151;
            this.TSTransferOnline_WithinBelbevex.Name = "TSTransferOnline_WithinBelbevex";
            this.TSTransferOnline_Domestic.Caption = "TransferOnline_Domestic";
            this.TSTransferOnline_Domestic.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.TSTransferOnline_Domestic.Id = 152;
            this.TSTransferOnline_Domestic.Name = "TSTransferOnline_Domestic";
            this.TSTransferOnline_WithinBelbevex_Bulk.Caption = "TransferOnline_WithinBelbevex_Bulk";
            this.TSTransferOnline_WithinBelbevex_Bulk.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.TSTransferOnline_WithinBelbevex_Bulk.Id = 153;
            this.TSTransferOnline_WithinBelbevex_Bulk.Name = "TSTransferOnline_WithinBelbevex_Bulk";
            this.TSTransferOnline_Domestic_Bulk.Caption = "TransferOnline_Domestic_Bulk";
            this.TSTransferOnline_Domestic_Bulk.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.TSTransferOnline_Domestic_Bulk.Id = 154;
            this.TSTransferOnline_Domestic_Bulk.Name = "TSTransferOnline_Domestic_Bulk";
            this.TSTransferOnline_Overseas.Caption = "TransferOnline_Overseas";
            this.TSTransferOnline_Overseas.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.TSTransferOnline_Overseas.Id = 155;
            this.TSTransferOnline_Overseas.Name = "TSTransferOnline_Overseas";
            this.TSBeneficiaryAccountManagement.Caption = "Beneficiary Account management";
            this.TSBeneficiaryAccountManagement.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.TSBeneficiaryAccountManagement.Id = 157;
            this.TSBeneficiaryAccountManagement.Name = "TSBeneficiaryAccountManagement";
            this.barSubItem_EInvoice.Caption = "[L] E - Invoice";
            this.barSubItem_EInvoice.Id = 161;
            this.barSubItem_EInvoice.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInvoiceRelease_EInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInvoiceManagement_EInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInvoiceLoss_EInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInvoiceList_EInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSReportUsingInvoice_EInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInvoiceTemplate)});
            this.barSubItem_EInvoice.Name = "barSubItem_EInvoice";
            this.TSInvoiceRelease_EInvoice.Caption = "Invoice release";
            this.TSInvoiceRelease_EInvoice.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.TSInvoiceRelease_EInvoice.Id = 162;
            this.TSInvoiceRelease_EInvoice.Name = "TSInvoiceRelease_EInvoice";
            this.TSInvoiceManagement_EInvoice.Caption = "Invoice management";
            this.TSInvoiceManagement_EInvoice.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.TSInvoiceManagement_EInvoice.Id = 163;
            this.TSInvoiceManagement_EInvoice.Name = "TSInvoiceManagement_EInvoice";
            this.TSInvoiceLoss_EInvoice.Caption = "Lost invoice";
            this.TSInvoiceLoss_EInvoice.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.TSInvoiceLoss_EInvoice.Id = 164;
            this.TSInvoiceLoss_EInvoice.Name = "TSInvoiceLoss_EInvoice";
            this.TSInvoiceList_EInvoice.Caption = "List of invoice";
            this.TSInvoiceList_EInvoice.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.TSInvoiceList_EInvoice.Id = 165;
            this.TSInvoiceList_EInvoice.Name = "TSInvoiceList_EInvoice";
            this.TSReportUsingInvoice_EInvoice.Caption = "Report of using invoice";
            this.TSReportUsingInvoice_EInvoice.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.TSReportUsingInvoice_EInvoice.Id = 166;
            this.TSReportUsingInvoice_EInvoice.Name = "TSReportUsingInvoice_EInvoice";
            this.TSInvoiceTemplate.Caption = "Invoice template";
            this.TSInvoiceTemplate.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.TSInvoiceTemplate.Id = 168;
            this.TSInvoiceTemplate.Name = "TSInvoiceTemplate";
            this.barSubItemResponsibleCompanys.Caption = "회사 관리";
            this.barSubItemResponsibleCompanys.Id = 92;
            this.barSubItemResponsibleCompanys.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemResponsibleCompanys.ItemAppearance.Disabled.Options.UseFont = true;
            this.barSubItemResponsibleCompanys.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemResponsibleCompanys.ItemAppearance.Hovered.Options.UseFont = true;
            this.barSubItemResponsibleCompanys.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemResponsibleCompanys.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItemResponsibleCompanys.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemResponsibleCompanys.ItemAppearance.Pressed.Options.UseFont = true;
            this.barSubItemResponsibleCompanys.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemResponsibleCompanys.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.barSubItemResponsibleCompanys.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemResponsibleCompanys.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.barSubItemResponsibleCompanys.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemResponsibleCompanys.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.barSubItemResponsibleCompanys.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemResponsibleCompanys.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.barSubItemResponsibleCompanys.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemResponsibleCompanys.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.barSubItemResponsibleCompanys.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemResponsibleCompanys.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.barSubItemResponsibleCompanys.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemResponsibleCompanys.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.barSubItemResponsibleCompanys.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemResponsibleCompanys.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.barSubItemResponsibleCompanys.MenuAppearance.MenuBar.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemResponsibleCompanys.MenuAppearance.MenuBar.Options.UseFont = true;
            this.barSubItemResponsibleCompanys.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemResponsibleCompanys.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.barSubItemResponsibleCompanys.MenuAppearance.SideStrip.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemResponsibleCompanys.MenuAppearance.SideStrip.Options.UseFont = true;
            this.barSubItemResponsibleCompanys.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemResponsibleCompanys.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
            this.barSubItemResponsibleCompanys.Name = "barSubItemResponsibleCompanys";
            this.barSubItemResponsibleCompanys.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bar3.BarAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.bar3.BarAppearance.Disabled.Options.UseFont = true;
            this.bar3.BarAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.bar3.BarAppearance.Hovered.Options.UseFont = true;
            this.bar3.BarAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.bar3.BarAppearance.Normal.Options.UseFont = true;
            this.bar3.BarAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.bar3.BarAppearance.Pressed.Options.UseFont = true;
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticDBItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticNWItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barStaticTimeItem, DevExpress.XtraBars.BarItemPaintStyle.Standard)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            this.bar3.Visible = false;
            this.barStaticDBItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticDBItem.Id = 89;
            this.barStaticDBItem.Name = "barStaticDBItem";
            this.barStaticDBItem.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticNWItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticNWItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticNWItem.Id = 90;
            this.barStaticNWItem.Name = "barStaticNWItem";
            this.barStaticNWItem.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticNWItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barStaticTimeItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticTimeItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticTimeItem.Id = 91;
            this.barStaticTimeItem.Name = "barStaticTimeItem";
            this.barStaticTimeItem.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticTimeItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1152, 43);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 640);
            this.barDockControlBottom.Size = new System.Drawing.Size(1152, 24);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 43);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 597);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1152, 43);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 597);
            this.TSProKind.Caption = "물품분류 관리";
            this.TSProKind.Id = 57;
            this.TSProKind.Name = "TSProKind";
            this.TSProKind.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.iPaintStyle.Caption = "Paint Style";
            this.iPaintStyle.Id = 82;
            this.iPaintStyle.Name = "iPaintStyle";
            this.Menu_.Caption = "부가세할당테이블";
            this.Menu_.Id = 106;
            this.Menu_.Name = "Menu_";
            this.TSEInvoice.Caption = "E - Invoice";
            this.TSEInvoice.Glyph = ((System.Drawing.Image)(resources.GetObject("TSEInvoice.Glyph")));
            this.TSEInvoice.Id = 160;
            this.TSEInvoice.Name = "TSEInvoice";
            this.barSubItem3.Caption = "Invoice template";
            this.barSubItem3.Id = 167;
            this.barSubItem3.Name = "barSubItem3";
            this.xtraTabbedMdiManager.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.xtraTabbedMdiManager.Appearance.Options.UseFont = true;
            this.xtraTabbedMdiManager.AppearancePage.Header.Font = new System.Drawing.Font("Verdana", 9F);
            this.xtraTabbedMdiManager.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabbedMdiManager.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.xtraTabbedMdiManager.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabbedMdiManager.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.xtraTabbedMdiManager.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.xtraTabbedMdiManager.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("Verdana", 9F);
            this.xtraTabbedMdiManager.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabbedMdiManager.AppearancePage.PageClient.Font = new System.Drawing.Font("Verdana", 9F);
            this.xtraTabbedMdiManager.AppearancePage.PageClient.Options.UseFont = true;
            this.xtraTabbedMdiManager.MdiParent = this;
            this.xtraTabbedMdiManager.PageRemoved += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.xtraTabbedMdiManager_PageRemoved);
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iPaintStyle)});
            this.bar1.Text = "Tools";
            this.panel1_D15.BackgroundImage = global::AccountManager.Properties.Resources.calvolix_2014_Decision15_R;
            this.panel1_D15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1_D15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1_D15.Location = new System.Drawing.Point(0, 43);
            this.panel1_D15.Name = "panel1_D15";
            this.panel1_D15.Size = new System.Drawing.Size(1152, 597);
            this.panel1_D15.TabIndex = 10;
            this.panel2_C200.BackgroundImage = global::AccountManager.Properties.Resources.calvolix_2015_circular200;
            this.panel2_C200.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2_C200.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2_C200.Location = new System.Drawing.Point(0, 43);
            this.panel2_C200.Name = "panel2_C200";
            this.panel2_C200.Size = new System.Drawing.Size(1152, 597);
            this.panel2_C200.TabIndex = 15;
            this.panel1_D48.BackgroundImage = global::AccountManager.Properties.Resources.calvolix_2014_Decision48;
            this.panel1_D48.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1_D48.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1_D48.Location = new System.Drawing.Point(0, 43);
            this.panel1_D48.Name = "panel1_D48";
            this.panel1_D48.Size = new System.Drawing.Size(1152, 597);
            this.panel1_D48.TabIndex = 20;
            this.panel2_C133.BackgroundImage = global::AccountManager.Properties.Resources.calvolix_2015_circular133;
            this.panel2_C133.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2_C133.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2_C133.Location = new System.Drawing.Point(0, 43);
            this.panel2_C133.Name = "panel2_C133";
            this.panel2_C133.Size = new System.Drawing.Size(1152, 597);
            this.panel2_C133.TabIndex = 21;
            this.alertControl1.AutoFormDelay = 5000;
            this.alertControl1.AutoHeight = true;
            this.alertControl1.FormDisplaySpeed = DevExpress.XtraBars.Alerter.AlertFormDisplaySpeed.Fast;
            this.alertControl1.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideHorizontal;
            this.barSubItem1.Caption = "재고자산관리";
            this.barSubItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItem1.Glyph")));
            this.barSubItem1.Id = 55;
            this.barSubItem1.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem1.ItemAppearance.Disabled.Options.UseFont = true;
            this.barSubItem1.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem1.ItemAppearance.Hovered.Options.UseFont = true;
            this.barSubItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem1.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem1.ItemAppearance.Pressed.Options.UseFont = true;
            this.barSubItem1.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem1.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.barSubItem1.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem1.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.barSubItem1.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem1.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.barSubItem1.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem1.ItemInMenuAppearance.Pressed.Options.UseFont = true;
        }

        #endregion
    }
}
