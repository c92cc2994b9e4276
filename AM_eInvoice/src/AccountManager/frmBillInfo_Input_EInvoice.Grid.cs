/*
 * Sets up the bill-detail grid of this invoice input form and keeps its amounts consistent.
 * setGridControlAttribute gives each amount column a numeric text editor, or a VAT lookup, along
 * with digit formats, visibility and change handlers. Some company codes get other digit counts.
 * When VAT is picked, vat_EditValueChanged recalculates the VAT and payment amounts of the focused
 * row in one currency, chosen by cbExportInvoice. setGridDetailDataProcess blanks or zero-fills
 * loaded values. setNoColumnForGrid numbers the rows and fills the increase/decrease text, and
 * setGridColumnName sets localized captions with currency suffixes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Utils;
using HideableGroupRowFooters;
using System.Security.Cryptography;

namespace AccountManager
{
    public partial class frmBillInfo_Input_EInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each editable amount column gets its own editor from getRepositoryItemTextEdit, and its
        /// change handler is attached here. Column display formats are set again at the end.
        /// Returns quietly when there is no grid or default view. Many later columns are indexed
        /// without a null check, so the view must contain BILLDETAIL_CD, BILL_CD, BILL_YMD, the
        /// origin columns, IS_INCREASE_ITEM(_TEXT), QUANTITY and VAT.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (grid == null || grid.DefaultView == null) return;
            GridView gridView = (GridView)grid.DefaultView;
            GridColumn col = gridView.Columns.ColumnByFieldName("STT");
            // Whole-number unit price and the shared Common.NUMBER_DIGIT decimals for the
            // foreign-currency unit price are the defaults. The company-code checks below override
            // them, and the last matching check wins.
            string numberDigitClient = "N0";
            string numberDigitQuantityClient = "N" + Common.NUMBER_DIGIT;
            if (Config.Instance.configData.companyCD == "1919")
            {
                numberDigitClient = "N3";//điều chỉnh lấy 3 
            }

            if (Config.Instance.configData.companyCD == "2272" || Config.Instance.configData.companyCD == "1995" || Config.Instance.configData.companyCD == "2200")
            {
                numberDigitClient = "N2";
            }

            if (Config.Instance.configData.companyCD == "1976")
            {
                numberDigitClient = "N2";
                numberDigitQuantityClient = "N3";
            }

            if (col != null)
            {
                // The row-number column shows whole numbers and is read-only, because
                // setNoColumnForGrid fills it.
                RepositoryItem txt = getRepositoryItemTextEdit("N0");
                txt.ReadOnly = true;
                col.ColumnEdit = txt;
                col.DisplayFormat.FormatType = FormatType.Numeric;
            }
            col = gridView.Columns.ColumnByFieldName("QUANTITY");
            if (col != null)
            {
                // The quantity editor always uses two decimals, whatever the company-specific
                // settings are.
                RepositoryItem t = getRepositoryItemTextEdit("N2");
                t.EditValueChanged += new EventHandler(item_EditValueChanged_QUANTITY);
                col.ColumnEdit = t;
                col.DisplayFormat.FormatType = FormatType.Numeric;

            }
            col = gridView.Columns.ColumnByFieldName("UNIT_PRICE");
            if (col != null)
            {
                RepositoryItem t = getRepositoryItemTextEdit(numberDigitClient);
                t.EditValueChanged += new EventHandler(item_EditValueChanged_UNITPRICE);
                col.ColumnEdit = t;
                col.DisplayFormat.FormatType = FormatType.Numeric;

            }
            col = gridView.Columns.ColumnByFieldName("UNIT_PRICE_FC");
            if (col != null)
            {
                // The foreign-currency unit price takes numberDigitQuantityClient, so company code
                // 1976 gets three decimals here while the other codes keep NUMBER_DIGIT.
                RepositoryItem t = getRepositoryItemTextEdit(numberDigitQuantityClient);
                t.EditValueChanged += new EventHandler(item_EditValueChanged_UNIT_PRICE_FC);
                col.ColumnEdit = t;
                col.DisplayFormat.FormatType = FormatType.Numeric;

            }
            col = gridView.Columns.ColumnByFieldName("BILL_AMOUNT");
            if (col != null)
            {
                RepositoryItem t = getRepositoryItemTextEdit("N0");
                t.EditValueChanged += new EventHandler(item_EditValueChanged_BILL_AMOUNT);
                col.ColumnEdit = t;
                col.DisplayFormat.FormatType = FormatType.Numeric;

            }
            col = gridView.Columns.ColumnByFieldName("BILL_AMOUNT_FC");
            if (col != null)
            {
                RepositoryItem t = getRepositoryItemTextEdit("N" + Common.NUMBER_DIGIT);
                t.EditValueChanged += new EventHandler(item_EditValueChanged_BILL_AMOUNT_FC);
                col.ColumnEdit = t;
                col.DisplayFormat.FormatType = FormatType.Numeric;
            }
            col = gridView.Columns.ColumnByFieldName("VAT");
            if (col != null)
            {
                // The VAT cell is a dropdown, not free text. Its stored value is the numeric key,
                // and the popup shows only the "Value" text, without a header or footer.
                RepositoryItemLookUpEdit item = new RepositoryItemLookUpEdit();
                item.EditValueChanged += new EventHandler(vat_EditValueChanged);
                item.HideSelection = true;
                item.ShowHeader = false;
                item.ShowPopupShadow = true;
                item.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                item.CloseUpKey = new KeyShortcut(Keys.Space);
                item.AutoHeight = true;
                item.Appearance.Font = new Font(Common.currentFont, 9);
                item.Appearance.Options.UseFont = true;
                item.AppearanceDropDown.Font = new Font(Common.currentFont, 9);
                item.AppearanceDropDown.Options.UseFont = true;
                item.AppearanceDropDownHeader.Font = new Font(Common.currentFont, 9);
                item.AppearanceDropDownHeader.Options.UseFont = true;
                item.AppearanceFocused.Font = new Font(Common.currentFont, 9);
                item.AppearanceFocused.Options.UseFont = true;
                item.AppearanceReadOnly.Font = new Font(Common.currentFont, 9);
                item.AppearanceReadOnly.Options.UseFont = true;
                item.NullText = string.Empty;
                item.SearchMode = SearchMode.AutoComplete;
                item.ValidateOnEnterKey = true;
                item.ShowFooter = false;
                item.PopupFormMinSize = new Size(10, 0);
                item.Columns.Add(new LookUpColumnInfo("Value"));
                // The keys are the rates that vat_EditValueChanged receives. Key -1 is kept as VAT
                // but taxed at 0%.
                Dictionary<double, string> dic = new Dictionary<double, string>();
                dic.Add(-1, "\\");
                dic.Add(0, "0%");
                dic.Add(5, "5%");
                dic.Add(10, "10%");
                item.DataSource = dic;
                item.DisplayMember = "Value";
                item.ValueMember = "Key";
                // The popup lists every entry without scrolling and cannot be resized.
                item.DropDownRows = dic.Count;
                item.PopupSizeable = false;
                col.ColumnEdit = item;
            }
            col = gridView.Columns.ColumnByFieldName("VAT_AMOUNT");
            if (col != null)
            {
                RepositoryItem t = getRepositoryItemTextEdit("N0");
                t.EditValueChanged += new EventHandler(item_EditValueChanged_VAT_AMOUNT);
                col.ColumnEdit = t;
                col.DisplayFormat.FormatType = FormatType.Numeric;

            }
            col = gridView.Columns.ColumnByFieldName("VAT_AMOUNT_FC");
            if (col != null)
            {

                RepositoryItem t = getRepositoryItemTextEdit("N" + Common.NUMBER_DIGIT);
                t.EditValueChanged += new EventHandler(item_EditValueChanged_VAT_AMOUNT_FC);
                col.ColumnEdit = t;
                col.DisplayFormat.FormatType = FormatType.Numeric;
            }
            col = gridView.Columns.ColumnByFieldName("PAYMENT_AMOUNT");
            if (col != null)
            {
                // Payment amounts are read-only because vat_EditValueChanged derives them as bill
                // amount plus VAT.
                RepositoryItem t = getRepositoryItemTextEdit("N0");
                t.ReadOnly = true;
                col.ColumnEdit = t;
                col.DisplayFormat.FormatType = FormatType.Numeric;
            }
            col = gridView.Columns.ColumnByFieldName("PAYMENT_AMOUNT_FC");
            if (col != null)
            {
                RepositoryItem t = getRepositoryItemTextEdit("N" + Common.NUMBER_DIGIT);
                t.ReadOnly = true;
                col.ColumnEdit = t;
                col.DisplayFormat.FormatType = FormatType.Numeric;
            }
            gridView.Columns["BILLDETAIL_CD"].Visible = false;
            gridView.Columns["BILL_CD"].Visible = false;
            gridView.Columns["BILL_YMD"].Visible = false;
            gridView.Columns["IS_INCREASE_ITEM"].Visible = false;
            gridView.Columns["BILLDETAIL_CD_ORIGIN"].Visible = false;
            // The origin columns and the increase/decrease text appear only when _sAdjustmentType
            // is "5".
            gridView.Columns["IS_INCREASE_ITEM_TEXT"].Visible = _sAdjustmentType == "5";
            gridView.Columns["QUANTITY_ORIGIN"].Visible = _sAdjustmentType == "5";
            gridView.Columns["UNIT_PRICE_ORIGIN"].Visible = _sAdjustmentType == "5";
            gridView.Columns["BILL_AMOUNT_ORIGIN"].Visible = _sAdjustmentType == "5";
            gridView.Columns["VAT_ORIGIN"].Visible = _sAdjustmentType == "5";

            setVisibleAmountColumn();

            gridView.Columns["QUANTITY"].DisplayFormat.FormatType = FormatType.Numeric;
            gridView.Columns["QUANTITY"].DisplayFormat.FormatString = "N2";

            if (gridView.Columns["UNIT_PRICE"] != null)
            {
                gridView.Columns["UNIT_PRICE"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns["UNIT_PRICE"].DisplayFormat.FormatString = numberDigitClient;
            }

            if (gridView.Columns["UNIT_PRICE_FC"] != null)
            {
                gridView.Columns["UNIT_PRICE_FC"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns["UNIT_PRICE_FC"].DisplayFormat.FormatString = numberDigitQuantityClient;
            }

            if (gridView.Columns["BILL_AMOUNT"] != null)
            {
                gridView.Columns["BILL_AMOUNT"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns["BILL_AMOUNT"].DisplayFormat.FormatString = "N0";
            }

            if (gridView.Columns["BILL_AMOUNT_FC"] != null)
            {
                // With NUMBER_DIGIT 2 the format is "#,##0.##", so 1234.5 shows as "1,234.5" and
                // 1234 as "1,234". Unlike the "N" formats used elsewhere, trailing zeros are
                // dropped.
                string strFillFormat = new string('#', Common.NUMBER_DIGIT);
                gridView.Columns["BILL_AMOUNT_FC"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns["BILL_AMOUNT_FC"].DisplayFormat.FormatString = "#,##0." + strFillFormat;
            }

            gridView.Columns["VAT"].DisplayFormat.FormatType = FormatType.Numeric;
            gridView.Columns["VAT"].DisplayFormat.FormatString = "N0";

            if (gridView.Columns["VAT_AMOUNT"] != null)
            {
                gridView.Columns["VAT_AMOUNT"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns["VAT_AMOUNT"].DisplayFormat.FormatString = "N0";
            }

            if (gridView.Columns["VAT_AMOUNT_FC"] != null)
            {
                gridView.Columns["VAT_AMOUNT_FC"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns["VAT_AMOUNT_FC"].DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
            }

            if (gridView.Columns["PAYMENT_AMOUNT"] != null)
            {
                gridView.Columns["PAYMENT_AMOUNT"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns["PAYMENT_AMOUNT"].DisplayFormat.FormatString = "N0";
            }

            if (gridView.Columns["PAYMENT_AMOUNT_FC"] != null)
            {
                gridView.Columns["PAYMENT_AMOUNT_FC"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns["PAYMENT_AMOUNT_FC"].DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
            }
        }

        /// <summary>
        /// Runs on every VAT selection and writes into the focused row's DataRowView. It assumes
        /// the sender is a LookUpEdit with a non-null EditValue. Only one currency's amounts are
        /// recalculated, chosen by cbExportInvoice. The other currency's VAT and payment cells are
        /// left as they were.
        /// </summary>
        private void vat_EditValueChanged(object sender, EventArgs e)
        {
            double vatValue = StringEx.ToDouble((sender as LookUpEdit).EditValue.ToString());
            double taxRate = vatValue;
            // Key -1 is stored in VAT unchanged but contributes no tax.
            if (vatValue == -1) taxRate = 0;
            DataRowView dr = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);

            if (cbExportInvoice.Checked == true)
            {
                double billAmountFC = StringEx.ToDouble(dr["BILL_AMOUNT_FC"].ToString());
                // Foreign-currency VAT is rounded to NUMBER_DIGIT decimals using Math.Round's
                // default to-even midpoint rule. For example, 123.40 at 10% gives 12.34, and the
                // payment is 135.74.
                double vatAmountFC = Math.Round(billAmountFC * taxRate / 100, Common.NUMBER_DIGIT);

                double paymentAmountFC = billAmountFC + vatAmountFC;

                dr["VAT"] = vatValue;

                dr["VAT_AMOUNT_FC"] = vatAmountFC;
                dr["PAYMENT_AMOUNT_FC"] = paymentAmountFC;
            }
            else
            {
                double billAmount = StringEx.ToDouble(dr["BILL_AMOUNT"].ToString());
                // Local-currency VAT is rounded to a whole number, with halves going away from
                // zero. For example, 1,234,567 at 10% is 123,456.7, which becomes 123,457, and the
                // payment is 1,358,024.
                double vatAmount = Math.Round(billAmount * taxRate / 100, MidpointRounding.AwayFromZero);
                double paymentAmount = billAmount + vatAmount;

                dr["VAT"] = vatValue;

                dr["VAT_AMOUNT"] = vatAmount;
                dr["PAYMENT_AMOUNT"] = paymentAmount;
            }

            // Commits the edited cells to the data source so the grid shows the new totals.
            grdView.UpdateCurrentRow();
        }

        /// <summary>
        /// Walks every row of the underlying table, not only the rows the DataView filter shows. A
        /// column missing from the table is skipped.
        /// </summary>
        private void setGridDetailDataProcess(DataView dv)
        {
            foreach (DataRow dr in dv.Table.Rows)
            {
                // BeginEdit/EndEdit make RowChanged fire once per row, after all the columns below
                // are adjusted.
                dr.BeginEdit();
                bool isNotVat = false;
                // A row marked ISNOTVAT "1" has its VAT amounts emptied instead of zero-filled.
                if (dr.Table.Columns.Contains("ISNOTVAT") && dr["ISNOTVAT"] != null && dr["ISNOTVAT"].ToString() == "1")
                {
                    isNotVat = true;
                }

                if (dr.Table.Columns.Contains("QUANTITY"))
                {
                    // A DBNull value's ToString() is empty, so DBNull and blank strings take this
                    // branch. Zero is blanked too, which makes quantities and prices show as empty
                    // cells rather than 0.
                    if (dr["QUANTITY"] == null || string.IsNullOrEmpty(dr["QUANTITY"].ToString()))
                    {
                        dr["QUANTITY"] = DBNull.Value;
                    }
                    else if (StringEx.ToDouble(dr["QUANTITY"].ToString()) == 0)
                    {
                        dr["QUANTITY"] = DBNull.Value;
                    }
                }

                if (dr.Table.Columns.Contains("UNIT_PRICE"))
                {
                    if (dr["UNIT_PRICE"] == null || string.IsNullOrEmpty(dr["UNIT_PRICE"].ToString()))
                    {
                        dr["UNIT_PRICE"] = DBNull.Value;
                    }
                    else if (StringEx.ToDouble(dr["UNIT_PRICE"].ToString()) == 0)
                    {
                        dr["UNIT_PRICE"] = DBNull.Value;
                    }
                }

                if (dr.Table.Columns.Contains("UNIT_PRICE_FC"))
                {
                    if (dr["UNIT_PRICE_FC"] == null || string.IsNullOrEmpty(dr["UNIT_PRICE_FC"].ToString()))
                    {
                        dr["UNIT_PRICE_FC"] = DBNull.Value;
                    }
                    else if (StringEx.ToDouble(dr["UNIT_PRICE_FC"].ToString()) == 0)
                    {
                        dr["UNIT_PRICE_FC"] = DBNull.Value;
                    }
                }

                if (dr.Table.Columns.Contains("VAT_AMOUNT"))
                {
                    // Unlike the price columns, a missing VAT amount becomes 0 rather than blank,
                    // unless the row is non-VAT.
                    if (isNotVat)
                    {
                        dr["VAT_AMOUNT"] = DBNull.Value;
                    }
                    else if (dr["VAT_AMOUNT"] == null || string.IsNullOrEmpty(dr["VAT_AMOUNT"].ToString()))
                    {
                        dr["VAT_AMOUNT"] = 0;
                    }
                }

                if (dr.Table.Columns.Contains("VAT_AMOUNT_FC"))
                {
                    if (isNotVat)
                    {
                        dr["VAT_AMOUNT_FC"] = DBNull.Value;
                    }
                    else if (dr["VAT_AMOUNT_FC"] == null || string.IsNullOrEmpty(dr["VAT_AMOUNT_FC"].ToString()))
                    {
                        dr["VAT_AMOUNT_FC"] = 0;
                    }
                }

                dr.EndEdit();
            }
        }

        /// <summary>
        /// Numbers rows from 1 in the view's current order, so it should run again after sorting,
        /// filtering or adding rows.
        /// </summary>
        private void setNoColumnForGrid(GridControl grid)
        {
            GridView gridView = (GridView)grid.DefaultView;
            int count = 0;
            for (int i = 0; i < gridView.RowCount; i++)
            {
                count++;
                gridView.SetRowCellValue(i, "STT", count);
                // Appending "" turns a null cell into an empty string. Values other than "1" and
                // "0" leave IS_INCREASE_ITEM_TEXT unchanged.
                if (gridView.GetRowCellValue(i, "IS_INCREASE_ITEM") + "" == "1")
                {
                    gridView.SetRowCellValue(i, "IS_INCREASE_ITEM_TEXT", LanguageManager.Instance.getLanguage("IS_INCREASE_ITEM", true));
                }
                else if (gridView.GetRowCellValue(i, "IS_INCREASE_ITEM") + "" == "0")
                {
                    gridView.SetRowCellValue(i, "IS_INCREASE_ITEM_TEXT", LanguageManager.Instance.getLanguage("IS_DECREASE_ITEM", true));
                }
            }
        }

        /// <summary>
        /// RepositoryItemTextEdit for TextEdit
        /// </summary>
        /// <param name="formatString"></param>
        /// <returns></returns>
        private RepositoryItemTextEdit getRepositoryItemTextEdit(string formatString)
        {
            // The numeric mask uses the same format string for display and editing. For example,
            // "N2" accepts two decimals and shows thousands separators, and "N0" accepts whole
            // numbers only.
            RepositoryItemTextEdit item = new RepositoryItemTextEdit();
            item.HideSelection = true;
            item.AutoHeight = true;
            item.ValidateOnEnterKey = true;
            item.Appearance.Font = new Font("Verdana", 9);
            item.Appearance.Options.UseFont = true;
            item.AppearanceFocused.Font = new Font("Verdana", 9);
            item.AppearanceFocused.Options.UseFont = true;
            item.AppearanceReadOnly.Font = new Font("Verdana", 9);
            item.AppearanceReadOnly.Options.UseFont = true;
            item.DisplayFormat.FormatString = formatString;
            item.EditFormat.FormatString = formatString;
            item.Mask.EditMask = formatString;
            item.Mask.MaskType = MaskType.Numeric;
            item.Mask.UseMaskAsDisplayFormat = true;
            return item;
        }

        /// <summary>
        /// Each currency-specific amount caption gets a (USD) or (VND) suffix on the localized
        /// text, and VAT gets (%). Every other column uses its field name as the language key.
        /// </summary>
        private void setGridColumnName(MyGridView grdView)
        {
            foreach (GridColumn gridcumn in grdView.Columns)
            {
                if (gridcumn.FieldName.Equals("UNIT_NM"))
                {
                    gridcumn.Caption = LanguageManager.Instance.getLanguage("UnitNM", true);
                }
                else if (gridcumn.FieldName.Equals("UNIT_PRICE_FC"))
                {
                    gridcumn.Caption = string.Format("{0}(USD)", LanguageManager.Instance.getLanguage("UNIT_PRICE", true));
                }
                else if (gridcumn.FieldName.Equals("UNIT_PRICE"))
                {
                    gridcumn.Caption = string.Format("{0}(VND)", LanguageManager.Instance.getLanguage("UNIT_PRICE", true));
                }
                else if (gridcumn.FieldName.Equals("BILL_AMOUNT_FC"))
                {
                    gridcumn.Caption = string.Format("{0}(USD)", LanguageManager.Instance.getLanguage("AMOUNT", true));
                }
                else if (gridcumn.FieldName.Equals("BILL_AMOUNT"))
                {
                    gridcumn.Caption = string.Format("{0}(VND)", LanguageManager.Instance.getLanguage("AMOUNT", true));
                }
                else if (gridcumn.FieldName.Equals("VAT_AMOUNT_FC"))
                {
                    gridcumn.Caption = string.Format("{0}(USD)", LanguageManager.Instance.getLanguage("VAT_AMOUNT", true));
                }
                else if (gridcumn.FieldName.Equals("VAT_AMOUNT"))
                {
                    gridcumn.Caption = string.Format("{0}(VND)", LanguageManager.Instance.getLanguage("VAT_AMOUNT", true));
                }
                else if (gridcumn.FieldName.Equals("PAYMENT_AMOUNT_FC"))
                {
                    gridcumn.Caption = string.Format("{0}(USD)", LanguageManager.Instance.getLanguage("PAYMENT_AMOUNT", true));
                }
                else if (gridcumn.FieldName.Equals("PAYMENT_AMOUNT"))
                {
                    gridcumn.Caption = string.Format("{0}(VND)", LanguageManager.Instance.getLanguage("PAYMENT_AMOUNT", true));
                }
                else if (gridcumn.FieldName.Equals("VAT"))
                {
                    gridcumn.Caption = string.Format("{0}(%)", LanguageManager.Instance.getLanguage("lblVAT", true));
                }
                else
                {
                    gridcumn.Caption = LanguageManager.Instance.getLanguage(gridcumn.FieldName, true);
                }
            }
        }
    }
}
