/*
 * Moves fixed asset records between the list tableAsset and two property grids, vGridControl_Main
 * and vGridControl_ETC, whose rows are addressed by fixed child positions. When the binding
 * position changes, the record at currentIndex is written into the grids. The insert button clears
 * the grids for a new entry, and InsertIntoTempMemory later reads them back and appends a new
 * FixedAssetManagement to tableAsset. These methods share form state: the record list and index,
 * the VAT number and date fallbacks, the prefill texts and date used by Clear, and the datetime
 * fields that, when set, take precedence over the grid dates. Reading and writing must use the
 * same row positions, so moving a grid row means changing every index that refers to it.
 */
using System;

namespace AccountManager
{
    partial class frmFixedAssetManager
    {

/// <summary>
/// Fills both grids from tableAsset[currentIndex], so currentIndex must be a valid index into the
/// list before this runs.
/// </summary>
private void setFixedAssetInfoIndexWithDataTable()
{
    // Main grid children 0 to 2 hold the expense, contra and asset account codes, and child 3
    // holds the asset name with its detail and English texts as children 0 and 1.
    vGridControl_Main.Rows[0].ChildRows[2].Properties.Value = this.tableAsset[this.currentIndex].FA_ACC_CD; //계정과목코드
    vGridControl_Main.Rows[0].ChildRows[1].Properties.Value = this.tableAsset[this.currentIndex].FADEP_ACC_CD; //차감계정
    vGridControl_Main.Rows[0].ChildRows[0].Properties.Value = this.tableAsset[this.currentIndex].FAEX_ACC_CD; //경비계정(감가비)
    vGridControl_Main.Rows[0].ChildRows[3].Properties.Value = this.tableAsset[this.currentIndex].FA_NM;

    // An empty product code blanks the detail row and leaves sFA_BASEPRODUCT_CD at whatever the
    // previous record set.
    if (tableAsset[this.currentIndex].FA_PRODUCT_CD.ToString() != "")
    {
        vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Value = tableAsset[this.currentIndex].FA_PRODUCT_CD;
        sFA_BASEPRODUCT_CD = tableAsset[this.currentIndex].FA_PRODUCT_CD;
    }
    else
    {
        vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Value = "";
    }

    if (tableAsset[this.currentIndex].FA_NM_EN.ToString() != "")
    {
        vGridControl_Main.Rows[0].ChildRows[3].ChildRows[1].Properties.Value = tableAsset[this.currentIndex].FA_NM_EN;
    }
    else
    {
        vGridControl_Main.Rows[0].ChildRows[3].ChildRows[1].Properties.Value = "";
    }

    DateTime date1 = Common.StringToDateTime(this.tableAsset[this.currentIndex].ACQ_YMD.ToString()); //취득일자
    vGridControl_Main.Rows[0].ChildRows[4].Properties.Value = date1;

    DateTime date2 = Common.StringToDateTime(this.tableAsset[this.currentIndex].USE_YMD.ToString()); //사용일자
    vGridControl_Main.Rows[0].ChildRows[5].Properties.Value = date2;

    // DEP_MONTH "0" clears the depreciation flag in row 6 and leaves row 7 unchanged; any other
    // value sets the flag and copies the month count into row 7.
    if (tableAsset[this.currentIndex].DEP_MONTH.ToString() == "0")
    {
        vGridControl_Main.Rows[0].ChildRows[6].Properties.Value = false;

    }
    else
    {
        vGridControl_Main.Rows[0].ChildRows[6].Properties.Value = true;
        vGridControl_Main.Rows[0].ChildRows[7].Properties.Value = this.tableAsset[this.currentIndex].DEP_MONTH.ToString(); //내용년수
    }

    // 2011.10.18 No.2 .(BILL 74~81)
    double double_exRate = this.tableAsset[this.currentIndex].EX_RATE;
    double_exRate = StringEx.ToDouble(double_exRate.ToString());
    vGridControl_Main.Rows[0].ChildRows[8].ChildRows[0].Properties.Value = double_exRate.ToString(Common.VarNumberFormatSharp);  //환율

    // 2011.10.18 No.1 .(BILL 61~65)
    double double_acqMoney = this.tableAsset[this.currentIndex].ACQ_MONEY;
    double_acqMoney = StringEx.ToDouble(double_acqMoney.ToString());
    vGridControl_Main.Rows[0].ChildRows[8].ChildRows[1].Properties.Value = double_acqMoney.ToString(Common.VarNumberFormatSharp);  //취득가액

    double_acqMoney = this.tableAsset[this.currentIndex].FC_ACQMONEY;
    double_acqMoney = StringEx.ToDouble(double_acqMoney.ToString());
    // The foreign-currency amount uses an N format with Common.NUMBER_DIGIT decimals; with 2
    // digits, 1234.5 shows as 1,234.50 in a culture that groups with commas.
    vGridControl_Main.Rows[0].ChildRows[8].ChildRows[2].Properties.Value = double_acqMoney.ToString("N" + Common.NUMBER_DIGIT);  //외화 취득가액

    // 2011.10.18 No.3 .(BILL 66~70)
    double double_depMoney = this.tableAsset[this.currentIndex].HANG_MONEY;
    double_depMoney = StringEx.ToDouble(double_depMoney.ToString());
    vGridControl_Main.Rows[0].ChildRows[9].Properties.Value = double_depMoney.ToString(Common.VarNumberFormatSharp);  //당기상각비

    // 2011.10.18 No.4 . (BILL 82~86)
    double_acqMoney = this.tableAsset[this.currentIndex].ACQ_MONEY - this.tableAsset[this.currentIndex].HANG_MONEY;
    double_acqMoney = StringEx.ToDouble(double_acqMoney.ToString());
    // The residual value is acquisition minus current depreciation, e.g. ACQ_MONEY 1000 and
    // HANG_MONEY 300 give 700.
    vGridControl_Main.Rows[0].ChildRows[10].Properties.Value = double_acqMoney.ToString(Common.VarNumberFormatSharp);  //잔존가액

    // sInitStatusValue keeps the state as loaded, before the user can change it in the grid.
    sInitStatusValue = this.tableAsset[this.currentIndex].STATE.ToString(); //상태
    // Each known state shows its translated caption and stores the state as an int in the row Tag,
    // which InsertIntoTempMemory casts back to int; a state outside 1 to 4 leaves the caption and
    // Tag from the previous record.
    switch (this.tableAsset[this.currentIndex].STATE.ToString())
    {
        case "1":
            vGridControl_Main.Rows[0].ChildRows[11].Properties.Value = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("State_Use", true);
            vGridControl_Main.Rows[0].ChildRows[11].Tag = Convert.ToInt32(this.tableAsset[this.currentIndex].STATE.ToString());
            break;
        case "2":
            vGridControl_Main.Rows[0].ChildRows[11].Properties.Value = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("State_Pause", true);
            vGridControl_Main.Rows[0].ChildRows[11].Tag = Convert.ToInt32(this.tableAsset[this.currentIndex].STATE.ToString());
            break;
        case "3":
            vGridControl_Main.Rows[0].ChildRows[11].Properties.Value = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("State_Sell", true);
            vGridControl_Main.Rows[0].ChildRows[11].Tag = Convert.ToInt32(this.tableAsset[this.currentIndex].STATE.ToString());
            break;
        case "4":
            vGridControl_Main.Rows[0].ChildRows[11].Properties.Value = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("State_Disabled", true);
            vGridControl_Main.Rows[0].ChildRows[11].Tag = Convert.ToInt32(this.tableAsset[this.currentIndex].STATE.ToString());
            break;
        default:
            break;
    }

    // 처분일자, 처분사유
    ClearDisposalRows();
    // Any state other than "1" shows the stop date and the reason; state "3" also shows the VAT
    // number and date of the purchase.
    if (this.tableAsset[this.currentIndex].STATE.ToString() != "1")
    {
        vGridControl_Main.Rows[0].ChildRows[11].ChildRows[0].Visible = true;
        vGridControl_Main.Rows[0].ChildRows[11].ChildRows[0].Properties.Value = Common.StringToDateTime(this.tableAsset[this.currentIndex].STOP_YMD.ToString()).ToShortDateString();
        vGridControl_Main.Rows[0].ChildRows[11].ChildRows[1].Visible = true;
        vGridControl_Main.Rows[0].ChildRows[11].ChildRows[1].Properties.Value = this.tableAsset[this.currentIndex].REASONSELL.ToString();
        if (this.tableAsset[this.currentIndex].STATE.ToString() == "3")
        {
            vGridControl_Main.Rows[0].ChildRows[11].ChildRows[2].Visible = true;
            vGridControl_Main.Rows[0].ChildRows[11].ChildRows[2].Properties.Value = this.tableAsset[this.currentIndex].VAT_CHIT_NO_BUY;

            vGridControl_Main.Rows[0].ChildRows[11].ChildRows[3].Visible = true;
            vGridControl_Main.Rows[0].ChildRows[11].ChildRows[3].Properties.Value = Common.StringToDateTime(this.tableAsset[this.currentIndex].VAT_YMD_BUY);
        }

    }
    // Null codes are replaced in the stored record itself, so the ToString calls on the ETC grid
    // below cannot throw; CULTURE_CD becomes a single space, the others become empty.
    if (this.tableAsset[this.currentIndex].CULTURE_CD == null)         //문화구분코드임시등록
    {
        this.tableAsset[this.currentIndex].CULTURE_CD = " ";
    }
    if (this.tableAsset[this.currentIndex].DEPARTMENT_CD == null)      //부서코드임시등록
    {
        this.tableAsset[this.currentIndex].DEPARTMENT_CD = "";
    }
    if (this.tableAsset[this.currentIndex].STORE_CD == null)           //사업장코드임시등록
    {
        this.tableAsset[this.currentIndex].STORE_CD = "";
    }

    // ETC rows 1, 2 and 3 get quantity, culture and department, child 0 of row 0 gets the store,
    // and rows 4, 5 and 6 get the total months, the unit and the management number.
    vGridControl_ETC.Rows[0].ChildRows[1].Properties.Value = this.tableAsset[this.currentIndex].QUANTITY.ToString();            //수량
    vGridControl_ETC.Rows[0].ChildRows[2].Properties.Value = this.tableAsset[this.currentIndex].CULTURE_CD.ToString();           //문화구분

    vGridControl_ETC.Rows[0].ChildRows[3].Properties.Value = this.tableAsset[this.currentIndex].DEPARTMENT_CD.ToString();        //부서

    vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[0].Properties.Value = this.tableAsset[this.currentIndex].STORE_CD.ToString();  //사업장
    vGridControl_ETC.Rows[0].ChildRows[4].Properties.Value = this.tableAsset[this.currentIndex].TOT_DEP_MONTH.ToString();          //내용연수
    vGridControl_ETC.Rows[0].ChildRows[5].Properties.Value = this.tableAsset[this.currentIndex].UNIT_NM.ToString();          //단위
    // A null management number is shown as empty text.
    vGridControl_ETC.Rows[0].ChildRows[6].Properties.Value = this.tableAsset[this.currentIndex].MANAGEMENT_CD ?? "";       //관리번호
    vGridControl_Main.Rows[0].ChildRows[12].ChildRows[3].Properties.Value = this.tableAsset[this.currentIndex].VAT_CHIT_NO.ToString();    //VAT전표번호
    // The record's own VAT number wins; if it is empty, the form-level VatNumber is used, and if
    // that is empty too, VatYMD is reset so the VAT date below also falls back to empty.
    if (tableAsset[this.currentIndex].VAT_CHIT_NO.ToString() != "")
    {
        vGridControl_Main.Rows[0].ChildRows[12].ChildRows[3].Properties.Value = tableAsset[this.currentIndex].VAT_CHIT_NO.ToString();
    }
    else
    {
        if (VatNumber != "")
        {
            vGridControl_Main.Rows[0].ChildRows[12].ChildRows[3].Properties.Value = VatNumber;
        }
        else
        {
            vGridControl_Main.Rows[0].ChildRows[12].ChildRows[3].Properties.Value = string.Empty;
            VatYMD = "";
        }

    }
    //VAT일자
    if (this.tableAsset[this.currentIndex].VAT_YMD.ToString() != "")
        vGridControl_Main.Rows[0].ChildRows[12].ChildRows[4].Properties.Value = Common.StringToDateTime(this.tableAsset[this.currentIndex].VAT_YMD.ToString());
    else if (VatYMD != "")
        vGridControl_Main.Rows[0].ChildRows[12].ChildRows[4].Properties.Value = Common.StringToDateTime(VatYMD);
    else
        vGridControl_Main.Rows[0].ChildRows[12].ChildRows[4].Properties.Value = string.Empty;
}

/// <summary>
/// Every move of the binding position reloads the grids for the record at currentIndex.
/// </summary>
private void sourceBinding_PositionChanged(object sender, EventArgs e)
{
    setFixedAssetInfoIndexWithDataTable();

}

/// <summary>
/// Hides the four child rows under the state row and nulls their values, so stop date, reason and
/// purchase VAT details of one record never show on another.
/// </summary>
private void ClearDisposalRows()
{
    // The count 4 matches the children of state row 11 that this file uses: stop date, reason,
    // purchase VAT number and purchase VAT date.
    for (int i = 0; i < 4; i++)
    {
        vGridControl_Main.Rows[0].ChildRows[11].ChildRows[i].Visible = false;
        vGridControl_Main.Rows[0].ChildRows[11].ChildRows[i].Properties.Value = null;
    }
}

/// <summary>
/// Resets the grids for a new asset; the name and dates are prefilled from _desc, _desc2_eng and
/// _dateChit, so these must be non-null when Clear runs.
/// </summary>
public void Clear()
{
    vGridControl_Main.Rows[0].ChildRows[2].Properties.Value = ""; //계정과목코드
    vGridControl_Main.Rows[0].ChildRows[1].Properties.Value = ""; //차감계정
    vGridControl_Main.Rows[0].ChildRows[0].Properties.Value = ""; //경비계정(감가비)

    // A name consisting only of whitespace is treated as absent and both name rows become empty.
    if (_desc.Trim() != string.Empty)
    {
        vGridControl_Main.Rows[0].ChildRows[3].Properties.Value = _desc;
        vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Value = _desc;
    }
    else
    {
        vGridControl_Main.Rows[0].ChildRows[3].Properties.Value = string.Empty;
        vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Value = string.Empty;
    }

    //고정자산명 세부 적요명(영문)
    if (_desc2_eng.Trim() != string.Empty)
        vGridControl_Main.Rows[0].ChildRows[3].ChildRows[1].Properties.Value = _desc2_eng;
    else
        vGridControl_Main.Rows[0].ChildRows[3].ChildRows[1].Properties.Value = _desc;

    // The acquisition and use dates both take _dateChit when it is set, otherwise today.
    if (_dateChit != string.Empty)
    {
        vGridControl_Main.Rows[0].ChildRows[4].Properties.Value = Common.StringToDateTime(_dateChit);
        vGridControl_Main.Rows[0].ChildRows[5].Properties.Value = Common.StringToDateTime(_dateChit);
    }
    else
    {
        vGridControl_Main.Rows[0].ChildRows[4].Properties.Value = DateTime.Today;
        vGridControl_Main.Rows[0].ChildRows[5].Properties.Value = DateTime.Today;
    }

    // 2011.10.18 No.2 .(BILL 74~81)
    vGridControl_Main.Rows[0].ChildRows[8].ChildRows[0].Properties.Value = ""; //환율
    // 2011.10.18 No.1 .(BILL 61~65)
    vGridControl_Main.Rows[0].ChildRows[8].ChildRows[1].Properties.Value = ""; //취득가액
    vGridControl_Main.Rows[0].ChildRows[8].ChildRows[2].Properties.Value = "";  //외화 취득가액
    // 2011.10.18 No.3 .(BILL 66~70)
    vGridControl_Main.Rows[0].ChildRows[9].Properties.Value = ""; //당기상각비
    // 2011.10.18 No.4 . (BILL 82~86)
    vGridControl_Main.Rows[0].ChildRows[10].Properties.Value = 0D;  //잔존가액

    // Tag 1 matches the "1" state case in setFixedAssetInfoIndexWithDataTable and is what
    // InsertIntoTempMemory casts to int as the status.
    vGridControl_Main.Rows[0].ChildRows[11].Properties.Value = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("State_Use", true); //상태
    vGridControl_Main.Rows[0].ChildRows[11].Tag = 1;
    ClearDisposalRows();

    // The ETC rows are set to empty strings rather than null because InsertIntoTempMemory calls
    // ToString on several of them directly.
    vGridControl_ETC.Rows[0].ChildRows[1].Properties.Value = ""; //수량
    vGridControl_ETC.Rows[0].ChildRows[2].Properties.Value = ""; //문화구분
    vGridControl_ETC.Rows[0].ChildRows[3].Properties.Value = ""; //부서
    vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[0].Properties.Value = ""; //사업장
    vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[1].Properties.Value = "";
    vGridControl_ETC.Rows[0].ChildRows[6].Properties.Value = ""; //관리번호
}

/// <summary>
/// Starts a new entry: the grids are cleared and enabled, while the list grid, delete and
/// simpleButton2 are disabled so the current position cannot move away from the entry.
/// </summary>
private void bnt_Insert_Click(object sender, EventArgs e)
{
    Clear();
    EnableControl(true);
    gridControl.Enabled = false;
    bnt_delete.Enabled = false;
    simpleButton2.Enabled = false;
    // isAdded marks that the grids now hold a new asset rather than an edited one.
    isAdded = true;   
}

/// <summary>
/// Builds a new asset from the current grid values and appends it to tableAsset; the grid values it
/// calls ToString on without a null check, and the Bool in row 6, must be present or the method
/// throws before the append.
/// </summary>
private void InsertIntoTempMemory()
{ 
    // The new asset code comes from Common.GetMAXCode and is taken before any grid value is read.
    string getMax = Common.GetMAXCode(201.ToString());
    //자산의 코드채번규칙

    string strDep_MonthKey = "";
    // Row 6 must hold a bool: checked passes the month text of row 7 as the depreciation key,
    // unchecked passes "0".
    if ((bool)vGridControl_Main.Rows[0].ChildRows[6].Properties.Value) //상각월수
    {
        strDep_MonthKey = vGridControl_Main.Rows[0].ChildRows[7].Properties.Value.ToString();
    }
    else
    {
        strDep_MonthKey = "0";
    }

    string strCheck = "";
    // An empty quantity is sent as "1".
    if (vGridControl_ETC.Rows[0].ChildRows[1].Properties.Value.ToString().Equals(""))
        strCheck = "1"; //수량
    else strCheck = vGridControl_ETC.Rows[0].ChildRows[1].Properties.Value.ToString();//수량

    string strEx_Rate = "";
    // ETC row 2 maps to three cases: null stays null, empty becomes "0", and otherwise the row
    // Tag, when set, wins over the shown text.
    if (vGridControl_ETC.Rows[0].ChildRows[2].Properties.Value == null)  //환율Type
        strEx_Rate = null;
    else if (vGridControl_ETC.Rows[0].ChildRows[2].Properties.Value.ToString().Equals("")) //환율Type 널값 체크
        strEx_Rate = "0";
    else
    {
        if (vGridControl_ETC.Rows[0].ChildRows[2].Tag != null)
            strEx_Rate = vGridControl_ETC.Rows[0].ChildRows[2].Tag.ToString();             //문화구분코드
        else
            strEx_Rate = (string)vGridControl_ETC.Rows[0].ChildRows[2].Properties.Value; //문화구분코드
    }

    string whituncode_st = "";
    if (vGridControl_Main.Rows[0].ChildRows[11].ChildRows[1].Properties.Value == null)
        whituncode_st = ""; //처분사유
    else
        whituncode_st = (string)vGridControl_Main.Rows[0].ChildRows[11].ChildRows[1].Properties.Value; //처분사유

    // The purchase VAT number is cast directly, so a null row value passes null on.
    string whituncode_sell_bill = (string)vGridControl_Main.Rows[0].ChildRows[11].ChildRows[2].Properties.Value; //처분 VAT

    string strVatYmdBuy_ = ""; //처분 VAT 일자

    object objValue = null;
    try
    {
        // A datetime field still at DateTime.MinValue, which formats as 00010101, means it was
        // never set, so the date is read from the grid instead.
        if (datetimeVAT_YMD_BUY.ToString("yyyyMMdd") == "00010101")
        {
            objValue = vGridControl_Main.Rows[0].ChildRows[11].ChildRows[3].Properties.Value;
            strVatYmdBuy_ = Convert.ToDateTime(objValue).ToString("yyyyMMdd");
        }
        else
        {
            strVatYmdBuy_ = datetimeVAT_YMD_BUY.ToString("yyyyMMdd");
        }
    }
    catch (Exception exc)
    {
        // A grid value that cannot convert to a date is ignored here, and the purchase VAT date
        // stays empty.
        string str = exc.Message.ToString();
    }

    string Supper_Dep_YMD = "";
    // The stop date follows the same rule: the field when set, otherwise the grid, with an
    // unreadable grid value leaving it empty.
    if (datetimeSTOP_YMD.ToString("yyyyMMdd") == "00010101")
    {
        try
        {
            objValue = vGridControl_Main.Rows[0].ChildRows[11].ChildRows[0].Properties.Value;
            Supper_Dep_YMD = Convert.ToDateTime(objValue).ToString("yyyyMMdd");
        }
        catch (Exception exc)
        {
            string str = exc.Message.ToString();
        }
    }
    else
    {
        Supper_Dep_YMD = datetimeSTOP_YMD.ToString("yyyyMMdd");
    }

    string Acq_YMD = "";
    // Acquisition and use dates have no catch, so a grid value that cannot convert throws out of
    // this method and nothing is appended.
    if (datetimeACQ_YMD.ToString("yyyyMMdd") == "00010101")
    {
        objValue = vGridControl_Main.Rows[0].ChildRows[4].Properties.Value;
        Acq_YMD = Convert.ToDateTime(objValue).ToString("yyyyMMdd");
    }
    else
        Acq_YMD = datetimeACQ_YMD.ToString("yyyyMMdd");
    string Use_YMD = "";
    if (datetimeUSE_YMD.ToString("yyyyMMdd") == "00010101")
    {
        objValue = vGridControl_Main.Rows[0].ChildRows[5].Properties.Value;
        Use_YMD = Convert.ToDateTime(objValue).ToString("yyyyMMdd");
    }
    else
        Use_YMD = datetimeUSE_YMD.ToString("yyyyMMdd");

    Double acq_money = 0D;
    Double hang_money = 0D;

    // With row 9 null, the acquisition amount of row 8 goes to hang_money and acq_money is 0;
    // otherwise row 9 goes to acq_money and row 10 to hang_money, so with 300 and 700 the
    // constructor gets 1000 as acquisition cost and 300 as accumulated depreciation.
    if (vGridControl_Main.Rows[0].ChildRows[9].Properties.Value == null)
    {
        acq_money = 0D;
        hang_money = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[8].ChildRows[1].Properties.Value.ToString()); // 2011.10.18 No.3 .(BILL 66~70)
    }
    else
    {
        acq_money = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[9].Properties.Value.ToString()); // 2011.10.18 No.3 .(BILL 66~70)
        hang_money = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[10].Properties.Value.ToString()); // 2011.10.18 No.4 . (BILL 82~86)
    }

    Double FC_Acq_money = 0D;                                          // 2011.10.18 No.1 .(BILL 61~65)
    // Null foreign-currency amount or rate rows are sent as 0.
    if (vGridControl_Main.Rows[0].ChildRows[8].ChildRows[2].Properties.Value == null)
        FC_Acq_money = 0;
    else
        FC_Acq_money = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[8].ChildRows[2].Properties.Value.ToString());

    Double double_ex_rate = 0D;                                        // 2011.10.18 No.2 .(BILL 74~81)
    if (vGridControl_Main.Rows[0].ChildRows[8].ChildRows[0].Properties.Value == null)
        double_ex_rate = 0;
    else
        double_ex_rate = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[8].ChildRows[0].Properties.Value.ToString());

    //자산세부적요명
    string strDetailSummary = "";
    if (vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Value == null)
        strDetailSummary = "";
    else
        strDetailSummary = vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Value.ToString();

    string whtuncode_area = ""; //지역별

    // An empty ETC row 3 is sent as null, not as empty text.
    if (vGridControl_ETC.Rows[0].ChildRows[3].Properties.Value.ToString().Equals(""))
    {
        whtuncode_area = null;   //지역별
    }
    else
    {    
        whtuncode_area = vGridControl_ETC.Rows[0].ChildRows[3].Properties.Value.ToString();  //지역별
    }

    string whituncode_store = ""; //사업장

    // An empty store is sent as null; a non-empty value is cast to string.
    if (vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[0].Properties.Value.ToString().Equals(""))
    {
        whituncode_store = null;   //사업장
    }
    else
    {    
        whituncode_store = (string)vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[0].Properties.Value;  //사업장
    }

    //****************************************************************************
    //          VAT일자
    //****************************************************************************
    object objVatYmd = vGridControl_Main.Rows[0].ChildRows[12].ChildRows[4].Properties.Value;
    string strVatYmd = string.Empty;
    if (objVatYmd != null)
    {
        // An empty VAT date text is sent as empty; any other text must convert to a date or the
        // method throws.
        strVatYmd = (!string.IsNullOrEmpty(objVatYmd.ToString())) ? Convert.ToDateTime(objVatYmd).ToString("yyyyMMdd") : string.Empty;
    }
    else
    {
        strVatYmd = string.Empty;
    }

    //****************************************************************************
    //          VAT전표번호
    //****************************************************************************
    string strVatChitNo = "";
    // A null VAT number row is sent as empty text.
    if (vGridControl_Main.Rows[0].ChildRows[12].ChildRows[3].Properties.Value == null)
        strVatChitNo = "";
    else
        strVatChitNo = vGridControl_Main.Rows[0].ChildRows[12].ChildRows[3].Properties.Value.ToString();

    //계정과목코드
    string sqlString = vGridControl_Main.Rows[0].ChildRows[2].Properties.Value.ToString();
    // Only the part before the first '/' of each account cell is passed, e.g. "A/B" gives "A", and
    // a cell without '/' is passed whole.
    string[] whituncode;
    whituncode = sqlString.Split('/');

    //차감계정
    string sqlString2 = vGridControl_Main.Rows[0].ChildRows[1].Properties.Value.ToString();
    string[] whituncode2;
    whituncode2 = sqlString2.Split('/');

    //경비계정
    string sqlString3 = vGridControl_Main.Rows[0].ChildRows[0].Properties.Value.ToString();
    string[] whituncode3;
    whituncode3 = sqlString3.Split('/');

    string whtuncode_dept = string.Empty;

    // ETC rows 4 and 5 are read as text with null sent as empty;
    // setFixedAssetInfoIndexWithDataTable fills them from TOT_DEP_MONTH and UNIT_NM.
    if (vGridControl_ETC.Rows[0].ChildRows[4].Properties.Value == null)
    {
        whtuncode_dept = string.Empty;
    }
    else
    {
        whtuncode_dept = vGridControl_ETC.Rows[0].ChildRows[4].Properties.Value.ToString(); //부서
    }

    string whtyncode_cul = string.Empty;
    if (vGridControl_ETC.Rows[0].ChildRows[5].Properties.Value == null)
    {
        whtyncode_cul = string.Empty;
    }
    else
    {
        whtyncode_cul = vGridControl_ETC.Rows[0].ChildRows[5].Properties.Value.ToString(); //문화구분
    }

    string whituncode_change = "";
    // An empty management number is sent as null.
    if (vGridControl_ETC.Rows[0].ChildRows[6].Properties.Value.ToString().Equals(""))
        whituncode_change = null;  //관리번호
    else
        whituncode_change = vGridControl_ETC.Rows[0].ChildRows[6].Properties.Value.ToString();  //관리번호

    try
    {
        // The constructor receives the sum of acq_money and hang_money as acquisition cost, fixed
        // currency codes "VND" and "USD", the state from the row Tag cast to int, and
        // strChitDetailCD from form state.
        AccountManager.Class.FixedAssetManagement fixedAssetManagement = new AccountManager.Class.FixedAssetManagement(
            getMax, //자산코드
            whituncode[0],            //계정과목코드

            whituncode2[0],           //차감계정    
            whituncode3[0],           //경비계정
            whtuncode_area,           //지역별
            (string)vGridControl_Main.Rows[0].ChildRows[3].Properties.Value, //자산명
            (string)vGridControl_Main.Rows[0].ChildRows[3].ChildRows[1].Properties.Value, //자산명(영문)
            FC_Acq_money,             //외화취득가액
            double_ex_rate,           //환율      

            acq_money + hang_money,   //취득가액
            Acq_YMD,                  //취득일자
            Use_YMD,                  //사용일자
            vGridControl_Main.Rows[0].ChildRows[7].Properties.Value.ToString(), //상각월수

            strDep_MonthKey,          //상각key
            strCheck,                 //수량
            "VND",                    //통화코드
            "USD",
            whituncode_store,         //사업장

            strEx_Rate,               //문화구분코드
            (int)vGridControl_Main.Rows[0].ChildRows[11].Tag, //상태
            acq_money,                //상각누계액
            Supper_Dep_YMD,           //폐기일자
            whituncode_st,            //처분사유

            strDetailSummary,         //자산세부적요명

            AM_Enums.전표종류.입금전표,
            "",                     //기안자사번인데 여기서는 사용안함.
            AM_Enums.입력상태.입력,  //입력타입 여기서는 EMP_CD임.
            strChitDetailCD,        // 전표내부번호(신한은행 연계용)

            whtuncode_dept,        // 부서코드
            strVatChitNo,          // VAT전표번호
            strVatYmd,             // VAT일자
            whituncode_sell_bill,  // 구입VAT번호
            strVatYmdBuy_,         // 구입VAT일자
            whtyncode_cul,         // 문화구분코드
            whituncode_change      // 관리번호
        );

        // The asset is appended only if construction succeeds; any exception raised while building
        // it is shown in an error message box and tableAsset is left unchanged.
        this.tableAsset.Add(fixedAssetManagement);
    }
    catch (Exception exc)
    {
        Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(exc.Message, "error", Utils.MessageBoxExButton.OK);
    }

}
    }
}
