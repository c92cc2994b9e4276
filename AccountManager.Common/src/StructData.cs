/*
 * Field-only structs that carry the filter values for the ledger, journal, trial balance, cash
 * book, bank book, VAT and profit report queries. None has methods, so a default instance leaves
 * every string null and every int 0, and callers must fill each field they need.
 */
using System.Windows.Forms;

namespace AccountManager
{
    #region 경리,재무 통합사용관련 구조체 추가
    //재무 LedgerReport 에서 사용하는 구조체
    public struct getTrial_info
    {
        /// <summary>
        /// Dates travel as strings here, and the struct does no parsing or checking of them.
        /// </summary>
        public string accstYMD;
        public string fromDT;
        public string FCType;
        public string toDT;
        public string where;
        public string decision;
        public string DepartCD;
    }
    public struct getDayMonth_info
    {
        public string fromDT;
        public string FCType;
        public string toDT;
        public string types;
        public string decision;
        public string DepartCD;
    }
    public struct getJournal_info
    {
        public string fromDT;
        public string FCType;
        public string toDT;
        /// <summary>
        /// types is an int here, while getDayMonth_info and getCustomerledger carry it as a string.
        /// </summary>
        public int types;
        public string decision;
        public string DepartCD;
    }
    public struct getAccDetail
    {
        public string AccCD;
        public string fromDT;
        public string FCType;
        public string toDT;
        public string DepartCD;
    }
    public struct getCashBook
    {
        /// <summary>
        /// Fields are set by name, so listing toDT before fromDT here changes nothing for callers.
        /// </summary>
        public string AccCD;
        public string FCType;
        public string toDT;
        public string fromDT;
        public string DepartCD;
    }
    public struct getBankBook
    {
        public string AccCD;
        public string bankCD;
        public string FCType;
        public string toDT;
        public string fromDT;
        public string DepartCD;
    }
    public struct getVAT_info
    {
        /// <summary>
        /// This pair names its end field endDT rather than toDT.
        /// </summary>
        public string fromDT;
        public string endDT;
    }
    public struct getVATList_info
    {
        public string fromDT;
        public string lang;
        public string vatType;
        public string toDT;
    }
    public struct getAccledger
    {
        public string AccCD;
        public string fromDT;
        public string FCType;
        public string toDT;
        public string decision;
        public string DepartCD;
    }
    public struct getMgledger
    {
        public string fromDT;
        public string FCType;
        public string mgCD;
        public string accCD;
        public string toDT;
        public string DepartCD;
    }
    public struct getBankledger
    {
        public string BkCD;
        public string fromDT;
        public string lang;
        public string toDT;
    }
    public struct getCustomerledger
    {
        public string AccCD;
        /// <summary>
        /// accstYMD appears only here and in getTrial_info.
        /// </summary>
        public string accstYMD;
        public string csCD;
        public string decision;
        public string fromDT;
        public string FCType;
        public string toDT;
        public string types;
        public string DepartCD;
    }
    public struct getGeneralReportOfProfit
    {
        public string toDT;
        public string fromDT;
    }
    public struct getDetailReportOfProfit
    {
        public string toDT;
        public string fromDT;
        public string DepartCD;
    }

    #endregion 경리,재무 통합사용관련 구조체 추가
}
