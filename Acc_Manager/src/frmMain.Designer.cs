using System.ComponentModel;
using DevExpress.XtraBars;
using AccountManager.Properties;

namespace AccountManager
{
    /// <summary>
    /// 메인폼
    /// </summary>
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the main menu and status bar; every item Id stays below MaxItemId (173), and
        /// InitializeComponentPart2 to Part5 finish setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barMenu = new DevExpress.XtraBars.Bar();
            this.TSLanguageMain = new DevExpress.XtraBars.BarSubItem();
            this.TSLanguage_VIET = new DevExpress.XtraBars.BarButtonItem();
            this.TSLanguage_ENG = new DevExpress.XtraBars.BarButtonItem();
            this.TSLanguage_KOR = new DevExpress.XtraBars.BarButtonItem();
            this.TSLanguage_JAPAN = new DevExpress.XtraBars.BarButtonItem();
            this.TSLanguage_CHINA = new DevExpress.XtraBars.BarButtonItem();
            this.TSLanguage_Thai = new DevExpress.XtraBars.BarButtonItem();
            this.TSDecision = new DevExpress.XtraBars.BarSubItem();
            this.TSAMNote_C200 = new DevExpress.XtraBars.BarButtonItem();
            this.TSAMNote_Decision15 = new DevExpress.XtraBars.BarButtonItem();
            this.TSConvertC200Again = new DevExpress.XtraBars.BarButtonItem();
            this.TSAMNote_C133 = new DevExpress.XtraBars.BarButtonItem();
            this.TSAMNote_Decision48 = new DevExpress.XtraBars.BarButtonItem();
            this.TSConvertC133Again = new DevExpress.XtraBars.BarButtonItem();
            this.TSFile = new DevExpress.XtraBars.BarSubItem();
            this.TSImport = new DevExpress.XtraBars.BarButtonItem();
            this.TSslipmng_option = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemSkins = new DevExpress.XtraBars.BarSubItem();
            this.TSUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.BarMdiChildrenListItem = new DevExpress.XtraBars.BarSubItem();
            this.biTabbedMDI = new DevExpress.XtraBars.BarButtonItem();
            this.iCascade = new DevExpress.XtraBars.BarButtonItem();
            this.iTileVertical = new DevExpress.XtraBars.BarButtonItem();
            this.iTileHorizontal = new DevExpress.XtraBars.BarButtonItem();
            this.barMdiChildrenListItem1 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.TSInfo = new DevExpress.XtraBars.BarSubItem();
            this.TSAddProduct = new DevExpress.XtraBars.BarButtonItem();
            this.TSAccountInfo = new DevExpress.XtraBars.BarButtonItem();
            this.TSHelper = new DevExpress.XtraBars.BarButtonItem();
            this.TS_DB = new DevExpress.XtraBars.BarSubItem();
            this.btn_ChangeDB = new DevExpress.XtraBars.BarButtonItem();
            this.TSClose = new DevExpress.XtraBars.BarButtonItem();
            this.TSBaseInfo = new DevExpress.XtraBars.BarSubItem();
            this.TSCompanyManager = new DevExpress.XtraBars.BarButtonItem();
            this.TSUserid = new DevExpress.XtraBars.BarButtonItem();
            this.tsDeparetment = new DevExpress.XtraBars.BarButtonItem();
            this.TSCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.TSBank = new DevExpress.XtraBars.BarButtonItem();
            this.TSManagement = new DevExpress.XtraBars.BarButtonItem();
            this.TSAccitemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.TSAccountCarry = new DevExpress.XtraBars.BarButtonItem();
            this.TSAccYearClose = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_StoreInfo = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_StoreKindInfo = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_ProductInfo = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_ProductKindInfo = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_ProductUnitInfo = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_ProductStandardInfo = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_AuditCompanyWorkStatus = new DevExpress.XtraBars.BarButtonItem();
            this.TSchit_books = new DevExpress.XtraBars.BarSubItem();
            this.lblChit = new DevExpress.XtraBars.BarButtonItem();
            this.rptCASHBOOK = new DevExpress.XtraBars.BarButtonItem();
            this.rptBANKBOOK = new DevExpress.XtraBars.BarButtonItem();
            this.rptBANKBOOKINFC = new DevExpress.XtraBars.BarButtonItem();
            this.AccountStatement = new DevExpress.XtraBars.BarButtonItem();
            this.TSslipmng_trial = new DevExpress.XtraBars.BarButtonItem();
            this.TSslipmng_journal = new DevExpress.XtraBars.BarButtonItem();
            this.MgStatement = new DevExpress.XtraBars.BarButtonItem();
            this.TSslipmng_acc = new DevExpress.XtraBars.BarButtonItem();
            this.rptACCOUNTDETAILBOOK = new DevExpress.XtraBars.BarButtonItem();
            this.TSslipmng_customer = new DevExpress.XtraBars.BarButtonItem();
            this.TSCustomerDetailLedger = new DevExpress.XtraBars.BarButtonItem();
            this.TSTrialBalance = new DevExpress.XtraBars.BarButtonItem();
            this.DetailReportOfProfit = new DevExpress.XtraBars.BarButtonItem();
            this.GeneralReportOfProfit = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_SaleDiaryDetail = new DevExpress.XtraBars.BarButtonItem();
            this.TS_PURCHASE_DAY = new DevExpress.XtraBars.BarButtonItem();
            this.TS_DETAIL_SALES_BOOK = new DevExpress.XtraBars.BarButtonItem();
            this.TSClosingInfo = new DevExpress.XtraBars.BarSubItem();
            this.TSBalancesheet = new DevExpress.XtraBars.BarButtonItem();
            this.TSProfitLoss = new DevExpress.XtraBars.BarButtonItem();
            this.TSperiod_PL = new DevExpress.XtraBars.BarButtonItem();
            this.TSCashFlow = new DevExpress.XtraBars.BarButtonItem();
            this.TSManufacturingCostStatement = new DevExpress.XtraBars.BarButtonItem();
            this.TSProductCost_Mng = new DevExpress.XtraBars.BarButtonItem();
            this.TSFinancialStatements = new DevExpress.XtraBars.BarButtonItem();
            this.TSFinancialBooks = new DevExpress.XtraBars.BarButtonItem();
            this.TSProductCost_Acc = new DevExpress.XtraBars.BarButtonItem();
            this.TSvat_mng = new DevExpress.XtraBars.BarSubItem();
            this.TSvat_statement = new DevExpress.XtraBars.BarButtonItem();
            this.TSvat_list = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_VatAllocationTable = new DevExpress.XtraBars.BarButtonItem();
            this.TSChitBillRelease = new DevExpress.XtraBars.BarButtonItem();
            this.TSChitBillLoss = new DevExpress.XtraBars.BarButtonItem();
            this.TSReportUseInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.TSPrintVATStatements = new DevExpress.XtraBars.BarButtonItem();
            this.TSslipmng_depassets = new DevExpress.XtraBars.BarSubItem();
            this.TSFixedAssets = new DevExpress.XtraBars.BarButtonItem();
            this.TSFixedAssetsBook = new DevExpress.XtraBars.BarButtonItem();
            this.TSFixedAssetsSpec = new DevExpress.XtraBars.BarButtonItem();
            this.TSStock_Asset = new DevExpress.XtraBars.BarSubItem();
            this.TSProduct_Transfer = new DevExpress.XtraBars.BarButtonItem();
            this.TSProductionCost = new DevExpress.XtraBars.BarButtonItem();
            this.TSStock_Adjustment = new DevExpress.XtraBars.BarButtonItem();
            this.TSInventoryLedger_Product = new DevExpress.XtraBars.BarButtonItem();
            this.TSInventoryLedger_Department = new DevExpress.XtraBars.BarButtonItem();
            this.TSInventoryLedger_ACC = new DevExpress.XtraBars.BarButtonItem();
            this.TSInventoryLedger_Store = new DevExpress.XtraBars.BarButtonItem();
            this.TSInventorySpecification = new DevExpress.XtraBars.BarButtonItem();
            this.TSInventorySummary = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_InventoryAssetJournal = new DevExpress.XtraBars.BarButtonItem();
            this.TSProductionCost_MNG = new DevExpress.XtraBars.BarButtonItem();
            this.TSCalculatingPriceOutward = new DevExpress.XtraBars.BarButtonItem();
            this.TSCalculatingProductPrice = new DevExpress.XtraBars.BarButtonItem();
            this.TSInventoryChangeStore = new DevExpress.XtraBars.BarButtonItem();
            this.TSPrintInventory = new DevExpress.XtraBars.BarButtonItem();
            this.TSCalculatingPriceInward = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_Salary = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_Company_Salary = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Employee_Info = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Employee_Salary = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Salary = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_Invoice = new DevExpress.XtraBars.BarSubItem();
            this.TSInvoiceRelease = new DevExpress.XtraBars.BarButtonItem();
            this.TSInvoiceManagement = new DevExpress.XtraBars.BarButtonItem();
            this.TSInvoiceLoss = new DevExpress.XtraBars.BarButtonItem();
            this.TSInvoiceList = new DevExpress.XtraBars.BarButtonItem();
            this.TSReportUsingInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_Currency = new DevExpress.XtraBars.BarSubItem();
            this.TSCurrencyOpenning = new DevExpress.XtraBars.BarButtonItem();
            this.TSCurrencyLedger = new DevExpress.XtraBars.BarButtonItem();
            this.TSExchangeRateDiff = new DevExpress.XtraBars.BarButtonItem();
            this.TSCalculateExchangeRate = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_EBanking = new DevExpress.XtraBars.BarSubItem();
            this.TSTransferMoneyHistory = new DevExpress.XtraBars.BarButtonItem();
            this.TSTransferInquiryHistory = new DevExpress.XtraBars.BarButtonItem();
            this.TSTransferListRequest = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_BelbevexOnline = new DevExpress.XtraBars.BarSubItem();
            this.TSTransferOnline_SignIn = new DevExpress.XtraBars.BarButtonItem();
            this.TSTransferOnline_WithinBelbevex = new DevExpress.XtraBars.BarButtonItem();
            this.TSTransferOnline_Domestic = new DevExpress.XtraBars.BarButtonItem();
            this.TSTransferOnline_WithinBelbevex_Bulk = new DevExpress.XtraBars.BarButtonItem();
            this.TSTransferOnline_Domestic_Bulk = new DevExpress.XtraBars.BarButtonItem();
            this.TSTransferOnline_Overseas = new DevExpress.XtraBars.BarButtonItem();
            this.TSBeneficiaryAccountManagement = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_EInvoice = new DevExpress.XtraBars.BarSubItem();
            this.TSInvoiceRelease_EInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.TSInvoiceManagement_EInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.TSInvoiceLoss_EInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.TSInvoiceList_EInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.TSReportUsingInvoice_EInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.TSInvoiceTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemResponsibleCompanys = new DevExpress.XtraBars.BarSubItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticDBItem = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticNWItem = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticTimeItem = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.TSProKind = new DevExpress.XtraBars.BarButtonItem();
            this.iPaintStyle = new DevExpress.XtraBars.BarSubItem();
            this.Menu_ = new DevExpress.XtraBars.BarButtonItem();
            this.TSEInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.xtraTabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.panel1_D15 = new System.Windows.Forms.Panel();
            this.panel2_C200 = new System.Windows.Forms.Panel();
            this.panel1_D48 = new System.Windows.Forms.Panel();
            this.panel2_C133 = new System.Windows.Forms.Panel();
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.panel1_Basic = new System.Windows.Forms.Panel();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMenu,
            this.bar3});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockWindowTabFont = new System.Drawing.Font("Verdana", 9F);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.TSFile,
            this.TSslipmng_option,
            this.TSImport,
            this.TSLanguageMain,
            this.TSLanguage_KOR,
            this.TSLanguage_ENG,
            this.TSLanguage_VIET,
            this.TSLanguage_JAPAN,
            this.TSLanguage_CHINA,
            this.TSUpdate,
            this.TSClose,
            this.TSBaseInfo,
            this.TSCompanyManager,
            this.TSUserid,
            this.tsDeparetment,
            this.TSCustomer,
            this.TSBank,
            this.TSManagement,
            this.TSAccitemAdd,
            this.TSAccountCarry,
            this.TSAccYearClose,
            this.TSchit_books,
            this.lblChit,
            this.rptCASHBOOK,
            this.rptBANKBOOK,
            this.rptBANKBOOKINFC,
            this.AccountStatement,
            this.TSslipmng_trial,
            this.TSslipmng_journal,
            this.MgStatement,
            this.TSslipmng_acc,
            this.rptACCOUNTDETAILBOOK,
            this.TSslipmng_customer,
            this.TSTrialBalance,
            this.TSClosingInfo,
            this.TSBalancesheet,
            this.TSProfitLoss,
            this.TSCashFlow,
            this.TSperiod_PL,
            this.TSvat_mng,
            this.TSvat_statement,
            this.TSvat_list,
            this.TSslipmng_depassets,
            this.TSFixedAssets,
            this.TSFixedAssetsSpec,
            this.TSStock_Asset,
            this.TSProKind,
            this.TSProduct_Transfer,
            this.TSProductionCost,
            this.TSStock_Adjustment,
            this.TSInventoryLedger_Product,
            this.TSInventorySummary,
            this.TSInventorySpecification,
            this.TSProductionCost_MNG,
            this.TSInfo,
            this.TSAddProduct,
            this.TSAccountInfo,
            this.TSHelper,
            this.BarMdiChildrenListItem,
            this.biTabbedMDI,
            this.iCascade,
            this.iTileVertical,
            this.iTileHorizontal,
            this.barMdiChildrenListItem1,
            this.iPaintStyle,
            this.TSFixedAssetsBook,
            this.TSLanguage_Thai,
            this.DetailReportOfProfit,
            this.GeneralReportOfProfit,
            this.barStaticDBItem,
            this.barStaticNWItem,
            this.barStaticTimeItem,
            this.barSubItemResponsibleCompanys,
            this.barSubItemSkins,
            this.TSCustomerDetailLedger,
            this.Menu_StoreInfo,
            this.Menu_StoreKindInfo,
            this.Menu_ProductInfo,
            this.Menu_ProductKindInfo,
            this.Menu_ProductUnitInfo,
            this.Menu_ProductStandardInfo,
            this.barSubItem_Salary,
            this.barButtonItem_Employee_Info,
            this.barButtonItem_Employee_Salary,
            this.barButtonItem_Company_Salary,
            this.barButtonItem_Salary,
            this.Menu_,
            this.Menu_VatAllocationTable,
            this.Menu_InventoryAssetJournal,
            this.TSInventoryLedger_Department,
            this.TSInventoryLedger_ACC,
            this.TSInventoryLedger_Store,
            this.TSManufacturingCostStatement,
            this.TSProductCost_Acc,
            this.TSProductCost_Mng,
            this.barSubItem_Invoice,
            this.TSInvoiceRelease,
            this.TSInvoiceManagement,
            this.TSInvoiceLoss,
            this.TSInvoiceList,
            this.TSReportUsingInvoice,
            this.TSCalculatingPriceOutward,
            this.TS_DB,
            this.btn_ChangeDB,
            this.TSDecision,
            this.TSAMNote_C200,
            this.TSAMNote_Decision15,
            this.TSConvertC200Again,
            this.barSubItem_Currency,
            this.TSCurrencyOpenning,
            this.TSCurrencyLedger,
            this.TSExchangeRateDiff,
            this.TSChitBillRelease,
            this.TSChitBillLoss,
            this.TSCalculateExchangeRate,
            this.TSReportUseInvoice,
            this.TS_PURCHASE_DAY,
            this.Menu_SaleDiaryDetail,
            this.TSCalculatingProductPrice,
            this.TSInventoryChangeStore,
            this.barSubItem_EBanking,
            this.TSTransferMoneyHistory,
            this.TSTransferInquiryHistory,
            this.TSFinancialStatements,
            this.TSPrintInventory,
            this.barSubItem_BelbevexOnline,
            this.TSTransferOnline_WithinBelbevex,
            this.TSTransferOnline_Domestic,
            this.TSTransferOnline_WithinBelbevex_Bulk,
            this.TSTransferOnline_Domestic_Bulk,
            this.TSTransferOnline_Overseas,
            this.TSAMNote_C133,
            this.TSAMNote_Decision48,
            this.TSConvertC133Again,
            this.TSTransferListRequest,
            this.TSBeneficiaryAccountManagement,
            this.Menu_AuditCompanyWorkStatus,
            this.TS_DETAIL_SALES_BOOK,
            this.TSPrintVATStatements,
            this.TSFinancialBooks,
            this.TSEInvoice,
            this.barSubItem_EInvoice,
            this.TSInvoiceRelease_EInvoice,
            this.TSInvoiceManagement_EInvoice,
            this.TSInvoiceLoss_EInvoice,
            this.TSInvoiceList_EInvoice,
            this.TSReportUsingInvoice_EInvoice,
            this.barSubItem3,
            this.TSInvoiceTemplate,
        this.TSCalculatingPriceInward,
        this.TSTransferOnline_SignIn});
            this.barManager.MainMenu = this.barMenu;
            this.barManager.MaxItemId = 173;
            this.barManager.StatusBar = this.bar3;
            // 
            // barMenu
            // 
            this.barMenu.BarAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.barMenu.BarAppearance.Disabled.Options.UseFont = true;
            this.barMenu.BarAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.barMenu.BarAppearance.Hovered.Options.UseFont = true;
            this.barMenu.BarAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.barMenu.BarAppearance.Normal.Options.UseFont = true;
            this.barMenu.BarAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.barMenu.BarAppearance.Pressed.Options.UseFont = true;
            this.barMenu.BarName = "Main menu";
            this.barMenu.DockCol = 0;
            this.barMenu.DockRow = 0;
            this.barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.TSLanguageMain),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSDecision),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.TSFile, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.TSBaseInfo, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.TSchit_books, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.TSClosingInfo, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.TSvat_mng, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.TSslipmng_depassets, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.TSStock_Asset, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_Salary),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_Invoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_Currency),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_EBanking),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_BelbevexOnline),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_EInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemResponsibleCompanys)});
            this.barMenu.OptionsBar.AllowQuickCustomization = false;
            this.barMenu.OptionsBar.DrawDragBorder = false;
            this.barMenu.OptionsBar.MultiLine = true;
            this.barMenu.OptionsBar.UseWholeRow = true;
            this.barMenu.Text = "Main menu";
            // 
            // TSLanguageMain
            // 
            this.TSLanguageMain.Caption = "언어";
            this.TSLanguageMain.Glyph = ((System.Drawing.Image)(resources.GetObject("TSLanguageMain.Glyph")));
            this.TSLanguageMain.Id = 10;
            this.TSLanguageMain.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguageMain.ItemAppearance.Disabled.Options.UseFont = true;
            this.TSLanguageMain.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguageMain.ItemAppearance.Hovered.Options.UseFont = true;
            this.TSLanguageMain.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguageMain.ItemAppearance.Normal.Options.UseFont = true;
            this.TSLanguageMain.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguageMain.ItemAppearance.Pressed.Options.UseFont = true;
            this.TSLanguageMain.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguageMain.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.TSLanguageMain.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguageMain.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.TSLanguageMain.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguageMain.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.TSLanguageMain.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguageMain.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.TSLanguageMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.TSLanguage_VIET),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSLanguage_ENG),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSLanguage_KOR),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSLanguage_JAPAN),
        new DevExpress.XtraBars.LinkPersistInfo(this.TSLanguage_CHINA),
        new DevExpress.XtraBars.LinkPersistInfo(this.TSLanguage_Thai)});
            this.TSLanguageMain.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguageMain.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.TSLanguageMain.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguageMain.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.TSLanguageMain.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguageMain.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.TSLanguageMain.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguageMain.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.TSLanguageMain.MenuAppearance.MenuBar.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguageMain.MenuAppearance.MenuBar.Options.UseFont = true;
            this.TSLanguageMain.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguageMain.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.TSLanguageMain.MenuAppearance.SideStrip.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguageMain.MenuAppearance.SideStrip.Options.UseFont = true;
            this.TSLanguageMain.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguageMain.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
            this.TSLanguageMain.Name = "TSLanguageMain";
            // 
            // TSLanguage_VIET
            // 
            this.TSLanguage_VIET.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.TSLanguage_VIET.Caption = "베트남어";
            this.TSLanguage_VIET.Glyph = ((System.Drawing.Image)(resources.GetObject("TSLanguage_VIET.Glyph")));
            this.TSLanguage_VIET.Id = 13;
            this.TSLanguage_VIET.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_VIET.ItemAppearance.Disabled.Options.UseFont = true;
            this.TSLanguage_VIET.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_VIET.ItemAppearance.Hovered.Options.UseFont = true;
            this.TSLanguage_VIET.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_VIET.ItemAppearance.Normal.Options.UseFont = true;
            this.TSLanguage_VIET.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_VIET.ItemAppearance.Pressed.Options.UseFont = true;
            this.TSLanguage_VIET.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_VIET.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.TSLanguage_VIET.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_VIET.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.TSLanguage_VIET.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_VIET.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.TSLanguage_VIET.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_VIET.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.TSLanguage_VIET.Name = "TSLanguage_VIET";
            // 
            // TSLanguage_ENG
            // 
            this.TSLanguage_ENG.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.TSLanguage_ENG.Caption = "영어";
            this.TSLanguage_ENG.Glyph = ((System.Drawing.Image)(resources.GetObject("TSLanguage_ENG.Glyph")));
            this.TSLanguage_ENG.Id = 12;
            this.TSLanguage_ENG.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_ENG.ItemAppearance.Disabled.Options.UseFont = true;
            this.TSLanguage_ENG.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_ENG.ItemAppearance.Hovered.Options.UseFont = true;
            this.TSLanguage_ENG.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_ENG.ItemAppearance.Normal.Options.UseFont = true;
            this.TSLanguage_ENG.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_ENG.ItemAppearance.Pressed.Options.UseFont = true;
            this.TSLanguage_ENG.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_ENG.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.TSLanguage_ENG.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_ENG.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.TSLanguage_ENG.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_ENG.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.TSLanguage_ENG.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_ENG.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.TSLanguage_ENG.Name = "TSLanguage_ENG";
            // 
            // TSLanguage_KOR
            // 
            this.TSLanguage_KOR.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.TSLanguage_KOR.Caption = "한국어";
            this.TSLanguage_KOR.Glyph = ((System.Drawing.Image)(resources.GetObject("TSLanguage_KOR.Glyph")));
            this.TSLanguage_KOR.Id = 11;
            this.TSLanguage_KOR.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_KOR.ItemAppearance.Disabled.Options.UseFont = true;
            this.TSLanguage_KOR.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_KOR.ItemAppearance.Hovered.Options.UseFont = true;
            this.TSLanguage_KOR.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_KOR.ItemAppearance.Normal.Options.UseFont = true;
            this.TSLanguage_KOR.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_KOR.ItemAppearance.Pressed.Options.UseFont = true;
            this.TSLanguage_KOR.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_KOR.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.TSLanguage_KOR.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_KOR.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.TSLanguage_KOR.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_KOR.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.TSLanguage_KOR.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSLanguage_KOR.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.TSLanguage_KOR.Name = "TSLanguage_KOR";
            // 
            // TSLanguage_JAPAN
            // 
            this.TSLanguage_JAPAN.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.TSLanguage_JAPAN.Caption = "일본어";
            this.TSLanguage_JAPAN.Id = 14;
            this.TSLanguage_JAPAN.Name = "TSLanguage_JAPAN";
            this.TSLanguage_JAPAN.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // TSLanguage_CHINA
            // 
            this.TSLanguage_CHINA.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.TSLanguage_CHINA.Caption = "중국어";
            this.TSLanguage_CHINA.Id = 15;
            this.TSLanguage_CHINA.Name = "TSLanguage_CHINA";
            this.TSLanguage_CHINA.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // TSLanguage_Thai
            // 
            this.TSLanguage_Thai.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.TSLanguage_Thai.Caption = "태국어";
            this.TSLanguage_Thai.Id = 86;
            this.TSLanguage_Thai.Name = "TSLanguage_Thai";
            this.TSLanguage_Thai.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // TSDecision
            // 
            this.TSDecision.Caption = "Decision";
            this.TSDecision.Id = 128;
            this.TSDecision.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.TSAMNote_C200),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSAMNote_Decision15),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSConvertC200Again),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSAMNote_C133),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSAMNote_Decision48),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSConvertC133Again)});
            this.TSDecision.Name = "TSDecision";
            // 
            // TSAMNote_C200
            // 
            this.TSAMNote_C200.Caption = "AMNote 2015 (C200)";
            this.TSAMNote_C200.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.TSAMNote_C200.Id = 129;
            this.TSAMNote_C200.Name = "TSAMNote_C200";
            // 
            // TSAMNote_Decision15
            // 
            this.TSAMNote_Decision15.Caption = "AMNote (Decision 15)";
            this.TSAMNote_Decision15.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.TSAMNote_Decision15.Id = 130;
            this.TSAMNote_Decision15.Name = "TSAMNote_Decision15";
            // 
            // TSConvertC200Again
            // 
            this.TSConvertC200Again.Caption = "Synchronize from D15";
            this.TSConvertC200Again.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.TSConvertC200Again.Id = 131;
            this.TSConvertC200Again.Name = "TSConvertC200Again";
            // 
            // TSAMNote_C133
            // 
            this.TSAMNote_C133.Caption = "AMNote 2017 (C133)";
            this.TSAMNote_C133.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.TSAMNote_C133.Id = 143;
            this.TSAMNote_C133.Name = "TSAMNote_C133";
            // 
            // TSAMNote_Decision48
            // 
            this.TSAMNote_Decision48.Caption = "AMNote (Decision 48)";
            this.TSAMNote_Decision48.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.TSAMNote_Decision48.Id = 144;
            this.TSAMNote_Decision48.Name = "TSAMNote_Decision48";
            // 
            // TSConvertC133Again
            // 
            this.TSConvertC133Again.Caption = "Synchronize from D48";
            this.TSConvertC133Again.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.TSConvertC133Again.Id = 145;
            this.TSConvertC133Again.Name = "TSConvertC133Again";
            // 
            // TSFile
            // 
            this.TSFile.Caption = "화일";
            this.TSFile.Glyph = ((System.Drawing.Image)(resources.GetObject("TSFile.Glyph")));
            this.TSFile.Id = 0;
            this.TSFile.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSFile.ItemAppearance.Disabled.Options.UseFont = true;
            this.TSFile.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSFile.ItemAppearance.Hovered.Options.UseFont = true;
            this.TSFile.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSFile.ItemAppearance.Normal.Options.UseFont = true;
            this.TSFile.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSFile.ItemAppearance.Pressed.Options.UseFont = true;
            this.TSFile.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSFile.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.TSFile.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSFile.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.TSFile.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSFile.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.TSFile.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSFile.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.TSFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.TSImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSslipmng_option),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSUpdate),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarMdiChildrenListItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.TS_DB),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSClose)});
            this.TSFile.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSFile.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.TSFile.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSFile.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.TSFile.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSFile.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.TSFile.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSFile.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.TSFile.MenuAppearance.MenuBar.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSFile.MenuAppearance.MenuBar.Options.UseFont = true;
            this.TSFile.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSFile.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.TSFile.MenuAppearance.SideStrip.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSFile.MenuAppearance.SideStrip.Options.UseFont = true;
            this.TSFile.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSFile.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
            this.TSFile.Name = "TSFile";
            // 
            // TSImport
            // 
            this.TSImport.Caption = "가져오기";
            this.TSImport.Glyph = ((System.Drawing.Image)(resources.GetObject("TSImport.Glyph")));
            this.TSImport.Id = 8;
            this.TSImport.Name = "TSImport";
            // 
            // TSslipmng_option
            // 
            this.TSslipmng_option.Caption = "환경설정";
            this.TSslipmng_option.Glyph = ((System.Drawing.Image)(resources.GetObject("TSslipmng_option.Glyph")));
            this.TSslipmng_option.Id = 1;
            this.TSslipmng_option.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSslipmng_option.ItemAppearance.Disabled.Options.UseFont = true;
            this.TSslipmng_option.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSslipmng_option.ItemAppearance.Hovered.Options.UseFont = true;
            this.TSslipmng_option.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSslipmng_option.ItemAppearance.Normal.Options.UseFont = true;
            this.TSslipmng_option.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSslipmng_option.ItemAppearance.Pressed.Options.UseFont = true;
            this.TSslipmng_option.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSslipmng_option.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.TSslipmng_option.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSslipmng_option.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.TSslipmng_option.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSslipmng_option.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.TSslipmng_option.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSslipmng_option.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.TSslipmng_option.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemSkins)});
            this.TSslipmng_option.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSslipmng_option.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.TSslipmng_option.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSslipmng_option.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.TSslipmng_option.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSslipmng_option.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.TSslipmng_option.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSslipmng_option.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.TSslipmng_option.MenuAppearance.MenuBar.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSslipmng_option.MenuAppearance.MenuBar.Options.UseFont = true;
            this.TSslipmng_option.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSslipmng_option.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.TSslipmng_option.MenuAppearance.SideStrip.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSslipmng_option.MenuAppearance.SideStrip.Options.UseFont = true;
            this.TSslipmng_option.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSslipmng_option.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
            this.TSslipmng_option.Name = "TSslipmng_option";
            // 
            // barSubItemSkins
            // 
            this.barSubItemSkins.Caption = "Skins";
            this.barSubItemSkins.Id = 93;
            this.barSubItemSkins.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemSkins.ItemAppearance.Disabled.Options.UseFont = true;
            this.barSubItemSkins.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemSkins.ItemAppearance.Hovered.Options.UseFont = true;
            this.barSubItemSkins.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemSkins.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItemSkins.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemSkins.ItemAppearance.Pressed.Options.UseFont = true;
            this.barSubItemSkins.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemSkins.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.barSubItemSkins.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemSkins.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.barSubItemSkins.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemSkins.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.barSubItemSkins.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemSkins.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.barSubItemSkins.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemSkins.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.barSubItemSkins.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemSkins.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.barSubItemSkins.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
