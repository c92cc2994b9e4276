/*
 * Asks the user to choose between the rbt_A4 and rbt_A5 print options. Clicking Apply raises
 * eSelectType with true for rbt_A4 and false otherwise, then closes the dialog with OK.
 */
using System;
using System.Windows.Forms;

namespace ValvaVio
{
    public partial class frmPreviewTypeSelectChitNo : Form
    {
        public delegate void SelectType(bool bType);
        public event SelectType eSelectType;

        public frmPreviewTypeSelectChitNo(bool OnlyPrintA4 = false)
        {
            InitializeComponent();
            setLanguageforControls();
            // rbt_A4 is already checked by setLanguageforControls, so disabling rbt_A5 leaves true
            // as the only possible result.
            if(OnlyPrintA4) {
                rbt_A5.Enabled = false;
            }
        }
        private void setLanguageforControls()
        {
            rbt_A4.Checked = true;
            this.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("REPORT_PREVIEW_TYPE", true);
            btn_Apply.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("Confirm", true);
            btn_Close.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("TSClose", true);
        }
        private void btn_Event_Click(object sender, EventArgs e)
        {
            if (rbt_A4.Checked)
            {
                // Invoke throws NullReferenceException when eSelectType has no handler, so
                // subscribe before the dialog is shown.
                eSelectType.Invoke(true);
            }
            else
            {
                eSelectType.Invoke(false);
            }

            // OK separates Apply from btn_Close, which ends the dialog with Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
