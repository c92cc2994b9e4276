using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AccountManager;
using MySql.Data.MySqlClient;
using Utils;

namespace CommonTests
{
    /// <summary>
    /// What the tests share: the program's settings on the local MariaDB (db/start.sh), direct SQL
    /// for checking, and a UI thread that answers the program's message boxes.
    /// </summary>
    static class Env
    {
        /// <summary>
        /// Points Config at a company of the local MariaDB (the program finds the server in
        /// Server.xml beside the exe; test.sh runs the tests from the exe folder).
        /// </summary>
        public static void UseDb(string companyCD = "9001")
        {
            Config.Instance.configData.companyCD = companyCD;
            Config.Instance.configData.testServerConnect = 0;
            DBConnectManager.Instance.type_DB = string.Empty;
        }

        /// <summary>Runs SQL on the manager DB (or the named DB) outside the program.</summary>
        public static DataTable Sql(string sql, string db = "am_manager")
        {
            string bin = Path.GetDirectoryName(typeof(Env).Assembly.Location);
            var x = new System.Xml.XmlDocument();
            x.Load(Path.Combine(bin, "Server.xml"));
            Func<string, string> v = n => x.DocumentElement[n].InnerText;
            string cs = "server=" + v("serverAdress") + ";port=" + v("dBConnectPort") + ";uid=" + v("dBConnectID") + ";pwd=" + v("dBConnectPW") + ";database=" + db + ";charset=utf8mb4";
            using (var c = new MySqlConnection(cs))
            {
                c.Open();
                var t = new DataTable();
                new MySqlDataAdapter(sql, c).Fill(t);
                return t;
            }
        }

        /// <summary>
        /// Runs the action on an STA thread, as the program does, and answers each message box it
        /// shows with its first button; returns the texts of those message boxes.
        /// </summary>
        public static List<string> Answering(Action action)
        {
            var shown = new List<string>();
            Exception error = null;
            var t = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.Name != "Ne_MessageBox" || !f.Visible || f.Tag as string == "answered") continue;
                        f.Tag = "answered";
                        Control[] label = f.Controls.Find("lblMessage", true);
                        shown.Add(label.Length > 0 ? label[0].Text : f.Text);
                        f.DialogResult = DialogResult.OK;
                        break;
                    }
                };
                timer.Start();
                try { action(); } catch (Exception ex) { error = ex; }
                timer.Stop();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (error != null) throw new Exception(error.GetType().Name + ": " + error.Message, error);
            return shown;
        }
    }
}
