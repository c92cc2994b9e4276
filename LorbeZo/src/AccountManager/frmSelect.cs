/*
 * Shows a language-choice dialog with five radio buttons whose captions, like the two buttons',
 * come from the LanguageManager singleton. Clicking a radio button records the configured language
 * in preCultureName and immediately passes that button's culture code to Common.SetCountry. Enter
 * on a radio button acts as OK, which sets DialogResult; the close button just closes the form.
 */
#region (1) using문
using System;
using System.Windows.Forms;


using Utils;

using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
#endregion

namespace AccountManager
{
    public partial class frmSelect : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set on each radio click from Config's languages value, read before SetCountry runs, so
        /// it holds what the config had just before that click's change.
        /// </summary>
        public String preCultureName = string.Empty;

        public frmSelect()
        {
            // Controls must exist before SetFont, event wiring and caption loading touch them.
            InitializeComponent();
            Common.SetFont(this);
            RegistEvents();
            UPdateUI();
        }

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, base.LookAndFeel);
        }

        #region (13) 이벤트 등록
        private void RegistEvents()
        {
            // Idle fires once the message queue empties after the form appears, so the handler
            // runs after the form is shown.
            Application.Idle += new EventHandler(Application_Idle);

            rbtn_KOR.Click += new EventHandler(rbtn_Click);
            rbtn_VIET.Click += new EventHandler(rbtn_Click);
            rbtn_ENG.Click += new EventHandler(rbtn_Click);
            rbtn_JAPAN.Click += new EventHandler(rbtn_Click);
            rbtn_CHINA.Click += new EventHandler(rbtn_Click);

            rbtn_KOR.KeyDown += new KeyEventHandler(rbtn_KeyDown);
            rbtn_VIET.KeyDown += new KeyEventHandler(rbtn_KeyDown);
            rbtn_ENG.KeyDown += new KeyEventHandler(rbtn_KeyDown);
            rbtn_JAPAN.KeyDown += new KeyEventHandler(rbtn_KeyDown);
            rbtn_CHINA.KeyDown += new KeyEventHandler(rbtn_KeyDown);

            btnOK.Click += new EventHandler(btnOK_Click);
            btnclose.Click += new EventHandler(btnclose_Click);
        }
        #endregion

        #region (12) UPdateUI
        private void UPdateUI()
        {
            rbtn_KOR.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblKOR", true);
            rbtn_VIET.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblVIET", true);
            rbtn_ENG.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblENG", true);
            rbtn_JAPAN.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblJAPAN", true);
            rbtn_CHINA.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblCHINA", true);
            btnOK.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnOK", true);
            btnclose.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnclose", true);
        }
        #endregion

        #region (14) Application_Idle - onLoad
        private void Application_Idle(object sender, EventArgs e)
        {
            btnOK.Focus();
            // Unsubscribing makes the focus step one-shot; a new delegate removes the original
            // because delegates compare equal by target and method.
            Application.Idle -= new EventHandler(Application_Idle);
        }
        #endregion

        #region (15) OnClosed
        protected override void OnClosed(EventArgs e)
        {
            // Disposes the form as soon as it is closed.
            base.Dispose();
        }
        #endregion

        #region (01) rbtn_KeyDown
        private void rbtn_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Enter matches; KeyData includes modifiers, so Shift+Enter is ignored.
            if (e.KeyData == Keys.Enter) btnOK.PerformClick();
        }
        #endregion

        #region (02) EventHandler
        private void btnOK_Click(object sender, EventArgs e)
        {
            // When shown with ShowDialog, setting DialogResult ends the dialog and returns OK to
            // the caller.
            this.DialogResult = DialogResult.OK;
        }
        
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void rbtn_Click(object sender, EventArgs e)
        {
            string objName = (sender as RadioButton).Name;
            preCultureName = Utils.BaseSingleton<Config>.Instance.configData.languages;

            string cultureType = string.Empty;
            // A name matching no case leaves cultureType empty, and that empty string is still
            // passed to SetCountry.
            switch (objName)
            {
                case "rbtn_KOR": cultureType = "KOR"; break;
                case "rbtn_VIET": cultureType = "VIET"; break;
                case "rbtn_ENG": cultureType = "ENG"; break;
                case "rbtn_JAPAN": cultureType = "JAPAN"; break;
                case "rbtn_CHINA": cultureType = "CHINA"; break;
            }
            
            Common.SetCountry(cultureType);
          
        }
        #endregion

    }
}
