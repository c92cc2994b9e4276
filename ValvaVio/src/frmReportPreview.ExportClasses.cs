/*
 * Turns the report held by the preview form into output. SelectExportClass maps a ReportCode to
 * one exporter in ReportExportClass and hands it the shared _strReportData, along with the form's
 * progressBar1 and labelprogress. GridControlReport wraps a grid into a printable composite link.
 * ChitReport picks one of several slip layouts from flags on _strReportData, AccountManager.Common
 * and the configured company code. Every path reads the same _strReportData instance, so its
 * fields must be filled before any of these methods runs. SelectExportClass also writes to that
 * instance, and the slip builders later read the field it changes.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using DevExpress.LookAndFeel;
using DevExpress.Skins;

using AccountManager;

using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraPrinting.Preview;
using System.Windows.Forms;
using Utils;

namespace ValvaVio
{
    partial class frmReportPreview
    {
        /// <summary>
        /// Runs exactly one export per call, chosen by menuInfo. bType is passed to every exporter
        /// unchanged and is never read here. A code with no case falls out of the switch with no
        /// output, no message and no exception, so a new ReportCode must get its own case before it
        /// can be exported. The method never touches progressBar1 or labelprogress itself; it only
        /// hands them on, and the exporter decides what to do with them.
        /// </summary>
        public void SelectExportClass(ReportCode menuInfo, bool bType)
        {
            // Null and whitespace-only roots both count as empty: ?? turns null into an empty
            // string, and Trim reduces " " to "". The sub name is then cleared on the form's own
            // _strReportData, so it stays cleared for later reads. One such read is the signature
            // row built by getChitReport_Twince_VietKor or getChitReport_A4_Twice when
            // VarisDisplaySignatureAllReport is true. This step runs before the switch, so every
            // exporter sees the cleared name, and the clearing happens even for a code that has no
            // case.
            if ((_strReportData._sRSignatureSubRoot ?? "").Trim() == "")
                _strReportData._sRSignatureSubName = "";

            // Each case creates a fresh exporter, so no exporter state carries over from one
            // export to the next. Codes listed together in one case always produce identical
            // output. Giving one of them different behaviour means splitting it into its own case.
            switch (menuInfo)
            {
                // The local's name does not match the class it holds. Go by the type,
                // CurrencyLedgerExportClass, when tracing this case; it uses the common
                // four-argument call.
                case ReportCode.CurrencyLedgerLedger:
                    // Export excel
                    ReportExportClass.CurrencyLedgerExportClass _excelEchibitA6ForeignCurrencyTotalLedgerCorporation = new ReportExportClass.CurrencyLedgerExportClass();
                    _excelEchibitA6ForeignCurrencyTotalLedgerCorporation.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // These three codes go to VATExportClass through the four-argument call. Further
                // down, the frmZeroTaxAccountLedger and MENU_ETAX_VAT_1_A cases call the same
                // class with an extra string argument. The _VIETKOREA variant has its own case but
                // makes this same four-argument call.
                case ReportCode.MENU_KOREAN_VAT_1_A:
                case ReportCode.MENU_KOREAN_VAT_1_B:
                case ReportCode.VATZeroPercentTaxAccountExcel_frmClientSpecificCarryForwardLedger:
                    ReportExportClass.VATExportClass _excelVATZeroPercentTaxAccountExcel1 = new ReportExportClass.VATExportClass();
                    _excelVATZeroPercentTaxAccountExcel1.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // All the asset cases use AssetExportClass but call a different method per screen.
                // For them the ReportCode chooses which method of the one class runs, not which
                // class is created.
                case ReportCode.Asset_DailyProductProtection_InputRealData:
                    ReportExportClass.AssetExportClass _excelAsset_DailyProductProtection_InputRealData = new ReportExportClass.AssetExportClass();
                    _excelAsset_DailyProductProtection_InputRealData.SetExportExcel_frmProdutInput(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // Unlike its neighbours, this case gives the exporter only the report data and
                // bType. This export therefore receives no progressBar1 or labelprogress reference
                // from this call.
                case ReportCode.
                    Asset_DailyProductProtection_InventoryAndChangeStore:
                    ReportExportClass.AssetExportClass _excelAsset_DailyProductProtection_InventoryAndChangeStore = new ReportExportClass.AssetExportClass();
                    _excelAsset_DailyProductProtection_InventoryAndChangeStore.SetExportExcel_frmInventoryChangeStore(_strReportData, bType);
                    break;

                // The finished-product code pairs with SetExportExcel_frmProdutOutput, and the
                // real-data input code above pairs with SetExportExcel_frmProdutInput. Keep this
                // pairing when adding more asset screens.
                case ReportCode.Asset_DailyProductProtection_FinishedProductManagement:
                    ReportExportClass.AssetExportClass _excelAsset_DailyProductProtection_FinishedProductManagement = new ReportExportClass.AssetExportClass();
                    _excelAsset_DailyProductProtection_FinishedProductManagement.SetExportExcel_frmProdutOutput(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // Both asset report codes end in the unsuffixed SetExportExcel of
                // AssetExportClass. This is the only asset path in this switch that uses the
                // class's plain method.
                case ReportCode.AssetExcel_frmAssetsDayReport:
                case ReportCode.AssetExcel_frmAssetsReport:
                    ReportExportClass.AssetExportClass _excelAssetExcel_frmAssetsDayReport = new ReportExportClass.AssetExportClass();
                    _excelAssetExcel_frmAssetsDayReport.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.InventoryLedgerExcel_frmInventoryLedger:
                    ReportExportClass.InventoryledgerExportClass _excelInventoryLedgerExcel = new ReportExportClass.InventoryledgerExportClass();
                    _excelInventoryLedgerExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // The three voucher-list codes share VoucherExportClass and differ only in the
                // method called. This code calls SetExportExcel_FC_management, the _Manage code
                // calls SetExportExcel_management, and the _Summary code calls plain
                // SetExportExcel.
                case ReportCode.VoucherExcel_frmVoucherList:
                    ReportExportClass.VoucherExportClass _excelVoucherExcel1 = new ReportExportClass.VoucherExportClass();
                    _excelVoucherExcel1.SetExportExcel_FC_management(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.VoucherExcel_frmVoucherList_Manage:
                    ReportExportClass.VoucherExportClass _excelVoucherExcel_manage = new ReportExportClass.VoucherExportClass();
                    _excelVoucherExcel_manage.SetExportExcel_management(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.VoucherExcel_frmVoucherList_Summary:
                    ReportExportClass.VoucherExportClass _excelVoucherExcel3 = new ReportExportClass.VoucherExportClass();
                    _excelVoucherExcel3.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // From here on most cases follow one pattern: construct the exporter, call
                // SetExportExcel(_strReportData, bType, progressBar1, labelprogress), then break.
                // CashBook and CashBookExcel_frmCashBook sit in one case, so both codes give the
                // same export.
                case ReportCode.CashBook:
                case ReportCode.CashBookExcel_frmCashBook:
                    ReportExportClass.CashBookExportClass _excelCashBookExcel = new ReportExportClass.CashBookExportClass();
                    _excelCashBookExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.BankBook:
                case ReportCode.BankBookExcel_frmBankBook:
                    ReportExportClass.BankBookExportClass _excelBankBookExcel = new ReportExportClass.BankBookExportClass();
                    _excelBankBookExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // TrialBalance and its screen code share TrialBalanceExportClass. The monthly
                // trial balance further down has a separate class, so a change here does not reach
                // the monthly export.
                case ReportCode.TrialBalance:
                case ReportCode.TrialBalanceExcel_frmTrialBalance:
                    ReportExportClass.TrialBalanceExportClass _excelTrialBalanceExcel = new ReportExportClass.TrialBalanceExportClass();
                    _excelTrialBalanceExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // Total_Journal and the general journal screen code share JournalExportClass, so
                // both produce the same export.
                case ReportCode.Total_Journal:
                case ReportCode.JournalExcel_frmGeneralJournalTable:
                    ReportExportClass.JournalExportClass _excelJournalExcel = new ReportExportClass.JournalExportClass();
                    _excelJournalExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.MngCodeExcel_frmManagementCode:
                    ReportExportClass.MngCodeExportClass _excelMngCodeExcell = new ReportExportClass.MngCodeExportClass();
                    _excelMngCodeExcell.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // Ledger and QueryGeneralLedger go to different classes. Ledger goes to
                // AccountLedgerExportClass here, while QueryGeneralLedger goes to
                // AccountDetailLedgerExportClass in the next case.
                case ReportCode.Ledger:
                case ReportCode.AccountLedgerExcel_frmAccountLedger:
                    ReportExportClass.AccountLedgerExportClass _excelAccountLedgerExcel = new ReportExportClass.AccountLedgerExportClass();
                    _excelAccountLedgerExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.QueryGeneralLedger:
                case ReportCode.AccountDetailLedgerExcel_frmAccountDetailLedger:
                    ReportExportClass.AccountDetailLedgerExportClass _excelAccountDetailLedgerExcel = new ReportExportClass.AccountDetailLedgerExportClass();
                    _excelAccountDetailLedgerExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // The three customer codes map to three distinct classes: CustomerExportClass,
                // CustomerDetailExportClass and CustomerDetailLedgerExportClass. The two codes
                // ending in frmCustomerDetailLedger look alike but lead to different exporters.
                case ReportCode.CustomerExcel_frmCustomerLedger:
                    ReportExportClass.CustomerExportClass _excelCustomerExcel = new ReportExportClass.CustomerExportClass();
                    _excelCustomerExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.CustomerDetailExcel_frmCustomerDetailLedger:
                    ReportExportClass.CustomerDetailExportClass _excelCustomerDetaiExcel = new ReportExportClass.CustomerDetailExportClass();
                    _excelCustomerDetaiExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.CustomerDetailLedgerExcel_frmCustomerDetailLedger:
                    ReportExportClass.CustomerDetailLedgerExportClass _excelCustomerDetaiLedgerExcel = new ReportExportClass.CustomerDetailLedgerExportClass();
                    _excelCustomerDetaiLedgerExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // The monthly trial balance has its own class, separate from the
                // TrialBalanceExportClass used by the TrialBalance case above.
                case ReportCode.TrialBalanceMonthExcel_frmMonthTrialBalance:
                    ReportExportClass.TrialBalanceMonthExportClass _excelTrialBalanceMonthExcel = new ReportExportClass.TrialBalanceMonthExportClass();
                    _excelTrialBalanceMonthExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.DetailReportExcel_frmDetailReport:
                    ReportExportClass.DetailReportExportClass _excelDetailReportExcel = new ReportExportClass.DetailReportExportClass();
                    _excelDetailReportExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // SalesLedger shares SaleDiaryDetailExportClass with the sale-diary screen code,
                // so both produce the same export.
                case ReportCode.SalesLedger:
                case ReportCode.SaleDiaryDetailExcel_frmSaleDiaryDetailTable:
                    ReportExportClass.SaleDiaryDetailExportClass _excelSaleDiaryDetailExcel = new ReportExportClass.SaleDiaryDetailExportClass();
                    _excelSaleDiaryDetailExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.GeneralReportExcel_frmGeneralReport:
                    ReportExportClass.GeneralReportExportClass _excelGeneralReportExcel1 = new ReportExportClass.GeneralReportExportClass();
                    _excelGeneralReportExcel1.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.PurchaseDayExcel_frmPurchaseDayReport:
                    ReportExportClass.PurchaseDayExportClass _excelPurchaseDayReportExcel = new ReportExportClass.PurchaseDayExportClass();
                    _excelPurchaseDayReportExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.DetailedSalesBook_frmDetailedSalesBook:
                    ReportExportClass.DetailedSalesBookExportClass DetailedSalesBookClass = new ReportExportClass.DetailedSalesBookExportClass();
                    DetailedSalesBookClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // VATStatementExportClass is called here with four arguments. The
                // frmZeroTaxSalesviewExcel case later calls the same class with a fifth, string
                // argument.
                case ReportCode.VATStatementExcel_frmSalesMonthReport:
                    ReportExportClass.VATStatementExportClass _excelVATStatementExcel1 = new ReportExportClass.VATStatementExportClass();
                    _excelVATStatementExcel1.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // Fixed-asset output is split across FixedAssetsSpecExportClass,
                // AssetJournalExportClass, FixedAssetsBookExportClass and
                // FixedAssetsListExportClass. Each of these is reached by exactly one code.
                case ReportCode.FixedAssetsSpecExcel_frmFixedAssetsSpec:
                    ReportExportClass.FixedAssetsSpecExportClass _excelFixedAssetsSpecExcel = new ReportExportClass.FixedAssetsSpecExportClass();
                    _excelFixedAssetsSpecExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.InvenCarryForwardExcel_frmInventoryCarryForwardLedger:
                    ReportExportClass.InvenCarryForwardExportClass _excelInvenCarryForwardExcel = new ReportExportClass.InvenCarryForwardExportClass();
                    _excelInvenCarryForwardExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.InventoryAmountManagerExcel_frmInventoryAmountManager:
                    ReportExportClass.InventoryAmountManagerExportClass _excelInventoryAmountManager = new ReportExportClass.InventoryAmountManagerExportClass();
                    _excelInventoryAmountManager.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // Each of the five InventoryAssets codes, for product, department, account, store
                // and stock, has its own exporter class. None of them shares a class with another.
                case ReportCode.InventoryAssetsProductExcel_frmInventoryAssetsProductIn:
                    ReportExportClass.InventoryAssetsProductExportClass _excelinventoryAssetsProductReport = new ReportExportClass.InventoryAssetsProductExportClass();
                    _excelinventoryAssetsProductReport.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.InventoryAssetsDepartmentExcel_frmInventoryAssetsDepartment:
                    ReportExportClass.InventoryAssetsDepartmentExportClass _excelinventoryAssetsDepartmentReport = new ReportExportClass.InventoryAssetsDepartmentExportClass();
                    _excelinventoryAssetsDepartmentReport.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.InventoryAssetsAccountExcel_frmInventoryAssetsAccount:
                    ReportExportClass.InventoryAssetsAccountExportClass _excelinventoryAssetsAccountReport = new ReportExportClass.InventoryAssetsAccountExportClass();
                    _excelinventoryAssetsAccountReport.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.InventoryAssetsStoreExcel_frmInventoryAssetsStore:
                    ReportExportClass.InventoryAssetsStoreExportClass _excelinventoryAssetsStoreReport = new ReportExportClass.InventoryAssetsStoreExportClass();
                    _excelinventoryAssetsStoreReport.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.InventoryAssetsStockExcel_frmInventoryAssetsStockIn:
                    ReportExportClass.InventoryAssetsStockExportClass _excelinventoryAssetsStockReport = new ReportExportClass.InventoryAssetsStockExportClass();
                    _excelinventoryAssetsStockReport.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.AssetJournalExcel_frmFixedAssetsRegister:
                    ReportExportClass.AssetJournalExportClass _excelAssetJournalExcel = new ReportExportClass.AssetJournalExportClass();
                    _excelAssetJournalExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.InventoryAmountExcel_frmInventoryAmount:
                    ReportExportClass.InventoryAmountExportClass _excelInventoryAmount = new ReportExportClass.InventoryAmountExportClass();
                    _excelInventoryAmount.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.TSExchangeRateDiff_frmTSExchangeRateDiff:
                    ReportExportClass.TSExchangeRateDiffExportClass _TSExchangeRateDiffReport = new ReportExportClass.TSExchangeRateDiffExportClass();
                    _TSExchangeRateDiffReport.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.FixedAssetsBookExcel_frmFixedAssetsBook:
                    ReportExportClass.FixedAssetsBookExportClass _excelAssetBookExcel = new ReportExportClass.FixedAssetsBookExportClass();
                    _excelAssetBookExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.FixedAssetsListExcel_frmFixedAssetsList:
                    ReportExportClass.FixedAssetsListExportClass _excelAssetListExcel = new ReportExportClass.FixedAssetsListExportClass();
                    _excelAssetListExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.BalanceSheet:
                case ReportCode.BalanceSheetExcel_frmBalanceSheet:
                    ReportExportClass.BalanceSheetExportClass _excelBalanceSheetExcel = new ReportExportClass.BalanceSheetExportClass();
                    _excelBalanceSheetExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // IncomingStatement and IncomingStatementReport look alike but go to different
                // exporters. IncomingStatement goes to ProfitLossExportClass here, and
                // IncomingStatementReport goes to PeriodPLExportClass in the next case.
                case ReportCode.IncomingStatement:
                case ReportCode.ProfitLossExcel_frmProfitLoss:
                    ReportExportClass.ProfitLossExportClass _excelProfitLossExcel = new ReportExportClass.ProfitLossExportClass();
                    _excelProfitLossExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.IncomingStatementReport:
                case ReportCode.PeriodPLExcel_frmPeriodPL:
                    ReportExportClass.PeriodPLExportClass _excelPeriodPLExcel = new ReportExportClass.PeriodPLExportClass();
                    _excelPeriodPLExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.CashFlow:
                case ReportCode.CashFlowExcel_frmCashFlowStatement:
                    ReportExportClass.CashFlowExportClass _excelCashFlowExcel = new ReportExportClass.CashFlowExportClass();
                    _excelCashFlowExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.ProductCostAccountExcel_frmProductCostAccount:
                    ReportExportClass.ProductCostAccountExportClass report = new ReportExportClass.ProductCostAccountExportClass();
                    report.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.ManufacturingCostStatementExcel_frmManufacturingCostStatement:
                    ReportExportClass.ManufacturingCostStatementExportClass _cc = new ReportExportClass.ManufacturingCostStatementExportClass();
                    _cc.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.ProductCostManagement_frmProductCostManagement:
                    ReportExportClass.ProductCostManagementExportClass _dd = new ReportExportClass.ProductCostManagementExportClass();
                    _dd.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.InventorySummerylExcel_frmInventorySumerryLedger:
                    ReportExportClass.InventorySummerylExportClass _excelInventorySummerylExcel = new ReportExportClass.InventorySummerylExportClass();
                    _excelInventorySummerylExcel.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // The master-data screens, from company management through staff salary, each have
                // their own exporter class. All of them use the common four-argument call.
                case ReportCode.CompanyManagementExcelExcel_frmCompanyManagementExcel:
                    ReportExportClass.CompanyManagementExportClass _CompanyManagementExportClass = new ReportExportClass.CompanyManagementExportClass();
                    _CompanyManagementExportClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.UserManagementExcel_frmUserManagementExcel:
                    ReportExportClass.UserManagementExportClass _UserManagementExportClass = new ReportExportClass.UserManagementExportClass();
                    _UserManagementExportClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.ObjectNameOfCost:
                    ReportExportClass.ObjectNameOfCostExportClass objectNameOfCostExportClass = new ReportExportClass.ObjectNameOfCostExportClass();
                    objectNameOfCostExportClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.CustomerManagementExcel_frmCustomerManagementExcel:
                    ReportExportClass.CustomerManagementExportClass _CustomerManagementExportClass = new ReportExportClass.CustomerManagementExportClass();
                    _CustomerManagementExportClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.BankManagementExcel_frmBankManagementExcel:
                    ReportExportClass.BankManagementExportClass _BankManagementExportClass = new ReportExportClass.BankManagementExportClass();
                    _BankManagementExportClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.ManagementInfoExcel_frmManagementInfoExcel:
                    ReportExportClass.ManagementInfoExportClass _ManagementInfoExportClass = new ReportExportClass.ManagementInfoExportClass();
                    _ManagementInfoExportClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.ReGistrationOfAccountExcel_frmReGistrationOfAccountExcel:
                    ReportExportClass.ReGistrationOfAccountExportClass _ReGistrationOfAccountExportClass = new ReportExportClass.ReGistrationOfAccountExportClass();
                    _ReGistrationOfAccountExportClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.AccountSpecificCarryForwardExcel_frmAccountSpecificCarryForwardExcel:
                    ReportExportClass.AccountSpecificCarryForwardExportClass _AccountSpecificCarryForwardClass = new ReportExportClass.AccountSpecificCarryForwardExportClass();
                    _AccountSpecificCarryForwardClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.WareHouseManagementExcel_frmWareHouseManagementExcel:
                    ReportExportClass.WareHouseManagementExportClass _WareHouseManagementExportClass = new ReportExportClass.WareHouseManagementExportClass();
                    _WareHouseManagementExportClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.WareHouseCategoryManagementExcel_frmWareHouseCategoryManagementExcel:
                    ReportExportClass.WareHouseCategoryManagementExportClass _WareHouseCategoryManagementExportClass = new ReportExportClass.WareHouseCategoryManagementExportClass();
                    _WareHouseCategoryManagementExportClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.ProductRegistrationExcel_frmProductRegistrationExcel:
                    ReportExportClass.ProductRegistrationExportClass _ProductRegistrationClass = new ReportExportClass.ProductRegistrationExportClass();
                    _ProductRegistrationClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.ManagementOfProductcodeExcel_frmManagementOfProductcodeExcel:
                    ReportExportClass.ManagementOfProductcodeExportClass _ManagementOfProductClass = new ReportExportClass.ManagementOfProductcodeExportClass();
                    _ManagementOfProductClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.ManagementOfUnitCodeExcel_frmManagementOfUnitCodeExcel:
                    ReportExportClass.ManagementOfUnitCodeExportClass _ManagementOfUnitCodeClass = new ReportExportClass.ManagementOfUnitCodeExportClass();
                    _ManagementOfUnitCodeClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.ManagementOfStandarCodeExcel_frmManagementOfStandarCodeExcel:
                    ReportExportClass.ManagementOfStandarCodeExportClass _ManagementOfStandarCodeClass = new ReportExportClass.ManagementOfStandarCodeExportClass();
                    _ManagementOfStandarCodeClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.CompanySalaryExcel_frmCompanySalaryExcel:
                    ReportExportClass.CompanySalaryExportClass _CompanySalaryExportClass = new ReportExportClass.CompanySalaryExportClass();
                    _CompanySalaryExportClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.StaffBasicInfoExcel_frmstaffBasicInfoExcel:
                    ReportExportClass.StaffBasicInfoExportClass _StaffBasicInfoClass = new ReportExportClass.StaffBasicInfoExportClass();
                    _StaffBasicInfoClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.StaffSalaryExcel_frmstaffSalaryExcel:
                    ReportExportClass.StaffSalaryExportClass _StaffSalaryClass = new ReportExportClass.StaffSalaryExportClass();
                    _StaffSalaryClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // This case adds a fifth string. For an Int32, GetHashCode returns the value
                // itself, so the string is the enum's numeric value, the same form that ToString
                // gives in the MENU_ETAX_VAT_1_A case. If this member's value were 57, the
                // exporter would receive "57". Renumbering the enum changes that string.
                case ReportCode.VATZeroPercentTaxAccountExcel_frmZeroTaxAccountLedger:
                    ReportExportClass.VATExportClass _excelVATZeroPercentTaxAccountExcel3 = new ReportExportClass.VATExportClass();
                    _excelVATZeroPercentTaxAccountExcel3.SetExportExcel(_strReportData, bType, progressBar1, labelprogress, ((int)menuInfo).GetHashCode().ToString());
                    break;

                case ReportCode.BillListExcel_frmBillList:
                    ReportExportClass.BillListExportClass _BillListClass = new ReportExportClass.BillListExportClass();
                    _BillListClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // This zero-tax sales-view code goes to VATStatementExportClass, not to
                // VATExportClass like the other VATZeroPercentTaxAccountExcel codes. It also
                // passes the enum's numeric value as text, worked out the same way as in the
                // frmZeroTaxAccountLedger case.
                case ReportCode.VATZeroPercentTaxAccountExcel_frmZeroTaxSalesviewExcel:
                    ReportExportClass.VATStatementExportClass _excelVATZeroPercentTaxAccountExcel4 = new ReportExportClass.VATStatementExportClass();
                    _excelVATZeroPercentTaxAccountExcel4.SetExportExcel(_strReportData, bType, progressBar1, labelprogress, ((int)menuInfo).GetHashCode().ToString());
                    break;

                // The _VIETKOREA code makes the plain four-argument VATExportClass call, the same
                // one the MENU_KOREAN_VAT_1_A group uses at the top, and passes no numeric code
                // string.
                case ReportCode.VATZeroPercentTaxAccountExcel_frmClientSpecificCarryForwardLedger_VIETKOREA:
                    ReportExportClass.VATExportClass _excelVATZeroPercentTaxAccountExcel5 = new ReportExportClass.VATExportClass();
                    _excelVATZeroPercentTaxAccountExcel5.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // The exporter is created and used inline, without a local. The fifth argument is
                // the enum's numeric value as text, in the same form as the
                // frmZeroTaxAccountLedger case but with this member's own value.
                case ReportCode.MENU_ETAX_VAT_1_A:
                    new ReportExportClass.VATExportClass().SetExportExcel(_strReportData, bType, progressBar1, labelprogress, ((int)menuInfo).ToString());
                    break;

                case ReportCode.VATAllocationExcel_frmAllocationOfVatExcel:
                    ReportExportClass.VATAllocationClass _VATAllocationClass = new ReportExportClass.VATAllocationClass();
                    _VATAllocationClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // Each bill screen has an _EInvoice_NEW code and a plain code, and each pair goes
                // to two different exporter classes. A change to one class therefore affects only
                // one of the two codes for that screen.
                case ReportCode.BillRelease_EInvoice_NEW:
                    ReportExportClass.BillRelease_EInvoiceExportClass _BillRelease_EInvoiceClass = new ReportExportClass.BillRelease_EInvoiceExportClass();
                    _BillRelease_EInvoiceClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // BillReleaseExportClas is the class name exactly as declared, so keep this
                // spelling when referring to it.
                case ReportCode.BillRelease:
                    ReportExportClass.BillReleaseExportClas _BillReleaseClass = new ReportExportClass.BillReleaseExportClas();
                    _BillReleaseClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.BillLoss_EInvoice_NEW:
                    ReportExportClass.BillLoss_EInvoiceExportClass _BillLoss_EInvoiceClass = new ReportExportClass.BillLoss_EInvoiceExportClass();
                    _BillLoss_EInvoiceClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.BillLoss:
                    ReportExportClass.BillLossExportClass _BillLossClass = new ReportExportClass.BillLossExportClass();
                    _BillLossClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.BillReportUsing_EInvoice_NEW:
                    ReportExportClass.BillReportUsing_EInvoiceExportClass _BillReportUsing_EInvoiceClass = new ReportExportClass.BillReportUsing_EInvoiceExportClass();
                    _BillReportUsing_EInvoiceClass.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                case ReportCode.BillReportUsing:
                    ReportExportClass.BillReportUsingExportClass _BillReportUsing = new ReportExportClass.BillReportUsingExportClass();
                    _BillReportUsing.SetExportExcel(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // Both transfer-money codes call SetExportExcel_TransferMoneyHistory on a fresh
                // AssetExportClass.
                case ReportCode.Asset_frmTransferMoney:
                case ReportCode.Asset_frmTransferMoney_Inquiry:
                    ReportExportClass.AssetExportClass _TransferMoneyHistory = new ReportExportClass.AssetExportClass();
                    _TransferMoneyHistory.SetExportExcel_TransferMoneyHistory(_strReportData, bType, progressBar1, labelprogress);
                    break;

                // Only this case passes the form's DGPreviewReport, ahead of the usual arguments.
                // This exporter receives the preview grid in addition to _strReportData; every
                // other case receives the report data without it.
                case ReportCode.Asset_frmTransferMoney_DetailInput:
                    ReportExportClass.AssetExportClass _TransferMoneyHistoryDetail = new ReportExportClass.AssetExportClass();
                    _TransferMoneyHistoryDetail.SetExportExcel_TransferMoneyHistoryDetail(DGPreviewReport, _strReportData, bType, progressBar1, labelprogress);
                    break;

                // The money-transfer inquiry code uses SetExportExcel_InquiryHistory, which is
                // separate from the history method shared by the two codes above.
                case ReportCode.Asset_frmTransferMoney_MoneyTransferInquiry:
                    ReportExportClass.AssetExportClass _InquiryHistoryExcelExport = new ReportExportClass.AssetExportClass();
                    _InquiryHistoryExcelExport.SetExportExcel_InquiryHistory(_strReportData, bType, progressBar1, labelprogress);
                    break;
            }
        }

        /// <summary>
        /// Builds the printable composite link for a grid. The converter first receives the grid,
        /// the shared report data and the orientation through SetGridData, and only then does
        /// GetGridData return the link. If bLandscape is omitted the result is landscape, because
        /// the parameter defaults to true. A new converter is made on every call, so nothing from
        /// an earlier grid is reused.
        /// </summary>
        DevExpress.XtraPrintingLinks.CompositeLink GridControlReport(DevExpress.XtraGrid.GridControl gcReportData, bool bLandscape = true)
        {
            GroupGridDataReportConverter oReportConverter = new GroupGridDataReportConverter();
            oReportConverter.SetGridData(gcReportData, _strReportData, bLandscape);
            return oReportConverter.GetGridData();
        }

        /// <summary>
        /// Picks one slip layout in four nested steps: bReportType, then the AccountManager.Common
        /// flags, then _sVoucherType, then the configured companyCD. For example, with bReportType
        /// true, Twince_Viet_Korean false, Twice true and _sVoucherType "4", the result is
        /// getTransferslip_Twice(). With "1" and companyCD "2059" the result is also
        /// getTransferslip_Twice(). With "0" and the same company the result is
        /// getChitReport_A4_Twice().
        /// </summary>
        DevExpress.XtraReports.UI.XtraReport ChitReport()
        {
            // This blank report stays as the result whenever no branch below assigns a layout,
            // such as a voucher type outside "0" to "5" on the paths that test it. The method
            // therefore never returns null.
            DevExpress.XtraReports.UI.XtraReport xtraReport = new DevExpress.XtraReports.UI.XtraReport();
            // When this is true, the first tree runs and consults Twince_Viet_Korean and then
            // Twice. When it is false, the second tree runs and consults only Twice.
            if (_strReportData.bReportType)
            {
                // 전표출력
                if (AccountManager.Common.Twince_Viet_Korean == true)  // 베트남-쌍언어
                {
                    // Types "0" to "2" depend on the company code below. Types "3" to "5" always
                    // take the transfer-slip layout of this bilingual setting.
                    switch (_strReportData._sVoucherType)
                    {
                        case "0":
                        case "1":
                        case "2":
                            // companyCD is read from the Config singleton each time this branch
                            // runs. For "2059", types "1" and "2" switch to the transfer-slip
                            // layout and only "0" keeps the chit layout. Every other company keeps
                            // the chit layout for all three types.
                            switch (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD)
                            {
                                case "2059":
                                    // This test repeats the voucher check to separate "1" and "2"
                                    // from "0". The outer case lets only "0", "1" or "2" through,
                                    // so the else branch here is reached only for "0".
                                    if ((_strReportData._sVoucherType == "1") || (_strReportData._sVoucherType == "2")) { xtraReport = getTransferslip_Twince_VietKor(); }
                                    else { xtraReport = getChitReport_Twince_VietKor(); }
                                    break;

                                default:
                                    xtraReport = getChitReport_Twince_VietKor();
                                    break;
                            }
                            break;

                        case "3":
                        case "4":
                        case "5":
                            xtraReport = getTransferslip_Twince_VietKor();
                            break;
                    }
                }
                else if (AccountManager.Common.Twice == true)  // 우리 양식(A4) - 쌍언어
                {
                    // This branch runs only when Twince_Viet_Korean is not true, so when both
                    // flags are set the Twince layouts win. Its shape matches the branch above,
                    // using the A4_Twice chit and the Twice transfer slip.
                    switch (_strReportData._sVoucherType)
                    {
                        case "0":
                        case "1":
                        case "2":
                            switch (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD)
                            {
                                case "2059":
                                    if ((_strReportData._sVoucherType == "1") || (_strReportData._sVoucherType == "2")) { xtraReport = getTransferslip_Twice(); }
                                    else { xtraReport = getChitReport_A4_Twice(); }
                                    break;

                                default:
                                    xtraReport = getChitReport_A4_Twice();
                                    break;
                            }
                            break;

                        case "3":
                        case "4":
                        case "5":
                            xtraReport = getTransferslip_Twice();
                            break;
                    }
                }
                else  // 우리 양식(A4) - 한글
                {
                    // Reached when neither flag is true. It follows the same voucher and company
                    // rules, using the plain A4 chit and the plain transfer slip.
                    switch (_strReportData._sVoucherType)
                    {
                        case "0":
                        case "1":
                        case "2":
                            switch (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD)
                            {
                                case "2059":
                                    if ((_strReportData._sVoucherType == "1") || (_strReportData._sVoucherType == "2")) { xtraReport = getTransferslip(); }
                                    else { xtraReport = getChitReport_A4(); }
                                    break;

                                default:
                                    xtraReport = getChitReport_A4();
                                    break;
                            }
                            break;

                        case "3":
                        case "4":
                        case "5":
                            xtraReport = getTransferslip();
                            break;
                    }
                }
            }
            else
            {
                // 거래명세서
                if (AccountManager.Common.Twice == false)
                {
                    // With Twice false, the A5 layouts are chosen by the same voucher and company
                    // rules as above. Twince_Viet_Korean is never consulted on this side, so it
                    // has no effect on this kind of output.
                    switch (_strReportData._sVoucherType)
                    {
                        case "0":
                        case "1":
                        case "2":
                            switch (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD)
                            {
                                case "2059":
                                    if ((_strReportData._sVoucherType == "1") || (_strReportData._sVoucherType == "2")) { xtraReport = getTransferslip_A5(); }
                                    else { xtraReport = getChitReport_A5(); }
                                    break;

                                default:
                                    xtraReport = getChitReport_A5();
                                    break;
                            }
                            break;

                        case "3":
                        case "4":
                        case "5":
                            xtraReport = getTransferslip_A5();
                            break;
                    }
                }
                else
                {
                    // With Twice true, neither the voucher type nor the company code is consulted.
                    // Every voucher type, including values outside "0" to "5", gets the A5_Twice
                    // layout.
                    xtraReport = getChitReport_A5_Twice();
                }
            }
            // If no branch matched, the returned report is the blank one created at the start, and
            // no DataSource was set on it here.
            return xtraReport;
        }

        /// <summary>
        /// Builds the bilingual slip. It binds dsData as the DataSource, shows the left header
        /// using both language header pairs, then fills the signature row. The signature call takes
        /// twenty values, ten per language, and the seventh slot of each half is always an empty
        /// string. Only the first ten values differ between the two branches; the Korean ten are
        /// the same either way.
        /// </summary>
        private ChitReport.ChitReport_Twince_VietKor getChitReport_Twince_VietKor()
        {
            ChitReport.ChitReport_Twince_VietKor xtraReport = new ChitReport.ChitReport_Twince_VietKor();

            // binding DataSource 
            xtraReport.DataSource = _strReportData.dsData;

            // Header
            xtraReport.HeaderVisibleFunc(ValvaVio.ChitReport.ChitReport_Twince_VietKor.HeaderFooterType.LEFTONLY
                                        , _strReportData._sLHeader
                                        , _strReportData._sRHeader
                                        , _strReportData._sLHeader_Kor
                                        , _strReportData._sRHeader_Kor
                                        );

            // Sign
            if (AccountManager.Common.VarisDisplaySignatureAllReport == true)
            {
                // When VarisDisplaySignatureAllReport is true, the first half comes from the Root
                // and Name fields. This includes _sRSignatureSubName, which SelectExportClass
                // blanks when _sRSignatureSubRoot is empty. If an export ran first with an empty
                // root, that slot prints no name.
                xtraReport.SIGNVisibleFunc(_strReportData._sLSignatureRoot
                                            , _strReportData._sLSignature_SUB
                                            , _strReportData._sCSignature
                                            , _strReportData._sRSignatureSubRoot
                                            , _strReportData._sRSignatureRoot
                                            , _strReportData._sReparedSignature
                                            , ""
                                            , _strReportData._sCSignatureName
                                            , _strReportData._sRSignatureSubName
                                            , _strReportData._sRSignatureName

                                            , _strReportData._sLSignatureRoot_Kor
                                            , _strReportData._sLSignature_SUB_Kor
                                            , _strReportData._sCSignature_Kor
                                            , _strReportData._sRSignatureSubRoot_Kor
                                            , _strReportData._sRSignatureRoot_Kor
                                            , _strReportData._sReparedSignature_Kor
                                            , ""
                                            , _strReportData._sCSignatureName_Kor
                                            , _strReportData._sRSignatureSubName_Kor
                                            , _strReportData._sRSignatureName_Kor
                                            );
            }
            else
            {
                // Otherwise the first half uses the plain signature fields. The last three name
                // slots take _sCashierSignature, _sChiefAccSignature and _sOwnerSignature in that
                // order, so reordering these arguments moves the names to other positions on the
                // slip.
                xtraReport.SIGNVisibleFunc(_strReportData._sLSignature
                                            , _strReportData._sLSignature_SUB
                                            , _strReportData._sCSignature
                                            , _strReportData._sRSignature_SUB
                                            , _strReportData._sRSignature
                                            , _strReportData._sReparedSignature
                                            , ""
                                            , _strReportData._sCashierSignature
                                            , _strReportData._sChiefAccSignature
                                            , _strReportData._sOwnerSignature

                                            , _strReportData._sLSignatureRoot_Kor
                                            , _strReportData._sLSignature_SUB_Kor
                                            , _strReportData._sCSignature_Kor
                                            , _strReportData._sRSignatureSubRoot_Kor
                                            , _strReportData._sRSignatureRoot_Kor
                                            , _strReportData._sReparedSignature_Kor
                                            , ""
                                            , _strReportData._sCSignatureName_Kor
                                            , _strReportData._sRSignatureSubName_Kor
                                            , _strReportData._sRSignatureName_Kor
                                            );
            }

            // Returned as its concrete type. ChitReport assigns it to an XtraReport variable,
            // which relies on this type deriving from XtraReport.
            return xtraReport;
        }

        /// <summary>
        /// Single-language counterpart of the bilingual builder. It uses the same DataSource
        /// binding and picks signature fields by VarisDisplaySignatureAllReport in the same way.
        /// The header takes only _sLHeader and _sRHeader, and the signature call takes ten values,
        /// the seventh again an empty string.
        /// </summary>
        private ChitReport.ChitReport_A4_Twice getChitReport_A4_Twice()
        {
            ChitReport.ChitReport_A4_Twice xtraReport = new ChitReport.ChitReport_A4_Twice();

            // binding DataSource 
            xtraReport.DataSource = _strReportData.dsData;

            // Header
            xtraReport.HeaderVisibleFunc(ValvaVio.ChitReport.ChitReport_A4_Twice.HeaderFooterType.LEFTONLY
                                        , _strReportData._sLHeader
                                        , _strReportData._sRHeader
                                        );

            // Sign
            if (AccountManager.Common.VarisDisplaySignatureAllReport == true)
            {
                // The Root and Name fields are used here, so a sub name already cleared by
                // SelectExportClass prints as blank in its slot.
                xtraReport.SIGNVisibleFunc(_strReportData._sLSignatureRoot
                                            , _strReportData._sLSignature_SUB
                                            , _strReportData._sCSignature
                                            , _strReportData._sRSignatureSubRoot
                                            , _strReportData._sRSignatureRoot
                                            , _strReportData._sReparedSignature
                                            , ""
                                            , _strReportData._sCSignatureName
                                            , _strReportData._sRSignatureSubName
                                            , _strReportData._sRSignatureName
                                            );
            }
            else
            {
                // The plain fields and the _sCashierSignature, _sChiefAccSignature and
                // _sOwnerSignature names are used here, in the same slot order as the first half
                // of the bilingual call.
                xtraReport.SIGNVisibleFunc(_strReportData._sLSignature
                                            , _strReportData._sLSignature_SUB
                                            , _strReportData._sCSignature
                                            , _strReportData._sRSignature_SUB
                                            , _strReportData._sRSignature
                                            , _strReportData._sReparedSignature
                                            , ""
                                            , _strReportData._sCashierSignature
                                            , _strReportData._sChiefAccSignature
                                            , _strReportData._sOwnerSignature
                                            );
            }

            // Returned as its concrete type, which ChitReport stores as an XtraReport for the A4
            // bilingual paths.
            return xtraReport;
        }
    }
}
