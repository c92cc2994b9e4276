using System;

namespace AccountManager
{
    /// <summary>
    /// 파일명 : 재고입고     
    /// </summary>
    public class InventoryInput_Info
    {
        /// <summary>
        /// 입고번호
        /// </summary>
        public string InputCD;
        /// <summary>
        /// 제품번호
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
        /// 외화단가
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
        /// 적요
        /// </summary>
        public string Summary;
        /// <summary>
        /// 현지입고관세금액
        /// </summary>
        public int ImportDuty;
        /// <summary>
        /// 현지입고운임
        /// </summary>
        public double ImportAmount;
        /// <summary>
        /// 현지기타금액
        /// </summary>
        public double EtcAmount;
        /// <summary>
        /// 자료상태
        /// </summary>
        public string State;
        /// <summary>
        /// 자금상태 코드
        /// </summary>
        public string StateCD;
        /// <summary>
        /// 입고일자
        /// </summary>
        public DateTime InventoryYMD;

        /// <summary>
        /// Stock valuation method carried on each receipt next to the company-level setting.
        /// </summary>
        public string StockcalcType;

        /// <summary>
        /// Share amount and share type go together; ShareType decides how AmountShare applies, and
        /// that happens outside this class.
        /// </summary>
        public double AmountShare;

        public double AmountTotal;        

        public string ShareType;

        /// <summary>
        /// Foreign-currency type, kept as a string.
        /// </summary>
        public string fc_type;

        /// <summary>
        /// Extra VAT amount carried apart from AmountCC and AmountFC.
        /// </summary>
        public double vat_etc;

        /// <summary>
        /// UnitCD goes with the conversion fields below.
        /// </summary>
        public string UnitCD;

        /// <summary>
        /// Defaults to 1 so an untouched receipt converts with no change, e.g. 5 units stay 5.
        /// </summary>
        public double UnitConvertRate = 1;

        /// <summary>
        /// Conversion operator defaults to "*"; with rate 1 the quantity is left as is.
        /// </summary>
        public string UnitConvertType = "*";
    }
}
