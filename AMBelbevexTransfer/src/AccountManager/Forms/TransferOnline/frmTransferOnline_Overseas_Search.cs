/*
 * Runs a modal search dialog for overseas bank records in the bank_abbroad_info table and hands
 * back the single row the user picks. Load fills two small lookup lists: one chooses whether
 * countries are listed by name or by code, the other whether the typed text is matched against the
 * bank code or the bank name. Changing the first list re-queries the country dropdown, and the
 * inquiry button builds a filtered query from the country, search mode and text, then shows the
 * results in a grid with a leading CHOICE checkbox column. The checkbox handler, the space key and
 * the Select button all work on that CHOICE column. ShowForm returns the first checked row after
 * the dialog closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Utils;

namespace AccountManager.Forms.TransferOnline
{
    public partial class frmTransferOnline_Overseas_Search : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The wait form is opened before the controls are built and is closed at the end of the
        /// Load handler, after Init has filled the lookups.
        /// </summary>
        public frmTransferOnline_Overseas_Search()
        {
            Common.ShowWaitForm(this);
            InitializeComponent();

            // The title is the two localized messages joined by a newline; Trim removes the
            // trailing newline when the second message is empty.
            lblTitle.Text = LanguageManager.Instance.getLanguage("TRANSFER_overseas_bulk_search_msg1") + "\n";
            lblTitle.Text = (lblTitle.Text + LanguageManager.Instance.getLanguage("TRANSFER_overseas_bulk_search_msg2")).Trim();

            lblNation.Text = LanguageManager.Instance.getLanguage("Nation");
            gpInquiryConditions.Text = LanguageManager.Instance.getLanguage("InquiryConditions");
            btnInquiry.Text = LanguageManager.Instance.getLanguage("inquiry");
            btnselect.Text = LanguageManager.Instance.getLanguage("btnselect").Replace("(H)", "");
            btnCancel.Text = LanguageManager.Instance.getLanguage("btncancel2");
            gpMain.Text = LanguageManager.Instance.getLanguage("BankCodeInquiry");
        }

        /// <summary>
        /// Init must run before the wait form closes so the lookups are filled before the user sees
        /// the form.
        /// </summary>
        private void frmTransferOnline_Overseas_Search_Load(object sender, EventArgs e)
        {
            Init();
            Common.CloseWaitForm();
        }

        /// <summary>
        /// Fills the two mode lookups with localized captions; each list has a single VALUE column
        /// used as both display and value, so the selected EditValue is the caption text itself.
        /// </summary>
        private void Init()
        {
            // 국가
            DataTable dt_nation = new DataTable();
            dt_nation.Columns.Add("VALUE");
            DataRow dr_n1 = dt_nation.NewRow();
            dt_nation.Rows.Add(dr_n1);
            DataRow dr_n2 = dt_nation.NewRow();
            dt_nation.Rows.Add(dr_n2);
            // The rows are already in the table, so setting their values here still shows in the
            // lookup.
            dr_n1[0] = LanguageManager.Instance.getLanguage("Nation");
            dr_n2[0] = LanguageManager.Instance.getLanguage("NationCode");

            cb_Nation.DataBindings.Clear();
            cb_Nation.Properties.DisplayMember = "VALUE";
            cb_Nation.Properties.ValueMember = "VALUE";
            cb_Nation.Properties.DataSource = dt_nation;
            cb_Nation.Properties.ForceInitialize();
            cb_Nation.Properties.PopulateColumns();
            cb_Nation.Properties.ShowHeader = false;
            cb_Nation.Properties.NullText = string.Empty;
            // Row 0 holds the localized "Nation" caption, which cb_Nation_EditValueChanged maps to
            // listing countries by the BIC_ADR1 column.
            cb_Nation.ItemIndex = 0;

            // SWIFT_BIC
            DataTable dt_SWIFT_BIC = new DataTable();
            dt_SWIFT_BIC.Columns.Add("VALUE");
            // Row order matters: btnInquiry_Click treats index 0 as bank-code search on BIC_C and
            // any other index as bank-name search on BIC_BNK_NM.
            dt_SWIFT_BIC.Rows.Add(new object[] { LanguageManager.Instance.getLanguage("lblBank_CD") });
            dt_SWIFT_BIC.Rows.Add(new object[] { LanguageManager.Instance.getLanguage("BANK_NAME") });

            cb_SWIFT_BIC.DataBindings.Clear();
            cb_SWIFT_BIC.Properties.DataSource = dt_SWIFT_BIC;
            cb_SWIFT_BIC.Properties.PopulateColumns();
            cb_SWIFT_BIC.Properties.DisplayMember = "VALUE";
            cb_SWIFT_BIC.Properties.ValueMember = "VALUE";
            cb_SWIFT_BIC.Properties.ShowHeader = false;
            cb_SWIFT_BIC.Properties.NullText = string.Empty;
            cb_SWIFT_BIC.ItemIndex = 0;
        }

        /// <summary>
        /// Reloads the country dropdown whenever the nation mode changes, listing either BIC_ADR1
        /// values (when the "Nation" caption is chosen) or BIC_NAT_C codes (otherwise).
        /// </summary>
        private void cb_Nation_EditValueChanged(object sender, EventArgs e)
        {
            string nationStr = "BIC_NAT_C";
            if (cb_Nation.EditValue + "" == LanguageManager.Instance.getLanguage("Nation")) nationStr = "BIC_ADR1";
            cb_Country.DataBindings.Clear();
            cb_Country.Properties.DisplayMember = nationStr;
            cb_Country.Properties.ValueMember = "id";
            string query1 = "";
            query1 += "SELECT DISTINCT ";
            // The display column trims the source value and collapses spelling variants into one
            // name, so 'UNITED STATES OF AMERICA' shows as 'UNITED STATES' and DISTINCT merges the
            // variants.
            query1 += " REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(TRIM(b." + nationStr + ") ";
            query1 += "   ,'HONGKONG','HONG KONG') ";
            query1 += "   ,'VIETNAM','VIET NAM') ";
            query1 += "   ,'CONGO, THE DEMOCRATIC REPUBLIC OF T','CONGO') ";
            query1 += "   ,'GUERNSEY, C.I.','GUERNSEY') ";
            query1 += "   ,'JERSEY, C.I.','JERSEY') ";
            query1 += "   ,'KOREA, DEMOCRATIC PEOPLE''S REP. OF','KOREA, DEMOCRATIC PEOPLE''S REP') ";
            query1 += "   ,'KOREA (DEMOCRATIC PEOPLE''S REPUBLIC','KOREA, DEMOCRATIC PEOPLE''S REP') ";
            query1 += "   ,'SERBIA, REPUBLIC OF','SERBIA') ";
            query1 += "   ,'TAIWAN, PROVINCE OF CHINA','TAIWAN') ";
            query1 += "   ,'UNITED STATES OF AMERICA','UNITED STATES') ";
            query1 += "   ,'VENEZUELA (BOLIVARIAN REPUBLIC OF)','VENEZUELA') ";
            query1 += "   ,'VENEZUELA, BOLIVARIAN REPUBLIC OF','VENEZUELA') ";
            query1 += "   AS " + nationStr + "  ";
            query1 += " ,";
            // The id column repeats the same replacements and then appends '%' to the merged
            // names, giving a LIKE pattern. For example, 'UNITED STATES OF AMERICA' becomes
            // 'UNITED STATES' and then 'UNITED STATES%', so one pick matches every variant.
            // 'HONGKONG' becomes 'HONG KONG' with no '%'.
            query1 += " REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(TRIM(b." + nationStr + ") ";
            query1 += "   ,'HONGKONG','HONG KONG') ";
            query1 += "   ,'VIETNAM','VIET NAM') ";
            query1 += "   ,'CONGO, THE DEMOCRATIC REPUBLIC OF T','CONGO') ";
            query1 += "   ,'GUERNSEY, C.I.','GUERNSEY') ";
            query1 += "   ,'JERSEY, C.I.','JERSEY') ";
            query1 += "   ,'KOREA, DEMOCRATIC PEOPLE''S REP. OF','KOREA, DEMOCRATIC PEOPLE''S REP') ";
            query1 += "   ,'KOREA (DEMOCRATIC PEOPLE''S REPUBLIC','KOREA, DEMOCRATIC PEOPLE''S REP') ";
            query1 += "   ,'SERBIA, REPUBLIC OF','SERBIA') ";
            query1 += "   ,'TAIWAN, PROVINCE OF CHINA','TAIWAN') ";
            query1 += "   ,'UNITED STATES OF AMERICA','UNITED STATES') ";
            query1 += "   ,'VENEZUELA (BOLIVARIAN REPUBLIC OF)','VENEZUELA') ";
            query1 += "   ,'VENEZUELA, BOLIVARIAN REPUBLIC OF','VENEZUELA') ";
            query1 += "   ,'CONGO','CONGO%') ";
            query1 += "   ,'GUERNSEY','GUERNSEY%') ";
            query1 += "   ,'JERSEY','JERSEY%') ";
            query1 += "   ,'KOREA, DEMOCRATIC PEOPLE''S REP','KOREA, DEMOCRATIC PEOPLE''S REP%') ";
            query1 += "   ,'SERBIA','SERBIA%') ";
            query1 += "   ,'TAIWAN','TAIWAN%') ";
            query1 += "   ,'UNITED STATES','UNITED STATES%') ";
            query1 += "   ,'VENEZUELA','VENEZUELA%') ";
            query1 += "   AS id ";
            query1 += " FROM bank_abbroad_info as b ";
            query1 += " WHERE b." + nationStr + " <> '' ";
            query1 += "   AND b.BIC_NAT_C <> 'VN' ";
            query1 += "   AND b.ISDEL <> '1' ";
            query1 += " ORDER BY b." + nationStr + " ; ";


            DataTable sourceDT = BaseSingleton<Net_Procedur>.Instance.executeTable(query1, Net_DB.Net_DB_Manager);

            // An "All" row with an empty id is inserted first. Its leading space keeps it at the
            // top when column 0 is sorted ascending below.
            DataRow drAll = sourceDT.NewRow();
            drAll[nationStr] = " " + LanguageManager.Instance.getLanguage("ALL");
            drAll["id"] = "";
            sourceDT.Rows.InsertAt(drAll, 0);

            cb_Country.Properties.DataSource = sourceDT;
            cb_Country.Properties.View.PopulateColumns(sourceDT);
            cb_Country.Properties.View.OptionsView.ShowColumnHeaders = false;
            cb_Country.Properties.View.FocusedRowHandle = 0;
            cb_Country.Properties.PopupFormSize = new System.Drawing.Size(cb_Country.Width, 500);
            cb_Country.Properties.View.Columns[0].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            // The id pattern stays in the data source as the lookup value but is hidden from the
            // popup.
            cb_Country.Properties.View.Columns["id"].Visible = false;
        }

        /// <summary>
        /// Requires search text and then runs one query. Because of the early return, strWhere is
        /// never empty when the WHERE clause is built, so the following AND clauses always have a
        /// condition in front of them.
        /// </summary>
        private void btnInquiry_Click(object sender, EventArgs e)
        {
            Common.ShowWaitForm(this);
            try
            {
                if (txtSWIFT_BIC.Text.Trim() == "")
                {
                    // The prompt follows the search mode: index 0 asks for a bank code, any other
                    // index asks for a bank name.
                    if (cb_SWIFT_BIC.ItemIndex == 0) BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("msgInputBankCode"), Utils.MessageBoxExButton.OK);
                    else BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("msgInputBankName"), Utils.MessageBoxExButton.OK);
                    Common.CloseWaitForm();
                    return;
                }

                string strWhere = "";

                //국가
                if (cb_Country.Properties.View.FocusedRowHandle > 0)
                {
                    // Row handle 0 is the "All" row, so only a real country adds a filter. Spaces,
                    // parentheses and commas are removed from both the column and the chosen id
                    // before the LIKE. For example, 'UNITED STATES%' becomes 'UNITEDSTATES%' and
                    // matches 'UNITEDSTATESOFAMERICA'.
                    strWhere = "REPLACE(REPLACE(REPLACE(REPLACE(" + cb_Country.Properties.DisplayMember + ",' ',''), '(',''), ')',''), ',','') LIKE '" + EscapeSqlLiteral(cb_Country.EditValue + "").Replace("(", "").Replace(")", "").Replace(",", "").Replace(" ", "").Trim() + "' ";
                }

                if (txtSWIFT_BIC.Text.Trim() != "")
                {
                    if (strWhere.Trim() != "") strWhere += " AND ";
                    // The typed text is escaped, stripped of spaces and wrapped in '%' for a
                    // substring match against the space-stripped column. For example, "DEUT SCHE"
                    // becomes '%DEUTSCHE%'.
                    if (cb_SWIFT_BIC.ItemIndex == 0) strWhere += "REPLACE(BIC_C,' ','') LIKE '%" + EscapeSqlLiteral(txtSWIFT_BIC.Text).Replace(" ", "").Trim() + "%'";
                    else strWhere += "REPLACE(BIC_BNK_NM,' ','') LIKE '%" + EscapeSqlLiteral(txtSWIFT_BIC.Text).Replace(" ", "").Trim() + "%'";
                }

                string query1 = "";
                query1 += "SELECT TRIM(b.BIC_C) AS BIC_C, ";
                query1 += "   TRIM(b.BIC_BNK_NM) AS BIC_BNK_NM, ";
                query1 += "   TRIM(b.BIC_NAT_C) AS BIC_NAT_C, ";
                query1 += "   TRIM(b.BIC_ADR1) AS BIC_ADR1, ";
                query1 += "   TRIM(b.BIC_ADR2) AS BIC_ADR2";
                query1 += " FROM bank_abbroad_info as b ";
                query1 += " WHERE " + strWhere;
                query1 += "   AND b.BIC_NAT_C <> 'VN' ";
                query1 += "   AND b.ISDEL <> '1' ";

                DataTable sourceDT = BaseSingleton<Net_Procedur>.Instance.executeTable(query1, Net_DB.Net_DB_Manager);

                // CHOICE is an unbound Boolean column, false by default and moved to position 0,
                // that carries the user's pick. The select and return paths read it back with
                // Select("CHOICE = True").
                DataColumn dc = new DataColumn("CHOICE", typeof(System.Boolean));
                dc.DefaultValue = false;
                sourceDT.Columns.Add(dc);
                dc.SetOrdinal(0);

                gridControl.DataSource = sourceDT;
                // The CHOICE column gets a check editor and stays editable, while every other
                // column is made read-only.
                for (int i = grdView.Columns.Count - 1; i >= 0; i--)
                {
                    DevExpress.XtraGrid.Columns.GridColumn column = grdView.Columns[i];

                    if (column.FieldName == "CHOICE")
                    {
                        column.Caption = " ";
                        column.Width = 20;
                        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit radioCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                        radioCheckEdit.AutoHeight = false;
                        radioCheckEdit.Name = "rbtSelect";
                        column.ColumnEdit = radioCheckEdit;
                        // Each search creates a new check editor and attaches this handler to it,
                        // which keeps at most one row checked.
                        radioCheckEdit.CheckedChanged += new EventHandler(rbtSelect_CheckedChanged);
                        column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        continue;
                    }
                    else
                    {
                        column.OptionsColumn.ReadOnly = true;
                        column.OptionsColumn.AllowEdit = false;
                    }

                    if (column.FieldName == "BIC_C")
                    {
                        column.Caption = lblSWIFT_BIC.Text;
                        column.BestFit();
                    }
                    else if (column.FieldName == "BIC_BNK_NM")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("BANK_NAME");
                        column.BestFit();
                    }
                    else if (column.FieldName == "BIC_NAT_C")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("NationCode");
                        column.Width = 90;
                        column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        column.BestFit();
                    }
                    else if (column.FieldName == "BIC_ADR1")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("Nation");
                        column.Width = 150;
                    }
                    else if (column.FieldName == "BIC_ADR2")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("lblADDR1");
                        column.Width = 150;
                        column.BestFit();
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure in the query or grid setup is shown as a plain message box, and the
                // wait form is still closed below.
                MessageBox.Show(ex.Message);
            }
            Common.CloseWaitForm();
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value stays inside a quoted SQL literal.
        /// For example, O'Brien becomes O''Brien. A null value becomes an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return (value ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Makes the focused row the only checked one. It is also called directly from
        /// grdView_KeyDown with null arguments.
        /// </summary>
        private void rbtSelect_CheckedChanged(Object sender, EventArgs e)
        {
            // 라디오 버튼 체크: 선택된 행을 변경함
            if (grdView.FocusedRowHandle < 0)
            {
                return;
            }

            try
            {
                DataTable dt = gridControl.DataSource as DataTable;
                // Clears every checked row first, then checks the focused row, so selection
                // behaves like a radio group.
                foreach (DataRow dr in dt.Select("CHOICE = True")) dr["CHOICE"] = false;
                grdView.GetDataRow(grdView.FocusedRowHandle)["CHOICE"] = true;
            }
            catch { }
        }

        /// <summary>
        /// Closes the dialog with OK only when some row is checked; otherwise it shows a warning
        /// and the form stays open. Cancel closes through the button's DialogResult.
        /// </summary>
        private void btnselect_Click(object sender, EventArgs e)
        {
            if (gridControl.DataSource != null)
            {
                DataTable dt = gridControl.DataSource as DataTable;
                DataRow[] drs = dt.Select("CHOICE = True");
                if (drs.Length > 0)
                {
                    this.DialogResult = DialogResult.OK;
                    return;
                }
            }
            BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("msgNoSelectData"), Utils.MessageBoxExButton.OK);
            return;
        }

        private void txtSWIFT_BIC_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the search box runs the same inquiry as the button.
            if (e.KeyCode == Keys.Return) btnInquiry_Click(null, null);
        }

        /// <summary>
        /// Shows the dialog modally and returns the first checked row, or null when the dialog was
        /// cancelled or nothing is checked.
        /// </summary>
        public DataRow ShowForm()
        {
            ShowDialog();

            if (this.DialogResult == DialogResult.OK && gridControl.DataSource != null)
            {
                DataTable dtResult = gridControl.DataSource as DataTable;
                if (dtResult.Select("CHOICE = True").Length > 0) return dtResult.Select("CHOICE = True")[0];
            }

            return null;
        }

        private void grdView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                if (grdView.FocusedRowHandle < 0) return;
                System.Data.DataRow dr = grdView.GetDataRow(grdView.FocusedRowHandle);
                // Toggles CHOICE by comparing its string form with "True", which is how a true
                // Boolean prints. A null or false value therefore becomes true.
                dr["CHOICE"] = "True" != dr["CHOICE"] + "" ? true : false;
                // After checking a row, the other checks are cleared through the same radio-style
                // handler. Unchecking needs no extra step.
                if ("True" == dr["CHOICE"] + "") rbtSelect_CheckedChanged(null, null);
            }
        }
    }
}
