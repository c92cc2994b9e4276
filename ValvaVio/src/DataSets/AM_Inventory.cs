using System.Data;

namespace ValvaVio.InventoryReport
{
    /// <summary>
    /// Data set of the reports' designers (DataSource schema); the reports are bound to the
    /// screen's data at print time.
    /// </summary>
    public partial class AM_Inventory : DataSet
    {
        public AM_Inventory()
        {
            DataSetName = "AM_Inventory";
        }
    }
}
