namespace AccountManager
{ 
/// <summary>
/// 파일명 : DataClass_거래처  등록       
/// </summary>
    public class Customer_Info
    {
        /// <summary>
        /// 거례처코드
        /// </summary>
        public string CustomerCD;
        /// <summary>
        /// 거례처 사용자코드
        /// </summary>
        public string CustomerUserCD;
        /// <summary>
        /// 분류코드
        /// </summary>
        public string CategoryCD;
        /// <summary>
        /// 거례처 구분코드
        /// </summary>
        public string CustomerType;
        /// <summary>
        /// 거래처명
        /// </summary>
        public string CustomerNM;
        /// <summary>
        /// 거래처영문명
        /// </summary>
        public string CustomerNM_EN;
        /// <summary>
        /// 거래처한글명
        /// </summary>
        public string CustomerNM_KOR;
        /// <summary>
        /// 사업자번호
        /// </summary>
        public string BRN;
        /// <summary>
        /// Sits next to BRN; both are plain strings with no format check in this class.
        /// </summary>
        public string SSN;
        /// <summary>
        /// 대표자성명
        /// </summary>
        public string OwnerNM;
        /// <summary>
        /// 업태
        /// </summary>
        public string BusinessType;
        /// <summary>
        /// 업종
        /// </summary>
        public string KindBusiness;
        /// <summary>
        /// 우편번호
        /// </summary>
        public string ZipCD;
        /// <summary>
        /// 상세주소
        /// </summary>
        public string AddressDO;
        /// <summary>
        /// 주소
        /// </summary>
        public string Address;
        /// <summary>
        /// 전화번호
        /// </summary>
        public string Tel;
        /// <summary>
        /// 팩스
        /// </summary>
        public string Fax;
        /// <summary>
        /// 세무공무원
        /// </summary>
        public string TaxCD;
        /// <summary>
        /// 은행
        /// </summary>
        public string BankCD;
        /// <summary>
        /// 20160104 재무제표에서 사용되는 뱅크코드
        /// </summary>
        public string Customer_OWN_CD;
        /// <summary>
        /// 20160104 이메일
        /// </summary>
        public string Email;
        /// <summary>
        /// 020170328 은행명과 계좌있으면 우리회사는 뱅크입력해서 넣었음.
        /// </summary>
        public string Bank_NM, Account_Num;
    }       
}
