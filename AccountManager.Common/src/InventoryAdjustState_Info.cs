namespace AccountManager
{ /// <summary>
    /// 파일명 : DataClass_재고조정상태     
    /// </summary>
    public class InventoryAdjustState_Info
    {
        /// <summary>
        /// 조정유형코드
        /// </summary>
        public string AdjustStateCD;           
        /// <summary>
        /// 조정유형이름
        /// </summary>
        public string AdjustStateNM;
    }
}
