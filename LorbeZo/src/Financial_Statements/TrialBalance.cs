/*
 * Builds the trial-balance report layout, then overwrites its page-header captions with translated
 * text from the shared language manager, so printed column titles follow the current language
 * instead of the designer's English defaults.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using AccountManager;
using Utils;
 

namespace LorbeZo.Financial_Statements
{
    public partial class TrialBalance : XtraReport
    {
        public TrialBalance()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which creates the labels written here; in
            // reverse order each label field would still be null.
            UpdateColumnText();           
        }

        private void UpdateColumnText()
        {
            lblAccCD.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD", true);
            lblAccNM.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblACCTITLE_NM", true);
            lblOpening.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("OPENNING", true);

            // The same debit and credit keys are looked up again for the movement and closing
            // groups, so one translation change relabels all three pairs.
            lblPreDeb.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblDebit_Money", true);
            lblPreCdt.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("CREDIT_AMOUNT", true);

            lblIncurred.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("MOVEMENT", true);
            lblDeb.Text= BaseSingleton<LanguageManager>.Instance.getLanguage("lblDebit_Money", true);
            lblCdt.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("CREDIT_AMOUNT", true);

            lblClosing.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("CLOSING", true);
            lblEndDeb.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblDebit_Money", true);
            lblEndCdt.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("CREDIT_AMOUNT", true);
        }
    }
}
