namespace AccountManager
{
    /// <summary>
    /// 메뉴(화면) 접근코드. The value of a menu screen is its Permission number: the 1-based
    /// position of the screen's flag in the user's access string (Common.varUserAccessMenuCode,
    /// USER_ACCESS_MENU) and the number of its caption key "ACCESS_MENU_NAME_" + value. The value is
    /// also the menu part of the keys in GridColumnWidthInfo.xml, so a value must not change.
    /// Screens that share one Permission share the value.
    /// </summary>
    public enum AccessMenuCode
    {
        /// <summary>
        /// frmPrintVATStatements gives its purchase and sales items of the VAT list the values
        /// NONE - 2 and NONE - 1, and tells VAT items by (int)code &lt; (int)NONE.
        /// </summary>
        VALUE_ADDED_TAX_BUY = -2,
        VALUE_ADDED_TAX_SELL = -1,
        NONE = 0,

        // 파일
        FILE_IO_MANAGEMENT = 1,

        // 기본정보관리
        COMPANY_INFO = 2,
        USER_INFO = 3,
        DEPARTMENT_INFO = 4,
        CUSTOMER_INFO = 5,
        BANK_INFO = 6,
        MANAGEMENT_INFO = 7,
        ACCOUNT_CODE_INFO = 8,
        CARRY_FORWARD_INFO = 9,
        YEAR_MONTH_CLOSE_INFO = 10,
        STORE_INFO = 31,
        STORE_KIND_INFO = 39,
        PRODUCT_INFO = 32,
        PRODUCT_KIND_INFO = 40,
        PRODUCT_UNIT_INFO = 41,
        PRODUCT_STANDARD_INFO = 42,
        AUDIT_COMPANY_WORK_STATUS = 42,

        // 전표 입력 및 장부관리
        CHIT = 11,
        CASH_BOOK = 12,
        BANK_BOOK = 13,
        TRIAL = 14,
        JOURNAL = 15,
        MANAGEMENT_CODE_LEDGER = 16,
        ACCOUNT_LEDGER = 17,
        ACCOUNT_DETAIL_LEDGER = 18,
        CUSTOMER_LEDGER = 19,
        CUSTOMER_DETAIL_LEDGER = 38,
        TRIAL_BALANCE = 20,
        DETAIL_REPORT_OF_PROFIT = 21,
        GENERAL_REPORT_OF_PROFIT = 22,
        SALE_DIARY_DETAIL = 85,
        PURCHASE_DIARY = 103,
        DETAIL_SALES_BOOK = 118,

        // 재무제표관리
        BALANCE_SHEET = 23,
        PROFIT_LOSS = 24,
        PERIOD_INCOME_STATEMENT = 25,
        CASH_FLOW = 48,
        MANUFACTURING_COST_STATEMENT = 127,
        PRODUCT_COST_MNG = 56,
        FINANCIAL_STATEMENTS = 107,
        FINANCIAL_BOOKS = 124,
        PRODUCT_COST_ACC = 55,

        // 부가세관리
        VAT_STATEMENT = 26,
        /// <summary>VAT 내역서 (매출매입장); its caption key names the VAT list in frmPrintVATStatements.</summary>
        VALUE_ADDED_TAX = 27,
        VAT_ALLOCATION_TABLE = 47,
        CHIT_BILL_RELEASE = 73,
        CHIT_BILL_LOSS = 74,
        CHIT_BILL_REPORT_USING = 104,
        PRINT_VAT_STATEMENTS = 117,

        // 유형자산관리
        FIXED_ASSET_INFO = 28,
        FIXED_ASSETS_BOOK = 29,
        FIXED_ASSETS_SPEC = 30,

        // 재고자산관리
        INVEN_CARRY_FORWARD_INFO = 33,
        INVENTORY_AMOUNT_MANAGER = 50,
        INVENTORY_ASSETS_PRODUCT = 35,
        INVENTORY_ASSETS_DEPARTMENT = 52,
        INVENTORY_ASSETS_ACC = 53,
        INVENTORY_ASSETS_STORE = 54,
        INVENTORY_ASSETS_STOCK = 36,
        INVENTORY_ASSET_JOURNAL = 49,
        INVENTORY_AMOUNT = 51,
        CALCULATING_PRICE_OUTWARD = 64,
        CALCULATING_PRODUCT_PRICE = 65,
        INVENTORY_CHANGE_STORE = 105,
        PRINT_INVENTORY = 108,
        CALCULATING_PRICE_INWARD = 126,

        // 급여
        COMPANY_SALARY = 43,
        EMPLOYEE_INFO = 44,
        EMPLOYEE_SALARY = 45,
        SALARY = 46,

        // 계산서
        BILL_RELEASE = 58,
        BILL_INFO = 60,
        BILL_LOSS = 61,
        BILL_LIST = 62,
        BILL_REPORT_USING = 63,

        // 외화
        CURRENCY_OPENNING = 70,
        CURRENCY_LEDGER = 71,
        EXCHANGE_RATE_DIFF = 72,
        CALCULATE_EXCHANGE_RATE = 81,

        // E-Banking / Belbevex online
        TRANSFER_HISTORY = 106,
        INQUIRY_HISTORY = 106,
        TRANSFER_REQUEST = 106,
        TRANSFER_ONLINE = 109,
        BENEFICIARY_ACCOUNT_MANAGEMENT = 109,

        // E-Invoice
        BILL_RELEASE_EINVOICE = 119,
        BILL_INFO_EINVOICE = 120,
        BILL_LOSS_EINVOICE = 121,
        BILL_LIST_EINVOICE = 122,
        BILL_REPORT_USING_EINVOICE = 123,
        EINVOICE_TEMPLATE = 125,

        /// <summary>번역 관리 (frmLanguageInfo, opened by the F9 key, not from the menu)</summary>
        LANGUAGE_INFO = 200,
    }
}
