/*
 * Builds the transfer-history form from its DLL by type name on a new STA thread and checks the
 * account list that its bank box is bound to. The accounts are rows that the test writes straight
 * into company_bankaccount_info through its own MySQL connection. The constructor points the
 * program's singletons at company 9001 and deletes the five test account numbers. Dispose deletes
 * them again, so each test starts and ends without them.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AccountManager;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using Xunit;

namespace HistoryTests
{
    /// <summary>
    /// [A] Transfer money history (menu TSTransferMoneyHistory): the screen is made as MenuManager
    /// makes it, from AMBelbevexHistory.dll by name, for test company 9001 of the local MariaDB.
    /// </summary>
    public class TransferHistoryTests : IDisposable
    {
        const string Company = "9001";
        /// <summary>
        /// Names every account number the test inserts, so rows left by an earlier failed run are
        /// removed too.
        /// </summary>
        const string Cleanup = "DELETE FROM company_bankaccount_info WHERE ACCOUNT_NUM IN ('700-001', '700-002', '700-003', '800-001', '900-001')";

        public TransferHistoryTests()
        {
            Config.Instance.configData.companyCD = Company;
            Config.Instance.configData.testServerConnect = 0;
            DBConnectManager.Instance.type_DB = string.Empty;
            Sql(Cleanup);
        }

        public void Dispose()
        {
            Sql(Cleanup);
        }

        [Fact]
        public void Opening_ListsTheCompanysBelbevexAccountsOnly()
        {
            // Of the five rows only 700-001 and 700-002 belong to 9001, to the bank named here and
            // are not deleted (ISDEL '0'), so these two alone are expected in the box.
            Sql("INSERT INTO company_bankaccount_info (Company_CD, BANK_NM, ACCOUNT_NUM, REMARK, ISDEL) VALUES " +
                "('9001', 'Belbevex Bank', '700-001', 'VND main', '0'), ('9001', 'Belbevex Bank', '700-002', 'USD', '0'), " +
                "('9001', 'Belbevex Bank', '700-003', 'closed', '1'), ('9001', 'Other Bank', '800-001', '', '0'), " +
                "('9002', 'Belbevex Bank', '900-001', '', '0')");

            DataTable accounts = null;
            OnSta(() =>
            {
                string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AMBelbevexHistory.dll");
                // CreateInstance with ignoreCase true builds the form by its type name, as the
                // menu does; only the box's DataSource table is kept once the form is disposed.
                using (Form form = (Form)Assembly.LoadFrom(dll).CreateInstance("AccountManager.frmTransferHistory", true))
                {
                    LookUpEdit box = (LookUpEdit)form.Controls.Find("cboxBankInfo", true)[0];
                    accounts = (DataTable)box.Properties.DataSource;
                }
            });

            // ACCOUNT_NUM_SHOW is the number followed by its remark in parentheses, e.g. 700-001
            // with "VND main" gives "700-001 (VND main)".
            Assert.Equal(new[] { "700-001 (VND main)", "700-002 (USD)" },
                new[] { (string)accounts.Rows[0]["ACCOUNT_NUM_SHOW"], (string)accounts.Rows[1]["ACCOUNT_NUM_SHOW"] });
            Assert.Equal(2, accounts.Rows.Count);
        }

        /// <summary>
        /// Runs the action on a new STA thread, as WinForms controls need, waits for it to end, and
        /// rethrows any failure as a new Exception carrying the original's full text, stack trace
        /// included, on the test's thread.
        /// </summary>
        static void OnSta(Action action)
        {
            Exception error = null;
            Thread t = new Thread(() => { try { action(); } catch (Exception ex) { error = ex; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (error != null) throw new Exception(error.ToString());
        }

        /// <summary>Runs SQL on the manager DB outside the program.</summary>
        static void Sql(string sql)
        {
            System.Xml.XmlDocument x = new System.Xml.XmlDocument();
            // Connection values come from Server.xml beside the test assembly, read by the names
            // of its root's child elements.
            x.Load(Path.Combine(Path.GetDirectoryName(typeof(TransferHistoryTests).Assembly.Location), "Server.xml"));
            Func<string, string> v = n => x.DocumentElement[n].InnerText;
            string cs = "server=" + v("serverAdress") + ";port=" + v("dBConnectPort") + ";uid=" + v("dBConnectID") + ";pwd=" + v("dBConnectPW") + ";database=" + v("managerDB") + ";charset=utf8mb4";
            using (MySqlConnection con = new MySqlConnection(cs))
            {
                // One connection per call, closed by the using block even when the statement
                // fails.
                con.Open();
                new MySqlCommand(sql, con).ExecuteNonQuery();
            }
        }
    }
}
