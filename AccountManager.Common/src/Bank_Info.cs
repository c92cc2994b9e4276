/*
 * Plain record for one bank entry, all public fields and no logic.
 */
namespace AccountManager
{
    /// <summary>
    /// 파일명 : DataClass_금융정보
    /// </summary>
    public class Bank_Info
    {
        /// <summary>
        /// SN is the only integer field and reads 0 when unset.
        /// </summary>
        public int SN;
        public string BankCD;
        public string BankNM;
        public string AccCD;
        public string PassbookNM;
        public string AccountNum;
        public string Remark;
        public string Branch;
        public string Bank_OWN_CD;
    }
}
