/*
 * Loads the product lines of an inventory adjustment slip into the product grid, gives its money
 * and quantity columns numeric editors, and then merges pending in-memory line edits into the
 * loaded rows. The merge reads inventoryData.inputList or inventoryData.outputList, chosen by
 * inventoryData.adjustType, and deletes, updates or appends rows keyed on the CD column. Deleted
 * rows are copied into tableDelete, a schema clone taken right after binding. A final pass over
 * every row rescales quantity and unit prices by the row's unit conversion rate and recomputes
 * UNIT_PRICE_MAIN. The method then hands off to setProductColumns, sumProductAmount and, when
 * nothing was loaded outside 수정 state, addProductRow.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Utils;

using HideableGroupRowFooters;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors;
using System.Collections.Generic;
namespace AccountManager
{
    public partial class frmProdutInput : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fills the grid passed in as grid, then works on the table through
        /// this.grdViewProduct.DataSource, which it casts to DataView. The grid setup therefore
        /// depends on that view exposing the DataView bound here. When the query returns null, the
        /// method returns with the grid untouched and adds no blank row.
        /// </summary>
        private void getData_ProductsAdjust(DevExpress.XtraGrid.GridControl grid)
        {
            // The procedure's first parameter. It stays empty when m_AdjustType is neither 입고 nor
            // 출고, and the query still runs with it.
            string type = string.Empty;
            GridColumn column = null;

            // m_AdjustType picks the query parameter and the IMPORT_AMOUNT default. The merge
            // further down branches on inventoryData.adjustType instead, so the two can differ.
            if (m_AdjustType == AM_Enums.AdjustType.입고)
            {
                type = "3";
            }
            else if (m_AdjustType == AM_Enums.AdjustType.출고)
            {
                type = "4";
            }

            // Runs PROC_CHIDETAIL_AMGEDIT_SEL on the company database with the type, the
            // configured language and a filter clause built from m_chitDetailCD. A null code
            // becomes empty, and each single quote is doubled so the value stays inside its quoted
            // literal. For example, A'B becomes STATE_CD = 'A''B'.
            DataTable dt = Net_Procedur.Instance.executeTable(Net_Procedur.Instance.getSQLQuery("PROC_CHIDETAIL_AMGEDIT_SEL"
                    , new object[]{type
                    , Config.Instance.configData.languages
                    , "STATE_CD = '" + (m_chitDetailCD ?? "").Replace("'", "''") + "'" }), Net_DB.Net_DB_Company);

            if (null != dt)
            {
                // Numeric columns default to 0, so rows from NewRow in the merge below start at
                // zero instead of DBNull. The (double) casts in the final pass expect QUANTITY,
                // UNIT_PRICE_CC, UNIT_PRICE_FC and AMOUNT_TOTAL to hold doubles.
                dt.Columns["EXCHANGE_RATES"].DefaultValue = 0;
                dt.Columns["QUANTITY"].DefaultValue = 0;
                dt.Columns["UNIT_PRICE_FC"].DefaultValue = 0;
                dt.Columns["UNIT_PRICE_CC"].DefaultValue = 0;
                dt.Columns["AMOUNT_FC"].DefaultValue = 0;
                dt.Columns["AMOUNT_CC"].DefaultValue = 0;
                dt.Columns["AVE_UNIT_PRICE_MONTH"].DefaultValue = 0;

                // Only the 입고 merge writes IMPORT_AMOUNT. Its default is therefore set only for
                // that adjust type.
                if (m_AdjustType == AM_Enums.AdjustType.입고)
                {
                    dt.Columns["IMPORT_AMOUNT"].DefaultValue = 0;
                }
                dt.Columns["VAT_ETC"].DefaultValue = 0;

                // Binds the table's default view. Edits made through the grid and the merge below
                // both land in dt.
                grid.DataSource = dt.DefaultView;

                // Clone copies the schema without rows. Rows removed by Type "3" entries during
                // the merge are imported here, so tableDelete holds every line that left the grid
                // in this pass.
                tableDelete = ((DataView)this.grdViewProduct.DataSource).Table.Clone();

                // Decimal places for EXCHANGE_RATES, IMPORT_AMOUNT, VAT_ETC and
                // AVE_UNIT_PRICE_MONTH. The value is 2, or iNumberDegit2100 when the configured
                // company code is "2100". With 2, the format is "N2" and 1234.5 shows as 1,234.50.
                int getDegit = 2;
                if (Config.Instance.configData.companyCD == "2100")
                    getDegit = iNumberDegit2100;

                // Each block below looks a column up by field name and skips it when the view has
                // no such column. A found column gets its own RepositoryItemTextEdit with Verdana
                // 9 in normal, focused and read-only states, a numeric mask that doubles as
                // display format, and right, vertically centred text. QUANTITY uses
                // Common.NUMBER_DIGIT_QTY decimals.
                column = this.grdViewProduct.Columns.ColumnByFieldName("QUANTITY");

                if (null != column)
                {
                    RepositoryItemTextEdit repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                    repositoryItemTextEdit4.HideSelection = true;
                    repositoryItemTextEdit4.AutoHeight = true;
                    repositoryItemTextEdit4.ValidateOnEnterKey = true;
                    repositoryItemTextEdit4.Appearance.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit4.Appearance.Options.UseFont = true;
                    repositoryItemTextEdit4.AppearanceFocused.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit4.AppearanceFocused.Options.UseFont = true;
                    repositoryItemTextEdit4.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit4.AppearanceReadOnly.Options.UseFont = true;
                    repositoryItemTextEdit4.DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT_QTY;
                    repositoryItemTextEdit4.EditFormat.FormatString = "N" + Common.NUMBER_DIGIT_QTY;
                    repositoryItemTextEdit4.Mask.EditMask = "N" + Common.NUMBER_DIGIT_QTY;
                    repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat = true;
                    column.ColumnEdit = repositoryItemTextEdit4;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                }

                // UNIT_PRICE_CC uses iNumberDegit2100 decimals for every company. Only the columns
                // using getDegit depend on the company code.
                column = this.grdViewProduct.Columns.ColumnByFieldName("UNIT_PRICE_CC");

                if (null != column)
                {
                    RepositoryItemTextEdit repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                    repositoryItemTextEdit7.HideSelection = true;
                    repositoryItemTextEdit7.AutoHeight = true;
                    repositoryItemTextEdit7.ValidateOnEnterKey = true;
                    repositoryItemTextEdit7.Appearance.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit7.Appearance.Options.UseFont = true;
                    repositoryItemTextEdit7.AppearanceFocused.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit7.AppearanceFocused.Options.UseFont = true;
                    repositoryItemTextEdit7.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit7.AppearanceReadOnly.Options.UseFont = true;
                    repositoryItemTextEdit7.DisplayFormat.FormatString = "N" + iNumberDegit2100;
                    repositoryItemTextEdit7.EditFormat.FormatString = "N" + iNumberDegit2100;
                    repositoryItemTextEdit7.Mask.EditMask = "N" + iNumberDegit2100;
                    repositoryItemTextEdit7.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    repositoryItemTextEdit7.Mask.UseMaskAsDisplayFormat = true;
                    column.ColumnEdit = repositoryItemTextEdit7;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                }

                // UNIT_PRICE_FC, like AMOUNT_FC further down, uses Common.NUMBER_DIGIT decimals.
                column = this.grdViewProduct.Columns.ColumnByFieldName("UNIT_PRICE_FC");

                if (null != column)
                {
                    RepositoryItemTextEdit repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                    repositoryItemTextEdit6.HideSelection = true;
                    repositoryItemTextEdit6.AutoHeight = true;
                    repositoryItemTextEdit6.ValidateOnEnterKey = true;
                    repositoryItemTextEdit6.Appearance.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit6.Appearance.Options.UseFont = true;
                    repositoryItemTextEdit6.AppearanceFocused.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit6.AppearanceFocused.Options.UseFont = true;
                    repositoryItemTextEdit6.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit6.AppearanceReadOnly.Options.UseFont = true;
                    repositoryItemTextEdit6.DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                    repositoryItemTextEdit6.EditFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                    repositoryItemTextEdit6.Mask.EditMask = "N" + Common.NUMBER_DIGIT;
                    repositoryItemTextEdit6.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    repositoryItemTextEdit6.Mask.UseMaskAsDisplayFormat = true;
                    column.ColumnEdit = repositoryItemTextEdit6;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                }

                // The exchange rate uses the company-dependent getDegit precision.
                column = this.grdViewProduct.Columns.ColumnByFieldName("EXCHANGE_RATES");

                if (null != column)
                {
                    RepositoryItemTextEdit repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                    repositoryItemTextEdit5.HideSelection = true;
                    repositoryItemTextEdit5.AutoHeight = true;
                    repositoryItemTextEdit5.ValidateOnEnterKey = true;
                    repositoryItemTextEdit5.Appearance.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit5.Appearance.Options.UseFont = true;
                    repositoryItemTextEdit5.AppearanceFocused.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit5.AppearanceFocused.Options.UseFont = true;
                    repositoryItemTextEdit5.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit5.AppearanceReadOnly.Options.UseFont = true;
                    repositoryItemTextEdit5.DisplayFormat.FormatString = "N" + getDegit;
                    repositoryItemTextEdit5.EditFormat.FormatString = "N" + getDegit;
                    repositoryItemTextEdit5.Mask.EditMask = "N" + getDegit;
                    repositoryItemTextEdit5.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    repositoryItemTextEdit5.Mask.UseMaskAsDisplayFormat = true;
                    column.ColumnEdit = repositoryItemTextEdit5;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                }

                // The IMPORT_AMOUNT editor is attached whenever the view has the column, for
                // either adjust type.
                column = this.grdViewProduct.Columns.ColumnByFieldName("IMPORT_AMOUNT");

                if (null != column)
                {
                    RepositoryItemTextEdit repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                    repositoryItemTextEdit4.HideSelection = true;
                    repositoryItemTextEdit4.AutoHeight = true;
                    repositoryItemTextEdit4.ValidateOnEnterKey = true;
                    repositoryItemTextEdit4.Appearance.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit4.Appearance.Options.UseFont = true;
                    repositoryItemTextEdit4.AppearanceFocused.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit4.AppearanceFocused.Options.UseFont = true;
                    repositoryItemTextEdit4.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit4.AppearanceReadOnly.Options.UseFont = true;
                    repositoryItemTextEdit4.DisplayFormat.FormatString = "N" + getDegit;
                    repositoryItemTextEdit4.EditFormat.FormatString = "N" + getDegit;
                    repositoryItemTextEdit4.Mask.EditMask = "N" + getDegit;
                    repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat = true;
                    column.ColumnEdit = repositoryItemTextEdit4;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                }

                // VAT_ETC also uses getDegit decimals.
                column = this.grdViewProduct.Columns.ColumnByFieldName("VAT_ETC");

                if (null != column)
                {
                    RepositoryItemTextEdit repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                    repositoryItemTextEdit4.HideSelection = true;
                    repositoryItemTextEdit4.AutoHeight = true;
                    repositoryItemTextEdit4.ValidateOnEnterKey = true;
                    repositoryItemTextEdit4.Appearance.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit4.Appearance.Options.UseFont = true;
                    repositoryItemTextEdit4.AppearanceFocused.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit4.AppearanceFocused.Options.UseFont = true;
                    repositoryItemTextEdit4.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit4.AppearanceReadOnly.Options.UseFont = true;
                    repositoryItemTextEdit4.DisplayFormat.FormatString = "N" + getDegit;
                    repositoryItemTextEdit4.EditFormat.FormatString = "N" + getDegit;
                    repositoryItemTextEdit4.Mask.EditMask = "N" + getDegit;
                    repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat = true;
                    column.ColumnEdit = repositoryItemTextEdit4;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                }

                // AMOUNT_CC is fixed at "N0", so amounts show and are edited as whole numbers. For
                // example, 1234.6 displays as 1,235.
                column = this.grdViewProduct.Columns.ColumnByFieldName("AMOUNT_CC");

                if (null != column)
                {
                    RepositoryItemTextEdit repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                    repositoryItemTextEdit4.HideSelection = true;
                    repositoryItemTextEdit4.AutoHeight = true;
                    repositoryItemTextEdit4.ValidateOnEnterKey = true;
                    repositoryItemTextEdit4.Appearance.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit4.Appearance.Options.UseFont = true;
                    repositoryItemTextEdit4.AppearanceFocused.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit4.AppearanceFocused.Options.UseFont = true;
                    repositoryItemTextEdit4.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit4.AppearanceReadOnly.Options.UseFont = true;
                    repositoryItemTextEdit4.DisplayFormat.FormatString = "N0";
                    repositoryItemTextEdit4.EditFormat.FormatString = "N0";
                    repositoryItemTextEdit4.Mask.EditMask = "N0";
                    repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat = true;
                    column.ColumnEdit = repositoryItemTextEdit4;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                }

                // AMOUNT_FC follows the same Common.NUMBER_DIGIT precision as UNIT_PRICE_FC.
                column = this.grdViewProduct.Columns.ColumnByFieldName("AMOUNT_FC");

                if (null != column)
                {
                    RepositoryItemTextEdit repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                    repositoryItemTextEdit9.HideSelection = true;
                    repositoryItemTextEdit9.AutoHeight = true;
                    repositoryItemTextEdit9.ValidateOnEnterKey = true;
                    repositoryItemTextEdit9.Appearance.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit9.Appearance.Options.UseFont = true;
                    repositoryItemTextEdit9.AppearanceFocused.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit9.AppearanceFocused.Options.UseFont = true;
                    repositoryItemTextEdit9.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit9.AppearanceReadOnly.Options.UseFont = true;
                    repositoryItemTextEdit9.DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                    repositoryItemTextEdit9.EditFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                    repositoryItemTextEdit9.Mask.EditMask = "N" + Common.NUMBER_DIGIT;
                    repositoryItemTextEdit9.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    repositoryItemTextEdit9.Mask.UseMaskAsDisplayFormat = true;
                    column.ColumnEdit = repositoryItemTextEdit9;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                }

                // AVE_UNIT_PRICE_MONTH uses getDegit decimals. The final pass may fill this column
                // from getMonthAmount.
                column = this.grdViewProduct.Columns.ColumnByFieldName("AVE_UNIT_PRICE_MONTH");

                if (null != column)
                {
                    RepositoryItemTextEdit repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                    repositoryItemTextEdit4.HideSelection = true;
                    repositoryItemTextEdit4.AutoHeight = true;
                    repositoryItemTextEdit4.ValidateOnEnterKey = true;
                    repositoryItemTextEdit4.Appearance.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit4.Appearance.Options.UseFont = true;
                    repositoryItemTextEdit4.AppearanceFocused.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit4.AppearanceFocused.Options.UseFont = true;
                    repositoryItemTextEdit4.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                    repositoryItemTextEdit4.AppearanceReadOnly.Options.UseFont = true;
                    repositoryItemTextEdit4.DisplayFormat.FormatString = "N" + getDegit;
                    repositoryItemTextEdit4.EditFormat.FormatString = "N" + getDegit;
                    repositoryItemTextEdit4.Mask.EditMask = "N" + getDegit;
                    repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat = true;
                    column.ColumnEdit = repositoryItemTextEdit4;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                }

                // productTable stays null when the view has no data source. In that case the merge
                // and conversion are skipped, but setProductColumns and sumProductAmount still
                // run.
                DataTable productTable = null;

                if (null != this.grdViewProduct.DataSource)
                    productTable = ((DataView)this.grdViewProduct.DataSource).Table;

                if (null != productTable)
                {
                    // Taken before the merge, so ShareType reflects the first row returned by the
                    // query. It is "0" when the query returned no rows.
                    ShareType = productTable.Rows.Count > 0 ? productTable.Rows[0]["SHARE_TYPE"].ToString() : "0";

                    // Each list row carries a Type string and a value object. The 입고 branch casts
                    // that object to InventoryInput_Info.
                    if (AM_Enums.AdjustType.입고 == inventoryData.adjustType)
                    {
                        foreach (DataRow dataRow in inventoryData.inputList.Rows)
                        {
                            string type2 = dataRow["Type"].ToString();
                            InventoryInput_Info value = (InventoryInput_Info)dataRow["value"];

                            DataRow findRow = null;
                            bool isNew = false;

                            // Linear search for the first row whose CD equals the entry's InputCD.
                            // An empty InputCD never matches, so such an entry always creates a
                            // new row.
                            foreach (DataRow pDataRow in productTable.Rows)
                            {
                                string pCD = pDataRow["CD"].ToString();
                                if (string.Empty != value.InputCD
                                    && pCD == value.InputCD)
                                {
                                    findRow = pDataRow;
                                    break;
                                }
                            }
                            // Type "3" removes the matching row: it is copied to tableDelete
                            // first, then removed and committed. A Type "3" entry with no matching
                            // row does nothing.
                            if (type2 == "3")
                            {
                                if (findRow != null)
                                {
                                    tableDelete.ImportRow(findRow);
                                    productTable.Rows.Remove(findRow);
                                    productTable.AcceptChanges();
                                }
                                continue;
                            }
                            else
                            {
                                // Any other Type updates the matched row in place, or starts a new
                                // row whose numeric columns hold the zero defaults set above.
                                if (null == findRow)
                                {
                                    findRow = productTable.NewRow();
                                    isNew = true;
                                }
                                findRow["CD"] = value.InputCD;

                                // The product lookup runs even for an empty ProductCD. Its fields
                                // are copied only when ProductCD is non-empty, so an existing row
                                // keeps its old product columns otherwise.
                                Product_Info pi = frmProductInfo.getDataSimple(value.ProductCD, "3");

                                if (string.Empty != value.ProductCD)
                                {
                                    findRow["DIVISION"] = pi.DivisionCD;
                                    findRow["DIVISION_NM"] = pi.DivisionNM;
                                    findRow["PRODUCTKIND_CD"] = pi.ProductKindCD;
                                    findRow["PRODUCTKIND_NM"] = pi.ProductKindNM;
                                    findRow["PRODUCT_CD"] = pi.ProductCD;
                                    findRow["PRODUCT_NM"] = pi.ProductNM;
                                    findRow["STANDARD_CD"] = pi.StandardCD;
                                    findRow["STANDARD_NM"] = pi.StandardNM;
                                    findRow["STOCK_UNIT"] = pi.StockUnitCD;
                                    findRow["UNIT_NM"] = pi.StockUnitNM;
                                }
                                // Store columns are written only when the lookup returns a
                                // non-empty StoreCD. Otherwise an existing row keeps its store and
                                // a new row leaves them unset.
                                Store_Info si = frmStoreInfo.getDataSimple(value.StoreCD, "2");

                                if (string.Empty != si.StoreCD)
                                {
                                    findRow["STORE_CD"] = si.StoreCD;
                                    findRow["STORE_NM"] = si.StoreNM;
                                }
                                // Null unit fields are stored as empty strings. The conversion
                                // rate is stored as text and parsed back with TryParse in the
                                // final pass.
                                findRow["UNIT_CD"] = value.UnitCD == null ? "" : value.UnitCD;
                                findRow["UNIT_CONVERT_RATE"] = string.Empty + value.UnitConvertRate;
                                findRow["UNIT_CONVERT_TYPE"] = value.UnitConvertType == null ? "" : value.UnitConvertType;
                                findRow["QUANTITY"] = value.Quantity.ToString();
                                findRow["EXCHANGE_RATES"] = value.ExchangeRates;
                                findRow["UNIT_PRICE_FC"] = value.UnitPriceFC;
                                // A zero AmountFC is derived from unit price times quantity
                                // without rounding. For example, 12.5 × 4 gives 50. The 출고 branch
                                // rounds the same product to a whole number.
                                if (value.AmountFC == 0)
                                    findRow["AMOUNT_FC"] = value.UnitPriceFC * value.Quantity;
                                else
                                    findRow["AMOUNT_FC"] = value.AmountFC;
                                findRow["UNIT_PRICE_CC"] = value.UnitPriceCC;
                                findRow["IMPORT_AMOUNT"] = value.ImportAmount;
                                findRow["VAT_ETC"] = value.vat_etc;
                                findRow["SUMMARY"] = value.Summary;
                                findRow["CHITDETAIL_CD"] = value.StateCD;
                                // AMOUNT_CC is derived the same way here, also unrounded. A
                                // non-zero AmountCC is kept as given.
                                if (value.AmountCC == 0)
                                    findRow["AMOUNT_CC"] = value.UnitPriceCC * value.Quantity;
                                else
                                    findRow["AMOUNT_CC"] = value.AmountCC;
                                findRow["AMOUNT_SHARE"] = value.AmountShare;
                                findRow["AMOUNT_TOTAL"] = value.AmountTotal;
                                // Average per-unit total rounded to iNumberDegit2100 places,
                                // skipped at zero quantity to avoid dividing by zero. For example,
                                // 1000 / 3 at 2 places gives 333.33. The final pass recomputes
                                // this column after unit conversion.
                                if (value.Quantity != 0)
                                    findRow["UNIT_PRICE_MAIN"] = Math.Round(value.AmountTotal / value.Quantity, iNumberDegit2100);

                                // A new row is added only after every column is filled.
                                // AcceptChanges then marks the table's rows Unchanged.
                                if (isNew)
                                {
                                    productTable.Rows.Add(findRow);
                                    productTable.AcceptChanges();
                                }
                            }
                        }
                    }
                    else if (AM_Enums.AdjustType.출고 == inventoryData.adjustType)
                    {
                        // Mirrors the 입고 branch for InventoryOutput_Info entries. It writes no
                        // IMPORT_AMOUNT or VAT_ETC, but adds FC_TYPE and FINISHED_CD and rounds
                        // derived amounts to whole numbers.
                        foreach (DataRow dataRow in inventoryData.outputList.Rows)
                        {
                            string type2 = dataRow["Type"].ToString();
                            InventoryOutput_Info value = (InventoryOutput_Info)dataRow["value"];

                            DataRow findRow = null;
                            bool isNew = false;

                            // Matches on OutputCD, with the same rules as the input search: first
                            // match wins, and an empty code never matches.
                            foreach (DataRow pDataRow in productTable.Rows)
                            {
                                string pCD = pDataRow["CD"].ToString();
                                if (string.Empty != value.OutputCD
                                    && pCD == value.OutputCD)
                                {
                                    findRow = pDataRow;
                                    break;
                                }
                            }
                            // Removal works as in the input branch: the row is imported into
                            // tableDelete, then removed and committed.
                            if (type2 == "3")
                            {
                                if (findRow != null)
                                {
                                    tableDelete.ImportRow(findRow);
                                    productTable.Rows.Remove(findRow);
                                    productTable.AcceptChanges();
                                }
                                continue;
                            }
                            else
                            {
                                if (null == findRow)
                                {
                                    findRow = productTable.NewRow();
                                    isNew = true;
                                }
                                findRow["CD"] = value.OutputCD;

                                Product_Info pi = frmProductInfo.getDataSimple(value.ProductCD, "3");

                                if (string.Empty != value.ProductCD)
                                {
                                    findRow["DIVISION"] = pi.DivisionCD;
                                    findRow["DIVISION_NM"] = pi.DivisionNM;
                                    findRow["PRODUCTKIND_CD"] = pi.ProductKindCD;
                                    findRow["PRODUCTKIND_NM"] = pi.ProductKindNM;
                                    findRow["PRODUCT_CD"] = pi.ProductCD;
                                    findRow["PRODUCT_NM"] = pi.ProductNM;
                                    findRow["STANDARD_CD"] = pi.StandardCD;
                                    findRow["STANDARD_NM"] = pi.StandardNM;
                                    findRow["STOCK_UNIT"] = pi.StockUnitCD;
                                    findRow["UNIT_NM"] = pi.StockUnitNM;
                                }
                                Store_Info si = frmStoreInfo.getDataSimple(value.StoreCD, "2");

                                if (string.Empty != si.StoreCD)
                                {
                                    findRow["STORE_CD"] = si.StoreCD;
                                    findRow["STORE_NM"] = si.StoreNM;
                                }
                                findRow["UNIT_CD"] = value.UnitCD == null ? "" : value.UnitCD;
                                findRow["UNIT_CONVERT_RATE"] = string.Empty + value.UnitConvertRate;
                                findRow["UNIT_CONVERT_TYPE"] = value.UnitConvertType == null ? "" : value.UnitConvertType;
                                findRow["QUANTITY"] = value.Quantity.ToString();
                                findRow["UNIT_PRICE_CC"] = value.UnitPriceCC;
                                findRow["SUMMARY"] = value.Summary;
                                findRow["CHITDETAIL_CD"] = value.StateCD;
                                // A zero AmountCC is derived and rounded to 0 places. Math.Round's
                                // default rounds halves to even, so 2.5 becomes 2 and 3.5 becomes
                                // 4. For example, 333.4 × 3 = 1000.2 gives 1000.
                                if (value.AmountCC == 0)
                                    findRow["AMOUNT_CC"] = Math.Round(value.UnitPriceCC * value.Quantity, 0);
                                else
                                    findRow["AMOUNT_CC"] = value.AmountCC;
                                findRow["AMOUNT_SHARE"] = value.AmountShare;
                                findRow["AMOUNT_TOTAL"] = value.AmountTotal;
                                if (value.Quantity != 0)
                                    findRow["UNIT_PRICE_MAIN"] = Math.Round(value.AmountTotal / value.Quantity, iNumberDegit2100);

                                // FC_TYPE comes from the entry, but is cleared to an empty string
                                // when the configured company code is "2075".
                                findRow["FC_TYPE"] = value.fc_type;

                                if (Config.Instance.configData.companyCD == "2075")
                                    findRow["FC_TYPE"] = "";

                                findRow["EXCHANGE_RATES"] = value.ExchangeRates;
                                findRow["UNIT_PRICE_FC"] = value.UnitPriceFC;
                                // This branch tests AmountFC to decide whether to derive
                                // AMOUNT_FC.
                                if (value.AmountFC == 0)
                                    findRow["AMOUNT_FC"] = Math.Round(value.UnitPriceFC * value.Quantity, 0);
                                else
                                    findRow["AMOUNT_FC"] = value.AmountFC;
                                // A null finished code is stored as an empty string.
                                findRow["FINISHED_CD"] = value.finishedCD == null ? "" : value.finishedCD;


                                // As in the input branch, the row is added only once complete,
                                // then committed.
                                if (isNew)
                                {
                                    productTable.Rows.Add(findRow);
                                    productTable.AcceptChanges();
                                }
                            }
                        }
                    }

                    // The final pass covers every row, including loaded rows no entry touched.
                    // sProductCD_Info and sStoreCd are overwritten on each row, so afterwards they
                    // hold the last row's values, or stay unchanged when there are no rows.
                    foreach (DataRow row in productTable.Rows)
                    {
                        this.sProductCD_Info = row["PRODUCT_CD"].ToString();
                        this.sStoreCd = row["STORE_CD"].ToString();

                        // additional is the conversion rate. convertType "*" selects one direction
                        // of conversion, and any other text, including empty, selects the other.
                        double additional = 1;
                        string convertType = row["UNIT_CONVERT_TYPE"] + "";

                        // If UNIT_CONVERT_RATE cannot be parsed, additional falls back to the
                        // initial 1.
                        if (!double.TryParse(row["UNIT_CONVERT_RATE"] + "", out additional))
                            additional = 1;

                        // The monthly average price is filled only outside company "2097", in 입력
                        // or 수정 state, and when Common.VarSTOCKCALCNO is not 2 and
                        // isChangeUnitPrice is set. The current text must also be empty or exactly
                        // "0.0". For example, with a month amount of 100 and a rate of 12, "*"
                        // gives 1200 and anything else gives about 8.33.
                        if (Config.Instance.configData.companyCD != "2097")
                        {
                            if (this.inputState == AM_Enums.입력상태.입력 || this.inputState == AM_Enums.입력상태.수정
                                )
                            {
                                if (Common.VarSTOCKCALCNO != 2 && isChangeUnitPrice &&
                                   (row["AVE_UNIT_PRICE_MONTH"] + "" == "" ||
                                   row["AVE_UNIT_PRICE_MONTH"] + "" == "0.0")
                                   ) row["AVE_UNIT_PRICE_MONTH"] = (convertType == "*") ? getMonthAmount(row["FC_TYPE"] + "") * additional : getMonthAmount(row["FC_TYPE"] + "") / additional;
                            }
                        }

                        // Quantity is converted opposite to the prices, so quantity × price stays
                        // the same. For example, QUANTITY 24, UNIT_PRICE_CC 50, rate 12 and "*"
                        // give quantity 2 and price 600, and both products are 1200.
                        row["QUANTITY"] = (convertType == "*") ? (double)row["QUANTITY"] / additional : (double)row["QUANTITY"] * additional;
                        row["UNIT_PRICE_CC"] = (convertType == "*") ? (double)row["UNIT_PRICE_CC"] * additional : (double)row["UNIT_PRICE_CC"] / additional;
                        row["UNIT_PRICE_FC"] = (convertType == "*") ? (double)row["UNIT_PRICE_FC"] * additional : (double)row["UNIT_PRICE_FC"] / additional;

                        // Recomputed from the converted quantity with i2NumberDegit places,
                        // replacing any value written by the merge. For example, AMOUNT_TOTAL 1200
                        // over QUANTITY 2 gives 600. A zero quantity leaves the column unchanged.
                        if ((double)row["QUANTITY"] != 0)
                            row["UNIT_PRICE_MAIN"] = Math.Round((double)row["AMOUNT_TOTAL"] / (double)row["QUANTITY"], i2NumberDegit);
                    }
                    // The foreign-currency checkbox is ticked when any row, after conversion, has
                    // UNIT_PRICE_FC above zero. DataTable.Select evaluates the filter over all
                    // current rows.
                    this.chkFC.Checked = productTable.Select("UNIT_PRICE_FC > 0").Length > 0;
                }
                // Runs whenever the query returned a table, after the merge and conversion, so
                // totals include the merged lines.
                setProductColumns();
                sumProductAmount();
                // The row count is read at this point, after the merge. Outside 수정 state, an empty
                // table gets one blank line from addProductRow.
                if (this.inputState != AM_Enums.입력상태.수정 && dt.Rows.Count == 0)
                {
                    addProductRow();
                }
            }
        }
    }
}
