namespace AccountManager
{
    /// <summary>
    /// Product type record: code, name and a remark.
    /// </summary>
    public class ProductKind_Info
    {
        /// <summary>
        /// 제품종류코드
        /// </summary>
        public string ProductKindCD;
        /// <summary>
        /// 제품종류명
        /// </summary>
        public string ProductKindNM;
        /// <summary>
        /// 비고
        /// </summary>
        public string Remark;
    }
}
