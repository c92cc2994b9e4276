/*
 * Lays out a fixed-asset report: the constructor builds the designer controls, replaces the header
 * captions with text from the language manager, renames the origin-country cell by the configured
 * language, and gives two footer cells running group totals. InitializeComponent must run first,
 * because every later step writes to controls it creates.
 */
using DevExpress.XtraReports.Parameters;
using AccountManager;
using Utils;
namespace LorbeZo.FixedAssets
{
    public partial class FixedAsset_Book :DevExpress.XtraReports.UI.XtraReport
    {
        public FixedAsset_Book()
        {
            InitializeComponent();
            this.UpdateColumnText();
            // Only the cell's Name changes; a languages value of "en", for example, gives
            // "CULTURE_NM_en".
            this.CULTURE_NM.Name = "CULTURE_NM_" + BaseSingleton<AccountManager.Config>.Instance.configData.languages;

            // The footer reuses the detail cells' data member names, including the spelling
            // "ACCU_MOENY", so each total sums the same field as its column.
            this.SetSummary(this.xrTableCell7, "ACQ_MONEY");
            this.SetSummary(this.xrTableCell10, "ACCU_MOENY");
        }

        /// <summary>
        /// Binds the cell's Text to dataMember with a null data source and attaches a summary. The
        /// format "#,###.##" turns 1234567.5 into "1,234,567.5", and a total of zero prints as an
        /// empty string. Null values are skipped rather than counted.
        /// </summary>
        private void SetSummary(DevExpress.XtraReports.UI.XRTableCell cell, string dataMember)
        {
            DevExpress.XtraReports.UI.XRSummary summary = new DevExpress.XtraReports.UI.XRSummary();
            cell.DataBindings.Add("Text", null, dataMember);
            summary.FormatString = "{0:#,###.##}";
            summary.IgnoreNullValues = true;
            // The running range is Group, so the total is computed per group and printed in
            // GroupFooter1.
            summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;

            cell.Summary = summary;
        }

        private void UpdateColumnText()
        {
            // Each caption is looked up by key. The debit and credit document headings reuse the
            // same keys, so both sides always show identical text.
            this.lblDebit.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("DebitFAACC", true);
            this.lblDepreciationFA.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_DepFixed", true);
            this.lblCredit.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("CreditFAACC", true);
            this.lblDocumentDebit.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblChitInfo", true);
            this.lblNumberSignDebit.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblCHITNUMBER", true);
            this.lblDateDebit.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_YMD1", true);

            this.lblFANM.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("FA_NM", true);
            this.lblCountry.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("CountryOfOrigin", true);
            this.lblUseYMD.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("USE_YMD", true);
            this.lblQuantity.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY", true);
            this.lblAcqMoney.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACQMONEY", true);
            this.lblDepreciation.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("Depreciation", true);
            this.lblRate.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("RATIO", true);
            this.lblMonthAmount.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("DEPMONTHMONEY", true);
            this.lblAccuMoney.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCUMONEY", true);
            this.lblDocumentCredit.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblChitInfo", true);
            this.lblNumberSignCredit.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblCHITNUMBER", true);
            this.lblDateCredit.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_YMD1", true);
            this.lblReasonSell.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ReasonSell", true);

            this.xrTableCell6.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblSumAccMoney", true);
        }
        private void FixedAsset_Book_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

        }

    }
}
