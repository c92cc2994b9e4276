using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace AccountManager
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm 
    {
		private void InitializeComponentPart3()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			// 
			// TSvat_mng
			// 
			this.TSvat_mng.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSvat_mng.ItemAppearance.Pressed.Options.UseFont = true;
			this.TSvat_mng.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSvat_mng.ItemInMenuAppearance.Disabled.Options.UseFont = true;
			this.TSvat_mng.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSvat_mng.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.TSvat_mng.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSvat_mng.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.TSvat_mng.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSvat_mng.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.TSvat_mng.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.TSvat_statement, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSvat_list),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_VatAllocationTable),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSChitBillRelease),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSChitBillLoss),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSReportUseInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSPrintVATStatements)});
			this.TSvat_mng.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSvat_mng.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
			this.TSvat_mng.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSvat_mng.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
			this.TSvat_mng.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSvat_mng.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
			this.TSvat_mng.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSvat_mng.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
			this.TSvat_mng.MenuAppearance.MenuBar.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSvat_mng.MenuAppearance.MenuBar.Options.UseFont = true;
			this.TSvat_mng.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSvat_mng.MenuAppearance.MenuCaption.Options.UseFont = true;
			this.TSvat_mng.MenuAppearance.SideStrip.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSvat_mng.MenuAppearance.SideStrip.Options.UseFont = true;
			this.TSvat_mng.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSvat_mng.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
			this.TSvat_mng.Name = "TSvat_mng";
			// 
			// TSvat_statement
			// 
			this.TSvat_statement.Caption = "부가세신고서";
			this.TSvat_statement.Glyph = ((System.Drawing.Image)(resources.GetObject("TSvat_statement.Glyph")));
			this.TSvat_statement.Id = 50;
			this.TSvat_statement.Name = "TSvat_statement";
			// 
			// TSvat_list
			// 
			this.TSvat_list.Caption = "부가세내역서";
			this.TSvat_list.Glyph = ((System.Drawing.Image)(resources.GetObject("TSvat_list.Glyph")));
			this.TSvat_list.Id = 51;
			this.TSvat_list.Name = "TSvat_list";
			// 
			// Menu_VatAllocationTable
			// 
			this.Menu_VatAllocationTable.Caption = "부가세할당테이블";
			this.Menu_VatAllocationTable.Glyph = ((System.Drawing.Image)(resources.GetObject("Menu_VatAllocationTable.Glyph")));
			this.Menu_VatAllocationTable.Id = 108;
			this.Menu_VatAllocationTable.Name = "Menu_VatAllocationTable";
			// 
			// TSChitBillRelease
			// 
			this.TSChitBillRelease.Caption = "Chit invoice release";
			this.TSChitBillRelease.Glyph = ((System.Drawing.Image)(resources.GetObject("TSChitBillRelease.Glyph")));
			this.TSChitBillRelease.Id = 136;
			this.TSChitBillRelease.Name = "TSChitBillRelease";
			// 
			// TSChitBillLoss
			// 
			this.TSChitBillLoss.Caption = "Chit bill loss";
			this.TSChitBillLoss.Glyph = ((System.Drawing.Image)(resources.GetObject("TSChitBillLoss.Glyph")));
			this.TSChitBillLoss.Id = 137;
			this.TSChitBillLoss.Name = "TSChitBillLoss";
			// 
			// TSReportUseInvoice
			// 
			this.TSReportUseInvoice.Caption = "Report of using invoice";
			this.TSReportUseInvoice.Glyph = ((System.Drawing.Image)(resources.GetObject("TSReportUseInvoice.Glyph")));
			this.TSReportUseInvoice.Id = 139;
			this.TSReportUseInvoice.Name = "TSReportUseInvoice";
			// 
			// TSPrintVATStatements
			// 
			this.TSPrintVATStatements.Caption = "Print VAT statements";
			this.TSPrintVATStatements.Glyph = ((System.Drawing.Image)(resources.GetObject("TSPrintVATStatements.Glyph")));
			this.TSPrintVATStatements.Id = 159;
			this.TSPrintVATStatements.Name = "TSPrintVATStatements";
			// 
			// TSslipmng_depassets
			// 
			this.TSslipmng_depassets.Caption = "유형자산관리";
			this.TSslipmng_depassets.Glyph = ((System.Drawing.Image)(resources.GetObject("TSslipmng_depassets.Glyph")));
			this.TSslipmng_depassets.Id = 52;
			this.TSslipmng_depassets.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSslipmng_depassets.ItemAppearance.Disabled.Options.UseFont = true;
			this.TSslipmng_depassets.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSslipmng_depassets.ItemAppearance.Hovered.Options.UseFont = true;
			this.TSslipmng_depassets.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSslipmng_depassets.ItemAppearance.Normal.Options.UseFont = true;
			this.TSslipmng_depassets.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSslipmng_depassets.ItemAppearance.Pressed.Options.UseFont = true;
			this.TSslipmng_depassets.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSslipmng_depassets.ItemInMenuAppearance.Disabled.Options.UseFont = true;
			this.TSslipmng_depassets.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSslipmng_depassets.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.TSslipmng_depassets.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSslipmng_depassets.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.TSslipmng_depassets.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSslipmng_depassets.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.TSslipmng_depassets.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.TSFixedAssets),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSFixedAssetsBook),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSFixedAssetsSpec)});
			this.TSslipmng_depassets.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSslipmng_depassets.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
			this.TSslipmng_depassets.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSslipmng_depassets.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
			this.TSslipmng_depassets.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSslipmng_depassets.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
			this.TSslipmng_depassets.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSslipmng_depassets.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
			this.TSslipmng_depassets.MenuAppearance.MenuBar.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSslipmng_depassets.MenuAppearance.MenuBar.Options.UseFont = true;
			this.TSslipmng_depassets.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSslipmng_depassets.MenuAppearance.MenuCaption.Options.UseFont = true;
			this.TSslipmng_depassets.MenuAppearance.SideStrip.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSslipmng_depassets.MenuAppearance.SideStrip.Options.UseFont = true;
			this.TSslipmng_depassets.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSslipmng_depassets.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
			this.TSslipmng_depassets.Name = "TSslipmng_depassets";
			// 
			// TSFixedAssets
			// 
			this.TSFixedAssets.Caption = "유형자산 등록";
			this.TSFixedAssets.Glyph = ((System.Drawing.Image)(resources.GetObject("TSFixedAssets.Glyph")));
			this.TSFixedAssets.Id = 53;
			this.TSFixedAssets.Name = "TSFixedAssets";
			// 
			// TSFixedAssetsBook
			// 
			this.TSFixedAssetsBook.Caption = "유형자산 내역서";
			this.TSFixedAssetsBook.Glyph = ((System.Drawing.Image)(resources.GetObject("TSFixedAssetsBook.Glyph")));
			this.TSFixedAssetsBook.Id = 84;
			this.TSFixedAssetsBook.Name = "TSFixedAssetsBook";
			// 
			// TSFixedAssetsSpec
			// 
			this.TSFixedAssetsSpec.Caption = "감가상각비 명세서";
			this.TSFixedAssetsSpec.Glyph = ((System.Drawing.Image)(resources.GetObject("TSFixedAssetsSpec.Glyph")));
			this.TSFixedAssetsSpec.Id = 54;
			this.TSFixedAssetsSpec.Name = "TSFixedAssetsSpec";
			// 
			// TSStock_Asset
			// 
			this.TSStock_Asset.Caption = "재고자산관리";
			this.TSStock_Asset.Glyph = ((System.Drawing.Image)(resources.GetObject("TSStock_Asset.Glyph")));
			this.TSStock_Asset.Id = 55;
			this.TSStock_Asset.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSStock_Asset.ItemAppearance.Disabled.Options.UseFont = true;
			this.TSStock_Asset.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSStock_Asset.ItemAppearance.Hovered.Options.UseFont = true;
			this.TSStock_Asset.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSStock_Asset.ItemAppearance.Normal.Options.UseFont = true;
			this.TSStock_Asset.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSStock_Asset.ItemAppearance.Pressed.Options.UseFont = true;
			this.TSStock_Asset.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSStock_Asset.ItemInMenuAppearance.Disabled.Options.UseFont = true;
			this.TSStock_Asset.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSStock_Asset.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.TSStock_Asset.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSStock_Asset.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.TSStock_Asset.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSStock_Asset.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.TSStock_Asset.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.TSProduct_Transfer),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSProductionCost),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSStock_Adjustment),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInventoryLedger_Product),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInventoryLedger_Department),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInventoryLedger_ACC),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInventoryLedger_Store),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInventorySpecification),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInventorySummary),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_InventoryAssetJournal),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSProductionCost_MNG),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSCalculatingPriceOutward),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSCalculatingProductPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInventoryChangeStore),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSPrintInventory),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSCalculatingPriceInward)});
			this.TSStock_Asset.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSStock_Asset.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
			this.TSStock_Asset.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSStock_Asset.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
			this.TSStock_Asset.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSStock_Asset.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
			this.TSStock_Asset.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSStock_Asset.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
			this.TSStock_Asset.MenuAppearance.MenuBar.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSStock_Asset.MenuAppearance.MenuBar.Options.UseFont = true;
			this.TSStock_Asset.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSStock_Asset.MenuAppearance.MenuCaption.Options.UseFont = true;
			this.TSStock_Asset.MenuAppearance.SideStrip.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSStock_Asset.MenuAppearance.SideStrip.Options.UseFont = true;
			this.TSStock_Asset.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSStock_Asset.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
			this.TSStock_Asset.Name = "TSStock_Asset";
			// 
			// TSProduct_Transfer
			// 
			this.TSProduct_Transfer.Caption = "물품초기이월";
			this.TSProduct_Transfer.Glyph = ((System.Drawing.Image)(resources.GetObject("TSProduct_Transfer.Glyph")));
			this.TSProduct_Transfer.Id = 59;
			this.TSProduct_Transfer.Name = "TSProduct_Transfer";
			// 
			// TSProductionCost
			// 
			this.TSProductionCost.Caption = "물품생산원가";
			this.TSProductionCost.Glyph = ((System.Drawing.Image)(resources.GetObject("TSProductionCost.Glyph")));
			this.TSProductionCost.Id = 60;
			this.TSProductionCost.Name = "TSProductionCost";
			// 
			// TSStock_Adjustment
			// 
			this.TSStock_Adjustment.Caption = "재고조정";
			this.TSStock_Adjustment.Id = 61;
			this.TSStock_Adjustment.Name = "TSStock_Adjustment";
			this.TSStock_Adjustment.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// TSInventoryLedger_Product
			// 
			this.TSInventoryLedger_Product.Caption = "재고자산 원장";
			this.TSInventoryLedger_Product.Glyph = ((System.Drawing.Image)(resources.GetObject("TSInventoryLedger_Product.Glyph")));
			this.TSInventoryLedger_Product.Id = 62;
			this.TSInventoryLedger_Product.Name = "TSInventoryLedger_Product";
			// 
			// TSInventoryLedger_Department
			// 
			this.TSInventoryLedger_Department.Caption = "barButtonItem1";
			this.TSInventoryLedger_Department.Glyph = ((System.Drawing.Image)(resources.GetObject("TSInventoryLedger_Department.Glyph")));
			this.TSInventoryLedger_Department.Id = 110;
			this.TSInventoryLedger_Department.Name = "TSInventoryLedger_Department";
			// 
			// TSInventoryLedger_ACC
			// 
			this.TSInventoryLedger_ACC.Caption = "barButtonItem2";
			this.TSInventoryLedger_ACC.Glyph = ((System.Drawing.Image)(resources.GetObject("TSInventoryLedger_ACC.Glyph")));
			this.TSInventoryLedger_ACC.Id = 111;
			this.TSInventoryLedger_ACC.Name = "TSInventoryLedger_ACC";
			// 
			// TSInventoryLedger_Store
			// 
			this.TSInventoryLedger_Store.Caption = "barButtonItem3";
			this.TSInventoryLedger_Store.Glyph = ((System.Drawing.Image)(resources.GetObject("TSInventoryLedger_Store.Glyph")));
			this.TSInventoryLedger_Store.Id = 112;
			this.TSInventoryLedger_Store.Name = "TSInventoryLedger_Store";
			// 
			// TSInventorySpecification
			// 
			this.TSInventorySpecification.Caption = "재고자산 명세서";
			this.TSInventorySpecification.Glyph = ((System.Drawing.Image)(resources.GetObject("TSInventorySpecification.Glyph")));
			this.TSInventorySpecification.Id = 64;
			this.TSInventorySpecification.Name = "TSInventorySpecification";
			this.TSInventorySpecification.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// TSInventorySummary
			// 
			this.TSInventorySummary.Caption = "재고자산 수불부";
			this.TSInventorySummary.Glyph = ((System.Drawing.Image)(resources.GetObject("TSInventorySummary.Glyph")));
			this.TSInventorySummary.Id = 63;
			this.TSInventorySummary.Name = "TSInventorySummary";
			// 
			// Menu_InventoryAssetJournal
			// 
			this.Menu_InventoryAssetJournal.Caption = "재고자산 분개장";
			this.Menu_InventoryAssetJournal.Glyph = ((System.Drawing.Image)(resources.GetObject("Menu_InventoryAssetJournal.Glyph")));
			this.Menu_InventoryAssetJournal.Id = 109;
			this.Menu_InventoryAssetJournal.Name = "Menu_InventoryAssetJournal";
			// 
			// TSProductionCost_MNG
			// 
			this.TSProductionCost_MNG.Caption = "물품 거래 내역서";
			this.TSProductionCost_MNG.Glyph = ((System.Drawing.Image)(resources.GetObject("TSProductionCost_MNG.Glyph")));
			this.TSProductionCost_MNG.Id = 65;
			this.TSProductionCost_MNG.Name = "TSProductionCost_MNG";
			// 
			// TSCalculatingPriceOutward
			// 
			this.TSCalculatingPriceOutward.Caption = "Calculating price of outward stock";
			this.TSCalculatingPriceOutward.Glyph = ((System.Drawing.Image)(resources.GetObject("TSCalculatingPriceOutward.Glyph")));
			this.TSCalculatingPriceOutward.Id = 124;
			this.TSCalculatingPriceOutward.Name = "TSCalculatingPriceOutward";
			// 
			// TSCalculatingProductPrice
			// 
			this.TSCalculatingProductPrice.Caption = "Calculating price of incomplete";
			this.TSCalculatingProductPrice.Glyph = ((System.Drawing.Image)(resources.GetObject("TSCalculatingProductPrice.Glyph")));
			this.TSCalculatingProductPrice.Id = 142;
			this.TSCalculatingProductPrice.Name = "TSCalculatingProductPrice";
			// 
			// TSInventoryChangeStore
			// 
			this.TSInventoryChangeStore.Caption = "Inventory Change Store";
			this.TSInventoryChangeStore.Glyph = ((System.Drawing.Image)(resources.GetObject("TSInventoryChangeStore.Glyph")));
			this.TSInventoryChangeStore.Id = 143;
			this.TSInventoryChangeStore.Name = "TSInventoryChangeStore";
			// 
			// TSPrintInventory
			// 
			this.TSPrintInventory.Caption = "Print Inventory";
			this.TSPrintInventory.Glyph = ((System.Drawing.Image)(resources.GetObject("TSPrintInventory.Glyph")));
			this.TSPrintInventory.Id = 149;
			this.TSPrintInventory.Name = "TSPrintInventory";
			// 
			// TSCalculatingPriceInward
			// 
			this.TSCalculatingPriceInward.Caption = "Calculating price of inward stock";
			this.TSCalculatingPriceInward.Glyph = ((System.Drawing.Image)(resources.GetObject("TSCalculatingPriceInward.Glyph")));
			this.TSCalculatingPriceInward.Id = 169;
			this.TSCalculatingPriceInward.Name = "TSCalculatingPriceInward";
			// 
			// barSubItem_Salary
			// 
			this.barSubItem_Salary.Caption = "급여";
			this.barSubItem_Salary.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItem_Salary.Glyph")));
			this.barSubItem_Salary.Id = 94;
			this.barSubItem_Salary.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Salary.ItemAppearance.Disabled.Options.UseFont = true;
			this.barSubItem_Salary.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Salary.ItemAppearance.Hovered.Options.UseFont = true;
			this.barSubItem_Salary.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Salary.ItemAppearance.Normal.Options.UseFont = true;
			this.barSubItem_Salary.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Salary.ItemAppearance.Pressed.Options.UseFont = true;
			this.barSubItem_Salary.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Salary.ItemInMenuAppearance.Disabled.Options.UseFont = true;
			this.barSubItem_Salary.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Salary.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.barSubItem_Salary.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Salary.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.barSubItem_Salary.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Salary.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.barSubItem_Salary.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Company_Salary),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Employee_Info),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Employee_Salary),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Salary)});
			this.barSubItem_Salary.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Salary.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
			this.barSubItem_Salary.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Salary.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
			this.barSubItem_Salary.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Salary.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
			this.barSubItem_Salary.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Salary.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
			this.barSubItem_Salary.MenuAppearance.MenuBar.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Salary.MenuAppearance.MenuBar.Options.UseFont = true;
			this.barSubItem_Salary.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Salary.MenuAppearance.MenuCaption.Options.UseFont = true;
			this.barSubItem_Salary.MenuAppearance.SideStrip.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Salary.MenuAppearance.SideStrip.Options.UseFont = true;
			this.barSubItem_Salary.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Salary.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
			this.barSubItem_Salary.Name = "barSubItem_Salary";
			this.barSubItem_Salary.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// barButtonItem_Company_Salary
			// 
			this.barButtonItem_Company_Salary.Caption = "회사 급여정보";
			this.barButtonItem_Company_Salary.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Company_Salary.Glyph")));
			this.barButtonItem_Company_Salary.Id = 97;
			this.barButtonItem_Company_Salary.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Company_Salary.ItemAppearance.Disabled.Options.UseFont = true;
			this.barButtonItem_Company_Salary.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Company_Salary.ItemAppearance.Hovered.Options.UseFont = true;
			this.barButtonItem_Company_Salary.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Company_Salary.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_Company_Salary.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Company_Salary.ItemAppearance.Pressed.Options.UseFont = true;
			this.barButtonItem_Company_Salary.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Company_Salary.ItemInMenuAppearance.Disabled.Options.UseFont = true;
			this.barButtonItem_Company_Salary.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Company_Salary.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.barButtonItem_Company_Salary.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Company_Salary.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_Company_Salary.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Company_Salary.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.barButtonItem_Company_Salary.Name = "barButtonItem_Company_Salary";
			// 
			// barButtonItem_Employee_Info
			// 
			this.barButtonItem_Employee_Info.Caption = "사원 기본정보";
			this.barButtonItem_Employee_Info.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Employee_Info.Glyph")));
			this.barButtonItem_Employee_Info.Id = 95;
			this.barButtonItem_Employee_Info.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Employee_Info.ItemAppearance.Disabled.Options.UseFont = true;
			this.barButtonItem_Employee_Info.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Employee_Info.ItemAppearance.Hovered.Options.UseFont = true;
			this.barButtonItem_Employee_Info.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Employee_Info.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_Employee_Info.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Employee_Info.ItemAppearance.Pressed.Options.UseFont = true;
			this.barButtonItem_Employee_Info.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Employee_Info.ItemInMenuAppearance.Disabled.Options.UseFont = true;
			this.barButtonItem_Employee_Info.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Employee_Info.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.barButtonItem_Employee_Info.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Employee_Info.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_Employee_Info.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Employee_Info.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.barButtonItem_Employee_Info.Name = "barButtonItem_Employee_Info";
			// 
			// barButtonItem_Employee_Salary
			// 
			this.barButtonItem_Employee_Salary.Caption = "사원 급여정보";
			this.barButtonItem_Employee_Salary.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Employee_Salary.Glyph")));
			this.barButtonItem_Employee_Salary.Id = 96;
			this.barButtonItem_Employee_Salary.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Employee_Salary.ItemAppearance.Disabled.Options.UseFont = true;
			this.barButtonItem_Employee_Salary.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Employee_Salary.ItemAppearance.Hovered.Options.UseFont = true;
			this.barButtonItem_Employee_Salary.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Employee_Salary.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_Employee_Salary.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Employee_Salary.ItemAppearance.Pressed.Options.UseFont = true;
			this.barButtonItem_Employee_Salary.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Employee_Salary.ItemInMenuAppearance.Disabled.Options.UseFont = true;
			this.barButtonItem_Employee_Salary.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Employee_Salary.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.barButtonItem_Employee_Salary.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Employee_Salary.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_Employee_Salary.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Employee_Salary.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.barButtonItem_Employee_Salary.Name = "barButtonItem_Employee_Salary";
			// 
			// barButtonItem_Salary
			// 
			this.barButtonItem_Salary.Caption = "급여내역서";
			this.barButtonItem_Salary.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Salary.Glyph")));
			this.barButtonItem_Salary.Id = 98;
			this.barButtonItem_Salary.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Salary.ItemAppearance.Disabled.Options.UseFont = true;
			this.barButtonItem_Salary.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Salary.ItemAppearance.Hovered.Options.UseFont = true;
			this.barButtonItem_Salary.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Salary.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_Salary.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Salary.ItemAppearance.Pressed.Options.UseFont = true;
			this.barButtonItem_Salary.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Salary.ItemInMenuAppearance.Disabled.Options.UseFont = true;
			this.barButtonItem_Salary.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Salary.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.barButtonItem_Salary.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Salary.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_Salary.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.barButtonItem_Salary.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.barButtonItem_Salary.Name = "barButtonItem_Salary";
			// 
			// barSubItem_Invoice
			// 
			this.barSubItem_Invoice.Caption = "Invoice";
			this.barSubItem_Invoice.Id = 115;
			this.barSubItem_Invoice.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barSubItem_Invoice.ItemAppearance.Disabled.Options.UseFont = true;
			this.barSubItem_Invoice.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Invoice.ItemAppearance.Hovered.Options.UseFont = true;
			this.barSubItem_Invoice.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Invoice.ItemAppearance.Normal.Options.UseFont = true;
			this.barSubItem_Invoice.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Invoice.ItemAppearance.Pressed.Options.UseFont = true;
			this.barSubItem_Invoice.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Invoice.ItemInMenuAppearance.Disabled.Options.UseFont = true;
			this.barSubItem_Invoice.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Invoice.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.barSubItem_Invoice.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Invoice.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.barSubItem_Invoice.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Invoice.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.barSubItem_Invoice.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInvoiceRelease),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInvoiceManagement),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInvoiceLoss),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInvoiceList),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSReportUsingInvoice)});
			this.barSubItem_Invoice.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Invoice.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
			this.barSubItem_Invoice.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Invoice.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
			this.barSubItem_Invoice.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Invoice.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
			this.barSubItem_Invoice.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Invoice.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
			this.barSubItem_Invoice.MenuAppearance.MenuBar.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Invoice.MenuAppearance.MenuBar.Options.UseFont = true;
			this.barSubItem_Invoice.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Invoice.MenuAppearance.MenuCaption.Options.UseFont = true;
			this.barSubItem_Invoice.MenuAppearance.SideStrip.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Invoice.MenuAppearance.SideStrip.Options.UseFont = true;
			this.barSubItem_Invoice.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("Verdana", 9F);
			this.barSubItem_Invoice.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
			this.barSubItem_Invoice.Name = "barSubItem_Invoice";
			// 
			// TSInvoiceRelease
			// 
			this.TSInvoiceRelease.Caption = "Invoice release";
			this.TSInvoiceRelease.Glyph = ((System.Drawing.Image)(resources.GetObject("TSInvoiceRelease.Glyph")));
			this.TSInvoiceRelease.Id = 118;
			this.TSInvoiceRelease.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSInvoiceRelease.ItemAppearance.Disabled.Options.UseFont = true;
			this.TSInvoiceRelease.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSInvoiceRelease.ItemAppearance.Hovered.Options.UseFont = true;
			this.TSInvoiceRelease.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSInvoiceRelease.ItemAppearance.Normal.Options.UseFont = true;
			this.TSInvoiceRelease.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
			this.TSInvoiceRelease.ItemAppearance.Pressed.Options.UseFont = true;
			this.TSInvoiceRelease.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
        }
    }
}
