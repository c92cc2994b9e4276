namespace AccountManager
{
    /// <summary>
    /// 파일명 : DataClass_창고종류
    /// </summary>
    public class StoreKind_Info
    {
        /// <summary>
        /// 창고종류코드
        /// </summary>
        public string StoreKindCD;
        /// <summary>
        /// 창고종류명
        /// </summary>
        public string StoreKindNM;
    }
}
