/*
 * Declares the main application window, a DevExpress XtraForm that acts as the host for the menu
 * bar, status bar, tabbed child windows, pop-up alerts and a splash screen. The bar manager, its
 * bars and dock controls, the menu and submenu items, the panels and the helper components are all
 * held as private fields. None of them has an initializer, so each stays null until it is assigned
 * and built. Teardown runs through the Dispose override, which releases the components container
 * before the base form cleans up its own controls and window handle.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTabbedMdi;
using DevExpress.Skins;

using Microsoft.VisualBasic;

namespace AccountManager
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {       
        /// <summary>
        /// Public and initialized to null, so any code that reads or indexes this array must check
        /// for null first. No method in this class fills it; it only becomes non-null once
        /// something outside the form assigns an array of images.
        /// </summary>
        public System.Drawing.Image[] backgroundImages = null;

        /// <summary>
        /// Win32 call from user32 that asks the system to move the window with the given handle to
        /// the foreground, for example a form's Handle property. The system may refuse the request.
        /// The native function returns a BOOL, but this declaration is void, so callers never learn
        /// whether it worked.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern void SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// The BarManager owns the bars and every bar item declared below. Items only show up when
        /// they are linked into a bar or a submenu that this manager controls. It also draws the
        /// bars into the four dock controls that follow.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar barMenu;
        private DevExpress.XtraBars.BarSubItem TSFile;
        private DevExpress.XtraBars.Bar bar3;
        /// <summary>
        /// The top, bottom, left and right dock controls are the surfaces the bar manager docks
        /// bars into. If one is removed, bars docked on that side have nowhere to be shown.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem TSslipmng_option;
        private DevExpress.XtraBars.BarButtonItem TSImport;
        /// <summary>
        /// This submenu groups the language buttons that come after it. Each one is a separate
        /// BarButtonItem, so each needs its own click handler.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem TSLanguageMain;
        private DevExpress.XtraBars.BarButtonItem TSLanguage_KOR;
        private DevExpress.XtraBars.BarButtonItem TSLanguage_ENG;
        private DevExpress.XtraBars.BarButtonItem TSLanguage_VIET;
        private DevExpress.XtraBars.BarButtonItem TSLanguage_JAPAN;
        private DevExpress.XtraBars.BarButtonItem TSLanguage_CHINA;
        private DevExpress.XtraBars.BarButtonItem TSUpdate;
        private DevExpress.XtraBars.BarButtonItem TSClose;
        private DevExpress.XtraBars.BarSubItem TSBaseInfo;
        private DevExpress.XtraBars.BarButtonItem TSCompanyManager;
        private DevExpress.XtraBars.BarButtonItem TSUserid;
        private DevExpress.XtraBars.BarButtonItem tsDeparetment;
        private DevExpress.XtraBars.BarButtonItem TSCustomer;
        private DevExpress.XtraBars.BarButtonItem TSBank;
        private DevExpress.XtraBars.BarButtonItem TSManagement;
        private DevExpress.XtraBars.BarButtonItem TSAccitemAdd;
        private DevExpress.XtraBars.BarButtonItem TSAccountCarry;
        private DevExpress.XtraBars.BarButtonItem TSAccYearClose;
        private DevExpress.XtraBars.BarSubItem TSchit_books;
        private DevExpress.XtraBars.BarButtonItem lblChit;
        private DevExpress.XtraBars.BarButtonItem rptCASHBOOK;
        private DevExpress.XtraBars.BarButtonItem rptBANKBOOK;
        private DevExpress.XtraBars.BarButtonItem rptBANKBOOKINFC;
        private DevExpress.XtraBars.BarButtonItem AccountStatement;
        private DevExpress.XtraBars.BarButtonItem TSslipmng_trial;
        private DevExpress.XtraBars.BarButtonItem TSslipmng_journal;
        private DevExpress.XtraBars.BarButtonItem MgStatement;
        private DevExpress.XtraBars.BarButtonItem TSslipmng_acc;
        private DevExpress.XtraBars.BarButtonItem rptACCOUNTDETAILBOOK;
        private DevExpress.XtraBars.BarButtonItem TSslipmng_customer;
        private DevExpress.XtraBars.BarButtonItem TSTrialBalance;
        /// <summary>
        /// Shows MDI child forms as tabs inside this form rather than as free-floating child
        /// windows. Its MdiParent must point to this form for any tabs to appear.
        /// </summary>
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager;
        private DevExpress.XtraBars.BarSubItem TSClosingInfo;
        private DevExpress.XtraBars.BarButtonItem TSBalancesheet;
        private DevExpress.XtraBars.BarButtonItem TSProfitLoss;
        private DevExpress.XtraBars.BarButtonItem TSCashFlow;
        private DevExpress.XtraBars.BarButtonItem TSperiod_PL;
        private DevExpress.XtraBars.BarSubItem TSvat_mng;
        private DevExpress.XtraBars.BarButtonItem TSvat_statement;
        private DevExpress.XtraBars.BarButtonItem TSvat_list;
        private DevExpress.XtraBars.BarSubItem TSslipmng_depassets;
        private DevExpress.XtraBars.BarButtonItem TSFixedAssets;
        private DevExpress.XtraBars.BarButtonItem TSFixedAssetsSpec;
        private DevExpress.XtraBars.BarSubItem TSStock_Asset;
        private DevExpress.XtraBars.BarButtonItem TSProKind;
        private DevExpress.XtraBars.BarButtonItem TSProduct_Transfer;
        private DevExpress.XtraBars.BarButtonItem TSProductionCost;
        private DevExpress.XtraBars.BarButtonItem TSStock_Adjustment;
        private DevExpress.XtraBars.BarButtonItem TSInventoryLedger_Product;
        private DevExpress.XtraBars.BarButtonItem TSInventorySummary;
        private DevExpress.XtraBars.BarButtonItem TSInventorySpecification;
        private DevExpress.XtraBars.BarButtonItem TSProductionCost_MNG;
        private DevExpress.XtraBars.BarSubItem TSInfo;
        private DevExpress.XtraBars.BarButtonItem TSAddProduct;
        private DevExpress.XtraBars.BarButtonItem TSAccountInfo;
        private DevExpress.XtraBars.BarButtonItem TSHelper;
        /// <summary>
        /// Window-arrangement menu. The BarMdiChildrenListItem builds its entries at run time from
        /// the MDI children that are currently open, so it needs no fixed item list. The cascade
        /// and tile buttons sit next to it and act on those same child windows.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem BarMdiChildrenListItem;
        private DevExpress.XtraBars.BarButtonItem biTabbedMDI;
        private DevExpress.XtraBars.BarButtonItem iCascade;
        private DevExpress.XtraBars.BarButtonItem iTileVertical;
        private DevExpress.XtraBars.BarButtonItem iTileHorizontal;
        private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem1;
        private DevExpress.XtraBars.BarSubItem iPaintStyle;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem TSFixedAssetsBook;
        private DevExpress.XtraBars.BarButtonItem TSLanguage_Thai;
        private DevExpress.XtraBars.BarButtonItem DetailReportOfProfit;
        private DevExpress.XtraBars.BarButtonItem GeneralReportOfProfit;
        /// <summary>
        /// These BarStaticItem entries show text on a bar rather than act as commands. Their
        /// captions stay at whatever they were last set to until code assigns a new value.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticDBItem;
        private DevExpress.XtraBars.BarStaticItem barStaticNWItem;
        private DevExpress.XtraBars.BarStaticItem barStaticTimeItem;
        private DevExpress.XtraBars.BarSubItem barSubItemResponsibleCompanys;
        private DevExpress.XtraBars.BarSubItem barSubItemSkins;
        private DevExpress.XtraBars.BarButtonItem TSCustomerDetailLedger;
        private DevExpress.XtraBars.BarButtonItem Menu_StoreInfo;
        private DevExpress.XtraBars.BarButtonItem Menu_StoreKindInfo;
        private DevExpress.XtraBars.BarButtonItem Menu_ProductInfo;
        private DevExpress.XtraBars.BarButtonItem Menu_ProductKindInfo;
        private DevExpress.XtraBars.BarButtonItem Menu_ProductUnitInfo;
        private DevExpress.XtraBars.BarButtonItem Menu_ProductStandardInfo;
        private DevExpress.XtraBars.BarSubItem barSubItem_Salary;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Employee_Info;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Employee_Salary;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Company_Salary;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Salary;
        private DevExpress.XtraBars.BarButtonItem Menu_;
        private DevExpress.XtraBars.BarButtonItem Menu_VatAllocationTable;
        private DevExpress.XtraBars.BarButtonItem Menu_InventoryAssetJournal;
        /// <summary>
        /// Plain WinForms panels held as fields. This lets their Visible state or contents be
        /// changed at run time without searching the control tree.
        /// </summary>
        private System.Windows.Forms.Panel panel1_D15;
        private DevExpress.XtraBars.BarButtonItem TSInventoryLedger_Department;
        private DevExpress.XtraBars.BarButtonItem TSInventoryLedger_ACC;
        private DevExpress.XtraBars.BarButtonItem TSInventoryLedger_Store;
        private DevExpress.XtraBars.BarButtonItem TSProductCost_Acc;
        private DevExpress.XtraBars.BarButtonItem TSProductCost_Mng;
        private DevExpress.XtraBars.BarSubItem barSubItem_Invoice;
        private DevExpress.XtraBars.BarButtonItem TSInvoiceRelease;
        private DevExpress.XtraBars.BarButtonItem TSInvoiceManagement;
        private DevExpress.XtraBars.BarButtonItem TSInvoiceLoss;
        private DevExpress.XtraBars.BarButtonItem TSInvoiceList;
        private DevExpress.XtraBars.BarButtonItem TSReportUsingInvoice;
        private DevExpress.XtraBars.BarButtonItem TSCalculatingPriceOutward;
        private DevExpress.XtraBars.BarSubItem TS_DB;
        private DevExpress.XtraBars.BarButtonItem btn_ChangeDB;
        private DevExpress.XtraBars.BarSubItem TSDecision;
        private DevExpress.XtraBars.BarButtonItem TSAMNote_C200;
        private DevExpress.XtraBars.BarButtonItem TSAMNote_Decision15;
        private DevExpress.XtraBars.BarButtonItem TSConvertC200Again;
        private DevExpress.XtraBars.BarSubItem barSubItem_Currency;
        private DevExpress.XtraBars.BarButtonItem TSCurrencyOpenning;
        private System.Windows.Forms.Panel panel2_C200;
        private DevExpress.XtraBars.BarButtonItem TSCurrencyLedger;
        private DevExpress.XtraBars.BarButtonItem TSExchangeRateDiff;
        private DevExpress.XtraBars.BarButtonItem TSChitBillRelease;
        private DevExpress.XtraBars.BarButtonItem TSChitBillLoss;
        private DevExpress.XtraBars.BarButtonItem TSCalculateExchangeRate;
        private DevExpress.XtraBars.BarButtonItem TSReportUseInvoice;
        private DevExpress.XtraBars.BarButtonItem TS_PURCHASE_DAY;
        private DevExpress.XtraBars.BarButtonItem Menu_SaleDiaryDetail;
        private DevExpress.XtraBars.BarButtonItem TSCalculatingProductPrice;
        /// <summary>
        /// AlertControl displays small pop-up alert windows near the screen edge. Each alert it
        /// shows is separate from the MDI tabs and the bars.
        /// </summary>
        private AlertControl alertControl1;
        private Panel panel2_C133;
        private Panel panel1_D48;
        private BarButtonItem TSAMNote_C133;
        private BarButtonItem TSAMNote_Decision48;
        private BarButtonItem TSConvertC133Again;
        private BarButtonItem TSInventoryChangeStore;
        private BarSubItem barSubItem_EBanking;
        private BarButtonItem TSTransferMoneyHistory;
        private BarButtonItem TSTransferInquiryHistory;
        private BarButtonItem TSFinancialStatements;
        private BarButtonItem TSPrintInventory;
        private BarSubItem barSubItem_BelbevexOnline;
        private BarButtonItem TSTransferOnline_WithinBelbevex;
        private BarSubItem barSubItem1;
        private BarSubItem barSubItem2;
        private BarButtonItem TSTransferOnline_Domestic;
        private BarButtonItem TSTransferOnline_WithinBelbevex_Bulk;
        private BarButtonItem TSTransferOnline_Domestic_Bulk;
        private BarButtonItem TSTransferOnline_Overseas;
        private Panel panel1_Basic;
        private BarButtonItem TSTransferListRequest;
        private BarButtonItem TSBeneficiaryAccountManagement;
        private BarButtonItem Menu_AuditCompanyWorkStatus;
        private BarButtonItem TS_DETAIL_SALES_BOOK;
        /// <summary>
        /// SplashScreenManager shows and closes splash or wait forms on its own thread. Every show
        /// call should be matched by a close, so that the form does not stay on screen.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private BarButtonItem TSPrintVATStatements;
        private BarButtonItem TSFinancialBooks;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem TSEInvoice;
        private BarSubItem barSubItem_EInvoice;
        private BarButtonItem TSInvoiceRelease_EInvoice;
        private BarButtonItem TSInvoiceManagement_EInvoice;
        private BarButtonItem TSInvoiceLoss_EInvoice;
        private BarButtonItem TSInvoiceList_EInvoice;
        private BarButtonItem TSReportUsingInvoice_EInvoice;
        private BarButtonItem TSInvoiceTemplate;
        private BarSubItem barSubItem3;
        private BarButtonItem TSCalculatingPriceInward;
        private BarButtonItem TSTransferOnline_SignIn;
        private BarButtonItem TSManufacturingCostStatement;
        /// <summary>
        /// Container for components that the form creates with a reference to it. Dispose releases
        /// everything registered here in one call, so a component added to it needs no separate
        /// cleanup.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Standard dispose pattern. When disposing is true, the call came from Dispose or Close
        /// and managed resources can be released. When it is false, the call came from the
        /// finalizer, and other managed objects may already be finalized, so they are left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers the case where no component was ever added and the container
            // was never created. Without it, disposing such a form would throw a
            // NullReferenceException.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always runs, whatever the value of disposing and whether components is null. This
            // lets the base form destroy its window handle and dispose its child controls and
            // bars.
            base.Dispose(disposing);
        }
    }
}
