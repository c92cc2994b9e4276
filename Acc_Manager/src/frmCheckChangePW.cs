/*
 * Runs a password-change dialog for the signed-in user. A constructor flag picks the notice text
 * and decides what the "later" and cancel buttons do. The dialog opens with only the notice group
 * showing; accepting it swaps in the password group. Save checks the entries and writes the
 * encrypted new password and today's date to `user_info`. "Later" or cancel may instead set
 * `IS_NEXT_6MONTH`. The constructor must call `InitializeComponent` before `init`, because every
 * step of `init` touches designer-created controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AriaSecurity;
using DevExpress.XtraBars;
using Utils;
namespace AccountManager
{
    public partial class frmCheckChangePW : XtraForm
    {
        /// <summary>
        /// Set once in the constructor; it changes the notice text, the text of `btnNo` and the
        /// dialog result of both close paths.
        /// </summary>
        bool isSixMonth = false;
        /// <summary>
        /// Minimum character count that `checkData` enforces for the new password.
        /// </summary>
        readonly int passwordMinLength = 6;
        public frmCheckChangePW(string isSixMont = "0")
        {
            InitializeComponent();
            // Only the exact string "1" turns the mode on; the default "0", null or any other
            // value leave it off.
            isSixMonth = isSixMont == "1" ? true : false;
            // `setLanguageforControls` runs before `initControl`, so in six-month mode the close
            // text that `initControl` puts on `btnNo` replaces the generic "later" text.
            init();
        }

        private void init()
        {
            Common.SetFont(this);
            registEvent();
            setLanguageforControls();
            initControl();
        }
        private void registEvent()
        {
            btnYes.Click += btnYes_Click;
            btnNo.Click += btnNo_Click;
            btnSave.Click += btnSave_Click;
            // Cancel shares the "later" handler, which tells the two apart by the sender's `Name`.
            btnCancel.Click += btnNo_Click;
            // The designer sets `KeyPreview`, so the form receives Enter and Escape before the
            // focused editor does.
            this.KeyDown += frmCheckChangePW_KeyDown;
        }

        void frmCheckChangePW_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Return:
                    // `btnSave_Click` ignores its arguments, so nulls are enough here.
                    btnSave_Click(null, null);
                    break;
                case Keys.Escape:
                    // `btnNo_Click` casts the sender and reads its `Name`, so a real control must
                    // be passed; `btnCancel` makes Escape act as the cancel button.
                    btnNo_Click(btnCancel, null);
                    break;                
            }
        }
        
        private void initControl()
        {
            grbPassword.Visible = false;
            if (!isSixMonth)
            {
                // Height becomes the notice group plus 70; with the designer's 90-pixel group that
                // is 160.
                this.Size = new Size(this.Size.Width, 70 + grbConfirm.Size.Height);
            }
            else
            {
                grbPassword.Location = new Point(2,grbConfirm.Location.Y);
                this.Size = new Size(this.Size.Width, 70 + grbConfirm.Size.Height);                
                // In six-month mode the "later" button closes the dialog, so it gets the close
                // caption.
                btnNo.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TSClose");
            }
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            grbConfirm.Visible = false;
            grbPassword.Visible = true;
            grbPassword.Location = new Point(2,grbConfirm.Location.Y);
            // Swaps the 90-pixel group for the 115-pixel one, so the height grows by 25, for
            // example from 160 to 185.
            this.Size = new Size(this.Size.Width, this.Size.Height - grbConfirm.Size.Height + grbPassword.Size.Height);
        }
        private void btnNo_Click(object sender, EventArgs e)
        {
            // Cancel in six-month mode closes with `Cancel` and writes nothing. Every other case
            // marks the user's row with `IS_NEXT_6MONTH='1'` first.
            if (((System.Windows.Forms.Control)sender).Name == "btnCancel" && isSixMonth)
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            }
            else
            {
                string sql = string.Format("UPDATE user_info SET IS_NEXT_6MONTH='1' WHERE COMPANY_CD='{0}' AND USERID='{1}'",
                                escapeSql(BaseSingleton<Config>.Instance.configData.companyCD), escapeSql(BaseSingleton<Config>.Instance.configData.userID));
                Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Manager);

                // The result is `OK` when the mode is off and `Cancel` when it is on, even though
                // the row is updated in both cases.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                if (isSixMonth)
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {            
            if (checkData())
            {
                AriaProvider aria = new AriaProvider();
                // The column receives the AriaProvider ciphertext, the same form that `checkData`
                // compares against.
                string passWord = aria.EncryptToString(txtPass.Text.ToString());

                // Save clears the postpone flag and stamps the change date as yyyy-MM-dd, for
                // example 2-digit month and day such as "-07-05".
                string sql = string.Format("UPDATE user_info SET IS_NEXT_6MONTH='0', LASTEST_UPDATE_PW='{2}', PASSWD='{3}' WHERE COMPANY_CD='{0}' AND USERID='{1}'",
                                escapeSql(BaseSingleton<Config>.Instance.configData.companyCD), escapeSql(BaseSingleton<Config>.Instance.configData.userID), DateTime.Today.ToString("yyyy-MM-dd"), escapeSql(passWord));
                Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Manager);

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        private static string escapeSql(string value)
        {
            // Doubles each backslash and each single quote, so O'Neil becomes O''Neil and a\b
            // becomes a\\b; null is returned unchanged.
            return value == null ? value : value.Replace("\\", "\\\\").Replace("'", "''");
        }
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which focuses the offending
        /// box, shows a message and returns false. For example, a new password equal to the old one
        /// is reported before its length is checked.
        /// </summary>
        private bool checkData()
        {
            AriaProvider aria = new AriaProvider();
            string sOldPass = aria.EncryptToString(txtPassOld.Text.ToString());
            string sMessage;

            // Passwords are compared as ciphertexts, which only works if `EncryptToString` gives
            // the same output for the same input.
            if (sOldPass != BaseSingleton<GlobalData>.Instance.data.passWord)
            {
                txtPassOld.Focus();
                sMessage = string.Format(BaseSingleton<LanguageManager>.Instance.getLanguage("ERR_LOGIN_PWD_OLD"));
                BaseSingleton<Utils.Ne_MessageBox>.Instance.show( sMessage, "info");
                return false;
            }
            else if (string.Empty == txtPass.Text)
            {
                txtPass.Focus();
                sMessage = string.Format(BaseSingleton<LanguageManager>.Instance.getLanguage("lblPassword") + " : " + BaseSingleton<LanguageManager>.Instance.getLanguage("msgTextvalid"));
                BaseSingleton<Utils.Ne_MessageBox>.Instance.show(sMessage, "info");
                return false;
            }
            else if (BaseSingleton<GlobalData>.Instance.data.passWord == aria.EncryptToString(txtPass.Text.ToString()))
            {
                txtPass.Focus();
                sMessage = string.Format(BaseSingleton<LanguageManager>.Instance.getLanguage("PWD_SAME_PWD_OLD"));
                BaseSingleton<Utils.Ne_MessageBox>.Instance.show(sMessage, "info");
                return false;
            }            
            else if (txtPass.Text.Length < passwordMinLength)
            {
                txtPass.Focus();
                BaseSingleton<Utils.Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgPWLength"), "info");
                return false;
            }
            else if (txtPass.Text != txtPassConfirm.Text)
            {
                txtPassConfirm.Focus();
                BaseSingleton<Utils.Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ERR_LOGIN_PWD2"), "info");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Pulls each caption from `LanguageManager` by key, choosing the notice text by mode.
        /// </summary>
        private void setLanguageforControls()
        {
            if (!isSixMonth)
                lblConfirm.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CHANGE_PASSWORD_3MONTH");
            else
                lblConfirm.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CHANGE_PASSWORD_6MONTH");
            btnNo.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("CHANGE_PASS_LATER");
            btnYes.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCEPT_CHANGE_PASS");
            btnCancel.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btncancel2");
            btnSave.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_SAVE");

            lblPassOld.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("Cur_Password");
            lblPassConfirm.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ConfirmPassword");
            lblPassword.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_Pass_eInvoice");
        }
    }
}
