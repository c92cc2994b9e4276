/*
 * Drives the firm-banking sign-in and sign-out through InquiryHistory.Login_LogOut against the
 * database, answering the windows it opens from a timer on the same STA thread. The constructor
 * sets the Config and Common statics for company 2089, user admin, the antivirus check off and
 * signed out. Dispose puts back the security answer in case a test deleted it, and signs out
 * again. SignInOut records the text of each window it answers in shown, so the tests check both
 * the result and the order of the windows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AccountManager;
using AMBelbevexTransfer;
using MySql.Data.MySqlClient;
using Xunit;

namespace TransferTests
{
    /// <summary>
    /// Belbevex sign-in / sign-out (frmTransferBelbevex_SignInOut -> InquiryHistory.Login_LogOut) on
    /// the local MariaDB: the firm-banking demo company 2089 (db/36-banking.sql), whose admin answers \"Your first school?\".
    /// </summary>
    public class SignInTests : IDisposable
    {
        /// <summary>
        /// Adds the admin's answer back only when that user has no row; the NOT EXISTS guard and
        /// INSERT IGNORE make it a no-op otherwise. The answer is stored exactly as written here.
        /// </summary>
        const string RestoreAnswer = "INSERT IGNORE INTO security_answer (COMPANY_CD, USERID, QUESTION, ANSWER) SELECT '2089', 'admin', "
            + "'Your first school?', '1B76F68B6342EDC38589FD3EFFB24A36' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM security_answer WHERE COMPANY_CD = '2089' AND USERID = 'admin')";

        public SignInTests()
        {
            Config.Instance.configData.companyCD = "2089";
            Config.Instance.configData.userID = "admin";
            Config.Instance.configData.testServerConnect = 0;
            Common.dicAmNoteControl = new Dictionary<string, string> { { "IS_CHECK_ANTIVIRUS", "0" } };
            // Starting from false makes the next Login_LogOut a sign-in; the first test shows a
            // second call signing out again.
            Common.BelbevexLogin = false;
        }

        public void Dispose()
        {
            Sql(RestoreAnswer);
            Common.BelbevexLogin = false;
        }

        static void Sql(string sql)
        {
            var x = new System.Xml.XmlDocument();
            // Connection settings come from Server.xml beside the test assembly, each read by its
            // element name.
            x.Load(Path.Combine(Path.GetDirectoryName(typeof(SignInTests).Assembly.Location), "Server.xml"));
            Func<string, string> v = n => x.DocumentElement[n].InnerText;
            using (var c = new MySqlConnection("server=" + v("serverAdress") + ";port=" + v("dBConnectPort") + ";uid=" + v("dBConnectID")
                + ";pwd=" + v("dBConnectPW") + ";database=" + v("managerDB") + ";charset=utf8mb4"))
            {
                c.Open();
                new MySqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs Login_LogOut on an STA thread; each window it opens is answered by answer(form)
        /// (the answers are used in turn); returns its result and what the windows showed.
        /// </summary>
        static bool SignInOut(List<string> shown, params Action<Form>[] answers)
        {
            bool result = false;
            Exception error = null;
            int next = 0;
            var t = new Thread(() =>
            {
                // A Windows Forms timer ticks on the thread that created it, through the message
                // loop of the modal windows Login_LogOut shows, so answers arrive while that call
                // blocks.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        // Tagged forms are skipped so that a window is not answered twice; once
                        // the answers run out, further windows stay open and the Join below times
                        // out.
                        if (!f.Visible || f.Tag as string == "answered" || next >= answers.Length) continue;
                        if (f.Name != "Ne_MessageBox" && f.Name != "frmTransferOnline_Security_Answer") continue;
                        // Message boxes carry their text in lblMessage and the security window in
                        // lblQuestion; when neither is found the form's caption is recorded.
                        Control[] label = f.Controls.Find(f.Name == "Ne_MessageBox" ? "lblMessage" : "lblQuestion", true);
                        shown.Add(f.Name + ": " + (label.Length > 0 ? label[0].Text : f.Text));
                        f.Tag = "answered";
                        answers[next++](f);
                        // Only one form is answered per tick; the break also stops the loop over
                        // OpenForms, which the answer may just have changed.
                        break;
                    }
                };
                timer.Start();
                // The exception is caught here and rethrown after Join so that it fails the test
                // rather than surfacing on a background thread.
                try { result = InquiryHistory.Instance.Login_LogOut(false, null); } catch (Exception ex) { error = ex; }
                timer.Stop();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            // A 60-second limit, so a window left unanswered fails the test instead of hanging it.
            Assert.True(t.Join(60000), "Login_LogOut did not return");
            if (error != null) throw error;
            return result;
        }

        static Action<Form> Answer(string text)
        {
            return f =>
            {
                f.Controls.Find("txtAnswer", true)[0].Text = text;
                // clicked after this tick: a wrong answer opens a message box, then the window
                // stays open for the next try
                f.BeginInvoke(() =>
                {
                    ((IButtonControl)f.Controls.Find("btnOK", true)[0]).PerformClick();
                    // Clearing the tag lets a later tick answer the same window again with the
                    // next answer.
                    f.Tag = null;
                });
            };
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it with that result.
        /// </summary>
        static readonly Action<Form> Ok = f => f.DialogResult = DialogResult.OK;
        static readonly Action<Form> Cancel = f => f.DialogResult = DialogResult.Cancel;
        /// <summary>
        /// The window is recorded and tagged but left open.
        /// </summary>
        static readonly Action<Form> Wait = f => { };

        [Fact]
        public void SignIn_NeedsTheRightAnswer_ThenSignOutAsks()
        {
            var shown = new List<string>();
            // Traced: "Hue" is wrong, so a message box opens and Ok closes it; the still-open
            // security window, untagged again, gets "  le loi " with padding and lower case, which
            // is accepted, giving three entries in shown.
            Assert.True(SignInOut(shown, Answer("Hue"), Ok, Answer("  le loi ")));
            Assert.True(Common.BelbevexLogin);
            Assert.Equal("frmTransferOnline_Security_Answer: Your first school?", shown[0]);
            Assert.StartsWith("Ne_MessageBox", shown[1]);   // wrong answer
            Assert.Equal(3, shown.Count);

            shown.Clear();
            // Signing out shows a single confirmation, and Ok accepts it.
            Assert.True(SignInOut(shown, Ok));               // "exit firm banking?" - yes
            Assert.False(Common.BelbevexLogin);
            Assert.Single(shown);
        }

        [Fact]
        public void SignIn_Cancelled_StaysSignedOut()
        {
            var shown = new List<string>();
            // Cancel on the first window makes Login_LogOut return false.
            Assert.False(SignInOut(shown, Cancel));
            Assert.False(Common.BelbevexLogin);
        }

        [Fact]
        public void SignIn_WithTheAntivirusCheckOnAndNoAntivirusInstalled_IsRefused()
        {
            // Both the control setting and ISUSED_ANTIVIRUS are switched on, and dtAntiVirus holds
            // the antivirus_info rows not marked deleted.
            Common.dicAmNoteControl["IS_CHECK_ANTIVIRUS"] = "1";     // amnote_control, as the login reads them
            Common.ISUSED_ANTIVIRUS = "1";
            Common.dtAntiVirus = Net_Procedur.Instance.executeTable("select * from antivirus_info where ifnull(is_del,'') != '1'", Net_DB.Net_DB_Manager);
            var shown = new List<string>();
            try { Assert.False(SignInOut(shown, Ok)); }
            finally { Common.ISUSED_ANTIVIRUS = "0"; }
            Assert.False(Common.BelbevexLogin);
            // The only window shown is the message that no antivirus is installed.
            Assert.Equal(new[] { "Ne_MessageBox: " + LanguageManager.Instance.getLanguage("MSG_NOT_HAVE_KASPERSKY", true) }, shown);
        }

        [Fact]
        public void SignIn_WithoutSecurityQuestion_IsRefused()
        {
            // With the answer row gone there is no question to ask; Dispose restores the row
            // afterwards.
            Sql("DELETE FROM security_answer WHERE COMPANY_CD = '2089' AND USERID = 'admin';");
            var shown = new List<string>();
            // The first window is only recorded, and the second must be a message box, which Ok
            // closes.
            Assert.False(SignInOut(shown, Wait, Ok));
            Assert.False(Common.BelbevexLogin);
            Assert.StartsWith("Ne_MessageBox", shown[1]);
        }
    }
}
