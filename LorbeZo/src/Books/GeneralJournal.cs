/*
 * Lays out the general journal report from the designer code, then replaces the page-header
 * captions with text looked up through LanguageManager. The constructor must call
 * InitializeComponent before UpdateColumnText, because the labels that UpdateColumnText writes are
 * created there.
 */
using AccountManager;
using Utils;
using System.Drawing.Printing;

namespace LorbeZo.Books
{
    public partial class GeneralJournal : DevExpress.XtraReports.UI.XtraReport
    {
        public GeneralJournal()
        {
            InitializeComponent();
            UpdateColumnText();
        }
        private void UpdateColumnText()
        {

            // The looked-up text gets " :" appended and replaces the designer's "Account:"
            // caption.
            lblAccount.Text = LanguageManager.Instance.getLanguage("txt_Account", true) + " :";
            lblUnit.Text = LanguageManager.Instance.getLanguage("lblUNIT", true);
            lblEnteredDate.Text = LanguageManager.Instance.getLanguage("INSERT_YMD", true);
            lblDocument.Text = LanguageManager.Instance.getLanguage("lblCHITNUMBER", true);
            // This uses the same key as lblDocument, so both header cells show the same caption.
            lblNumberSign.Text = LanguageManager.Instance.getLanguage("lblCHITNUMBER", true);
            lblChitYMD.Text = LanguageManager.Instance.getLanguage("CHIT_YMD1", true);
            lblDescription.Text = LanguageManager.Instance.getLanguage("lblSUMMARY", true);
            lblPosted.Text = LanguageManager.Instance.getLanguage("POSTED", true);
            lblLineNo.Text = LanguageManager.Instance.getLanguage("LINE_NO", true);
            lblNumberSignofReciprocal.Text = LanguageManager.Instance.getLanguage("CRSP_ACC_CD", true);
            lblAmount.Text = LanguageManager.Instance.getLanguage("SUPPLY_NUM", true);
            lblDebit.Text = LanguageManager.Instance.getLanguage("DEBIT", true);
            lblCredit.Text = LanguageManager.Instance.getLanguage("CREDIT", true);
        }
    }
}
