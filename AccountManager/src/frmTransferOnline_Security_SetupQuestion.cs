/*
 * Lets the current user set or replace a security question and answer: on load the current
 * question is shown, and OK saves a new pair. In btnOK_Click both checks run before anything is
 * written, and the answer is encrypted before it reaches SQL. All database work goes through
 * query, which binds the current company and user as @company and @user, so callers pass only
 * their extra parameters. The dialog returns OK only when the save query gives back a table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// Set-up of the security question that frmTransferOnline_Security_Answer asks at the Belbevex
    /// firm-banking sign-in (opened from the company screen). The current user's question and answer go
    /// to security_answer (manager DB: COMPANY_CD, USERID, QUESTION, ANSWER (AriaProvider-encrypted),
    /// ISDEL); the row it replaces is marked ISDEL = '1'.
    /// </summary>
    public partial class frmTransferOnline_Security_SetupQuestion : DevExpress.XtraEditors.XtraForm
    {
        public frmTransferOnline_Security_SetupQuestion()
        {
            InitializeComponent();

            this.Text = "BELBEVEX FIRM BANKING";
            lblTitle.Text = LanguageManager.Instance.getLanguage("SecurityQuestions", true);
            lblQuestion.Text = LanguageManager.Instance.getLanguage("SecurityQuestion", true);
            lblAnswer.Text = LanguageManager.Instance.getLanguage("SecurityAnswer", true);
            lblConfirm.Text = LanguageManager.Instance.getLanguage("SecurityAnswerConfirm", true);
            btnOK.Text = LanguageManager.Instance.getLanguage("btnOK", true);
            btnCancel.Text = LanguageManager.Instance.getLanguage("btncancel2", true);

            this.Load += new EventHandler(frmTransferOnline_Security_SetupQuestion_Load);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        // The question already set up is shown; the answer is never shown again.
        void frmTransferOnline_Security_SetupQuestion_Load(object sender, EventArgs e)
        {
            // Only rows with ISDEL = '0' count as current; if several are returned, the first
            // row's question is shown.
            DataTable dt = query("SELECT QUESTION FROM security_answer WHERE COMPANY_CD = @company AND USERID = @user AND ISDEL = '0';");
            if (dt != null && dt.Rows.Count > 0) txtQuestion.Text = dt.Rows[0]["QUESTION"] + "";
            txtQuestion.Focus();
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            // Both values are trimmed, so input made only of spaces counts as empty, and spaces
            // around the answer are never saved or encrypted.
            string sQuestion = (txtQuestion.Text ?? "").Trim();
            string sAnswer = (txtAnswer.Text ?? "").Trim();
            if (sQuestion == "" || sAnswer == "")
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_SECURITY_EMPTY", true), "BELBEVEX FIRM BANKING", MessageBoxExButton.OK);
                (sQuestion == "" ? (Control)txtQuestion : txtAnswer).Focus();
                return;
            }
            // The confirmation is trimmed the same way before the comparison; on a mismatch only
            // the confirm box is cleared and the other fields keep their text.
            if (sAnswer != (txtConfirm.Text ?? "").Trim())
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_SECURITY_CONFIRM_WRONG", true), "BELBEVEX FIRM BANKING", MessageBoxExButton.OK);
                txtConfirm.Text = "";
                txtConfirm.Focus();
                return;
            }

            string sEncrypted = new AriaSecurity.AriaProvider().EncryptToString(sAnswer);
            // The UPDATE runs before the INSERT in the same command text, so the old current row
            // is retired first and the freshly inserted row keeps ISDEL '0'.
            DataTable dt = query("UPDATE security_answer SET ISDEL = '1' WHERE COMPANY_CD = @company AND USERID = @user AND ISDEL = '0'; "
                + "INSERT INTO security_answer (COMPANY_CD, USERID, QUESTION, ANSWER, ISDEL) VALUES (@company, @user, @question, @answer, '0');",
                new MySqlParameter("@question", sQuestion), new MySqlParameter("@answer", sEncrypted));
            // A null result, from a missing connection or a MySQL error, leaves the dialog open so
            // the user can try again.
            if (dt == null) return;
            this.DialogResult = DialogResult.OK;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs sql on the manager DB with the current company and user as @company and @user;
        /// null (after telling the user) when it fails. frmEInvoiceConfigConnect uses it too.
        /// </summary>
        internal static DataTable query(string sql, params MySqlParameter[] parameters)
        {
            DataTable dt = new DataTable();
            MySqlConnection conn = DBConnectManager.Instance.getManagerDBConnection();
            // With no connection this returns null without any message, unlike the MySQL error
            // path below.
            if (conn == null) return null;
            try
            {
                using (MySqlCommand cmd = new MySqlCommand(sql, conn))
                {
                    // These two are bound for every caller, so the SQL can filter by the current
                    // company and user; the caller's own parameters are appended after them.
                    cmd.Parameters.AddWithValue("@company", Config.Instance.configData.companyCD);
                    cmd.Parameters.AddWithValue("@user", Config.Instance.configData.userID);
                    cmd.Parameters.AddRange(parameters);
                    // Fill runs the whole command text; statements with no result set leave the
                    // table empty but not null, which callers treat as success.
                    using (MySqlDataAdapter adapter = new MySqlDataAdapter(cmd)) adapter.Fill(dt);
                }
            }
            catch (MySqlException ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, MessageBoxIcon.Error, MessageBoxExButton.OK);
                return null;
            }
            finally
            {
                // The connection is closed on success and after a MySqlException; any other
                // exception type still closes it and then propagates to the caller.
                conn.Close();
            }
            return dt;
        }
    }
}
