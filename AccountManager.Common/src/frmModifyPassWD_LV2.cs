/*
 * A fixed-size modal dialog in which the user enters a new password twice; it is encrypted and
 * stored in the PASSWD_LV2 column of User_Info. The constructor builds the controls, sets the user
 * ID, applies fonts and localized texts, then wires key and click handlers. Enter in either box or
 * the OK button runs one validation path: the trimmed entries must match and be at least six
 * characters before the UPDATE runs and the dialog closes with OK. Escape or Cancel close it with
 * Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Utils;

namespace AccountManager
{
    public class frmModifyPassWD_LV2 : DevExpress.XtraEditors.XtraForm
    {
        #region Khai bao bien
        DevExpress.XtraEditors.TextEdit txtPW;
        System.Windows.Forms.Label lblPassword;
        DevExpress.XtraEditors.SimpleButton btnSavePWD;
        DevExpress.XtraEditors.SimpleButton btnCancel2;
        DevExpress.XtraEditors.TextEdit txtPWCon;
        System.Windows.Forms.Label lblPasswordCon;
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only an initial value: the constructor always overwrites it with its argument, even when
        /// that argument is null.
        /// </summary>
        private string USERID = BaseSingleton<Config>.Instance.configData.userID;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModifyPassWD_LV2));
            this.btnSavePWD = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel2 = new DevExpress.XtraEditors.SimpleButton();
            this.txtPW = new DevExpress.XtraEditors.TextEdit();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPWCon = new DevExpress.XtraEditors.TextEdit();
            this.lblPasswordCon = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtPW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPWCon.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSavePWD
            // 
            this.btnSavePWD.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnSavePWD.Appearance.Options.UseFont = true;
            this.btnSavePWD.Location = new System.Drawing.Point(144, 143);
            this.btnSavePWD.Name = "btnSavePWD";
            this.btnSavePWD.Size = new System.Drawing.Size(104, 26);
            this.btnSavePWD.TabIndex = 2;
            this.btnSavePWD.Text = "OK";
            // 
            // btnCancel2
            // 
            this.btnCancel2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnCancel2.Appearance.Options.UseFont = true;
            this.btnCancel2.DialogResult = DialogResult.Cancel;
            this.btnCancel2.Location = new System.Drawing.Point(284, 143);
            this.btnCancel2.Name = "btnCancel2";
            this.btnCancel2.Size = new System.Drawing.Size(104, 26);
            this.btnCancel2.TabIndex = 3;
            this.btnCancel2.Text = "Cancel";
            // 
            // txtPW
            // 
            this.txtPW.Location = new System.Drawing.Point(144, 67);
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
            this.lblPassword.Location = new System.Drawing.Point(2, 63);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(140, 29);
            this.lblPassword.TabIndex = 5;
            this.lblPassword.Text = "Gõ mật khẩu";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPWCon
            // 
            this.txtPWCon.Location = new System.Drawing.Point(144, 105);
            this.txtPWCon.Name = "txtPWCon";
            this.txtPWCon.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPWCon.Properties.Appearance.Options.UseFont = true;
            this.txtPWCon.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPWCon.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtPWCon.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPWCon.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtPWCon.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPWCon.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtPWCon.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtPWCon.Properties.MaxLength = 50;
            this.txtPWCon.Properties.PasswordChar = '*';
            this.txtPWCon.Size = new System.Drawing.Size(244, 20);
            this.txtPWCon.TabIndex = 1;
            // 
            // lblPasswordCon
            // 
            this.lblPasswordCon.BackColor = System.Drawing.Color.Transparent;
            this.lblPasswordCon.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblPasswordCon.ForeColor = System.Drawing.Color.White;
            this.lblPasswordCon.Location = new System.Drawing.Point(2, 101);
            this.lblPasswordCon.Name = "lblPasswordCon";
            this.lblPasswordCon.Size = new System.Drawing.Size(140, 29);
            this.lblPasswordCon.TabIndex = 5;
            this.lblPasswordCon.Text = "Gõ lại mật khẩu";
            this.lblPasswordCon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmModifyPassWD_LV2
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::AccountManager.Properties.Resources.login1;
            this.ClientSize = new System.Drawing.Size(402, 182);
            this.Controls.Add(this.btnSavePWD);
            this.Controls.Add(this.btnCancel2);
            this.Controls.Add(this.lblPasswordCon);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPWCon);
            this.Controls.Add(this.txtPW);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmModifyPassWD_LV2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.txtPW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPWCon.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        public frmModifyPassWD_LV2(string _USERID)
        {
            this.InitializeComponent();
            USERID = _USERID;
            this.Init();
            this.registEvent();
            this.setLanguageforControls();
        }
        private void Init()
        {
            Common.SetFont(this);
            this.txtPW.Focus();
        }
        private void registEvent()
        {
            // KeyPreview is set in InitializeComponent, so this handler sees Escape before the
            // focused editor does, and Escape closes the dialog from any control.
            this.KeyDown += new KeyEventHandler(frmTransferMoney_KeyDown);
            this.txtPW.KeyDown += new KeyEventHandler(txtPW_KeyDown);
            // Both boxes share one handler, so Enter in either one submits.
            this.txtPWCon.KeyDown += new KeyEventHandler(txtPW_KeyDown);
            this.btnSavePWD.Click += new EventHandler(btnSavePWD_Click);
        }
        private void frmTransferMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                DialogResult = DialogResult.Cancel;
        }
        private void setLanguageforControls()
        {
            lblPassword.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblPassword", true);
            lblPasswordCon.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblPasswordCon", true);
            //Button
            btnSavePWD.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnOK", true);
            btnCancel2.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TSClose", true);
        }
        private void txtPW_KeyDown(object sender, KeyEventArgs e)
        {
            // The save handler ignores its sender and arguments, so passing nulls is harmless.
            if (e.KeyCode == Keys.Return)
                btnSavePWD_Click(null, null);
        }
        private void btnSavePWD_Click(object sender, EventArgs e)
        {
            // Trimming drops leading and trailing spaces, so "  secret1 " is stored as "secret1".
            string pass = txtPW.Text.Trim();
            string passCon = txtPWCon.Text.Trim();
            // The match check comes first: "abc" against "abcd" shows the mismatch message, while
            // "abc" against "abc" reaches the length message.
            if (!pass.Equals(passCon))
            {
                MessageBox.Show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_WRONG_PWD", true),
                    BaseSingleton<LanguageManager>.Instance.getLanguage("Confirm", true), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (pass.Length < 6 || passCon.Length < 6)
            {
                MessageBox.Show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgPWLength", true),
                    BaseSingleton<LanguageManager>.Instance.getLanguage("Confirm", true), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                AriaSecurity.AriaProvider ariaProvider = new AriaSecurity.AriaProvider();
                string sql = @"UPDATE User_Info SET PASSWD_LV2 = '{0}'  WHERE  COMPANY_CD = '{1}' AND USERID = '{2}' ;";
                // Single quotes are doubled so no value can end its SQL string literal early, and
                // a null value becomes an empty string.
                sql = String.Format(sql, (ariaProvider.EncryptToString(pass) ?? "").Replace("'", "''"),
                    (BaseSingleton<Config>.Instance.configData.companyCD ?? "").Replace("'", "''"), (USERID ?? "").Replace("'", "''"));
                BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Manager);
                // Setting DialogResult closes the modal dialog, and this happens only after
                // executeTable returns.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
