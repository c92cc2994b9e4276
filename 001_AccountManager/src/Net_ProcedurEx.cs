using System.Data;

namespace AccountManager
{
    /// <summary>
    /// Net_Procedur calls that name no database: the screens run their own queries on the
    /// company DB, so these hand on to execute/executeTable with Net_DB.Net_DB_Company.
    /// </summary>
    public static class Net_ProcedurEx
    {
        public static DataSet execute(this Net_Procedur net, string query)
        {
            return net.execute(query, Net_DB.Net_DB_Company);
        }

        public static DataTable executeTable(this Net_Procedur net, string query)
        {
            return net.executeTable(query, Net_DB.Net_DB_Company);
        }
    }
}
