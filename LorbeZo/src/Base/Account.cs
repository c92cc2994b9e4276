/*
 * Lays out a landscape A4 report of account codes with names in five languages, then replaces the
 * header captions with text from the shared language manager.
 */
using DevExpress.XtraReports.UI;
using Utils;

namespace LorbeZo.Base
{
    public partial class Account : DevExpress.XtraReports.UI.XtraReport
    {
        public Account()
        {
            // Must run first, because it creates the labels that UpdateColumnText writes to.
            InitializeComponent();

            UpdateColumnText();

        }

        private void UpdateColumnText()
        {

            // Only the six column-header labels are relabelled here; the title, detail cells and
            // footer keep their designer text.
            lblAccCD.Text = BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("ACC_CD", true);

            lblKor.Text = BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblKOR", true);
            lblEng.Text = BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblENG", true);
            lblViet.Text = BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblVIET", true);
            lblJapan.Text = BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblJAPAN", true);
            lblChina.Text = BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblCHINA", true);

        }
    }
}
