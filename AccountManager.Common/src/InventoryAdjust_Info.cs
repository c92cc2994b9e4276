using System;

namespace AccountManager
{
    /// <summary>
    /// Adjustment header with date, type and state; it has no quantity or amount fields of its own.
    /// </summary>
    public class InventoryAdjust_Info
    {
        /// <summary>
        /// 조정번호
        /// </summary>
        public string AdjustCD;             
        /// <summary>
        /// 조정유형
        /// </summary>
        public string AdjustType;
        /// <summary>
        /// 조정일자
        /// </summary>
        public DateTime AdjustYMD;
        /// <summary>
        /// 조정상태(선택)
        /// </summary>
        public string AdjustState;
        /// <summary>
        /// Store, customer and department codes stay null unless assigned.
        /// </summary>
        public string StoreCD;
        public string CustomerCD;
        public string DepartmentCD;
    }
}
