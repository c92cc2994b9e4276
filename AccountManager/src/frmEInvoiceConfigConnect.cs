/*
 * Shows the company's e-invoice user, password and authorization password, prefilled from the
 * Common values. On OK it checks that user and password are filled in and upserts all three,
 * encrypted, into einvoice_config_user. The plain-text values go back into Common only after the
 * query returns a table, so Common and the stored row change together. Cancel just closes the
 * dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// The company's account on the e-invoice service (opened from the company screen): user, password
    /// and web-request authorization password, kept AriaProvider-encrypted in einvoice_config_user
    /// (manager DB: Website_User, Website_Pass, WebRequest_Authorization_PW), as the login reads them
    /// into Common.eInvoice_User/_Pass/_Authorization_PW. OK saves them and sets those at once.
    /// </summary>
    public partial class frmEInvoiceConfigConnect : DevExpress.XtraEditors.XtraForm
    {
        public frmEInvoiceConfigConnect()
        {
            InitializeComponent();

            this.Text = LanguageManager.Instance.getLanguage("btnEInvoiceConnect", true);
            lblUser.Text = LanguageManager.Instance.getLanguage("lblUserID", true);
            lblPass.Text = LanguageManager.Instance.getLanguage("lblPassword", true);
            lblAuthorization.Text = LanguageManager.Instance.getLanguage("lblEInvoiceAuthorization", true);
            btnOK.Text = LanguageManager.Instance.getLanguage("btnOK", true);
            btnCancel.Text = LanguageManager.Instance.getLanguage("btncancel2", true);

            // Prefilling from Common lets reopening the dialog show the account as it was last
            // saved or loaded, not blank fields.
            txtUser.Text = Common.eInvoice_User;
            txtPass.Text = Common.eInvoice_Pass;
            txtAuthorization.Text = Common.eInvoice_Authorization_PW;

            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            string sUser = (txtUser.Text ?? "").Trim();
            string sPass = (txtPass.Text ?? "").Trim();
            string sAuthorization = (txtAuthorization.Text ?? "").Trim();
            // Only user and password are required; the authorization password may stay empty. When
            // both are empty, focus goes to the user box first.
            if (sUser == "" || sPass == "")
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_LOGIN_PWD1", true), MessageBoxIcon.Information, MessageBoxExButton.OK);
                (sUser == "" ? txtUser : txtPass).Focus();
                return;
            }

            // The table receives the encrypted text, and the ON DUPLICATE KEY UPDATE clause
            // overwrites an existing row for the same key and resets ISDEL to '0'. An empty
            // authorization password is stored as an empty string rather than encrypted.
            AriaSecurity.AriaProvider aes = new AriaSecurity.AriaProvider();
            DataTable dt = frmTransferOnline_Security_SetupQuestion.query(
                "INSERT INTO einvoice_config_user (COMPANY_CD, Website_User, Website_Pass, WebRequest_Authorization_PW, ISDEL) VALUES (@company, @webUser, @webPass, @authorization, '0') "
                + "ON DUPLICATE KEY UPDATE Website_User = @webUser, Website_Pass = @webPass, WebRequest_Authorization_PW = @authorization, ISDEL = '0';",
                new MySqlParameter("@webUser", aes.EncryptToString(sUser)), new MySqlParameter("@webPass", aes.EncryptToString(sPass)),
                new MySqlParameter("@authorization", sAuthorization == "" ? "" : aes.EncryptToString(sAuthorization)));
            // With no table back, the dialog stays open and Common keeps its old values.
            if (dt == null) return;

            Common.eInvoice_User = sUser;
            Common.eInvoice_Pass = sPass;
            Common.eInvoice_Authorization_PW = sAuthorization;
            this.DialogResult = DialogResult.OK;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
