/*
 * Holds one parent-to-child product link with a quantity and two loss values.
 */
namespace AccountManager
{ /// <summary>
    /// 파일명 : DataClass_품목BOM     
    /// </summary>
    public class Product_BOM
    {
        public string ProductionCD;
        public string ProductCD_Parent;
        public string ProductCD_Child;
        /// <summary>
        /// Numeric fields read 0 until assigned.
        /// </summary>
        public double Quantity;
        public double Loss;
        public double Actual_Loss;
        public string Summary;
    }
}
