namespace AccountManager
{
    public partial class Function_Statements
    {
        /// <summary>
        /// SetProfit's mode: true fills one column pair per month (SetPeriodProfit, the statement by
        /// period); false the accumulated current/prior mode (the income statement). Get_Trial sets it.
        /// </summary>
        public bool _bProfitLoss = true;

        /// <summary>
        /// In monthly mode: also sum the foreign-currency amounts (slots 2 and 3) instead of the
        /// local amount alone (slot 1). Set by the period income statement from its currency choice.
        /// </summary>
        public bool _bMoneyType = false;
    }
}
