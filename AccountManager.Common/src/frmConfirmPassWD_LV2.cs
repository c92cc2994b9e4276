/*
 * A modal prompt that sets DialogResult to OK when the typed second-level password matches the
 * stored one. The check reads PASSWD_LV2 for the configured company and user, but only for rows
 * where IS_FIRM_BANKING is '1' or '2'. It encrypts the typed text with AriaProvider and compares
 * the two strings. Escape and the cancel button give Cancel. Enter in the password box runs the
 * same check as the OK button, so callers only need to read DialogResult after ShowDialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using AriaSecurity;
using DevExpress.XtraEditors;
using Utils;

namespace AccountManager
{
    public class frmConfirmPassWD_LV2 : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.TextEdit txtPW;
        private System.Windows.Forms.Label lblPassword;
        private DevExpress.XtraEditors.SimpleButton btnCheckingPWD;
        private DevExpress.XtraEditors.SimpleButton btnCancel2;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first, because the font setup, the handler wiring and the
        /// captions all touch controls it creates.
        /// </summary>
        public frmConfirmPassWD_LV2()
        {
            InitializeComponent();
            this.Init();
            this.registEvent();

            setLanguageforControls();
        }
        #region Events
        private void Init()
        {
            Common.SetFont(this);
        }
        private void registEvent()
        {
            // KeyPreview is set in the designer, so this form-level handler sees Escape even while
            // txtPW has focus.
            this.KeyDown += new KeyEventHandler(frmTransferMoney_KeyDown);
            txtPW.KeyDown += new KeyEventHandler(txtPW_KeyDown);
            btnCheckingPWD.Click += new EventHandler(btnCheckingPWD_Click);            
        }
        private void frmTransferMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                DialogResult = DialogResult.Cancel;
        }
        #endregion
        #region Functions
        private void setLanguageforControls()
        {
            lblPassword.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("EBanking_Pass", true);
            btnCheckingPWD.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnOK", true);
            btnCancel2.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TSClose", true);
        }
        private void txtPW_KeyDown(object sender, KeyEventArgs e)
        {
            // The handler is reused with null arguments, which is fine because it never reads
            // sender or e.
            if (e.KeyCode == Keys.Return)
                btnCheckingPWD_Click(null, null);
        }
        private void btnCheckingPWD_Click(object sender, EventArgs e)
        {

            // For this one company code no query runs and OK is returned at once.
            if (BaseSingleton<Config>.Instance.configData.companyCD == "1483")
                DialogResult = DialogResult.OK;
            else
            {
                string sSQL = "SELECT "
                            + "PASSWD_LV2 "
                            + "FROM "
                            + "User_Info "
                            + "WHERE "
                            + "(IS_FIRM_BANKING = '1' OR IS_FIRM_BANKING = '2') "
                            + "AND COMPANY_CD = '{0}' "                            
                            + "AND USERID = '{1}' "
                            + ";";
                // Both values pass through EscapeSql before formatting, so a quote inside them
                // stays within the literal.
                sSQL = string.Format(sSQL, EscapeSql(BaseSingleton<Config>.Instance.configData.companyCD), EscapeSql(BaseSingleton<Config>.Instance.configData.userID));

                // When the result is null, no message appears and DialogResult is left unset, so a
                // modal dialog stays open.
                DataTable CheckingTable = BaseSingleton<Net_Procedur>.Instance.executeTable(sSQL, Net_DB.Net_DB_Manager);

                if (CheckingTable != null)
                {
                    // Zero rows means no firm-banking record for this user. A permission message
                    // is shown, DialogResult is left unchanged, and the dialog stays open.
                    if (CheckingTable.Rows.Count > 0)
                    {
                        AriaProvider provider = new AriaProvider();
                        // Only the first row is compared, and the comparison is between the
                        // encrypted form of the typed text and the stored string.
                        if (provider.EncryptToString(txtPW.Text) == CheckingTable.Rows[0]["PASSWD_LV2"].ToString())
                            DialogResult = DialogResult.OK;
                        else
                        {
                            MessageBox.Show(BaseSingleton<LanguageManager>.Instance.getLanguage("ERR_LOGIN_PWD2", true),
                                                BaseSingleton<LanguageManager>.Instance.getLanguage("Confirm", true),
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // A wrong password closes a modal dialog with Cancel instead of
                            // letting the user try again.
                            DialogResult = DialogResult.Cancel;
                        }
                        provider = null;
                    }
                    else
                        MessageBox.Show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoHavePermission", true), BaseSingleton<LanguageManager>.Instance.getLanguage("Confirm", true), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                CheckingTable = null;
            }
        }

        /// <summary>
        /// Doubles each single quote, so O'Neil becomes O''Neil. Null is returned as null, and
        /// string.Format then inserts it as empty text, so the query matches against ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region Auto generated code
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// The designer gives btnCancel2 DialogResult.Cancel, so a click closes the dialog without
        /// any handler. txtPW masks input with '*' and accepts at most 50 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfirmPassWD_LV2));
            this.btnCheckingPWD = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel2 = new DevExpress.XtraEditors.SimpleButton();
            this.txtPW = new DevExpress.XtraEditors.TextEdit(); 
            this.lblPassword = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtPW.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCheckingPWD
            // 
            this.btnCheckingPWD.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnCheckingPWD.Appearance.Options.UseFont = true;
            this.btnCheckingPWD.Location = new System.Drawing.Point(206, 92);
            this.btnCheckingPWD.Name = "btnCheckingPWD";
            this.btnCheckingPWD.Size = new System.Drawing.Size(104, 26);
            this.btnCheckingPWD.TabIndex = 1;
            this.btnCheckingPWD.Text = "OK";
            // 
            // btnCancel2
            // 
            this.btnCancel2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnCancel2.Appearance.Options.UseFont = true;
            this.btnCancel2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel2.Location = new System.Drawing.Point(346, 92);
            this.btnCancel2.Name = "btnCancel2";
            this.btnCancel2.Size = new System.Drawing.Size(104, 26);
            this.btnCancel2.TabIndex = 2;
            this.btnCancel2.Text = "Cancel";
            // 
            // txtPW
            // 
            this.txtPW.Location = new System.Drawing.Point(206, 56);
            this.txtPW.Name = "txtPW";
            this.txtPW.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPW.Properties.Appearance.Options.UseFont = true;
            this.txtPW.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPW.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtPW.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPW.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtPW.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPW.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtPW.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtPW.Properties.MaxLength = 50;
            this.txtPW.Properties.PasswordChar = '*';
            this.txtPW.Size = new System.Drawing.Size(244, 20);
            this.txtPW.TabIndex = 0;

            // 
            // lblPassword
            // 
            this.lblPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblPassword.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblPassword.ForeColor = System.Drawing.Color.White;
            this.lblPassword.Location = new System.Drawing.Point(2, 52);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(198, 29);
            this.lblPassword.TabIndex = 5;
            this.lblPassword.Text = "Xác nhận mật khẩu";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmConfirmPassWD_LV2
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AccountManager.Properties.Resources.login1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(468, 130);     
            this.Controls.Add(this.btnCheckingPWD);
            this.Controls.Add(this.btnCancel2);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPW);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfirmPassWD_LV2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.txtPW.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion



    }
}
