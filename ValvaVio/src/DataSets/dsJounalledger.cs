using System.Data;

namespace ValvaVio.Jounalandledger
{
    /// <summary>
    /// Data set of the reports' designers (DataSource schema); the reports are bound to the
    /// screen's data at print time.
    /// </summary>
    public partial class dsJounalledger : DataSet
    {
        public dsJounalledger()
        {
            DataSetName = "dsJounalledger";
        }
    }
}
