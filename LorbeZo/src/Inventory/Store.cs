/*
 * Builds the A4 store report layout, then replaces the designer's fixed caption texts with strings
 * looked up by key from the shared LanguageManager instance.
 */
using System.Windows.Forms;

using DevExpress.XtraReports.UI;
using Utils;
using DevExpress.Utils;

namespace LorbeZo.Inventory {
    public partial class Store : DevExpress.XtraReports.UI.XtraReport {
        
        public Store() {
            InitializeComponent();
            // This must run after InitializeComponent, which creates the label objects written
            // here; before that, the fields are null.
            UpdateColumnText();
        }

        private void UpdateColumnText() {
            // Only this caption gets " :", since it sits directly left of the printed store code
            // and name.
            lblStore.Text            = BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblstore_nm", true) + " :";
            lblStoreKindNM.Text      = BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("StoreKindNM", true);
            lblContactNM.Text        = BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("ContactNM", true);
            lblRemark.Text           = BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("REMARK", true);
            lblContactTel.Text       = BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblTEL", true);
            lblStoreAddress.Text     = BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblADDR1", true);
        }

    }
}
