namespace AccountManager
{
    public partial class Function_Statements
    {
        /// <summary>
        /// SetProfit's mode. Its only caller, SetPeriodProfit, fills one column pair per period,
        /// which is the monthly mode (true); false is the accumulated current/prior mode.
        /// </summary>
        public bool _bProfitLoss = true;

        /// <summary>
        /// In monthly mode: also sum the foreign-currency amounts (slots 2 and 3) instead of the
        /// local amount alone (slot 1). Set by the period income statement from its currency choice.
        /// </summary>
        public bool _bMoneyType = false;
    }
}
