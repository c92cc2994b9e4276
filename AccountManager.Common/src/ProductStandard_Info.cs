namespace AccountManager
{ 
/// <summary>
/// 파일명 : 제품의규격   
/// </summary>
    public class ProductStandard_Info
    {
        /// <summary>
        /// 규격코드
        /// </summary>
        public string ProductStandardCD;
        /// <summary>
        /// 규격명
        /// </summary>
        public string ProductStandardNM;
    }
}
