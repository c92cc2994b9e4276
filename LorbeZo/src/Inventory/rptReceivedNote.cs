/*
 * Fills a landscape A4 received-note report laid out by the designer partial. The constructor
 * builds the controls, hooks BeforePrint, sets captions from LanguageManager and turns the total
 * cell into a summed AMOUNT_CC field. At print time, header labels are copied by column position
 * from a DataView data source.
 */
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using AccountManager;
using System.Data.SqlTypes;
using Utils;




namespace LorbeZo.Inventory
{
    public partial class rptReceivedNote : DevExpress.XtraReports.UI.XtraReport
    {
       
        public rptReceivedNote()
        {
            InitializeComponent();
            this.BeforePrint += new PrintEventHandler(rptReceivedNote_BeforePrint);
            // Runs after InitializeComponent because it writes to the labels created there,
            // replacing their designer text.
            InitCulumnData();
            
            // The total cell sits in GroupFooter1 and sums the AMOUNT_CC column of the detail
            // rows.
            this.SetSummary(tcAMOUNT_SUM, "AMOUNT_CC");
        }

        
        /// <summary>
        /// The cast throws InvalidCastException if DataSource is not a DataView. An empty view
        /// leaves every header label with its designer text.
        /// </summary>
        void rptReceivedNote_BeforePrint(object sender, PrintEventArgs e)
        {
            // Load Data From Binding Source into Controls
            DataView data = (DataView)DataSource;
            // Fills the header labels from the first row of the view, replacing any earlier text.
            foreach (DataRowView rowView in data)
            {
                DataRow tr = rowView.Row;
                // Columns are read by position, so the query must return at least 28 columns in a
                // fixed order (3, 4, 24–27). Reordering the query shifts these labels or throws
                // IndexOutOfRangeException.
                lblWarehouseData.Text = tr.ItemArray[3].ToString();
                lblWHAddrData.Text = tr.ItemArray[4].ToString();
                lblFullnameText.Text = tr.ItemArray[24].ToString();
                lblInvoiceData.Text = tr.ItemArray[25].ToString();
                lblVATDateText.Text = tr.ItemArray[26].ToString();
                lblDate.Text = tr.ItemArray[27].ToString();
                break;
            }
        }
        private void SetSummary(XRTableCell cell, string dataMember)
        {
            XRSummary summary = new XRSummary();
            // A null data source makes the binding use the report's own DataSource.
            cell.DataBindings.Add("Text", null, dataMember);
            // Prints a thousands separator and up to two decimals. For example, 1234.5 becomes
            // "1,234.5" and 1234 becomes "1,234".
            summary.FormatString = "{0:#,##0.##}";
            summary.IgnoreNullValues = true;
            // The sum restarts for each group, not for each page.
            summary.Running = SummaryRunning.Group;
            cell.Summary = summary;
        }

        public void InitCulumnData()
        {
            // Field titles get a trailing colon. Column headers, starting at lblrecTitle, do not.
            lblFullnameTitle.Text = LanguageManager.Instance.getLanguage("rpt_txtclient_03", true) + ":";
            lblDateTitle.Text = LanguageManager.Instance.getLanguage("DATE", true) + ":";
            lblWarehouseTitle.Text = LanguageManager.Instance.getLanguage("lblstockname", true) + ":";
            lblWHAddrTitle.Text = LanguageManager.Instance.getLanguage("TWareHouseAddress", true) + ":";
            lbl_InvoiceNo.Text = LanguageManager.Instance.getLanguage("TRedInvoiceNo", true) + ":";
            lbl_RecvCommentTitle.Text = LanguageManager.Instance.getLanguage("OF", true) + ":";


            lblrecTitle.Text = LanguageManager.Instance.getLanguage("STT", true);
            lblobjectInfoTitle.Text = LanguageManager.Instance.getLanguage("TObjectInfo", true);
            lblcodeTitle.Text = LanguageManager.Instance.getLanguage("lblcode", true);
            lblUnitTitle.Text = LanguageManager.Instance.getLanguage("lblUNIT", true);
            lblQuantityTitle.Text = LanguageManager.Instance.getLanguage("lblQUANTITY", true);
            lblvoucherTitle.Text = LanguageManager.Instance.getLanguage("TInvoucher", true);
            lblpostestoreTitle.Text = LanguageManager.Instance.getLanguage("TPostestore", true);
            lblunitPriceTitle.Text = LanguageManager.Instance.getLanguage("lblUNITCOST", true);
            lblamountTitle.Text = LanguageManager.Instance.getLanguage("rpt_txtamount", true);
            xrTotalNM.Text = LanguageManager.Instance.getLanguage("ALL_TOTAL", true);
            lblTotalAmoutTitle.Text = LanguageManager.Instance.getLanguage("TTotalAmount", true) + ":";
            lblAttachTitle.Text = LanguageManager.Instance.getLanguage("TAttachNo", true) + ":";
            lblYearTitle.Text = LanguageManager.Instance.getLanguage("lblYEAR", true);
            lblMonthTitle.Text = LanguageManager.Instance.getLanguage("lblMONTH", true);
            lblDayTitle.Text = LanguageManager.Instance.getLanguage("lblDAY", true);
         }
    }
}
