/*
 * Prepares the databases of the "db" collection once for all its test classes. It runs the start
 * script, then rebuilds a manager DB from the procedure-info schema with three procedures
 * registered by their Net_Define numbers. It also rebuilds a company DB that holds those
 * procedures and a department table. Only after both exist does it point GlobalData and Config at
 * them and call DBConnectManager.init and Net_Procedur.init(true), so the registry is read from
 * the new manager DB. CloseMessageBox lets a test run a call that shows the program's message box
 * and read its text.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AccountManager;
using MySql.Data.MySqlClient;
using Utils;
using Xunit;

namespace Net.Tests
{
    /// <summary>
    /// Starts the local MariaDB (db/start.sh) and builds a manager DB of its own from
    /// db/10-procedure-info.sql with three registered procedures, and a company DB am_nettest
    /// holding them. GlobalData/Config are pointed at these two DBs.
    /// </summary>
    public class NetFixture
    {
        public const string ManagerDB = "am_nettest_manager";
        public const string CompanyCD = "nettest";

        public NetFixture()
        {
            // CallerFilePath makes the root follow this source file's location at build time, two
            // folders up.
            string root = RepoRoot();
            Run(Path.Combine(root, "db", "start.sh"));

            // The connection string names no database, so the same connection can drop and create
            // both DBs.
            string server = "server=" + GlobalData.Instance.getCurrentServerAdress() + ";port=" + GlobalData.Instance.getCurrentPort()
                + ";uid=" + GlobalData.Instance.getCurrentID() + ";pwd=" + GlobalData.Instance.getCurrentPW();
            using (MySqlConnection con = new MySqlConnection(server))
            {
                con.Open();
                Exec(con, "DROP DATABASE IF EXISTS " + ManagerDB);
                // Every occurrence of am_manager in the schema file is replaced, so the tables go
                // into this fixture's own manager DB.
                Exec(con, File.ReadAllText(Path.Combine(root, "db", "10-procedure-info.sql")).Replace("am_manager", ManagerDB));

                AddProcedure(con, Net_Define.Net_GetDepartment_Info, "getDepartment_Info");
                AddProcedure(con, Net_Define.Net_Chit_Select, "chit_Select");
                AddProcedure(con, Net_Define.Net_IsUseMg, "isUseMg");
                // Only isUseMg gets parameter rows: its input code and its output flag, in call
                // order 1 and 2, with MySqlDbType and ParameterDirection stored as their integer
                // values.
                AddParameter(con, 1, Net_Define.Net_IsUseMg, 1, "p_cd", MySqlDbType.VarChar, 10, System.Data.ParameterDirection.Input);
                AddParameter(con, 2, Net_Define.Net_IsUseMg, 2, "p_use", MySqlDbType.VarChar, 1, System.Data.ParameterDirection.Output);

                Exec(con, "DROP DATABASE IF EXISTS am_" + CompanyCD);
                Exec(con, "CREATE DATABASE am_" + CompanyCD);
                Exec(con, "USE am_" + CompanyCD);
                Exec(con, "CREATE TABLE department_info (DEPARTMENT_CD VARCHAR(10) PRIMARY KEY, DEPARTMENT_NM VARCHAR(50), LANG VARCHAR(10))");
                // 'O''Neil team' is a name with a quote, doubled in the SQL literal; two
                // departments are KR and one is VN, which the tests' row counts rely on.
                Exec(con, "INSERT INTO department_info VALUES ('D01', 'Sales', 'KR'), ('D02', 'O''Neil team', 'KR'), ('D03', 'Kho', 'VN')");
                Exec(con, "CREATE PROCEDURE getDepartment_Info(IN p_lang VARCHAR(10)) SELECT DEPARTMENT_CD, DEPARTMENT_NM FROM department_info WHERE LANG = p_lang ORDER BY DEPARTMENT_CD");
                // Four result sets from one call, which Net_Procedur is expected to name.
                Exec(con, "CREATE PROCEDURE chit_Select(IN p_cd VARCHAR(10)) BEGIN SELECT p_cd AS CHIT_CD; SELECT 1 AS D; SELECT 2 AS E; SELECT 3 AS F; END");
                // Sets p_use to 'Y' when the code is a department and to 'N' otherwise.
                Exec(con, "CREATE PROCEDURE isUseMg(IN p_cd VARCHAR(10), OUT p_use VARCHAR(1)) SET p_use = IF(EXISTS(SELECT 1 FROM department_info WHERE DEPARTMENT_CD = p_cd), 'Y', 'N')");
            }

            // managerDB holds the name encrypted with AriaProvider, so it is stored encrypted
            // here.
            GlobalData.Instance.connectData.managerDB = new AriaSecurity.AriaProvider().EncryptToString(ManagerDB);
            Config.Instance.configData.companyCD = CompanyCD;
            DBConnectManager.Instance.type_DB = string.Empty;
            // Init runs after the settings change, so the connections and the procedure registry
            // come from the two new DBs.
            DBConnectManager.Instance.init();
            Net_Procedur.Instance.init(true);
        }

        /// <summary>
        /// Runs act; the Ne_MessageBox it opens is read and closed. Returns the dialog's text, or
        /// null when none opened.
        /// </summary>
        public static string CloseMessageBox(Action act)
        {
            // A WinForms Timer on the calling thread only ticks while act pumps messages, as a
            // modal Ne_MessageBox does. The first tick that finds the box stops the timer and
            // records "title: message". It then presses OK, which ends the modal loop and lets act
            // return. The result stays null if no box opened.
            string text = null;
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.Name != "Ne_MessageBox") continue;
                        timer.Stop();
                        text = form.Text + ": " + form.Controls.Find("lblMessage", true)[0].Text;
                        ((Button)form.Controls.Find("btnOK", true)[0]).PerformClick();
                        break;
                    }
                };
                timer.Start();
                act();
            }
            return text;
        }

        private static void AddProcedure(MySqlConnection con, Net_Define no, string name)
        {
            // The number is the enum's integer value, which is how Net_Procedur finds the
            // procedure; the comment is left empty.
            MySqlCommand cmd = new MySqlCommand("INSERT INTO " + ManagerDB + ".Procedure_info (ProcedureNo, ProcedureName, Comment) VALUES (@no, @name, '')", con);
            cmd.Parameters.AddWithValue("@no", (int)no);
            cmd.Parameters.AddWithValue("@name", name);
            cmd.ExecuteNonQuery();
        }

        private static void AddParameter(MySqlConnection con, int no, Net_Define proc, int order, string name, MySqlDbType type, int length, System.Data.ParameterDirection direction)
        {
            // The values are listed without column names, so they must match the seven columns of
            // procedure_Parameter_info in order.
            MySqlCommand cmd = new MySqlCommand("INSERT INTO " + ManagerDB + ".procedure_Parameter_info VALUES (@no, @proc, @order, @name, @type, @length, @direction)", con);
            cmd.Parameters.AddWithValue("@no", no);
            cmd.Parameters.AddWithValue("@proc", (int)proc);
            cmd.Parameters.AddWithValue("@order", order);
            cmd.Parameters.AddWithValue("@name", name);
            cmd.Parameters.AddWithValue("@type", (int)type);
            cmd.Parameters.AddWithValue("@length", length);
            cmd.Parameters.AddWithValue("@direction", (int)direction);
            cmd.ExecuteNonQuery();
        }

        private static void Exec(MySqlConnection con, string sql)
        {
            new MySqlCommand(sql, con).ExecuteNonQuery();
        }

        private static void Run(string script)
        {
            // The script path is quoted so that a path with spaces stays one argument to bash.
            ProcessStartInfo psi = new ProcessStartInfo("bash", "\"" + script + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            using (Process p = Process.Start(psi))
            {
                // Both streams are collected so that a non-zero exit reports everything the script
                // printed.
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException(script + " failed: " + output);
            }
        }

        private static string RepoRoot([CallerFilePath] string path = "")
        {
            // Two folders above the directory of this source file, which must still exist where
            // the tests run.
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(path), "..", ".."));
        }
    }

    /// <summary>
    /// Classes marked [Collection("db")] share one NetFixture, and xUnit does not run tests of one
    /// collection in parallel, so the singletons' state is not changed by two tests at once.
    /// </summary>
    [CollectionDefinition("db")]
    public class DbCollection : ICollectionFixture<NetFixture>
    {
    }
}
