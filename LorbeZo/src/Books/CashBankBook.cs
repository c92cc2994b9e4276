/*
 * Builds a landscape ledger report whose layout comes from the designer part of this class. The
 * constructor first creates that layout, then replaces the page-header and account captions with
 * text looked up by key through the shared language manager singleton, so the captions follow the
 * current language.
 */
using DevExpress.XtraReports.UI;
using System.Windows.Forms;

namespace LorbeZo.Books
{
    public partial class CashBankBook : XtraReport
    {
        #region Ctor

        public CashBankBook()
        {
            InitializeComponent();
            // This must come after InitializeComponent. The labels are null until that call
            // creates them, and running it afterwards would overwrite the looked-up captions with
            // the designer's own text.
            UpdateColumnText();
        }

        #endregion

        #region Methods

        private void UpdateColumnText()
        {
            // Only this caption gets " :" appended; the others use the lookup result as is.
            lblAccount.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("txt_Account", true) + " :";
            lblDateRecorder.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("INSERT_YMD", true);
            lblDocument.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblCHITNUMBER", true);
            lblNumberSign.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblCHITNUMBER", true);
            lblChitYMD.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("CHIT_YMD1", true);
            lblDescription.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblSUMMARY", true);
            lblCorrespondingAccount.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("CRSP_ACC_CD", true);
            lblAmount.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("SUPPLY_NUM", true);
            lblReceiptAmount.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("DEBIT", true);
            lblPaymentAmount.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("CREDIT", true);
            lblBalanceAmount.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("BALANCE", true);
            lblNote.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblNote", true);
        }

        #endregion
    }
}
