/*
 * Wires the main window's menu-bar items to their click handlers and reapplies fonts and captions
 * to the window-layout menu items. registEvent sends most items to the shared Menu_ItemClick
 * handler. Language choices go to TSLanguage_ItemClick, and the cascade and tile items go to
 * MdiLayout_ItemClick. setLanguageforControls first passes barMenu's item links to updateUI_Menus.
 * It then builds fonts from the Common.currentFont family with TSInfo's size and style, and picks
 * captions by Common.VarCOMPANY_TYPE. Any exception in that pass is shown in a message box and
 * traced, not rethrown.
 */
using System;
using System.Windows.Forms;

using Utils;



using DevExpress.XtraBars;
using DevExpress.BonusSkins;
using DevExpress.Skins;
using DevExpress.XtraEditors;

namespace AccountManager
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Uses += throughout, so each call adds another subscription. If it runs twice, every
        /// click runs its handler twice. It has to run exactly once.
        /// </summary>
        private void registEvent()
        {
            // Load is raised only when the form is first shown. This method must therefore run
            // before then, or frmMain_Load never fires.
            Load += frmMain_Load;
            // Menu_ItemClick is shared by most items below. DevExpress passes the clicked item in
            // ItemClickEventArgs, so that one handler receives every one of these clicks.
            TSImport.ItemClick += Menu_ItemClick;
            // All six language items share one handler; setLanguageforControls sets fonts here for
            // only three of them (VIET, KOR, ENG).
            TSLanguage_KOR.ItemClick += TSLanguage_ItemClick;
            TSLanguage_ENG.ItemClick += TSLanguage_ItemClick;
            TSLanguage_VIET.ItemClick += TSLanguage_ItemClick;
            TSLanguage_JAPAN.ItemClick += TSLanguage_ItemClick;
            TSLanguage_CHINA.ItemClick += TSLanguage_ItemClick;
            TSLanguage_Thai.ItemClick += TSLanguage_ItemClick;
            // Update and Close have dedicated handlers rather than going through Menu_ItemClick.
            TSUpdate.ItemClick += TSUpdate_ItemClick;
            TSClose.ItemClick += TSClose_ItemClick;
            TSCompanyManager.ItemClick += Menu_ItemClick;
            TSUserid.ItemClick += Menu_ItemClick;
            tsDeparetment.ItemClick += Menu_ItemClick;
            TSCustomer.ItemClick += Menu_ItemClick;
            TSBank.ItemClick += Menu_ItemClick;
            TSManagement.ItemClick += Menu_ItemClick;
            TSAccitemAdd.ItemClick += Menu_ItemClick;
            TSAccountCarry.ItemClick += Menu_ItemClick;
            Menu_StoreInfo.ItemClick += Menu_ItemClick;
            Menu_StoreKindInfo.ItemClick += Menu_ItemClick;
            Menu_ProductInfo.ItemClick += Menu_ItemClick;
            Menu_ProductKindInfo.ItemClick += Menu_ItemClick;
            Menu_ProductUnitInfo.ItemClick += Menu_ItemClick;
            Menu_ProductStandardInfo.ItemClick += Menu_ItemClick;
            TSAccYearClose.ItemClick += Menu_ItemClick;
            Menu_AuditCompanyWorkStatus.ItemClick += Menu_ItemClick;
            lblChit.ItemClick += Menu_ItemClick;
            rptCASHBOOK.ItemClick += Menu_ItemClick;
            rptBANKBOOK.ItemClick += Menu_ItemClick;
            rptBANKBOOKINFC.ItemClick += Menu_ItemClick;
            AccountStatement.ItemClick += Menu_ItemClick;
            TSslipmng_trial.ItemClick += Menu_ItemClick;
            TSslipmng_journal.ItemClick += Menu_ItemClick;
            MgStatement.ItemClick += Menu_ItemClick;
            TSslipmng_acc.ItemClick += Menu_ItemClick;
            rptACCOUNTDETAILBOOK.ItemClick += Menu_ItemClick;
            TSslipmng_customer.ItemClick += Menu_ItemClick;
            TSCustomerDetailLedger.ItemClick += Menu_ItemClick;
            TSTrialBalance.ItemClick += Menu_ItemClick;
            DetailReportOfProfit.ItemClick += Menu_ItemClick;
            GeneralReportOfProfit.ItemClick += Menu_ItemClick;
            TS_PURCHASE_DAY.ItemClick += Menu_ItemClick;
            TS_DETAIL_SALES_BOOK.ItemClick += Menu_ItemClick;
            Menu_SaleDiaryDetail.ItemClick += Menu_ItemClick;
            TSBalancesheet.ItemClick += Menu_ItemClick;
            TSProfitLoss.ItemClick += Menu_ItemClick;
            TSperiod_PL.ItemClick += Menu_ItemClick;
            TSCashFlow.ItemClick += Menu_ItemClick;
            TSProductCost_Acc.ItemClick += Menu_ItemClick;
            TSManufacturingCostStatement.ItemClick += Menu_ItemClick;
            TSProductCost_Mng.ItemClick += Menu_ItemClick;
            TSFinancialStatements.ItemClick += Menu_ItemClick;
            TSFinancialBooks.ItemClick += Menu_ItemClick;
            TSvat_statement.ItemClick += Menu_ItemClick;
            TSvat_list.ItemClick += Menu_ItemClick;
            Menu_VatAllocationTable.ItemClick += Menu_ItemClick;
            TSChitBillRelease.ItemClick += Menu_ItemClick;
            TSChitBillLoss.ItemClick += Menu_ItemClick;
            TSReportUseInvoice.ItemClick += Menu_ItemClick;
            TSFixedAssets.ItemClick += Menu_ItemClick;
            TSFixedAssetsBook.ItemClick += Menu_ItemClick;
            TSFixedAssetsSpec.ItemClick += Menu_ItemClick;
            TSProduct_Transfer.ItemClick += Menu_ItemClick;
            TSProductionCost.ItemClick += Menu_ItemClick;
            TSProductionCost_MNG.ItemClick += Menu_ItemClick;
            TSInventoryLedger_Product.ItemClick += Menu_ItemClick;
            TSInventoryLedger_Department.ItemClick += Menu_ItemClick;
            TSInventoryLedger_ACC.ItemClick += Menu_ItemClick;
            TSInventoryLedger_Store.ItemClick += Menu_ItemClick;
            TSInventorySummary.ItemClick += Menu_ItemClick;
            TSInventorySpecification.ItemClick += Menu_ItemClick;
            Menu_InventoryAssetJournal.ItemClick += Menu_ItemClick;
            TSCalculatingPriceOutward.ItemClick += Menu_ItemClick;
            TSCalculatingProductPrice.ItemClick += Menu_ItemClick;
            TSCalculatingPriceInward.ItemClick += Menu_ItemClick;
            // The four barButtonItem_ entries follow the same shared-handler route as the TS and
            // Menu_ items despite their different naming.
            barButtonItem_Employee_Info.ItemClick += Menu_ItemClick;
            barButtonItem_Employee_Salary.ItemClick += Menu_ItemClick;
            barButtonItem_Company_Salary.ItemClick += Menu_ItemClick;
            barButtonItem_Salary.ItemClick += Menu_ItemClick;

            //세금계산서 발행 및 관리
            TSInvoiceRelease.ItemClick += Menu_ItemClick;
            TSInvoiceManagement.ItemClick += Menu_ItemClick;
            TSInvoiceLoss.ItemClick += Menu_ItemClick;
            TSInvoiceList.ItemClick += Menu_ItemClick;
            TSReportUsingInvoice.ItemClick += Menu_ItemClick;
            TSPrintVATStatements.ItemClick += Menu_ItemClick;                    

            //system
            TSAccountInfo.ItemClick += TSAccountInfo_ItemClick;
            TSHelper.ItemClick += TSHelper_ItemClick;

            //window
            biTabbedMDI.ItemClick += biTabbedMDI_ItemClick;
            iCascade.ItemClick += MdiLayout_ItemClick;
            iTileVertical.ItemClick += MdiLayout_ItemClick;
            iTileHorizontal.ItemClick += MdiLayout_ItemClick;
            // The database switch has a dedicated handler.
            btn_ChangeDB.ItemClick += btn_ChangeDB_ItemClick;
            // These six note and conversion items each have a separate handler, arranged as two
            // parallel groups of three (C200 and C133).
            TSAMNote_C200.ItemClick += TSAMNote_C200_ItemClick;
            TSAMNote_Decision15.ItemClick += TSAMNote_Decision15_ItemClick;
            TSConvertC200Again.ItemClick += TSConvertC200Again_ItemClick;
            TSAMNote_C133.ItemClick += TSAMNote_C133_ItemClick;
            TSAMNote_Decision48.ItemClick += TSAMNote_Decision48_ItemClick;
            TSConvertC133Again.ItemClick += TSConvertC133Again_ItemClick;

            // Currency, inventory and transfer-history items below use the shared Menu_ItemClick
            // again.
            TSCurrencyOpenning.ItemClick += Menu_ItemClick;
            TSCurrencyLedger.ItemClick += Menu_ItemClick;
            TSExchangeRateDiff.ItemClick += Menu_ItemClick;
            TSCalculateExchangeRate.ItemClick += Menu_ItemClick;

            TSInventoryChangeStore.ItemClick += Menu_ItemClick;
            TSTransferMoneyHistory.ItemClick += Menu_ItemClick;
            TSTransferInquiryHistory.ItemClick += Menu_ItemClick;
            TSPrintInventory.ItemClick += Menu_ItemClick;

            // The online transfer items, including the bulk variants, also use Menu_ItemClick.
            TSTransferOnline_WithinBelbevex.ItemClick += Menu_ItemClick;
            TSTransferOnline_Domestic.ItemClick += Menu_ItemClick;
            TSTransferOnline_WithinBelbevex_Bulk.ItemClick += Menu_ItemClick;
            TSTransferOnline_Domestic_Bulk.ItemClick += Menu_ItemClick;
            TSTransferOnline_Overseas.ItemClick += Menu_ItemClick;

            TSTransferListRequest.ItemClick += Menu_ItemClick;
            TSBeneficiaryAccountManagement.ItemClick += Menu_ItemClick;
            // The sign-in item's click also goes to Menu_ItemClick. Its caption, though, is set
            // separately at the end of setLanguageforControls.
            TSTransferOnline_SignIn.ItemClick += Menu_ItemClick;


            //전자세금계산서 발행 및 관리
            TSInvoiceRelease_EInvoice.ItemClick += Menu_ItemClick;
            TSInvoiceManagement_EInvoice.ItemClick += Menu_ItemClick;
            TSInvoiceLoss_EInvoice.ItemClick += Menu_ItemClick;
            TSInvoiceList_EInvoice.ItemClick += Menu_ItemClick;
            TSReportUsingInvoice_EInvoice.ItemClick += Menu_ItemClick;
            TSInvoiceTemplate.ItemClick += Menu_ItemClick;        
        }

        /// <summary>
        /// Everything runs in one try block, so an exception at any step skips all later steps. The
        /// items after that point keep their previous fonts and captions.
        /// </summary>
        private void setLanguageforControls()
        {
            try
            {
                // 메뉴설정변경
                updateUI_Menus(barMenu.ItemLinks, "");

                // Each window item gets the same font three times: ItemAppearance, Appearance and
                // ItemInMenuAppearance. Only the family comes from Common.currentFont; size and
                // style are copied from TSInfo's current font. For example, with a family "X" and
                // TSInfo at 9pt Bold, every item becomes X 9pt Bold. A new Font object is created
                // on each of these calls.
                BarMdiChildrenListItem.ItemAppearance.SetFont(new System.Drawing.Font(Common.currentFont, TSInfo.Font.Size, TSInfo.Font.Style));
                BarMdiChildrenListItem.Appearance.Font = new System.Drawing.Font(Common.currentFont, TSInfo.Font.Size, TSInfo.Font.Style);
                BarMdiChildrenListItem.ItemInMenuAppearance.SetFont(new System.Drawing.Font(Common.currentFont, TSInfo.Font.Size, TSInfo.Font.Style));
                // The BILLER company type gets a plain caption, and every other type gets a
                // bracketed prefix. For example, a non-BILLER shows "[&C] Cascade", where the
                // ampersand makes C the access key. This item's non-BILLER caption "[D] Window"
                // contains no ampersand, unlike the four layout items that follow.
                BarMdiChildrenListItem.Caption = ((Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER)?"Window" : "[D] Window");

                biTabbedMDI.ItemAppearance.SetFont(new System.Drawing.Font(Common.currentFont, TSInfo.Font.Size, TSInfo.Font.Style));
                biTabbedMDI.Appearance.Font = new System.Drawing.Font(Common.currentFont, TSInfo.Font.Size, TSInfo.Font.Style);
                biTabbedMDI.ItemInMenuAppearance.SetFont(new System.Drawing.Font(Common.currentFont, TSInfo.Font.Size, TSInfo.Font.Style));
                // Same pattern as above: BILLER gets "TabbedMDI", others get "[&T] TabbedMDI".
                biTabbedMDI.Caption =  ((Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER) ? "TabbedMDI" : "[&T] TabbedMDI");

                iCascade.ItemAppearance.SetFont(new System.Drawing.Font(Common.currentFont, TSInfo.Font.Size, TSInfo.Font.Style));
                iCascade.Appearance.Font = new System.Drawing.Font(Common.currentFont, TSInfo.Font.Size, TSInfo.Font.Style);
                iCascade.ItemInMenuAppearance.SetFont(new System.Drawing.Font(Common.currentFont, TSInfo.Font.Size, TSInfo.Font.Style));
                iCascade.Caption = ((Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER) ? "Cascade" : "[&C] Cascade");

                iTileVertical.ItemAppearance.SetFont(new System.Drawing.Font(Common.currentFont, TSInfo.Font.Size, TSInfo.Font.Style));
                iTileVertical.Appearance.Font = new System.Drawing.Font(Common.currentFont, TSInfo.Font.Size, TSInfo.Font.Style);
                iTileVertical.ItemInMenuAppearance.SetFont(new System.Drawing.Font(Common.currentFont, TSInfo.Font.Size, TSInfo.Font.Style));
                iTileVertical.Caption = ((Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER) ? "TileVertical" : "[&V] TileVertical");

                iTileHorizontal.ItemAppearance.SetFont(new System.Drawing.Font(Common.currentFont, TSInfo.Font.Size, TSInfo.Font.Style));
                iTileHorizontal.Appearance.Font = new System.Drawing.Font(Common.currentFont, TSInfo.Font.Size, TSInfo.Font.Style);
                iTileHorizontal.ItemInMenuAppearance.SetFont(new System.Drawing.Font(Common.currentFont, TSInfo.Font.Size, TSInfo.Font.Style));
                iTileHorizontal.Caption = ((Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER) ? "TileHorizontal" : "[&H] TileHorizontal"); 
                // These three language items use the fixed family "nanumGB" instead of
                // Common.currentFont, and only their Appearance.Font is set. The JAPAN, CHINA and
                // Thai items are not touched in this method.
                TSLanguage_VIET.Appearance.Font = new System.Drawing.Font("nanumGB", TSInfo.Font.Size, TSInfo.Font.Style);
                TSLanguage_KOR.Appearance.Font = new System.Drawing.Font("nanumGB", TSInfo.Font.Size, TSInfo.Font.Style);
                TSLanguage_ENG.Appearance.Font = new System.Drawing.Font("nanumGB", TSInfo.Font.Size, TSInfo.Font.Style);

                // This caption switches between sign-in and sign-out text depending on
                // Common.BelbevexLogin. The value is read only when this method runs, so the method
                // has to be called again after the sign-in state changes. Both captions keep the
                // "[&A]" access-key prefix whatever the company type.
                if (!Common.BelbevexLogin) TSTransferOnline_SignIn.Caption = "[&A] " + BaseSingleton<LanguageManager>.Instance.getLanguage("TSTransferOnline_SignIn", true);
                else TSTransferOnline_SignIn.Caption = "[&A] " + BaseSingleton<LanguageManager>.Instance.getLanguage("TSTransferOnline_SignOut", true);
            }
            catch (Exception ex)
            {
                // The error is reported twice, once to the user through a message box and once to
                // trace output at TRACE_TYPE.ALL. The exception is then swallowed, so callers
                // cannot tell whether the update finished.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.Ok);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ALL, ex.Message);
            }
        }
    }
}
