namespace AccountManager
{ 
/// <summary>
/// 파일명 : DataClass_창고
/// </summary>
    public class Store_Info
    {
        /// <summary>
        /// 창고코드
        /// </summary>
        public string StoreCD;
        /// <summary>
        /// 창고명
        /// </summary>
        public string StoreNM;
        /// <summary>
        /// 창고종류코드
        /// </summary>
        public string StoreKindCD;
        /// <summary>
        /// 주소DO
        /// </summary>
        public string AddressDO;
        /// <summary>
        /// 창고주소
        /// </summary>
        public string Address;
        /// <summary>
        /// 책임자코드
        /// </summary>
        public string ContactCD;
        /// <summary>
        /// Tel1
        /// </summary>
        public string StoreTel1;
        /// <summary>
        /// Tel2
        /// </summary>
        public string StoreTel2;
        /// <summary>
        /// Tel3
        /// </summary>
        public string StoreTel3;
        /// <summary>
        /// 비고
        /// </summary>
        public string Remark;
        /// <summary>
        /// 사용여부(Y/N), 기본:Y
        /// </summary>
        public string IsUse;

    }  
}
