namespace AccountManager
{
    /// <summary>
    /// 기타 데이터 코드: the first argument of the procedure getEtcData_info, which picks the list
    /// it returns (Common.GetEtcDatas and the name/group look-ups of Common). The numbers are what
    /// the procedure receives, so a value must not change; 14 (closed months, column close_ymd)
    /// is also passed as a number by frmIventoryDate and frmMain.
    /// </summary>
    public enum EtcDataCode
    {
        // 이름 조회
        Q3_COMPANY_NM = 1,
        Q3_PRODUCT_NM = 2,
        Q3_COMPANY_ADD_NM = 3,
        C2_BANK_PAN_NM = 4,

        // 계정과목
        getAccnt_cd_temp = 5,
        Accnt_cd_OpeningBalance = 6,
        Accnt_cd_group = 7,
        Accnt_cd_Temp = 8,

        // 그룹
        Account_Group = 9,
        Account_Sub_Group = 10,
        Managemnet_Group = 11,
        Customer_Group = 12,
        Bank_Group = 13,

        // 마감년월
        Closemonth_Year = 14,
        Closemonth_Year_Fixed = 15,
        Closemonth_Cost = 16,

        // 공통코드 (table, kind)
        datBasicCode = 17,

        // 목록 (CD, NM)
        Bank = 18,
        Customer = 19,

        // 부가세 비례배분 (공통매입 공급가액, p1 = year); no row means 0
        기본비례배분방법공통매입 = 20,
    }
}
