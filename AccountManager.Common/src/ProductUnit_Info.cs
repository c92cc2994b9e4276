namespace AccountManager
{
    /// <summary>
    /// 파일명 : 제품의단위    
    /// </summary>
    public class ProductUnit_Info
    {
        /// <summary>
        /// 단위코드
        /// </summary>
        public string ProductUnitCD;
        /// <summary>
        /// 단위명
        /// </summary>
        public string productUnitNM;
    }
}
