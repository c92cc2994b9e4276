namespace LorbeZo.Financial_Statements
{
    /// <summary>
    /// 대차대조표 (form B01-DN / B01-DNN). The balance sheet has the layout ProfitLoss was drawn from
    /// (its designer still reads "BALANCE SHEET", "ASSET", "Closing/Opening Balance"): item name, code,
    /// note, closing and opening amounts, rows with ISBOLD = 1 highlighted. Print and ShowPrint bind the
    /// same columns (ITEM_NM_&lt;language&gt;, ITEM_NM_NO, ITEM_NM_DESC, THISYEARMONEY, LASTYEARMONEY) to both.
    /// </summary>
    public class BalanceSheet : ProfitLoss
    {
    }
}
