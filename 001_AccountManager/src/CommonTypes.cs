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
