namespace AccountManager
{
    /// <summary>
    /// How Function_Statements.GetMoney nets an account's debit (DR) and credit (CR) sums, and the
    /// display modes of the customer ledger and the balance-sheet drill-down.
    /// The two GetMoney versions name the same eight nettings differently (Function_Statements.Trial
    /// by account kind, .ManufacturingCost by side); the statement builders call them by the TYPE_* names.
    /// </summary>
    public enum ACC_TYPE
    {
        /// <summary>DR - |CR|</summary>
        자산 = 1,
        /// <summary>CR - |DR|</summary>
        부채 = 2,
        /// <summary>DR - |CR|, floored at 0</summary>
        수익 = 3,
        /// <summary>CR - |DR|, floored at 0</summary>
        손실 = 4,
        /// <summary>|DR - |CR||</summary>
        수익조정 = 5,
        /// <summary>|CR - |DR||</summary>
        손실조정 = 6,
        /// <summary>DR alone</summary>
        비용 = 7,
        /// <summary>CR alone</summary>
        손익 = 8,

        차변_증가 = 자산,
        대변_증가 = 부채,
        차변_증가_0_한정 = 수익,
        대변_증가_0_한정 = 손실,
        자산_보정 = 수익조정,
        부채_보정 = 손실조정,
        차변_값_일치 = 비용,
        대변_값_일치 = 손익,

        TYPE_DR_CR = 자산,
        TYPE_CR_DR = 부채,
        TYPE_DR_CR_BAL = 수익조정,
        TYPE_CR_BAL = 손실조정,
        TYPE_DR_SUM = 비용,
        TYPE_CR_SUM = 손익,
        TYPE_CR_TOTAL = 손익,

        /// <summary>Customer ledger (frmCustomerLedger): sums every amount column.</summary>
        ALL = 20,
        /// <summary>Customer ledger: sums the opening and closing debit columns only.</summary>
        DText = 21,
        /// <summary>Customer ledger: sums the credit columns only.</summary>
        Text = 22,

        /// <summary>The balance sheet opens the customer ledger of 131/331 with these (no marker, DEB, CRE).</summary>
        PAYMENT_STATUS = ALL,
        ACCOUNT_RECEIVABLE = DText,
        ACCOUNT_RECEIVABLE_TREND = Text,
    }
}
