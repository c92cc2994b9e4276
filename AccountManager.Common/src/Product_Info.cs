namespace AccountManager
{
    /// <summary>
    /// 파일명 : 제품     
    /// </summary>
    public class Product_Info
    {
        /// <summary>
        /// 제품코드
        /// </summary>
        public string ProductCD;
        /// <summary>
        /// 제품명
        /// </summary>
        public string ProductNM;
        /// <summary>
        /// 제품영문명
        /// </summary>
        public string ProductNM_ENG;
        /// <summary>
        /// 제품종류코드
        /// </summary>
        public string ProductKindCD;
        /// <summary>
        /// 제품종류명
        /// </summary>
        public string ProductKindNM;
        /// <summary>
        /// 분류코드
        /// </summary>
        public string DivisionCD;
        /// <summary>
        /// 분류명
        /// </summary>
        public string DivisionNM;
        /// <summary>
        /// 부서코드
        /// </summary>
        public string DepartmentCD;
        /// <summary>
        /// 부서명
        /// </summary>
        public string DepartmentNM;
        /// <summary>
        /// 입고단위코드
        /// </summary>
        public string InboundUnitCD;
        /// <summary>
        /// 입고단위명
        /// </summary>
        public string InboundUnitNM;
        /// <summary>
        /// 출고단위코드
        /// </summary>
        public string OutboundUnitCD;
        /// <summary>
        /// 출고단위명
        /// </summary>
        public string OutboundUnitNM;
        /// <summary>
        /// 재료투입단위코드
        /// </summary>
        public string materialInputUnitCD;
        /// <summary>
        /// 재료투입단위명
        /// </summary>
        public string materialInputUnitNM;
        /// <summary>
        /// 재고단위코드
        /// </summary>
        public string StockUnitCD;
        /// <summary>
        /// 재고단위명
        /// </summary>
        public string StockUnitNM;
        /// <summary>
        /// 입고단위수량
        /// </summary>
        public double InboundQuantity;
        /// <summary>
        /// 출고단위수량
        /// </summary>
        public double OutboundQuantity;
        /// <summary>
        /// 재료투입단위수량
        /// </summary>
        public double MaterialInputQuantity;
        /// <summary>
        /// 창고코드
        /// </summary>
        public string StoreCD;
        /// <summary>
        /// 창고명
        /// </summary>
        public string StoreNM;
        /// <summary>
        /// 규격코드
        /// </summary>
        public string StandardCD;
        /// <summary>
        /// 규격명
        /// </summary>
        public string StandardNM;
        /// <summary>
        /// 적정재고
        /// </summary>
        public string FitnessStock;
        /// <summary>
        /// 원화단가
        /// </summary>
        public string UnitPrice;
        /// <summary>
        /// 외화단가
        /// </summary>
        public string FcUnitPirce;
        /// <summary>
        /// 외화적용환율
        /// </summary>
        public string ExRate;
        /// <summary>
        /// 외화계산 -/+
        /// </summary>
        public string FCType;
        /// <summary>
        /// 원화계산 -/+
        /// </summary>
        public string CCType;
        /// <summary>
        /// 적요
        /// </summary>
        public string Summary;
        /// <summary>
        /// 사용여부
        /// </summary>
        public string IsUse;
        /// <summary>
        /// 하위 BOM여부 
        /// </summary>
        public string HaveChildBOM;
    }
}
