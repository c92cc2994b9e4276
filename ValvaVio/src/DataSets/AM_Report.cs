using System.Data;

namespace ValvaVio
{
    /// <summary>
    /// Data set of the reports' designers (DataSource schema); the reports are bound to the
    /// screen's data at print time.
    /// </summary>
    public partial class AM_Report : DataSet
    {
        public AM_Report()
        {
            DataSetName = "AM_Report";
        }
    }
}
