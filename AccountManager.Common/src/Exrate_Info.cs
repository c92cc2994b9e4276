using System;

namespace AccountManager
{
    /// <summary>
    /// 환율 입력 정보: what frmExrate / frmExrate1122 compute and hand back through the
    /// GetExchangeRateInfo / DeleExrate delegates. Amount = Exrate × FCAmount, UnitPrice =
    /// Exrate × UnitPriceFC.
    /// </summary>
    public class Exrate_Info
    {
        public double Exrate;
        public double BankExRate;
        public double Amount;
        public double FCAmount;
        public double FcSumAmount;
        public double UnitPrice;
        public double UnitPriceFC;
        public string FCType;
        public DateTime FCDateTime;
    }
}
