namespace AccountManager
{
    /// <summary>
    /// 기초잔액등록을 할 때 사용
    /// </summary>
    public class CarryForward_Info
    {
        /// <summary>
        /// Used for opening balance entry; debit and credit are strings here, so they must be
        /// parsed before any arithmetic.
        /// </summary>
        public string ACC_CD;
        public string ACC_NM;
        public string DEBIT;
        public string CREDIT;
    }
}
