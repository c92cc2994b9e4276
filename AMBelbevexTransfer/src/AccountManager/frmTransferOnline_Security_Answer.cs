/*
 * Asks the user the stored security question and accepts the dialog only when the typed answer
 * matches. Load fetches the question and the encrypted answer for the configured company and user,
 * and keeps the decrypted answer in sAnswer. Shown then cancels the dialog if sAnswer is still
 * empty, and the OK click compares the typed text against it. Load must run before Shown for that
 * check to mean anything.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// Sign-in to Belbevex firm banking: the user answers his security question (security_answer,
    /// manager DB: COMPANY_CD, USERID, QUESTION, ANSWER (AriaProvider-encrypted), ISDEL). OK when
    /// the answer matches (case and outer spaces ignored); a user without a question can't sign in.
    /// </summary>
    public partial class frmTransferOnline_Security_Answer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This field stays empty when no active question row exists, and both Shown and
        /// btnOK_Click treat that as a user who cannot sign in.
        /// </summary>
        string sAnswer = "";

        public frmTransferOnline_Security_Answer()
        {
            InitializeComponent();

            this.Text = "BELBEVEX FIRM BANKING";
            lblTitle.Text = LanguageManager.Instance.getLanguage("SecurityQuestions", true);
            btnOK.Text = LanguageManager.Instance.getLanguage("btnOK", true);
            btnCancel.Text = LanguageManager.Instance.getLanguage("btncancel2", true);

            this.Load += new EventHandler(frmTransferOnline_Security_Answer_Load);
            this.Shown += new EventHandler(frmTransferOnline_Security_Answer_Shown);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        void frmTransferOnline_Security_Answer_Load(object sender, EventArgs e)
        {
            string sSQL = "SELECT QUESTION, ANSWER FROM security_answer WHERE COMPANY_CD = '{0}' AND USERID = '{1}' AND ISDEL = '0'; ";
            sSQL = string.Format(sSQL, EscapeSql(Config.Instance.configData.companyCD), EscapeSql(Config.Instance.configData.userID));
            DataTable dt = Net_Procedur.Instance.executeTable(sSQL, Net_DB.Net_DB_Manager);
            // When there is no row, the question label keeps its designer text and sAnswer stays
            // empty, so Shown cancels the dialog.
            if (dt.Rows.Count == 0) return;
            lblQuestion.Text = dt.Rows[0]["QUESTION"] + "";
            // Any null characters in the decrypted text are removed and outer spaces are trimmed,
            // so btnOK_Click compares against the bare answer.
            sAnswer = new AriaSecurity.AriaProvider().DecryptFromString(dt.Rows[0]["ANSWER"] + "").Replace("\0", "").Trim();
            dt = null;
            txtAnswer.Focus();
        }

        // A user who has not set up his question is told so, and the sign-in is cancelled.
        void frmTransferOnline_Security_Answer_Shown(object sender, EventArgs e)
        {
            if (sAnswer != "") return;
            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("SecurityQuestions", true), "BELBEVEX FIRM BANKING", MessageBoxExButton.OK);
            // Setting DialogResult on a modal form closes it, so the user never gets to type an
            // answer.
            this.DialogResult = DialogResult.Cancel;
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            // For example, a stored "Hanoi" matches a typed " HANOI " after Trim and the
            // case-insensitive comparison. An empty stored answer never matches.
            if (sAnswer != "" && string.Equals((txtAnswer.Text ?? "").Trim(), sAnswer, StringComparison.OrdinalIgnoreCase))
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_SECURITY_ANSWER_WRONG", true), "BELBEVEX FIRM BANKING", MessageBoxExButton.OK);
            // A wrong answer clears the box and keeps the dialog open for another try.
            txtAnswer.Text = "";
            txtAnswer.Focus();
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private static string EscapeSql(string value)
        {
            return (value ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
