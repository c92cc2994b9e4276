/*
 * Lets the user look up a bank by its code or its name. The constructor localises the captions and
 * wires the events. The Inquiry click builds a substring query over bank_branch_info and binds the
 * result to the grid. Select, or a double-click on the grid, sets DialogResult only when a real
 * data row is focused. ShowForm blocks on ShowDialog and then reads the focused row from the same
 * grid view, so it relies on the grid still holding the last search's rows after the dialog
 * closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utils;

namespace AccountManager.Forms.TransferOnline
{
    /// <summary>
    /// Tìm ngân hàng trong nước: searches the Vietnamese bank branches (bank_branch_info, manager DB)
    /// by CITAD code or bank name. ShowForm returns the chosen row (CITAD_CODE,
    /// VIETNAM_CITAD_BANK_NAME, ...) after Select, null after Cancel. The flag only names the
    /// transfer (fund transfer or domestic wire) in the caption; both search the same list.
    /// </summary>
    public partial class frmTransferOnline_Domestic_SearchBank : DevExpress.XtraEditors.XtraForm
    {
        public frmTransferOnline_Domestic_SearchBank(bool bFundTransfer)
        {
            InitializeComponent();

            this.Text = LanguageManager.Instance.getLanguage(bFundTransfer ? "FundTransfer" : "DomesticWireTransfer");
            gpMain.Text = LanguageManager.Instance.getLanguage("BankCodeInquiry");
            // The item values 0 and 1 match the SelectedIndex tests in btnInquiry_Click: index 0
            // filters on CITAD_CODE and index 1 on VIETNAM_CITAD_BANK_NAME, and the dialog starts
            // on the name search.
            rgSearchBy.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(0, LanguageManager.Instance.getLanguage("lblBank_CD")));
            rgSearchBy.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(1, LanguageManager.Instance.getLanguage("BANK_NAME")));
            rgSearchBy.SelectedIndex = 1;
            btnInquiry.Text = LanguageManager.Instance.getLanguage("inquiry");
            // The literal "(H)" is removed from the localized caption before it is shown.
            btnselect.Text = LanguageManager.Instance.getLanguage("btnselect").Replace("(H)", "");
            btnCancel.Text = LanguageManager.Instance.getLanguage("btncancel2");

            btnInquiry.Click += new EventHandler(btnInquiry_Click);
            btnselect.Click += new EventHandler(btnselect_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            txtSearch.KeyDown += new KeyEventHandler(txtSearch_KeyDown);
            // A double-click runs the same handler as Select, so it also closes the dialog only
            // when a data row is focused.
            grdView.DoubleClick += new EventHandler(btnselect_Click);
        }

        void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts the search directly; btnInquiry_Click does not use the null sender and
            // args.
            if (e.KeyCode == Keys.Return) btnInquiry_Click(null, null);
        }

        void btnInquiry_Click(object sender, EventArgs e)
        {
            // Quotes and backslashes are doubled first and then all spaces are removed, so "Ngan
            // Hang A's" becomes "NganHangA''s". The query also strips spaces from the column with
            // REPLACE, so spacing differences on either side don't prevent a match.
            string sText = EscapeSqlLiteral(txtSearch.Text).Replace(" ", "").Trim();
            // Input made only of spaces ends up empty and gets the same prompt as no input, worded
            // for a code or a name according to the selected radio item.
            if (sText == "")
            {
                if (rgSearchBy.SelectedIndex == 0) BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("msgInputBankCode"), Utils.MessageBoxExButton.OK);
                else BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("msgInputBankName"), Utils.MessageBoxExButton.OK);
                return;
            }

            // This is a substring match on the chosen column that leaves out rows flagged ISDEL =
            // '1' and orders by code. A search that matches nothing returns an empty table, which
            // still replaces the rows the grid showed before.
            string query = "SELECT TRIM(CITAD_CODE) AS CITAD_CODE, TRIM(VIETNAM_CITAD_BANK_NAME) AS VIETNAM_CITAD_BANK_NAME, TRIM(Bank_Name) AS Bank_Name "
                         + " FROM bank_branch_info "
                         + " WHERE ISDEL <> '1' AND REPLACE(" + (rgSearchBy.SelectedIndex == 0 ? "CITAD_CODE" : "VIETNAM_CITAD_BANK_NAME") + ",' ','') LIKE '%" + sText + "%' "
                         + " ORDER BY CITAD_CODE; ";
            try
            {
                DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(query, Net_DB.Net_DB_Manager);
                gridControl.DataSource = dt;
                // The grid creates its columns from the DataTable when it is bound, so captions
                // and read-only state are set after binding. Columns are matched by the aliased
                // field names from the SELECT.
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in grdView.Columns)
                {
                    column.OptionsColumn.AllowEdit = false;
                    if (column.FieldName == "CITAD_CODE") column.Caption = LanguageManager.Instance.getLanguage("lblBank_CD");
                    else if (column.FieldName == "VIETNAM_CITAD_BANK_NAME") column.Caption = LanguageManager.Instance.getLanguage("BANK_NAME");
                    else if (column.FieldName == "Bank_Name") column.Caption = LanguageManager.Instance.getLanguage("lblADDR1");
                }
            }
            catch (Exception ex)
            {
                // A failed query only shows the exception text, and the grid keeps whatever it
                // held before.
                MessageBox.Show(ex.Message);
            }
        }

        void btnselect_Click(object sender, EventArgs e)
        {
            // An empty grid or a focused group row gives a negative handle or no DataRow, so the
            // dialog stays open and a message is shown instead.
            if (grdView.FocusedRowHandle >= 0 && grdView.GetDataRow(grdView.FocusedRowHandle) != null)
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
            BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("msgNoSelectData"), Utils.MessageBoxExButton.OK);
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Null becomes an empty string, so the caller's Replace and Trim never see null.
            return (value ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Shows the dialog modally; returns the focused row after Select, null after Cancel.
        /// </summary>
        public DataRow ShowForm()
        {
            ShowDialog();
            // The focused row is read after the dialog has closed; ShowDialog does not dispose the
            // form, so the grid's data is still available here.
            if (this.DialogResult == DialogResult.OK && grdView.FocusedRowHandle >= 0)
                return grdView.GetDataRow(grdView.FocusedRowHandle);
            return null;
        }
    }
}
