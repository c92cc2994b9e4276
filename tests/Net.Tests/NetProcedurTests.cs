/*
 * Exercises the Net_Procedur singleton against the test databases. It covers the registry of
 * stored procedures that init loads from the manager DB, the call text that getSQLQuery builds,
 * and the execute, executeTable and executeProcess paths on the company DB. All tests share the
 * one singleton and the "db" collection, so xUnit does not run them in parallel with other tests
 * of that collection. A failure shows up as a message box, which NetFixture.CloseMessageBox closes
 * and returns as text, and the call gives an empty result in place of data.
 */
using System.Data;
using System.Globalization;
using System.Threading;
using AccountManager;
using Xunit;

namespace Net.Tests
{
    [Collection("db")]
    public class NetProcedurTests
    {
        [Fact]
        public void Init_loads_the_procedures_of_the_manager_db()
        {
            // After remove the registry is empty, so execute on a registered number returns null
            // instead of running anything.
            Net_Procedur.Instance.remove();
            Assert.Null(Net_Procedur.Instance.execute(Net_Define.Net_GetDepartment_Info, Net_DB.Net_DB_Company, "KR"));

            Net_Procedur.Instance.init(true);

            // The manager DB lists three procedures. getSQLQuery quotes the string, writes the int
            // bare and escapes the apostrophe with a backslash, giving 'O\'Neil'.
            Assert.Equal(3, Net_Procedur.Instance.getProcedureCount());
            Assert.Equal("call getDepartment_Info('KR', 2, 'O\\'Neil');", Net_Procedur.Instance.getSQLQuery(Net_Define.Net_GetDepartment_Info, "KR", 2, "O'Neil"));
        }

        [Fact]
        public void Execute_runs_the_registered_procedure_on_the_company_db()
        {
            // Both calls run the same registered procedure on the company DB with a different
            // argument; execute returns the whole DataSet and executeTable returns a single table.
            DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_GetDepartment_Info, Net_DB.Net_DB_Company, "KR");
            DataTable dt = Net_Procedur.Instance.executeTable(Net_Define.Net_GetDepartment_Info, Net_DB.Net_DB_Company, "VN");

            Assert.Equal(new[] { "D01", "D02" }, new[] { ds.Tables[0].Rows[0]["DEPARTMENT_CD"].ToString(), ds.Tables[0].Rows[1]["DEPARTMENT_CD"].ToString() });
            Assert.Equal("O'Neil team", ds.Tables[0].Rows[1]["DEPARTMENT_NM"]);
            Assert.Equal("Kho", dt.Rows[0]["DEPARTMENT_NM"]);
        }

        [Fact]
        public void Chit_select_names_its_four_result_sets()
        {
            DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_Chit_Select, Net_DB.Net_DB_Company, "C7");

            // The result sets get these names instead of the DataAdapter defaults (Table, Table1,
            // and so on), so callers can index them by name, as in ds.Tables["CHIT"].
            Assert.Equal(new[] { "CHIT", "CHITDETAIL", "CHITDESCRIPTION", "CHITDETAILDESCRIPTION" },
                new[] { ds.Tables[0].TableName, ds.Tables[1].TableName, ds.Tables[2].TableName, ds.Tables[3].TableName });
            Assert.Equal("C7", ds.Tables["CHIT"].Rows[0]["CHIT_CD"]);
        }

        [Fact]
        public void ExecuteProcess_returns_the_out_parameter()
        {
            // The last argument fills the procedure's out parameter, and executeProcess returns
            // its value as a string: Y for D02 and N for the unknown D99.
            Assert.Equal("Y", Net_Procedur.Instance.executeProcess(Net_Define.Net_IsUseMg, Net_DB.Net_DB_Company, "D02", string.Empty));
            Assert.Equal("N", Net_Procedur.Instance.executeProcess(Net_Define.Net_IsUseMg, Net_DB.Net_DB_Company, "D99", string.Empty));
        }

        [Fact]
        public void ExecuteProcess_passes_a_value_with_an_apostrophe_as_it_is()
        {
            Net_Procedur.Instance.execute("insert into department_info values ('O''K', 'Okay', 'XX')");
            object[] values = { "O'K", string.Empty };

            // O'K reaches the procedure unchanged and matches the row inserted above with the
            // SQL-doubled quote, and the caller's array still holds the same value afterwards.
            Assert.Equal("Y", Net_Procedur.Instance.executeProcess(Net_Define.Net_IsUseMg, Net_DB.Net_DB_Company, values));
            Assert.Equal("O'K", values[0]);
        }

        [Fact]
        public void ExecuteProcess_with_a_wrong_value_count_shows_it_and_returns_empty()
        {
            string result = null;
            // Only one value is given for a procedure that takes two, counting the out slot, so
            // the count mismatch is shown in a message box and the result is an empty string
            // rather than null.
            string message = NetFixture.CloseMessageBox(() => result = Net_Procedur.Instance.executeProcess(Net_Define.Net_IsUseMg, Net_DB.Net_DB_Company, "D02"));

            Assert.Equal("Error: cmd.Parameters.Count != param.Length", message);
            Assert.Equal(string.Empty, result);
        }

        [Fact]
        public void A_query_runs_on_the_db_named_and_else_on_the_company_db()
        {
            // A plain query runs on the DB named when one is given; without one it runs on the
            // company DB, which is where D03 is found.
            DataTable dt = Net_Procedur.Instance.executeTable("select ProcedureName from Procedure_info where ProcedureNo = " + (int)Net_Define.Net_Chit_Select, Net_DB.Net_DB_Manager);
            DataSet ds = Net_Procedur.Instance.execute("select DEPARTMENT_NM from department_info where DEPARTMENT_CD = 'D03'");

            Assert.Equal("chit_Select", dt.Rows[0]["ProcedureName"]);
            Assert.Equal("Kho", ds.Tables[0].Rows[0]["DEPARTMENT_NM"]);
        }

        [Fact]
        public void A_decimal_value_is_written_with_a_point_whatever_the_culture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // vi-VN writes 1234.5 as 1234,5, so the point in the expected text shows the value is
            // formatted independently of the thread's culture; the finally block puts the original
            // culture back for the other tests.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("vi-VN");
            try
            {
                Assert.Equal("call getDepartment_Info(1234.5);", Net_Procedur.Instance.getSQLQuery(Net_Define.Net_GetDepartment_Info, 1234.5m));
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void A_failed_query_shows_its_message_and_returns_an_empty_result()
        {
            DataSet ds = null;
            // The exception text, including the table name, reaches the message box after an
            // "Error: " prefix, and execute returns an empty DataSet rather than null.
            string message = NetFixture.CloseMessageBox(() => ds = Net_Procedur.Instance.execute("select * from no_such_table", Net_DB.Net_DB_Company));

            Assert.Contains("no_such_table", message);
            Assert.StartsWith("Error: ", message);
            Assert.Empty(ds.Tables);

            // The next call on that DB gets a new connection and works.
            Assert.Equal(2, Net_Procedur.Instance.executeTable(Net_Define.Net_GetDepartment_Info, Net_DB.Net_DB_Company, "KR").Rows.Count);
        }
    }
}
