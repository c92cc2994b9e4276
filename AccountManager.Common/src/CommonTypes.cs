using System;
using System.Windows.Forms;

namespace AccountManager
{
    #region 공통 열거형

    public enum AdditionalInfoType
    {
        AccountInfo = 0,
        CustomerInfo = 1,
        ManagementInfo = 2,
        BankInfo = 3,
    }

    /// <summary>
    /// These member names are used as identifiers, so renaming one changes its ToString text.
    /// </summary>
    public enum GridType
    {
        검색 = 0,
        조회 = 1,
        조회_입력화면 = 2,
    }

    /// <summary>
    /// Values are powers of two so they can be combined bitwise, e.g. Add | Save = 9. There is no
    /// Flags attribute, so ToString prints such a combination as a plain number.
    /// </summary>
    public enum IconsMenu
    {
        IconsMenu_None = 0,
        IconsMenu_Add = 1,
        IconsMenu_Modify = 2,
        IconsMenu_Delete = 4,
        IconsMenu_Save = 8,
        IconsMenu_OK = 16,
        IconsMenu_Cancel = 32,
        IconsMenu_Print = 64,
        IconsMenu_Close = 128,
    }

    /// <summary>
    /// LIC_TYPE of the licence row that isActive returns (Common.CheckLic). DONE is the common
    /// tail of the accepted kinds, never a stored value.
    /// </summary>
    public enum license_type
    {
        DONE = -1,
        LIC_FREE = 1,
        LIC_PAID = 2,
        LIC_STOP = 3,
    }

    /// <summary>
    /// Initial choice of Common.BinddingPeriodYear.
    /// </summary>
    public enum SelectIndex
    {
        No = 0,
        Frist,
        Current,
        End,
    }

    /// <summary>
    /// Numbering keys of Common.GetMAXCode (cdgen_info.TYPE_CD), numbered as the other kinds are: stock
    /// receipts 172, the number the opening stock receipts take (issues 173).
    /// </summary>
    public static class CodeKind
    {
        public const string 재고입력번호 = "172";
    }

    /// <summary>
    /// Kind of opening balance (pcsOpeningBalance's input type, ISABLETYPE of an account row in
    /// the carry-forward screen): NONE has nothing to enter, LAW_CLOSE is the account itself, the
    /// others are broken down by customer, department or bank.
    /// </summary>
    public enum OpeningInputType
    {
        NONE = 0,
        LAW_CLOSE = 1,
        CLIENT_CLOSE = 2,
        DEPARTMENT_CLOSE = 3,
        BANK_CLOSE = 4,
        ACCOUNT_OPEN = 5,
        CLOSING_BALANCE = 6,
        STAY_PREVIOUS = 7,
        // The carry-forward screen's names of the kinds (frmCarryForwardInfo.setTargetGrid); 기타 is a
        // kind entered on no list of its own.
        거래처 = CLIENT_CLOSE,
        부서 = DEPARTMENT_CLOSE,
        은행 = BANK_CLOSE,
        기타 = 8,
    }

    /// <summary>
    /// company_info.COMPANY_TYPE as held in Common.VarCOMPANY_TYPE: 3 is a biller company, 4 works
    /// in Vietnamese and English only, 5 in Vietnamese only.
    /// </summary>
    public enum COMPANY_TYPE
    {
        NORMAL = 1,
        BILLER = 3,
        VIET_ENG = 4,
        VIET = 5,
        // Company types of single customers whose screens and exports differ (set per company in
        // company_info; the demo company uses none of them).
        TELRITIX = 11,
        GREEN = 12,
        CYTARO = 13,
        OSAKA = 14,
        NORBEVEL = 15,
        LNKA = 16,
        CAM = 17,
        CYLERIX = 18,
        CUP = 19,
        QUAVILOR_ELEC = 20,
        QUAVILOR_DISPLAY = 21,
    }

    #endregion 공통 열거형

    #region 공통 델리게이트

    public delegate bool DeleActionBool();
    public delegate void DeleActionValidate1(DataGridViewRow row, string columnName, bool codeChecked);
    public delegate void DeleActionValidate2(DataGridViewRow row, bool isDelete);
    public delegate void DeleExrate(Exrate_Info data);
    public delegate void DeleFloat(float number);
    public delegate void DeleObject(object data);
    public delegate void DeleStartThread(Control ctrl, Action action);
    public delegate void DeleString1(string arg1);
    public delegate void DeleString2(string arg1, string arg2);
    public delegate string DeleStringNoParam();
    public delegate void DelegateBillInfo_EInvoice(Bill_Info_EInvoice _billInfo);
    public delegate void DelegateChitInfo(ChitInfo _chitInfo);
    public delegate void GetExchangeRateInfo(Exrate_Info data);

    #endregion 공통 델리게이트
}
