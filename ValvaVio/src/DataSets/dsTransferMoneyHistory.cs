using System.Data;

namespace ValvaVio.TransferMoney
{
    /// <summary>
    /// Data set of the reports' designers (DataSource schema); the reports are bound to the
    /// screen's data at print time.
    /// </summary>
    public partial class dsTransferMoneyHistory : DataSet
    {
        public dsTransferMoneyHistory()
        {
            DataSetName = "dsTransferMoneyHistory";
        }
    }
}
