namespace AccountManager
{
    /// <summary>
    /// 결산
    /// </summary>
    public class ClosingData
    {
        /// <summary>
        /// 계정과목코드
        /// </summary>
        public string accCD = string.Empty;
        /// <summary>
        /// 차변금액
        /// </summary>
        public double debitAmount = 0;
        /// <summary>
        /// 대변금액
        /// </summary>
        public double creditAmount = 0;
        /// <summary>
        /// 부서
        /// </summary>
        public string departmentCD = string.Empty;
    }
}
