/// <summary>
/// 자사정보록록 파일명 : CompanyInformation
/// </summary>

namespace AccountManager
{
    /// <summary>
    /// 자사정보
    /// </summary>
    public class Company_Info
    {
        /// <summary>
        /// 회사코드
        /// </summary>
        public string companyCD;
        /// <summary>
        /// 회사명
        /// </summary>
        public string companyNM;
        /// <summary>
        /// 회사종류
        /// </summary>
        public int companyType;
        /// <summary>
        /// 자사코드
        /// </summary>
        public string deCompanyCD;
        /// <summary>
        /// 회사버전
        /// </summary>
        public string companyLV;
        /// <summary>
        /// 회계년도
        /// </summary>
        public string accDateCD;
        /// <summary>
        /// 사업자번호
        /// </summary>
        public string taxCD;
        /// <summary>
        /// 법인번호
        /// </summary>
        public string BRN;

        /// <summary>
        /// 개인번호
        /// </summary>
        public string CRN;
        /// <summary>
        /// Owner, postal code and the address detail line have no comments of their own, so they
        /// sit alongside the 주소지 address field below.
        /// </summary>
        public string ownerNM;
        public string zipCd;
        public string addressDo;        
        /// <summary>
        /// 주소지
        /// </summary>
        public string address;
        /// <summary>
        /// Carry-forward date kept as a string, so any date parsing or format checks happen
        /// wherever it is read.
        /// </summary>
        public string carryForwardYMD;      
        /// <summary>
        /// 시도
        /// </summary>
        public string sido;
        /// <summary>
        /// 구군
        /// </summary>
        public string gumyun;     
        /// <summary>
        /// 업태
        /// </summary>
        public string businessType;
        /// <summary>
        /// 업종
        /// </summary>
        public string kindBusiness;       
        /// <summary>
        /// Contact fields are plain strings with no format rule applied in this class.
        /// </summary>
        public string tel;      
        public string email;
        public string fax;
        /// <summary>
        /// 20150112 재고평가방법
        /// </summary>
        public string stockcalcType;
        /// <summary>
        /// 20150112 사업자개업년월일
        /// </summary>
        public string openYMD;
        /// <summary>
        /// 20150112 신고구분
        /// </summary>
        public string decision;       
        /// <summary>
        /// These fields start as null because nothing here sets them, so readers must allow for a
        /// missing value.
        /// </summary>
        public string deUserID;
        public string sVATMethod;
        public string sClosingDay;
        /// <summary>
        /// Plain int, so it is 0 until something assigns it.
        /// </summary>
        public int NUMBER_DIGIT;
        public string sCLOSE_INFO_PROCESS;
        public string sInventory_Type;
    }
}
