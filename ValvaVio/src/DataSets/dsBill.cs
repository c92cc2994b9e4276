using System.Data;

namespace ValvaVio.BillsReport
{
    /// <summary>
    /// Data set of the reports' designers (DataSource schema); the reports are bound to the
    /// screen's data at print time.
    /// </summary>
    public partial class dsBill : DataSet
    {
        public dsBill()
        {
            DataSetName = "dsBill";
        }
    }
}
