namespace AccountManager
{
    /// <summary>
    /// 통화 표시 방법 (stDisplayCurrency.DCWayCode): amounts in the company's own currency only,
    /// in the foreign (original) currency only, or both. The zero member is the default of an
    /// uninitialised stDisplayCurrency.
    /// </summary>
    public enum DisplayCurrencyWay
    {
        VND = 0,
        FC = 1,
        VND_FC = 2,
        /// <summary>The display (foreign) currency only: frmCashFlow's name for FC.</summary>
        DC = FC,
    }
}
