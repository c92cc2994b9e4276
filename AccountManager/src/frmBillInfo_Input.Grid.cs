/*
 * Sets up the bill-input form's detail grid and loads bill data into it, as one part of the
 * partial form class. setGridControlAttribute gives each known field its numeric editor, display
 * format and change handler, and setGridColumnName and setGridColumnSummaryItem set captions and
 * sum totals. updateBillData copies the first header row into the form's controls and binds the
 * detail table to gridControl, while setChitData instead fills the header and detail tables from a
 * Bill_Info object. setGridDetailDataProcess tidies zero and empty cells in the detail rows.
 * addRow appends a blank detail row only in the allowed states and then renumbers the STT column
 * through setNoColumnForGrid.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

using static AccountManager.AM_Enums;
using Utils;

#endregion

namespace AccountManager
{
    /// <summary>
    /// frmBillInfo_Input에 대한 요약 설명입니다.
    /// </summary>
    public partial class frmBillInfo_Input : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Attaches editors and formats to the default view's columns by field name. A missing
        /// column is skipped in the editor pass, so the same method works for detail tables that
        /// lack some amount columns.
        /// </summary>
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            // Returns when there is no grid or view to configure, so callers may pass a grid that
            // has not been bound yet.
            if (null == grid || null == grid.DefaultView) return;

            // The cast throws InvalidCastException if the default view is not a GridView, so the
            // grid must be built with a GridView (or a subclass) as its main view.
            DevExpress.XtraGrid.Views.Grid.GridView grdView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            DevExpress.XtraGrid.Columns.GridColumn c;
            DevExpress.XtraEditors.Repository.RepositoryItem item;

            // STT holds the row number written by setNoColumnForGrid, so its editor is read-only
            // and users cannot type over it.
            c = grdView.Columns.ColumnByFieldName("STT");
            if (null != c)
            {
                // Each call to getRepositoryItemTextEdit returns a new editor, so each column gets
                // its own event handler and ReadOnly setting.
                item = getRepositoryItemTextEdit("N0");
                item.ReadOnly = true;

                c.ColumnEdit = item;
                c.DisplayFormat.FormatType = FormatType.Numeric;
            }

            //수량
            c = grdView.Columns.ColumnByFieldName("QUANTITY");
            // Quantity is entered with two decimals ("N2"), so 3.5 is shown as 3.50.
            if (null != c)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemTextEdit itemText;
                itemText = getRepositoryItemTextEdit("N2");
                // Typing in this cell raises item_EditValueChanged_QUANTITY on every change of the
                // editor value, before the row is committed.
                itemText.EditValueChanged += new EventHandler(item_EditValueChanged_QUANTITY);

                c.ColumnEdit = itemText;
                c.DisplayFormat.FormatType = FormatType.Numeric;
            }

            c = grdView.Columns.ColumnByFieldName("UNIT_PRICE");
            if (null != c)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemTextEdit itemText;
                itemText = getRepositoryItemTextEdit("N0");
                itemText.EditValueChanged += new EventHandler(item_EditValueChanged_UNITPRICE);

                c.ColumnEdit = itemText;
                c.DisplayFormat.FormatType = FormatType.Numeric;
            }

            c = grdView.Columns.ColumnByFieldName("UNIT_PRICE_FC");
            if (null != c)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemTextEdit itemText;
                // The foreign-currency precision comes from Common.NUMBER_DIGIT. For example, a
                // value of 2 gives "N2", so 1234.5 is shown as 1,234.50.
                itemText = getRepositoryItemTextEdit("N" + Common.NUMBER_DIGIT);
                itemText.EditValueChanged += new EventHandler(item_EditValueChanged_UNIT_PRICE_FC);

                c.ColumnEdit = itemText;
                c.DisplayFormat.FormatType = FormatType.Numeric;
            }


            // Domestic amounts use "N0", so fractions are rounded away in display and the mask
            // accepts whole numbers.
            c = grdView.Columns.ColumnByFieldName("BILL_AMOUNT");
            if (null != c)
            {
                item = getRepositoryItemTextEdit("N0");
                item.EditValueChanged += new EventHandler(item_EditValueChanged_BILL_AMOUNT);

                c.ColumnEdit = item;
                c.DisplayFormat.FormatType = FormatType.Numeric;
            }

            c = grdView.Columns.ColumnByFieldName("BILL_AMOUNT_FC");
            if (null != c)
            {
                item = getRepositoryItemTextEdit("N" + Common.NUMBER_DIGIT);
                item.EditValueChanged += new EventHandler(item_EditValueChanged_BILL_AMOUNT_FC);

                c.ColumnEdit = item;
                c.DisplayFormat.FormatType = FormatType.Numeric;
            }

            c = grdView.Columns.ColumnByFieldName("VAT");
            if (null != c)
            {
                // Only the company code "1652" gets a drop-down of fixed rates. Every other
                // company gets a numeric text editor instead.
                if (Config.Instance.configData.companyCD == "1652")
                {
                    // The lookup edits the VAT rate in place and raises the same
                    // item_EditValueChanged_VAT handler as the text editor in the other branch.
                    DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit itemLookup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                    itemLookup.EditValueChanged += new EventHandler(item_EditValueChanged_VAT);
                    itemLookup.HideSelection = true;
                    itemLookup.ShowHeader = false;
                    itemLookup.ShowPopupShadow = true;
                    itemLookup.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                    // Space closes the open drop-down, and SingleClick opens it on the first click
                    // into the cell.
                    itemLookup.CloseUpKey = new KeyShortcut(Keys.Space);

                    itemLookup.AutoHeight = true;
                    itemLookup.Appearance.Font = new Font(Common.currentFont, 9);
                    itemLookup.Appearance.Options.UseFont = true;
                    itemLookup.AppearanceDropDown.Font = new Font(Common.currentFont, 9);
                    itemLookup.AppearanceDropDown.Options.UseFont = true;
                    itemLookup.AppearanceDropDownHeader.Font = new Font(Common.currentFont, 9);
                    itemLookup.AppearanceDropDownHeader.Options.UseFont = true;

                    itemLookup.AppearanceFocused.Font = new Font(Common.currentFont, 9);
                    itemLookup.AppearanceFocused.Options.UseFont = true;
                    itemLookup.AppearanceReadOnly.Font = new Font(Common.currentFont, 9);
                    itemLookup.AppearanceReadOnly.Options.UseFont = true;

                    // With an empty NullText, a VAT value that matches no key is shown as a blank
                    // cell.
                    itemLookup.NullText = string.Empty;
                    itemLookup.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;

                    itemLookup.ValidateOnEnterKey = true;
                    itemLookup.ShowFooter = false;
                    itemLookup.PopupFormMinSize = new Size(10, 0);
                    // Only the "Value" column appears in the popup, so the user sees "0%", "5%",
                    // "10%" and never the raw keys.
                    itemLookup.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value"));
                    // Keys are doubles so the selected value matches a numeric VAT cell. For
                    // example, picking "10%" stores 10 in the cell.
                    Dictionary<double, String> itemSources = new Dictionary<double, string>();
                    itemSources.Add(0, "0%");
                    itemSources.Add(5, "5%");
                    itemSources.Add(10, "10%");
                    itemLookup.DataSource = itemSources;

                    // "Key" and "Value" are the property names of each KeyValuePair in the
                    // dictionary, which is what the lookup binds to.
                    itemLookup.DisplayMember = "Value";
                    itemLookup.ValueMember = "Key";
                    // DropDownRows is 3 here, so all three rates are visible without scrolling.
                    itemLookup.DropDownRows = itemSources.Count;

                    itemLookup.PopupSizeable = false;
                    c.ColumnEdit = itemLookup;
                }
                else
                {
                    item = getRepositoryItemTextEdit("N0");
                    item.EditValueChanged += new EventHandler(item_EditValueChanged_VAT);
                    // This branch runs only when the company code is not "1652", so the condition
                    // is always true here and the text editor is read-only.
                    item.ReadOnly = (Config.Instance.configData.companyCD != "1652");

                    c.ColumnEdit = item;
                    c.DisplayFormat.FormatType = FormatType.Numeric;
                }
            }


            c = grdView.Columns.ColumnByFieldName("VAT_AMOUNT");
            if (null != c)
            {
                item = getRepositoryItemTextEdit("N0");
                item.EditValueChanged += new EventHandler(item_EditValueChanged_VAT_AMOUNT);

                c.ColumnEdit = item;
                c.DisplayFormat.FormatType = FormatType.Numeric;
            }

            c = grdView.Columns.ColumnByFieldName("VAT_AMOUNT_FC");
            if (null != c)
            {
                item = getRepositoryItemTextEdit("N" + Common.NUMBER_DIGIT);
                item.EditValueChanged += new EventHandler(item_EditValueChanged_VAT_AMOUNT_FC);
                c.ColumnEdit = item;
                c.DisplayFormat.FormatType = FormatType.Numeric;
            }

            // Payment amounts are display-only in this grid, in both currencies.
            c = grdView.Columns.ColumnByFieldName("PAYMENT_AMOUNT");
            if (null != c)
            {
                item = getRepositoryItemTextEdit("N0");
                item.ReadOnly = true;

                c.ColumnEdit = item;
                c.DisplayFormat.FormatType = FormatType.Numeric;
            }

            c = grdView.Columns.ColumnByFieldName("PAYMENT_AMOUNT_FC");
            if (null != c)
            {
                item = getRepositoryItemTextEdit("N" + Common.NUMBER_DIGIT);
                item.ReadOnly = true;

                c.ColumnEdit = item;
                c.DisplayFormat.FormatType = FormatType.Numeric;
            }

            // These key and date columns stay bound but are hidden from the user.
            grdView.Columns["BILLDETAIL_CD"].Visible = false;
            grdView.Columns["BILL_CD"].Visible = false;
            grdView.Columns["BILL_YMD"].Visible = false;

            // setVisibleAmountColumn is called after the editors are attached and before the
            // column display formats below are set.
            setVisibleAmountColumn();

            // The column's own DisplayFormat is separate from the editor's DisplayFormat set
            // above, so both carry the same format string.
            grdView.Columns["QUANTITY"].DisplayFormat.FormatType = FormatType.Numeric;
            grdView.Columns["QUANTITY"].DisplayFormat.FormatString = "N2";
            if (null != grdView.Columns["UNIT_PRICE"])
            {
                grdView.Columns["UNIT_PRICE"].DisplayFormat.FormatType = FormatType.Numeric;
                grdView.Columns["UNIT_PRICE"].DisplayFormat.FormatString = "N0";
            }
            if (null != grdView.Columns["UNIT_PRICE_FC"])
            {
                grdView.Columns["UNIT_PRICE_FC"].DisplayFormat.FormatType = FormatType.Numeric;
                grdView.Columns["UNIT_PRICE_FC"].DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
            }

            if (null != grdView.Columns["BILL_AMOUNT"])
            {
                grdView.Columns["BILL_AMOUNT"].DisplayFormat.FormatType = FormatType.Numeric;
                grdView.Columns["BILL_AMOUNT"].DisplayFormat.FormatString = "N0";
            }
            if (null != grdView.Columns["BILL_AMOUNT_FC"])
            {
                grdView.Columns["BILL_AMOUNT_FC"].DisplayFormat.FormatType = FormatType.Numeric;
                // For the foreign bill amount, '#' placeholders drop trailing zeros. With
                // NUMBER_DIGIT 2 the format is "#,##0.##", so 1234.50 shows as 1,234.5 and 1234
                // shows as 1,234.
                string formatStr = new string('#', Common.NUMBER_DIGIT);
                grdView.Columns["BILL_AMOUNT_FC"].DisplayFormat.FormatString = "#,##0." + formatStr;
            }

            // The VAT rate is shown as a whole number, e.g. 10 rather than 10.00.
            grdView.Columns["VAT"].DisplayFormat.FormatType = FormatType.Numeric;
            grdView.Columns["VAT"].DisplayFormat.FormatString = "N0";
            if (null != grdView.Columns["VAT_AMOUNT"])
            {
                grdView.Columns["VAT_AMOUNT"].DisplayFormat.FormatType = FormatType.Numeric;
                grdView.Columns["VAT_AMOUNT"].DisplayFormat.FormatString = "N0";
            }

            if (null != grdView.Columns["VAT_AMOUNT_FC"])
            {
                grdView.Columns["VAT_AMOUNT_FC"].DisplayFormat.FormatType = FormatType.Numeric;
                grdView.Columns["VAT_AMOUNT_FC"].DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
            }

            if (null != grdView.Columns["PAYMENT_AMOUNT"])
            {
                grdView.Columns["PAYMENT_AMOUNT"].DisplayFormat.FormatType = FormatType.Numeric;
                grdView.Columns["PAYMENT_AMOUNT"].DisplayFormat.FormatString = "N0";
            }

            if (null != grdView.Columns["PAYMENT_AMOUNT_FC"])
            {
                grdView.Columns["PAYMENT_AMOUNT_FC"].DisplayFormat.FormatType = FormatType.Numeric;
                grdView.Columns["PAYMENT_AMOUNT_FC"].DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
            }
        }

        /// <summary>
        /// Rewrites cell values for every row of the view's underlying table, not only the rows the
        /// view's filter lets through. Zero or empty quantities and prices become DBNull so the
        /// grid shows blank cells instead of 0.
        /// </summary>
        private void setGridDetailDataProcess(DataView dv)
        {
            bool isNotVAT;

            foreach (DataRow drow in dv.Table.Rows)
            {
                // BeginEdit and EndEdit wrap the changes so each row is changed in one edit, with
                // its events held until EndEdit.
                drow.BeginEdit();
                isNotVAT = false;
                if ((drow.Table.Columns.Contains("ISNOTVAT")))
                {
                    // A row counts as not-VAT only when ISNOTVAT reads exactly "1". Any other
                    // value, including an empty one, keeps VAT handling on.
                    if (null != drow["ISNOTVAT"] && (drow["ISNOTVAT"].ToString()).Equals("1"))
                    {
                        isNotVAT = true;
                    }
                }

                //수량
                if ((drow.Table.Columns.Contains("QUANTITY")))
                {
                    if (null == drow["QUANTITY"] || string.IsNullOrEmpty(drow["QUANTITY"].ToString()))
                    {
                        drow["QUANTITY"] = DBNull.Value;
                    }
                    else
                    {
                        if (StringEx.ToDouble(drow["QUANTITY"].ToString()).Equals(0)) drow["QUANTITY"] = DBNull.Value;
                    }
                }

                //단가
                if ((drow.Table.Columns.Contains("UNIT_PRICE")))
                {
                    if (null == drow["UNIT_PRICE"] || string.IsNullOrEmpty(drow["UNIT_PRICE"].ToString()))
                    {
                        drow["UNIT_PRICE"] = DBNull.Value;
                    }
                    else
                    {
                        if (StringEx.ToDouble(drow["UNIT_PRICE"].ToString()).Equals(0)) drow["UNIT_PRICE"] = DBNull.Value;
                    }
                }

                //외화단가
                if ((drow.Table.Columns.Contains("UNIT_PRICE_FC")))
                {
                    if (null == drow["UNIT_PRICE_FC"] || string.IsNullOrEmpty(drow["UNIT_PRICE_FC"].ToString()))
                    {
                        drow["UNIT_PRICE_FC"] = DBNull.Value;
                    }
                    else
                    {
                        if (StringEx.ToDouble(drow["UNIT_PRICE_FC"].ToString()).Equals(0)) drow["UNIT_PRICE_FC"] = DBNull.Value;
                    }
                }

                //부가세금액
                if ((drow.Table.Columns.Contains("VAT_AMOUNT")))
                {
                    // Not-VAT rows get a blank VAT amount whatever was stored, while VAT rows get
                    // 0 in place of an empty value. Empty and zero therefore mean different things
                    // in this column.
                    if (isNotVAT)
                    {
                        drow["VAT_AMOUNT"] = DBNull.Value;
                    }
                    else
                    {
                        if (null == drow["VAT_AMOUNT"] || string.IsNullOrEmpty(drow["VAT_AMOUNT"].ToString()))
                        {
                            drow["VAT_AMOUNT"] = 0;
                        }
                    }
                }

                //외화부가세금액
                if ((drow.Table.Columns.Contains("VAT_AMOUNT_FC")))
                {
                    if (isNotVAT)
                    {
                        drow["VAT_AMOUNT_FC"] = DBNull.Value;
                    }
                    else
                    {
                        if (null == drow["VAT_AMOUNT_FC"] || string.IsNullOrEmpty(drow["VAT_AMOUNT_FC"].ToString()))
                        {
                            drow["VAT_AMOUNT_FC"] = 0;
                        }
                    }
                }

                drow.EndEdit();
            }
        }

        /// <summary>
        /// Writes 1, 2, 3… into STT for row handles 0 to RowCount−1. A grid with three rows gets 1,
        /// 2, 3, so the numbers follow the view's current row order and must be rewritten after
        /// rows are added.
        /// </summary>
        private void setNoColumnForGrid(DevExpress.XtraGrid.GridControl grid)
        {
            DevExpress.XtraGrid.Views.Grid.GridView grdView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            int stt = 0;
            for (int i = 0; i < grdView.RowCount; i++)
            {
                stt++;
                grdView.SetRowCellValue(i, "STT", stt);
            }
        }

        /// <summary>
        /// Builds one numeric text editor, using the same format string for display, editing and
        /// the input mask.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit getRepositoryItemTextEdit(string formatString)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit item = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            item.HideSelection = true;
            item.AutoHeight = true;
            item.ValidateOnEnterKey = true;

            // These editors use a fixed Verdana 9 font, while the VAT lookup above uses
            // Common.currentFont.
            item.Appearance.Font = new Font("Verdana", 9);
            item.Appearance.Options.UseFont = true;

            item.AppearanceFocused.Font = new Font("Verdana", 9);
            item.AppearanceFocused.Options.UseFont = true;
            item.AppearanceReadOnly.Font = new Font("Verdana", 9);
            item.AppearanceReadOnly.Options.UseFont = true;

            item.DisplayFormat.FormatString = formatString;
            item.EditFormat.FormatString = formatString;
            // A numeric mask such as "N0" accepts only numbers at that precision, and
            // UseMaskAsDisplayFormat makes the unfocused cell show the masked text.
            item.Mask.EditMask = formatString;
            item.Mask.MaskType = MaskType.Numeric;
            item.Mask.UseMaskAsDisplayFormat = true;

            return item;
        }

        /// <summary>
        /// Sets each column's caption from LanguageManager and appends a currency or percent suffix
        /// to the amount and price columns.
        /// </summary>
        private void setGridColumnName(HideableGroupRowFooters.MyGridView grdView)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in grdView.Columns)
            {
                // Matching is by substring and the first match wins, so each "_FC" name is tested
                // before its shorter base name, and plain "VAT" comes after the VAT_AMOUNT names.
                // Any other field name containing "VAT" gets the "(%)" caption, and unmatched
                // fields use their field name as the language key.
                if (column.FieldName.IndexOf("UNIT_NM") > -1) column.Caption = LanguageManager.Instance.getLanguage("UnitNM", true);
                else if (column.FieldName.IndexOf("UNIT_PRICE_FC") > -1) column.Caption = string.Format("{0}(USD)", LanguageManager.Instance.getLanguage("UNIT_PRICE", true));
                else if (column.FieldName.IndexOf("UNIT_PRICE") > -1) column.Caption = string.Format("{0}(VND)", LanguageManager.Instance.getLanguage("UNIT_PRICE", true));
                else if (column.FieldName.IndexOf("BILL_AMOUNT_FC") > -1) column.Caption = string.Format("{0}(USD)", LanguageManager.Instance.getLanguage("AMOUNT", true));
                else if (column.FieldName.IndexOf("BILL_AMOUNT") > -1) column.Caption = string.Format("{0}(VND)", LanguageManager.Instance.getLanguage("AMOUNT", true));
                else if (column.FieldName.IndexOf("VAT_AMOUNT_FC") > -1) column.Caption = string.Format("{0}(USD)", LanguageManager.Instance.getLanguage("VAT_AMOUNT", true));
                else if (column.FieldName.IndexOf("VAT_AMOUNT") > -1) column.Caption = string.Format("{0}(VND)", LanguageManager.Instance.getLanguage("VAT_AMOUNT", true));
                else if (column.FieldName.IndexOf("PAYMENT_AMOUNT_FC") > -1) column.Caption = string.Format("{0}(USD)", LanguageManager.Instance.getLanguage("PAYMENT_AMOUNT", true));
                else if (column.FieldName.IndexOf("PAYMENT_AMOUNT") > -1) column.Caption = string.Format("{0}(VND)", LanguageManager.Instance.getLanguage("PAYMENT_AMOUNT", true));
                else if (column.FieldName.IndexOf("VAT") > -1) column.Caption = string.Format("{0}(%)", LanguageManager.Instance.getLanguage("lblVAT", true));
                else column.Caption = LanguageManager.Instance.getLanguage(column.FieldName, true);
            }
        }

        /// <summary>
        /// Copies the first row of the bill header table into the form's controls and then binds
        /// the detail table to the grid. Rows after the first are not read.
        /// </summary>
        private void updateBillData()
        {
            DataTable billDataTable = getBillDataTable();
            DataTable billDetailDataTable = getBillDetailDataTable();

            // Header controls are filled only when billDS is set, the header table exists and it
            // has at least one row. Otherwise the controls keep their current values.
            if (null != this.billDS)
            {
                if (null != billDataTable)
                {
                    if (billDataTable.Rows.Count > 0)
                    {
                        // Convert.ToDateTime throws if BILL_YMD is DBNull or not a date, so a
                        // loaded header row is expected to carry a valid date.
                        dateTimePicker.Value = Convert.ToDateTime(billDataTable.Rows[0]["BILL_YMD"]);
                        txtBillReleaseCD.Text = billDataTable.Rows[0]["BILL_RELEASE_CD"].ToString();
                        txtFormSymbol.Text = billDataTable.Rows[0]["FORM_SYMBOL"].ToString();
                        txtBillSymbol.Text = billDataTable.Rows[0]["BILL_SYMBOL"].ToString();
                        txtBuyerName.Text = billDataTable.Rows[0]["BUYER_NM"].ToString();
                        txtBillNo.Text = billDataTable.Rows[0]["BILL_NO"].ToString();
                        txtVAT.Text = billDataTable.Rows[0]["VAT"].ToString();
                        txtTax.Text = billDataTable.Rows[0]["TAX_CD"].ToString();
                        globalCustomerCD = billDataTable.Rows[0]["CUSTOMER_CD"].ToString();
                        txtCompanyName.Text = billDataTable.Rows[0]["VAT_COMPANY_ISSUE"].ToString();
                        txtAddress.Text = billDataTable.Rows[0]["VAT_COMPANY_ADDRESS"].ToString();
                        cbxPaymentForm.EditValue = billDataTable.Rows[0]["PAYMENT_CD"].ToString();
                        // Flag columns count as set only when their text is exactly "1".
                        cbNoUse.Checked = (billDataTable.Rows[0]["ISNOTUSE"].ToString()).Equals("1");
                        cbNotVAT.Checked = (billDataTable.Rows[0]["ISNOTVAT"].ToString()).Equals("1");

                        cbExportInvoice.Checked = (billDataTable.Rows[0]["ISEXPORT_INVOICE"].ToString()).Equals("1");

                        txtExchangeRate.Text = billDataTable.Rows[0]["EX_RATE"].ToString();
                        // The exchange rate can be edited only for an export invoice.
                        txtExchangeRate.Enabled = cbExportInvoice.Checked;

                        // The VAT text box is disabled when the bill is marked as not-VAT, the
                        // same "1" test used for cbNotVAT above.
                        txtVAT.Enabled = !(billDataTable.Rows[0]["ISNOTVAT"].ToString()).Equals("1");

                        txtNumOrder.Text = billDataTable.Rows[0]["NUM_ORDER"].ToString();
                        txtDeliveryNotes.Text = billDataTable.Rows[0]["DELIVERY_NOTES"].ToString();

                    }
                    if (null == billDetailDataTable)
                    {
                        // A missing detail table is only logged as a warning. The grid is still
                        // bound below, to null in that case.
                        Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.WARNING, " null == billDetailDataTable!!!", new object[0]);
                    }
                }
            }

            // Binding happens in every case, even when billDS is null, so the grid always shows
            // whatever getBillDetailDataTable returned.
            gridControl.DataSource = billDetailDataTable;
        }

        /// <summary>
        /// Adds Sum totals to the group rows and the footer for QUANTITY and for every column whose
        /// name contains "AMOUNT". Other columns get no total.
        /// </summary>
        private void setGridColumnSummaryItem()
        {
            string formatString = string.Empty;
            // The group summaries are cleared once before the loop so that a repeated call
            // rebuilds them instead of adding more.
            grdView.GroupSummary.Clear();
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in grdView.Columns)
            {
                if (item.FieldName.IndexOf("AMOUNT") > -1)
                {
                    // Foreign-currency amounts (name containing "_FC") total at NUMBER_DIGIT
                    // decimals, and the others total as whole numbers. For example, BILL_AMOUNT_FC
                    // with NUMBER_DIGIT 2 uses "{0:N2}".
                    if(item.FieldName.IndexOf("_FC")>-1)
                        formatString = "N" + Common.NUMBER_DIGIT;
                    else
                        formatString = "N0";
                }
                else if (item.FieldName == "QUANTITY")
                {
                    formatString = "N2";
                }
                else {
                    formatString = string.Empty;
                }

                if (string.Empty != formatString)
                {
                    DevExpress.XtraGrid.GridGroupSummaryItem gridItem = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, item.FieldName, item, "{0:" + formatString + "}");
                    grdView.GroupSummary.Add(gridItem);
                    // Existing footer summaries are cleared first, as GroupSummary is above, so a
                    // second call does not stack duplicate totals.
                    item.Summary.Clear();
                    DevExpress.XtraGrid.GridColumnSummaryItem gridItemFooter = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, item.FieldName, "{0:" + formatString + "}");
                    item.Summary.Add(gridItemFooter);
                }
            }
        }

        /// <summary>
        /// Fills the form from a Bill_Info object: header text boxes, one new header row built from
        /// the nested BILL_INFO.BILL_INFO, and the detail rows merged in. It stops early if the
        /// argument or either table is null.
        /// </summary>
        private void setChitData(Bill_Info billInfo)
        {
            if (null == billInfo) return;

            DataTable billDataTable = getBillDataTable();
            if (null == billDataTable) return;

            DataTable billDetailDataTable = getBillDetailDataTable();
            if (null == billDetailDataTable) return;


            // Only an exactly empty BILL_NO locks the box and shows the localized MSG_AUTO_INSERT
            // text in place of a number.
            if (String.Empty == billInfo.BILL_NO)
            {
                txtBillNo.Properties.ReadOnly = true;
                txtBillNo.Text = LanguageManager.Instance.getLanguage("MSG_AUTO_INSERT", true);
            }
            else
            {
                txtBillNo.Text = billInfo.BILL_NO;
            }

            dateTimePicker.Value = billInfo.BILL_YMD;

            txtBuyerName.Text = billInfo.BUYER;

            DataRow billRow = billDataTable.NewRow();
            billRow["BILL_CD"] = billInfo.BILL_INFO.BILL_INFO.BILL_CD;
            billRow["BILL_NO"] = billInfo.BILL_INFO.BILL_INFO.BILL_NO;
            billRow["BILL_YMD"] = Common.StringToDateTime(billInfo.BILL_INFO.BILL_INFO.BILL_YMD);
            billRow["AMOUNT"] = billInfo.BILL_INFO.BILL_INFO.AMOUNT;
            string userName = string.Empty;
            DataSet ds = null;
            // Reads every user not flagged ISDEL = '1' and then filters in memory for the bill's
            // USERID.
            ds = Net_Procedur.Instance.execute("SELECT USERID, USERNM FROM user_info WHERE (ISDEL IS NULL OR ISDEL != '1')");
            if (ds != null && ds.Tables.Count > 0)
            {
                // Single quotes in the user id are doubled so that the id can sit inside the
                // quoted literal of the DataTable.Select filter.
                DataRow[] dr = ds.Tables[0].Select("USERID = '" + (billInfo.BILL_INFO.BILL_INFO.USERID + string.Empty).Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    userName = dr[0]["USERNM"].ToString();
                }
            }
            // When no matching user is found, or the query returns no table, USERNM is stored as
            // an empty string.
            billRow["USERNM"] = userName;
            billRow["USERID"] = billInfo.BILL_INFO.BILL_INFO.USERID;
            billRow["Modify_UserID"] = billInfo.BILL_INFO.BILL_INFO.Modify_UserID;

            billDataTable.Rows.Add(billRow);
            // Merges a copy of the detail table, so the rows added to the form's table are
            // separate from those held by billInfo.
            billDetailDataTable.Merge(billInfo.BILL_DETAIL_DT.Copy());
        }




        /// <summary>
        /// Appends a blank detail row only when the form is not in the 입력상태.조회 state and the user
        /// is at the end of the grid, and then renumbers STT.
        /// </summary>
        private void addRow()
        {
            if (this.inputState == 입력상태.조회)
            {
                return;
            }

            // Rows are added only from the last row. With five rows, focus must be on handle 4. An
            // empty grid always passes this check.
            if ((grdView.RowCount > 0 && grdView.FocusedRowHandle != grdView.RowCount - 1))
            {
                return;
            }

            if (null != grdView.FocusedColumn && null != grdView.FocusedColumn.ColumnEdit)
            {
                Type colType = grdView.FocusedColumn.ColumnEdit.GetType();
                // No row is added while a lookup cell, such as the VAT drop-down, is open for
                // editing. The check compares type names only.
                if (grdView.IsEditing && typeof(RepositoryItemLookUpEdit).Name == colType.Name) //ComboBox 상태에서는 추가 안됨 
                {
                    return;
                }
            }

            DataTable billDetailDT = getBillDetailDataTable();
            // The new row is added only when checkValidHaveMustNeedIteminBillDetail accepts the
            // current detail table.
            if (checkValidHaveMustNeedIteminBillDetail(billDetailDT, true))
            {
                DataRow NewRow = billDetailDT.NewRow();

                // Each new row gets a BILLDETAIL_CD from getRandBillDetailCD and takes its VAT
                // rate from the form's VAT box.
                NewRow["BILLDETAIL_CD"] = getRandBillDetailCD();
                NewRow["VAT"] = StringEx.ToDouble(txtVAT.Text);

                billDetailDT.Rows.Add(NewRow);
            }
            // Renumbering runs even when no row was added, so STT is refreshed after every call
            // that gets past the early returns.
            setNoColumnForGrid(gridControl);

        }
    }
}
