namespace AccountManager
{
    /// <summary>
    /// 화면/목록 구분 코드: what a shared helper is working for (Common.SetCombo's first row,
    /// Common.CASH_BANK_FilterSetting, GridControlSetting's layout per report, frmMoveToOtherCode's
    /// code kind, the list kinds of the pickers). Two of them stand apart: Show_All (29) for a
    /// list with an "all" row and NORMAL_TYPE (54) for the plain type lists. The others
    /// start at 100, so that (int)code used as a numbering key (cdgen_info.TYPE_CD through
    /// Common.GetMAXCode) does not meet the voucher kinds 1..6 of AM_Enums.전표종류.
    /// </summary>
    public enum code
    {
        // 콤보 첫 행 (Common.SetCombo)
        Show_All = 29,
        Please_Select = 100,
        Done_select,

        // 목록 종류
        NORMAL_TYPE = 54,
        ACC_CD = 103,
        CUSTOMER_CD,
        PRODUCT_CD,
        STORE,
        BANK,
        BILL_KIND,

        // 현금/예금 필터 (Common.CASH_BANK_FilterSetting)
        cash_days_manager,

        // 초기이월 잔액
        balance,

        // 마감 설정
        CLOSE_SET_TYPE_CLOSE,
        CLOSE_SET_TYPE_CANCEL,

        // 코드 이동 (frmMoveToOtherCode)
        STORE_CD_POPUP,
        BANK_CD_POPUP,
        BILL_BOOK,
        DEPARTMENT_POPUP,

        // 보고서 그리드 설정 (GridControlSetting)
        회계전표_계정별원장,
        재고수불부_제품재고,
        재고수불부_창고별재고,
        재고수불부_재고수불카드,
        재고수불부_재고실사,
        고정자산_자산장부,
        고정자산_자산내역,
        고정자산_자산명세서,
        생산소요량관리_자재소요량모부품,
        생산소요량관리_자재소요량자부품,
        기초정보_창고,
        기초정보_제품,
        발주_견적서관리,
        발주_입고현황,
        발주_입고현황_계정,
        발주_입고현황_사업,

        // 출력 메뉴 (LorbeZo.Print)
        frm_b_121_report,
        frm_b_150_report,
        frm_b_151_report,
        frm_b_169_report,
        frm_b_174_report,
        frm_b_202_report,
        frm_b_203_report,
        frm_b_204_report,
        frm_b_205_report,
        frm_b_206_report,
        frm_b_211_report,
        frm_b_212_report,
        frm_b_213_report,
        frm_b_218_report,
        frm_e_35_report,
        frm_e_37_report,
        frm_e_38_report,
        frm_e_39_report,
        frm_e_40_report,
        frm_e_158_report,
        frm_e_159_report,
        frm_e_160_report,
        frm_e_161_report,
        frm_e_162_report,
        frm_e_163_report,
        frm_e_164_report,
        frm_e_166_report,

        // 출력 보고서 종류 (LorbeZo.ShowPrint)
        ACCOUNTACCINF,
        ACCOUNTBANK,
        ACCOUNTCARRY,
        ACCOUNTCUSTOM,
        ACCOUNTMANAGEMENT,
        BALANCE_SHEET,
        CASH_BOOK,
        CUSTOMER_DETAIL_BOOK,
        DELIVERY_NOTE,
        DEPARTMENT,
        DETAILOFPROFIT,
        DETAIL_ACCOUNT_BOOK,
        DETAIL_SALES_BOOK,
        FIXEDASSET_BOOK,
        FIXEDASSET_LIST,
        FIXEDASSET_OPERATION,
        GENERALOFPROFIT,
        GENERAL_JOURNAL,
        GENERAL_LEDGER,
        INVENTORY_LEDGER,
        INVENTORY_SUMMARY,
        ITEM,
        LBANK_BOOK,
        LBANK_BOOK_INFC,
        MGLEDGER,
        PAYMENT_VCHR,
        PERSON_SALARY,
        PRINT_BALANCE,
        PRINT_TRIALBALANCE,
        PRINT_VAT_LIST,
        PRINT_VAT_STATEMENT,
        PROFIT_LOSS,
        PURCHASE_DAY,
        RECEITP_VCHR,
        RECEIVED_NOTE,
        TRANSFER_VCHR,
        USER,
    }
}
