using System;

namespace AccountManager
{
    /// <summary>
    /// 파일명 : 재고출고     
    /// </summary>
    public class InventoryOutput_Info
    {
        /// <summary>
        /// 출고번호
        /// </summary>
        public string OutputCD;
        /// <summary>
        /// 제품코드
        /// </summary>
        public string ProductCD;
        /// <summary>
        /// 거래처코드
        /// </summary>
        public string CustomerCD;
        /// <summary>
        /// 창고코드
        /// </summary>
        public string StoreCD;
        /// <summary>
        /// 부서코드
        /// </summary>
        public string DepartmentCD;
        /// <summary>
        /// 수량
        /// </summary>
        public double Quantity;
        /// <summary>
        /// 원화단가
        /// </summary>
        public double UnitPriceCC;
        /// <summary>
        /// 외환단가
        /// </summary>
        public double UnitPriceFC;
        /// <summary>
        /// 원화금액
        /// </summary>
        public double AmountCC;
        /// <summary>
        /// 외화금액
        /// </summary>
        public double AmountFC;
        /// <summary>
        /// 환율
        /// </summary>
        public double ExchangeRates;
        /// <summary>
        /// 이동평균금액
        /// </summary>
        public double AveAmount;
        /// <summary>
        /// 적요
        /// </summary>
        public string Summary;
        /// <summary>
        /// 자료상태
        /// </summary>
        public string State;
        /// <summary>
        /// 자료상태 코드
        /// </summary>
        public string StateCD;
        /// <summary>
        /// 출고일자
        /// </summary>
        public DateTime InventoryYMD;

        /// <summary>
        /// Mirrors the receipt fields so issues carry the same valuation and share data.
        /// </summary>
        public string StockcalcType;

        /// <summary>
        /// Share amount meant for use with ShareType.
        /// </summary>
        public double AmountShare;

        public double AmountTotal;

        public string ShareType;

        public string fc_type;

        /// <summary>
        /// Finished product code tied to this issue, kept as a string.
        /// </summary>
        public string finishedCD;

        /// <summary>
        /// Unit used for this issue line.
        /// </summary>
        public string UnitCD;

        /// <summary>
        /// Defaults to 1 so an issue left unset keeps its quantity, e.g. 3 stays 3.
        /// </summary>
        public double UnitConvertRate = 1;

        /// <summary>
        /// Operator applied with UnitConvertRate; "*" with rate 1 leaves the quantity unchanged.
        /// </summary>
        public string UnitConvertType = "*";
    }
}
