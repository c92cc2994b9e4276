/*
 * A DevExpress report whose layout comes from the designer partial; the constructor builds that
 * layout and then overwrites the account label and the page-header column captions with strings
 * looked up through LanguageManager.
 */
#region

using System.Drawing.Imaging;
using AccountManager;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Utils;

#endregion

namespace LorbeZo.Books
{
    public partial class CustomerBook : XtraReport
    {
        public CustomerBook()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the labels it writes are created there
            // and would still be null before it.
            UpdateColumnText();
        }

        /// <summary>
        /// Keys for the debit and credit captions match the names of the detail-row cells beneath
        /// them, such as preDeb and endCdt.
        /// </summary>
        private void UpdateColumnText()
        {
            // Appends " :" to the looked-up text, replacing the designer's "Account:" caption.
            lblAccount.Text = LanguageManager.Instance.getLanguage("txt_Account", true) + " :";
            lblCustomerNM.Text = LanguageManager.Instance.getLanguage("CUSTOMER_NM", true);
            lblLast.Text = LanguageManager.Instance.getLanguage("lbllastyearmoney", true);
            lblDebitLast.Text = LanguageManager.Instance.getLanguage("preDeb", true);
            lblCreditLast.Text = LanguageManager.Instance.getLanguage("preCdt", true);
            lblThis.Text = LanguageManager.Instance.getLanguage("lblthisyearmoney", true);
            lblDebitThis.Text = LanguageManager.Instance.getLanguage("Deb", true);
            lblCreditThis.Text = LanguageManager.Instance.getLanguage("Cdt", true);
            lblClosing.Text = LanguageManager.Instance.getLanguage("CLOSING", true);
            lblDebitClosing.Text = LanguageManager.Instance.getLanguage("endDeb", true);
            lblCreditClosing.Text = LanguageManager.Instance.getLanguage("endCdt", true);
        }
    }
}
