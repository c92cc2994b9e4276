/*
 * Fills the fixed text of the financial statements report from the language manager, the shared
 * company settings and the report's data object. This covers the page footer, company header,
 * signature blocks, section titles and table column headings. setLanguageControls only assigns
 * label and cell text, so it must run after the designer has created these controls and after
 * rptData holds its date text. Several signature and heading labels repeat once per statement
 * section, so chained assignments write each value to every copy. Dispose releases the designer's
 * component container before the base report.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using AccountManager;
using ValvaVio;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraReports.UI;
using Utils;
using Common = AccountManager.Common;

#endregion

namespace ValvaVio.BalanceSheet {
    /// <summary>
    /// <para>Creates the financial statements report: balance sheet, profit and loss and cash flow.</para>
    /// </summary>
    public partial class RptBalanceSheet : XtraReport {
        private void setLanguageControls()
        {
            // The {0}/{1} placeholders stay in the format string for the page-info control to fill
            // when the report renders, after the localized word for page.
            xrPageInfo1.Format = LanguageManager.Instance.getLanguage("lblPage", true) + " {0}/{1}";
            // The company name is upper-cased, and the font is set here in code, replacing
            // whatever the designer gave this label.
            xlbCompanyName.Text = Common.VarCOMPANY_NAME.ToUpper();
            xlbCompanyName.Font = new Font("Times New Roman", 12, FontStyle.Bold);

            // In a chained assignment the right-most value is evaluated once and copied into every
            // label on the line, one per signature block.
            xrLabel58.Text = xrLabel50.Text = xrLabel16.Text = xrLabel21.Text =
            xrLabel11.Text = xrLabel79.Text = LanguageManager.Instance.getLanguage("GeneralDirector", true).ToUpper();
            xrLabel57.Text = xrLabel51.Text = xrLabel15.Text = xrLabel20.Text = xrLabel10.Text = Common.VarOwnerName;
            xrLabel48.Text = xrLabel46.Text = xrLabel44.Text = xrLabel43.Text = LanguageManager.Instance.getLanguage("TIT_BTSIGN2", true).ToUpper();
            xrLabel49.Text = xrLabel17.Text = xrLabel22.Text = xrLabel42.Text = Common.VarChiefAccName;
            xrLabel53.Text = xrLabel13.Text = xrLabel18.Text = xrLabel5.Text = LanguageManager.Instance.getLanguage("txtprepared", true).ToUpper();
            // When the signature-login setting is on, the preparer line shows the logged-in user's
            // name; otherwise it shows the configured preparer name.
            xrLabel52.Text = xrLabel14.Text = xrLabel19.Text = xrLabel6.Text = Common.VarisUserSignatureUserLogin ? AccountManager.GlobalData.Instance.data.userName : Common.VarReparedName;
            // Each section's date line shows the same text from rptData, so rptData must be set
            // before this method runs.
            xrLabel34.Text = xrLabel12.Text = xrLabel8.Text = xrLabel3.Text = rptData._sDateInfo;
            xrLabel25.Text = xrLabel26.Text = xrLabel29.Text = LanguageManager.Instance.getLanguage("AUDIT_HEADER", true);
            // The currency unit is fixed to VND after the localized caption, whatever the
            // language.
            xrLabel32.Text = xrLabel24.Text = xrLabel28.Text = xrLabel30.Text = LanguageManager.Instance.getLanguage("UnitNM", true) + " : VND";

            // This is a blank date line for handwriting; {0}, {1} and {2} take the localized day,
            // month and year words.
            var sDay = "............, {0} ..... {1} ..... {2} ........";
            // For Korean the slots are reversed, so with words d, m and y the line reads "..., y
            // ... m ... d" instead of "..., d ... m ... y".
            if (Config.Instance.configData.languages == "KOR") sDay = "............, {2} ........ {1} ..... {0} .....";
            sDay = string.Format(sDay, LanguageManager.Instance.getLanguage("lblDAY", true).ToLower(), LanguageManager.Instance.getLanguage("lblMONTH", true).ToLower(), LanguageManager.Instance.getLanguage("lblYEAR", true).ToLower());

            xrLabel45.Text = xrLabel61.Text = xrLabel47.Text = xrLabel54.Text = xrLabel55.Text = sDay;
            xrLabel35.Text = LanguageManager.Instance.getLanguage("lblAuditor", true).ToUpper();

            xrLabel23.Text = LanguageManager.Instance.getLanguage("TIT_RIGHT_TOP15", true);
            xrLabel2.Text = LanguageManager.Instance.getLanguage("lblBS", true);

            // These are the column headings for the balance sheet table.
            xrTableCell20.Text = LanguageManager.Instance.getLanguage("lblITEM_NM_BS", true);
            xrTableCell21.Text = LanguageManager.Instance.getLanguage("lblcode", true);
            xrTableCell22.Text = LanguageManager.Instance.getLanguage("lbldescription", true);
            xrTableCell23.Text = LanguageManager.Instance.getLanguage("AUDIT_THIS_YEAR", true);
            xrTableCell24.Text = LanguageManager.Instance.getLanguage("AUDIT_LAST_YEAR", true);

            xrLabel27.Text = LanguageManager.Instance.getLanguage("TIT_RIGHT_TOP16", true);
            xrLabel9.Text = LanguageManager.Instance.getLanguage("TSProfitLoss", true).ToUpper();

            // The next two tables use the same keys for their headings, so changing the text
            // behind one key changes both tables.
            xrTableCell1.Text = LanguageManager.Instance.getLanguage("CASH_FLOW_ITEM", true);
            xrTableCell6.Text = LanguageManager.Instance.getLanguage("lblcode", true);
            xrTableCell7.Text = LanguageManager.Instance.getLanguage("lbldescription", true);
            xrTableCell8.Text = LanguageManager.Instance.getLanguage("AUDIT_THIS_YEAR", true);
            xrTableCell9.Text = LanguageManager.Instance.getLanguage("AUDIT_LAST_YEAR", true);

            xrLabel31.Text = LanguageManager.Instance.getLanguage("TIT_RIGHT_TOP5", true);
            xrLabel4.Text = LanguageManager.Instance.getLanguage("CASH_FLOW_TITLE", true);

            xrTableCell57.Text = LanguageManager.Instance.getLanguage("CASH_FLOW_ITEM", true);
            xrTableCell58.Text = LanguageManager.Instance.getLanguage("lblcode", true);
            xrTableCell59.Text = LanguageManager.Instance.getLanguage("lbldescription", true);
            xrTableCell60.Text = LanguageManager.Instance.getLanguage("AUDIT_THIS_YEAR", true);
            xrTableCell61.Text = LanguageManager.Instance.getLanguage("AUDIT_LAST_YEAR", true);

            xrLabel1.Text = LanguageManager.Instance.getLanguage("AUDIT_HEADER1", true);
            xrLabel7.Text = LanguageManager.Instance.getLanguage("TIT_RIGHT_TOP20", true);

            xrLabel33.Text = LanguageManager.Instance.getLanguage("AUDIT_HEADER2", true);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The designer's components are released only when disposing is true; base.Dispose
            // runs in both cases.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
