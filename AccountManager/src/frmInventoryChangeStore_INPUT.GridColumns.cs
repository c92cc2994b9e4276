/*
 * Sets up the editors, formats and column visibility of the inventory store-change input grid, and
 * recalculates dependent cells while the user edits quantities. setGridControlAttribute looks up
 * each column by field name and attaches a repository editor: search lookups for the product and
 * the two stores, masked numeric text editors for prices and amounts, and a fixed currency list.
 * Several of those editors carry EditValueChanged handlers. The two handlers shown read the
 * focused row and write derived values back into its DataRowView. It must run after the grid has
 * its columns, since the hiding step indexes columns directly.
 */
namespace AccountManager
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Grid;
    using HideableGroupRowFooters;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Utils;

    public partial class frmInventoryChangeStore_INPUT : XtraForm
    {

        /// <summary>
        /// Builds each column's editor in a fixed order. Then it applies column display formats,
        /// sets captions, hides bookkeeping columns and finally calls setGrid_ByChangeType. A
        /// region whose column is missing is skipped silently. Where the same field appears in two
        /// regions, the later region's ColumnEdit replaces the earlier one.
        /// </summary>
        private void setGridControlAttribute()
        {
            // With auto width off, columns keep their own widths and the grid scrolls horizontally
            // instead of squeezing every column into the visible area.
            grdView.OptionsView.ColumnAutoWidth = false;

            #region PRODUCT_CD
            // ColumnByFieldName returns null when the bound data has no such field, so every
            // region is guarded and simply does nothing for an absent column.
            var column = grdView.Columns.ColumnByFieldName("PRODUCT_CD");
            if (null != column)
            {
                RepositoryItemSearchLookUpEdit item = new RepositoryItemSearchLookUpEdit();

                // Picking a product raises ProductCD_EditValueChanged on the editor, before the
                // value reaches the row.
                item.EditValueChanged += new EventHandler(ProductCD_EditValueChanged);

                item.ShowPopupShadow = true;
                item.ShowDropDown = ShowDropDown.SingleClick;
                item.AutoHeight = true;
                item.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.Appearance.Options.UseFont = true;
                item.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.AppearanceDropDown.Options.UseFont = true;
                item.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.AppearanceFocused.Options.UseFont = true;
                item.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.AppearanceReadOnly.Options.UseFont = true;
                item.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
                // An empty NullText makes an unset product cell show blank rather than placeholder
                // text.
                item.NullText = string.Empty;
                item.DataSource = CommonFunc.getProduct;
                // PopulateViewColumns creates the popup grid's columns from the product data
                // source set on the line above, so the data source has to be assigned first.
                item.PopulateViewColumns();
                // Display and value members are the localized caption text for PRODUCT_CD, so the
                // product table's column must carry exactly that localized name for the lookup to
                // resolve.
                item.DisplayMember = LanguageManager.Instance.getLanguage("PRODUCT_CD", true);
                item.ValueMember = LanguageManager.Instance.getLanguage("PRODUCT_CD", true);

                column.ColumnEdit = item;
            }
            #endregion

            #region STORE_FROM_CD
            column = grdView.Columns.ColumnByFieldName("STORE_FROM_CD");
            if (null != column)
            {
                // The from-store and to-store columns share the store list but get separate editor
                // instances, so each can raise its own change handler.
                RepositoryItemSearchLookUpEdit item = new RepositoryItemSearchLookUpEdit();

                item.EditValueChanged += new EventHandler(StoreFromCD_EditValueChanged);

                item.ShowPopupShadow = true;
                item.ShowDropDown = ShowDropDown.SingleClick;
                item.AutoHeight = true;
                item.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.Appearance.Options.UseFont = true;
                item.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.AppearanceDropDown.Options.UseFont = true;
                item.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.AppearanceFocused.Options.UseFont = true;
                item.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.AppearanceReadOnly.Options.UseFont = true;
                item.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
                item.NullText = string.Empty;
                item.DataSource = CommonFunc.getStore;
                item.PopulateViewColumns();
                // As with products, the member name comes from LanguageManager, here for STORE_CD,
                // and must match a column name in the store data source.
                item.DisplayMember = LanguageManager.Instance.getLanguage("STORE_CD", true);
                item.ValueMember = LanguageManager.Instance.getLanguage("STORE_CD", true);

                column.ColumnEdit = item;
            }
            #endregion

            #region STORE_TO_CD
            column = grdView.Columns.ColumnByFieldName("STORE_TO_CD");
            if (null != column)
            {
                RepositoryItemSearchLookUpEdit item = new RepositoryItemSearchLookUpEdit();

                item.EditValueChanged += new EventHandler(StoreToCD_EditValueChanged);

                item.ShowPopupShadow = true;
                item.ShowDropDown = ShowDropDown.SingleClick;
                item.AutoHeight = true;
                item.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.Appearance.Options.UseFont = true;
                item.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.AppearanceDropDown.Options.UseFont = true;
                item.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.AppearanceFocused.Options.UseFont = true;
                item.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.AppearanceReadOnly.Options.UseFont = true;
                item.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
                item.NullText = string.Empty;
                item.DataSource = CommonFunc.getStore;
                item.PopulateViewColumns();
                item.DisplayMember = LanguageManager.Instance.getLanguage("STORE_CD", true);
                item.ValueMember = LanguageManager.Instance.getLanguage("STORE_CD", true);

                column.ColumnEdit = item;
            }
            #endregion

            #region AMOUNT
            // This AMOUNT editor is replaced later by the editor from the second AMOUNT region,
            // which assigns ColumnEdit again.
            column = grdView.Columns.ColumnByFieldName("AMOUNT");
            if (null != column)
            {
                RepositoryItemTextEdit item = new RepositoryItemTextEdit();

                item.HideSelection = true;
                item.AutoHeight = true;
                item.ValidateOnEnterKey = true;
                item.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.Appearance.Options.UseFont = true;
                item.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.AppearanceFocused.Options.UseFont = true;
                item.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.AppearanceReadOnly.Options.UseFont = true;
                // N0 shows a grouping separator and no decimals, so 12345.6 appears as 12,346. The
                // numeric mask limits typing to numbers in that same pattern.
                item.DisplayFormat.FormatString = "N0";
                item.EditFormat.FormatString = "N0";
                item.Mask.EditMask = "N0";
                item.Mask.MaskType = MaskType.Numeric;
                item.Mask.UseMaskAsDisplayFormat = true;

                column.ColumnEdit = item;
            }
            #endregion

            #region FC_AMOUNT
            // The second FC_AMOUNT region below also assigns ColumnEdit, so its editor is the one
            // left on the column.
            column = grdView.Columns.ColumnByFieldName("FC_AMOUNT");
            if (null != column)
            {
                RepositoryItemTextEdit item = new RepositoryItemTextEdit();

                item.HideSelection = true;
                item.AutoHeight = true;
                item.ValidateOnEnterKey = true;
                item.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.Appearance.Options.UseFont = true;
                item.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.AppearanceFocused.Options.UseFont = true;
                item.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.AppearanceReadOnly.Options.UseFont = true;
                // The decimal count comes from Common.NUMBER_DIGIT. With NUMBER_DIGIT = 2 the
                // format becomes N2, and 1234.5 displays as 1,234.50.
                item.DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                item.EditFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                item.Mask.EditMask = "N" + Common.NUMBER_DIGIT;
                item.Mask.MaskType = MaskType.Numeric;
                item.Mask.UseMaskAsDisplayFormat = true;

                column.ColumnEdit = item;
            }
            #endregion

            #region QUANTITY
            column = grdView.Columns.ColumnByFieldName("QUANTITY");
            if (null != column)
            {
                // The format string is passed to the getRepositoryItemTextEdit helper, which
                // returns the text editor used for this column.
                var item = this.getRepositoryItemTextEdit("N2");

                // Typing a quantity recalculates AMOUNT and FC_AMOUNT on the focused row through
                // item_EditValueChanged_QUANTITY.
                item.EditValueChanged += new EventHandler(this.item_EditValueChanged_QUANTITY);

                column.ColumnEdit = item;
                // FormatType Numeric makes the column treat its format string as a numeric format
                // when displaying values.
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            #endregion

            #region QUANTITY_AFTER
            column = grdView.Columns.ColumnByFieldName("QUANTITY_AFTER");
            if (null != column)
            {
                var item = this.getRepositoryItemTextEdit("N2");

                column.ColumnEdit = item;
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            #endregion

            #region QUANTITY_ADJUST
            column = grdView.Columns.ColumnByFieldName("QUANTITY_ADJUST");
            if (null != column)
            {
                var item = this.getRepositoryItemTextEdit("N2");

                // Typing an adjustment recomputes QUANTITY_AFTER and UNIT_PRICE_AFTER through
                // item_EditValueChanged_QUANTITY_ADJUST.
                item.EditValueChanged += new EventHandler(this.item_EditValueChanged_QUANTITY_ADJUST);

                column.ColumnEdit = item;
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            #endregion

            #region UNIT_PRICE
            column = grdView.Columns.ColumnByFieldName("UNIT_PRICE");
            if (null != column)
            {
                // "N" + 2 concatenates to "N2", two decimals.
                var item = this.getRepositoryItemTextEdit("N" + 2);

                item.EditValueChanged += new EventHandler(this.item_EditValueChanged_UNITPRICE);

                column.ColumnEdit = item;
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            #endregion

            #region UNIT_PRICE_AFTER
            column = grdView.Columns.ColumnByFieldName("UNIT_PRICE_AFTER");
            if (null != column)
            {
                var item = this.getRepositoryItemTextEdit("N" + 2);

                column.ColumnEdit = item;
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            #endregion

            #region UNIT_PRICE_ADJUST
            column = grdView.Columns.ColumnByFieldName("UNIT_PRICE_ADJUST");
            if (null != column)
            {
                var item = this.getRepositoryItemTextEdit("N" + 2);

                item.EditValueChanged += new EventHandler(this.item_EditValueChanged_UNIT_PRICE_ADJUST);

                column.ColumnEdit = item;
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            #endregion

            #region UNIT_PRICE_FC
            column = grdView.Columns.ColumnByFieldName("UNIT_PRICE_FC");
            if (null != column)
            {
                // Foreign-currency prices use Common.NUMBER_DIGIT decimals, matching the rounding
                // applied to FC_AMOUNT in the quantity handler.
                var item = this.getRepositoryItemTextEdit("N" + Common.NUMBER_DIGIT);

                item.EditValueChanged += new EventHandler(this.item_EditValueChanged_UNIT_PRICE_FC);

                column.ColumnEdit = item;
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            #endregion

            #region AMOUNT
            // This second AMOUNT region runs after the first, so this editor and its
            // item_EditValueChanged_AMOUNT handler are what the AMOUNT column ends up with.
            column = grdView.Columns.ColumnByFieldName("AMOUNT");
            if (null != column)
            {
                var item = this.getRepositoryItemTextEdit("N0");

                item.EditValueChanged += new EventHandler(this.item_EditValueChanged_AMOUNT);

                column.ColumnEdit = item;
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            #endregion

            #region AMOUNT_ADJUST
            column = grdView.Columns.ColumnByFieldName("AMOUNT_ADJUST");
            if (null != column)
            {
                var item = this.getRepositoryItemTextEdit("N0");

                item.EditValueChanged += new EventHandler(this.item_EditValueChanged_AMOUNT_ADJUST);

                column.ColumnEdit = item;
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            #endregion

            #region AMOUNT_AFTER
            column = grdView.Columns.ColumnByFieldName("AMOUNT_AFTER");
            if (null != column)
            {
                var item = this.getRepositoryItemTextEdit("N0");

                column.ColumnEdit = item;
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            #endregion

            #region FC_AMOUNT
            // This second FC_AMOUNT region also replaces the earlier editor, leaving
            // item_EditValueChanged_FC_AMOUNT attached.
            column = grdView.Columns.ColumnByFieldName("FC_AMOUNT");
            if (null != column)
            {
                var item = this.getRepositoryItemTextEdit("N" + Common.NUMBER_DIGIT);

                item.EditValueChanged += new EventHandler(this.item_EditValueChanged_FC_AMOUNT);

                column.ColumnEdit = item;
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            #endregion

            // These lines set the column-level display format used outside the editor. Unlike the
            // guarded blocks that follow, they presuppose that a QUANTITY column exists.
            grdView.Columns["QUANTITY"].DisplayFormat.FormatType = FormatType.Numeric;
            grdView.Columns["QUANTITY"].DisplayFormat.FormatString = "N2";

            if( null != grdView.Columns["UNIT_PRICE"] )
            {
                grdView.Columns["UNIT_PRICE"].DisplayFormat.FormatType = FormatType.Numeric;
                // UNIT_PRICE is displayed with N0, so 1234.56 shows as 1,235 even though its
                // editor was built with N2.
                grdView.Columns["UNIT_PRICE"].DisplayFormat.FormatString = "N0";
            }

            if( null != grdView.Columns["UNIT_PRICE_FC"] )
            {
                grdView.Columns["UNIT_PRICE_FC"].DisplayFormat.FormatType = FormatType.Numeric;
                grdView.Columns["UNIT_PRICE_FC"].DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
            }

            if (null != grdView.Columns["AMOUNT"])
            {
                grdView.Columns["AMOUNT"].DisplayFormat.FormatType = FormatType.Numeric;
                grdView.Columns["AMOUNT"].DisplayFormat.FormatString = "N0";
            }

            if (null != grdView.Columns["FC_AMOUNT"])
            {
                // A string of NUMBER_DIGIT '#' characters allows up to that many optional
                // decimals. With NUMBER_DIGIT = 2 the format is #,##0.##, so 1234.5 shows as
                // 1,234.5 and 1234 as 1,234.
                string str = new string('#', Common.NUMBER_DIGIT);

                grdView.Columns["FC_AMOUNT"].DisplayFormat.FormatType = FormatType.Numeric;
                grdView.Columns["FC_AMOUNT"].DisplayFormat.FormatString = "#,##0." + str;
            }

            #region FC_TYPE
            column = grdView.Columns.ColumnByFieldName("FC_TYPE");
            if (null != column)
            {
                // FC_TYPE uses a plain LookUpEdit over a fixed in-memory currency list rather than
                // a searchable data source.
                RepositoryItemLookUpEdit item = new RepositoryItemLookUpEdit();

                item.EditValueChanged += new EventHandler(fcType_EditValueChanged);

                item.HideSelection = true;
                item.ShowHeader = false;
                item.ShowPopupShadow = true;
                item.ShowDropDown = ShowDropDown.SingleClick;
                // Pressing Space closes the open dropdown.
                item.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Space);
                item.AutoHeight = true;
                item.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.Appearance.Options.UseFont = true;
                item.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.AppearanceDropDown.Options.UseFont = true;
                item.AppearanceDropDownHeader.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.AppearanceDropDownHeader.Options.UseFont = true;
                item.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.AppearanceFocused.Options.UseFont = true;
                item.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                item.AppearanceReadOnly.Options.UseFont = true;
                item.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
                item.NullText = string.Empty;
                // AutoFilter narrows the dropdown list as the user types.
                item.SearchMode = SearchMode.AutoFilter;
                item.ValidateOnEnterKey = true;

                // NAME and VALUE hold the same code, so the stored value and the shown text match.
                DataTable table = new DataTable();
                table.Columns.Add("NAME");
                table.Columns.Add("VALUE");

                var dv = table.Rows;
                dv.Add("USD", "USD");
                dv.Add("KRW", "KRW");
                dv.Add("EUR", "EUR");
                dv.Add("HKD", "HKD");
                dv.Add("JPY", "JPY");
                dv.Add("SGD", "SGD");
                // The blank row gives the user a selectable entry that leaves the currency empty.
                dv.Add("", "");

                var dataView = new DataView(table);
                item.DataSource = dataView;

                // ForceInitialize and PopulateColumns create a lookup column for both NAME and
                // VALUE from the data view. The loop below then needs those columns to exist.
                item.ForceInitialize();
                item.PopulateColumns();
                item.DisplayMember = "NAME";
                item.ValueMember = "VALUE";

                // Every lookup column except NAME is hidden, so the popup shows a single column of
                // currency codes.
                for (int i = 0; i < item.Columns.Count; i++)
                {
                    var lookUpColumnInfo = item.Columns[i];
                    string name = lookUpColumnInfo.FieldName;
                    if ("NAME" != name)
                    {
                        lookUpColumnInfo.Visible = false;
                    }
                }

                column.ColumnEdit = item;
            }
            #endregion

            setGridColumnName(grdView);
            
            // These indexers assume every listed field is present in the bound data. Hidden
            // columns still hold data, and the adjust handler keeps writing QUANTITY_AFTER and
            // UNIT_PRICE_AFTER into them.
            grdView.Columns["CHANGE_STORE_DETAIL_CD"].Visible = false;
            grdView.Columns["CHANGE_STORE_CD"].Visible = false;
            grdView.Columns["USERID"].Visible = false;
            grdView.Columns["ISDEL"].Visible = false;
            grdView.Columns["CHANGE_STORE_YMD"].Visible = false;
            grdView.Columns["AMOUNT_TOTAL"].Visible = false;
            grdView.Columns["INPUT_CD"].Visible = false;
            grdView.Columns["OUTPUT_CD"].Visible = false;
            grdView.Columns["FC_RATE"].Visible = false;
            grdView.Columns["FC_BANK_RATE"].Visible = false;
            grdView.Columns["FC_DATETIME"].Visible = false;
            grdView.Columns["DESCRIPTION2"].Visible = false;
            grdView.Columns["UNIT_NM"].Visible = false;
            grdView.Columns["UNIT_PRICE_ADJUST"].Visible = false;
            grdView.Columns["AMOUNT_ADJUST"].Visible = false;

            grdView.Columns["UNIT_PRICE_AFTER"].Visible = false;
            grdView.Columns["AMOUNT_AFTER"].Visible = false;

            grdView.Columns["QUANTITY_ADJUST"].Visible = false;
            grdView.Columns["QUANTITY_AFTER"].Visible = false;

            grdView.Columns["CHANGE_TYPE"].Visible = false;

            // setGrid_ByChangeType runs last, after these default visibility settings have been
            // applied.
            setGrid_ByChangeType();
        }

        /// <summary>
        /// Treats the typed adjustment as a reduction of QUANTITY and spreads the unchanged AMOUNT
        /// over the remaining quantity. Example: QUANTITY 10, AMOUNT 5000, typed 4, giving
        /// QUANTITY_AFTER 6, UNIT_PRICE_AFTER round(5000 / 6, 2) = 833.33, and editor text "-4". If
        /// 12 is typed instead, it exceeds 10 and is reset to 0, giving QUANTITY_AFTER 10,
        /// UNIT_PRICE_AFTER 500 and text "0".
        /// </summary>
        private void item_EditValueChanged_QUANTITY_ADJUST(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit textEdit = (DevExpress.XtraEditors.TextEdit)sender;

            // The editor's text is parsed rather than the row cell, because during
            // EditValueChanged the new value has not yet been posted to the row.
            double QUANTITY_ADJUST = StringEx.ToDouble(textEdit.Text);
            double QUANTITY = StringEx.ToDouble(grdView.GetFocusedRowCellValue("QUANTITY").ToString());
            double AMOUNT_TOTAL = StringEx.ToDouble(grdView.GetFocusedRowCellValue("AMOUNT").ToString());

            // Only the magnitude counts, so typing -4 or 4 gives the same result. An adjustment
            // larger than the current quantity is discarded as 0 rather than rejected.
            if (System.Math.Abs(QUANTITY_ADJUST) > QUANTITY) QUANTITY_ADJUST = 0;
            double QUANTITY_AFTER = System.Math.Round(QUANTITY - System.Math.Abs(QUANTITY_ADJUST), 2);
            // When nothing remains, the unit price is set to 0 instead of dividing AMOUNT by zero.
            double UNIT_PRICE_AFTER = QUANTITY_AFTER == 0 ? 0 : System.Math.Round(AMOUNT_TOTAL / QUANTITY_AFTER, 2);
            // The cast requires the grid to be bound to a DataTable or DataView. Writing through
            // the DataRowView updates the hidden result columns directly.
            DataRowView drv = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            drv["QUANTITY_AFTER"] = QUANTITY_AFTER;
            drv["UNIT_PRICE_AFTER"] = UNIT_PRICE_AFTER;
            // Rewriting the text forces a leading minus sign to show the adjustment as a
            // reduction. The handler can run again with that signed text, and since only the
            // absolute value is used, it recomputes the same figures.
            if (QUANTITY_ADJUST == 0) textEdit.Text = System.Math.Abs(QUANTITY_ADJUST).ToString();
            else textEdit.Text = "-" + System.Math.Abs(QUANTITY_ADJUST).ToString();
        }

        /// <summary>
        /// Recomputes both amounts from the typed quantity and the row's current prices. Example:
        /// quantity 3, UNIT_PRICE 1500, UNIT_PRICE_FC 1.25 and NUMBER_DIGIT 2 give FC_AMOUNT 3.75.
        /// AMOUNT is 4500 rounded to iNumberDegit2100 decimals.
        /// </summary>
        private void item_EditValueChanged_QUANTITY(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit textEdit = (DevExpress.XtraEditors.TextEdit)sender;
            double QUANTITY = StringEx.ToDouble(textEdit.Text);
            double UNIT_PRICE_FC = StringEx.ToDouble(grdView.GetFocusedRowCellValue("UNIT_PRICE_FC").ToString());
            double UNIT_PRICE = StringEx.ToDouble(grdView.GetFocusedRowCellValue("UNIT_PRICE").ToString());
            // The local currency amount and the foreign currency amount are rounded to separate
            // decimal counts, iNumberDegit2100 and Common.NUMBER_DIGIT, so the two can differ in
            // precision.
            double AMOUNT = System.Math.Round(QUANTITY * UNIT_PRICE, iNumberDegit2100);
            double FC_AMOUNT = System.Math.Round(QUANTITY * UNIT_PRICE_FC, Common.NUMBER_DIGIT);
            // Both results go straight into the focused row's DataRowView, overwriting any amount
            // typed earlier for that row.
            DataRowView drv = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            drv["FC_AMOUNT"] = FC_AMOUNT;
            drv["AMOUNT"] = AMOUNT;
        }
    }
}
