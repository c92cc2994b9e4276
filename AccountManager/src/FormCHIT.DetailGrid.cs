/*
 * Sets up the chit detail grid. It loads the detail table, moves DESCRIPTION2 to position 5,
 * passes the table to setDataProcessGridDetail, binds it, and filters it to rows whose CHIT_CD is
 * '1'. Once PopulateColumns has built grid columns from the table, it attaches in-place editors:
 * lookups that store a VALUE and show a NAME, numeric masked text editors for the foreign currency
 * figures, and button editors with localized captions. It then hides a fixed set of columns,
 * formats the amount columns, applies saved widths by absolute column index, makes every column
 * read-only, and shows only the name columns for the configured language. The order matters:
 * columns must exist before editors are attached, and the language pass runs last so it has the
 * final say on those columns.
 */
using System;
using System.Windows.Forms;


using System.Drawing;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;



namespace AccountManager
{
    public partial class FormCHIT : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds and configures the detail grid of the chit form from getChitDetailDataTable. It
        /// returns without changes if the grid, its default view, or the table is missing. Every
        /// call binds a fresh table and creates new repository items, so calling it again replaces
        /// the earlier setup rather than adding to it.
        /// </summary>
        private void setDetailDataGridView(DevExpress.XtraGrid.GridControl gridDT)
        {
            // Both the control and its default view are needed before anything can be bound or
            // configured, so a missing one ends the method early with the grid untouched.
            if (null == gridDT || null == gridDT.DefaultView) return;
            // The cast assumes the default view is a GridView; any other view type would throw
            // InvalidCastException here, before any data is bound.
            DevExpress.XtraGrid.Views.Grid.GridView grid = (DevExpress.XtraGrid.Views.Grid.GridView)gridDT.DefaultView;

            // A null table leaves the grid with whatever data source it already had, because the
            // method returns before the binding step.
            System.Data.DataTable dt = getChitDetailDataTable();
            if (null == dt) return;

            // Scans the schema for DESCRIPTION2 and moves it to ordinal 5, so it becomes the sixth
            // column of the table. PopulateColumns later builds grid columns in table order, so
            // this move decides where the column appears on screen. SetOrdinal(5) needs at least
            // six columns in the table, or it throws ArgumentOutOfRangeException.
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if ("DESCRIPTION2" == (dt.Columns[i].ColumnName))
                {
                    dt.Columns["DESCRIPTION2"].SetOrdinal(5);
                }
            }

            // This runs before the table is bound, so the grid columns are built from the table as
            // it stands after this call returns.
            setDataProcessGridDetail(dt);

            // Binding a DataTable makes the grid read rows through dt.DefaultView. That is why the
            // RowFilter set two lines below takes effect in the grid.
            gridDT.DataSource = dt;
            // Creates one grid column per table column. Every ColumnByFieldName and Columns["..."]
            // lookup below depends on this having run first.
            grid.PopulateColumns();
            // Only rows whose CHIT_CD equals the string '1' stay visible. For example, a row with
            // CHIT_CD '2' remains in dt but is filtered out of the grid. Filtering does not remove
            // the row from the table.
            dt.DefaultView.RowFilter = "CHIT_CD = '1'";


            // ColumnByFieldName returns null when the field is absent, so each editor block below
            // is skipped for tables that lack that column.
            DevExpress.XtraGrid.Columns.GridColumn col = grid.Columns.ColumnByFieldName("CHIT_TYPE");
            if (null != col)
            {
                // The lookup cells keep the VALUE of the chosen row and display its NAME. The list
                // comes from CommonFunc.chitType, which must expose NAME and VALUE fields for the
                // mapping to resolve.
                RepositoryItemLookUpEdit repositoryItemLookUpEdit = new RepositoryItemLookUpEdit();
                repositoryItemLookUpEdit.HideSelection = true;
                repositoryItemLookUpEdit.ShowHeader = false;
                repositoryItemLookUpEdit.ShowPopupShadow = true;
                // A single click opens the drop-down, and Space closes it. AutoComplete lets typed
                // text select the first matching NAME.
                repositoryItemLookUpEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                repositoryItemLookUpEdit.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Space);
                repositoryItemLookUpEdit.AutoHeight = true;
                repositoryItemLookUpEdit.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                // An empty NullText makes cells with no value show blank instead of the editor's
                // default placeholder.
                repositoryItemLookUpEdit.NullText = "";
                repositoryItemLookUpEdit.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
                repositoryItemLookUpEdit.ValidateOnEnterKey = true;

                repositoryItemLookUpEdit.DataSource = CommonFunc.chitType;
                
                // ForceInitialize must come after DataSource is set so that PopulateColumns can
                // read the source's fields and create one LookUpColumnInfo per field.
                repositoryItemLookUpEdit.ForceInitialize();
                repositoryItemLookUpEdit.PopulateColumns();

                repositoryItemLookUpEdit.DisplayMember = "NAME";
                repositoryItemLookUpEdit.ValueMember = "VALUE";


                // Hides every popup column except NAME, so the drop-down lists names only, while
                // VALUE is still used as the stored key.
                for (int i = 0; i < repositoryItemLookUpEdit.Columns.Count; i++)
                {
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo columnInfo = repositoryItemLookUpEdit.Columns[i];
                    string fieldName = columnInfo.FieldName;
                    if ("NAME" != fieldName)
                    {
                        columnInfo.Visible = false;
                    }
                }

                // Assigning ColumnEdit makes this column use the configured lookup in place of the
                // default text editor.
                col.ColumnEdit = repositoryItemLookUpEdit;
            }




            col = grid.Columns.ColumnByFieldName("DEPARTMENT_NAME");
            if (null != col)
            {
                // Same lookup setup as CHIT_TYPE, plus Verdana 9 for the normal, drop-down,
                // header, focused and read-only appearances. Each Options.UseFont flag must be
                // true, or that font setting is ignored.
                RepositoryItemLookUpEdit repositoryItemLookUpEdit = new RepositoryItemLookUpEdit();
                repositoryItemLookUpEdit.HideSelection = true;
                repositoryItemLookUpEdit.ShowHeader = false;
                repositoryItemLookUpEdit.ShowPopupShadow = true;
                repositoryItemLookUpEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                repositoryItemLookUpEdit.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Space);
                repositoryItemLookUpEdit.AutoHeight = true;
                repositoryItemLookUpEdit.Appearance.Font = new Font("Verdana", 9);
                repositoryItemLookUpEdit.Appearance.Options.UseFont = true;
                repositoryItemLookUpEdit.AppearanceDropDown.Font = new Font("Verdana", 9);
                repositoryItemLookUpEdit.AppearanceDropDown.Options.UseFont = true;
                repositoryItemLookUpEdit.AppearanceDropDownHeader.Font = new Font("Verdana", 9);
                repositoryItemLookUpEdit.AppearanceDropDownHeader.Options.UseFont = true;
                repositoryItemLookUpEdit.AppearanceFocused.Font = new Font("Verdana", 9);
                repositoryItemLookUpEdit.AppearanceFocused.Options.UseFont = true;
                repositoryItemLookUpEdit.AppearanceReadOnly.Font = new Font("Verdana", 9);
                repositoryItemLookUpEdit.AppearanceReadOnly.Options.UseFont = true;
                repositoryItemLookUpEdit.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                repositoryItemLookUpEdit.NullText = "";
                repositoryItemLookUpEdit.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
                repositoryItemLookUpEdit.ValidateOnEnterKey = true;

                // The list field is used under the name it has in CommonFunc. Its rows need NAME
                // and VALUE fields, since DisplayMember and ValueMember are set to those names
                // below.
                repositoryItemLookUpEdit.DataSource = CommonFunc.원가대상정보;

                repositoryItemLookUpEdit.ForceInitialize();
                repositoryItemLookUpEdit.PopulateColumns();

                repositoryItemLookUpEdit.DisplayMember = "NAME";
                repositoryItemLookUpEdit.ValueMember = "VALUE";


                for (int i = 0; i < repositoryItemLookUpEdit.Columns.Count; i++)
                {
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo columnInfo = repositoryItemLookUpEdit.Columns[i];
                    string fieldName = columnInfo.FieldName;
                    if ("NAME" != fieldName)
                    {
                        columnInfo.Visible = false;
                    }
                }

                col.ColumnEdit = repositoryItemLookUpEdit;
            }


            col = grid.Columns.ColumnByFieldName("FC_RATE");
            if (null != col)
            {
                // Numeric text editor for the exchange rate. The format string is "N" followed by
                // Common.NUMBER_DIGIT. For example, with NUMBER_DIGIT 2 the mask is "N2": the user
                // can type only numbers, and 1234.5 shows as 1,234.50.
                RepositoryItemTextEdit repositoryItemTextEdit = new RepositoryItemTextEdit();
                repositoryItemTextEdit.HideSelection = true;
                repositoryItemTextEdit.AutoHeight = true;
                repositoryItemTextEdit.ValidateOnEnterKey = true;
                repositoryItemTextEdit.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                repositoryItemTextEdit.Appearance.Options.UseFont = true;
                repositoryItemTextEdit.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                repositoryItemTextEdit.AppearanceFocused.Options.UseFont = true;
                repositoryItemTextEdit.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                repositoryItemTextEdit.AppearanceReadOnly.Options.UseFont = true;
                repositoryItemTextEdit.DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                repositoryItemTextEdit.EditFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                repositoryItemTextEdit.Mask.EditMask = "N" + Common.NUMBER_DIGIT;
                repositoryItemTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                // UseMaskAsDisplayFormat shows cells with the edit mask pattern even when they are
                // not being edited, so display and editing look the same.
                repositoryItemTextEdit.Mask.UseMaskAsDisplayFormat = true;

                col.ColumnEdit = repositoryItemTextEdit;
            }


            col = grid.Columns.ColumnByFieldName("FC_AMOUNT");
            if (null != col)
            {
                // Same numeric editor as FC_RATE, with an independent RepositoryItemTextEdit
                // instance for the foreign currency amount. Changing one editor does not affect
                // the other.
                RepositoryItemTextEdit repositoryItemTextEdit = new RepositoryItemTextEdit();
                repositoryItemTextEdit.HideSelection = true;
                repositoryItemTextEdit.AutoHeight = true;
                repositoryItemTextEdit.ValidateOnEnterKey = true;
                repositoryItemTextEdit.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                repositoryItemTextEdit.Appearance.Options.UseFont = true;
                repositoryItemTextEdit.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                repositoryItemTextEdit.AppearanceFocused.Options.UseFont = true;
                repositoryItemTextEdit.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                repositoryItemTextEdit.AppearanceReadOnly.Options.UseFont = true;
                repositoryItemTextEdit.DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                repositoryItemTextEdit.EditFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                repositoryItemTextEdit.Mask.EditMask = "N" + Common.NUMBER_DIGIT;
                repositoryItemTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemTextEdit.Mask.UseMaskAsDisplayFormat = true;


                col.ColumnEdit = repositoryItemTextEdit;
            }






            col = grid.Columns.ColumnByFieldName("FC_TYPE");
            if (null != col)
            {
                RepositoryItemLookUpEdit repositoryItemLookUpEdit = new RepositoryItemLookUpEdit();
                repositoryItemLookUpEdit.HideSelection = true;
                repositoryItemLookUpEdit.ShowHeader = false;
                repositoryItemLookUpEdit.ShowPopupShadow = true;
                repositoryItemLookUpEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                repositoryItemLookUpEdit.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Space);
                repositoryItemLookUpEdit.AutoHeight = true;
                repositoryItemLookUpEdit.Appearance.Font = new Font("Verdana", 9);
                repositoryItemLookUpEdit.Appearance.Options.UseFont = true;
                repositoryItemLookUpEdit.AppearanceDropDown.Font = new Font("Verdana", 9);
                repositoryItemLookUpEdit.AppearanceDropDown.Options.UseFont = true;
                repositoryItemLookUpEdit.AppearanceDropDownHeader.Font = new Font("Verdana", 9);
                repositoryItemLookUpEdit.AppearanceDropDownHeader.Options.UseFont = true;
                repositoryItemLookUpEdit.AppearanceFocused.Font = new Font("Verdana", 9);
                repositoryItemLookUpEdit.AppearanceFocused.Options.UseFont = true;
                repositoryItemLookUpEdit.AppearanceReadOnly.Font = new Font("Verdana", 9);
                repositoryItemLookUpEdit.AppearanceReadOnly.Options.UseFont = true;
                repositoryItemLookUpEdit.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                repositoryItemLookUpEdit.NullText = "";
                repositoryItemLookUpEdit.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
                repositoryItemLookUpEdit.ValidateOnEnterKey = true;
                // The currency list is built locally rather than read from CommonFunc. NAME and
                // VALUE hold the same code, so the stored value is the code shown, such as "USD".
                System.Data.DataTable dataSource = new System.Data.DataTable();
                dataSource.Columns.Add("NAME");
                dataSource.Columns.Add("VALUE");
                dataSource.Rows.Add("USD", "USD");
                dataSource.Rows.Add("KRW", "KRW");
                dataSource.Rows.Add("EUR", "EUR");
                dataSource.Rows.Add("HKD", "HKD");
                dataSource.Rows.Add("JPY", "JPY");

                // The blank row gives the user an empty entry to pick. That stores "" in the cell,
                // which NullText "" then displays as blank.
                dataSource.Rows.Add("", "");

                // The lookup reads the local table through a DataView. The table and the view live
                // only as long as this editor refers to them.
                System.Data.DataView view = new System.Data.DataView(dataSource);

                repositoryItemLookUpEdit.DataSource = view;

                repositoryItemLookUpEdit.ForceInitialize();
                repositoryItemLookUpEdit.PopulateColumns();

                repositoryItemLookUpEdit.DisplayMember = "NAME";
                repositoryItemLookUpEdit.ValueMember = "VALUE";


                for (int i = 0; i < repositoryItemLookUpEdit.Columns.Count; i++)
                {
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo columnInfo = repositoryItemLookUpEdit.Columns[i];
                    string fieldName = columnInfo.FieldName;
                    if ("NAME" != fieldName)
                    {
                        columnInfo.Visible = false;
                    }
                }

                col.ColumnEdit = repositoryItemLookUpEdit;
            }




            col = grid.Columns.ColumnByFieldName("VAT");
            if (null != col)
            {
                // ShowAlways draws the cell button even when the cell is not focused, so it is
                // visible in every row.
                col.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
                RepositoryItemButtonEdit repositoryItemButtonEdit = new RepositoryItemButtonEdit();
                // DisableTextEditor stops typing in the cell, leaving only the button for
                // interaction.
                repositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;


                // The guard only sets up the button if the new editor already has one. The first
                // button becomes a Glyph button whose caption is looked up with the key lblVAT.
                if (repositoryItemButtonEdit.Buttons.Count > 0)
                {
                    repositoryItemButtonEdit.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                    repositoryItemButtonEdit.Buttons[0].Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT", true);
                }
                col.ColumnEdit = repositoryItemButtonEdit;
            }



            col = grid.Columns.ColumnByFieldName("InventoryAsset");
            if (null != col)
            {
                // Same button setup as the VAT column, with the caption looked up with the key
                // cbkProduct.
                col.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
                RepositoryItemButtonEdit repositoryItemButtonEdit = new RepositoryItemButtonEdit();
                repositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;


                if (repositoryItemButtonEdit.Buttons.Count > 0)
                {
                    repositoryItemButtonEdit.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                    repositoryItemButtonEdit.Buttons[0].Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("cbkProduct", true);
                }
                col.ColumnEdit = repositoryItemButtonEdit;
            }


            col = grid.Columns.ColumnByFieldName("VAT_ISFREE");
            if (null != col)
            {
                // Same lookup pattern as DEPARTMENT_NAME, filled from CommonFunc.vatIsFree. The
                // cell stores VALUE and displays NAME.
                RepositoryItemLookUpEdit repositoryItemLookUpEdit = new RepositoryItemLookUpEdit();
                repositoryItemLookUpEdit.HideSelection = true;
                repositoryItemLookUpEdit.ShowHeader = false;
                repositoryItemLookUpEdit.ShowPopupShadow = true;
                repositoryItemLookUpEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                repositoryItemLookUpEdit.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Space);
                repositoryItemLookUpEdit.AutoHeight = true;
                repositoryItemLookUpEdit.Appearance.Font = new Font("Verdana", 9);
                repositoryItemLookUpEdit.Appearance.Options.UseFont = true;
                repositoryItemLookUpEdit.AppearanceDropDown.Font = new Font("Verdana", 9);
                repositoryItemLookUpEdit.AppearanceDropDown.Options.UseFont = true;
                repositoryItemLookUpEdit.AppearanceDropDownHeader.Font = new Font("Verdana", 9);
                repositoryItemLookUpEdit.AppearanceDropDownHeader.Options.UseFont = true;
                repositoryItemLookUpEdit.AppearanceFocused.Font = new Font("Verdana", 9);
                repositoryItemLookUpEdit.AppearanceFocused.Options.UseFont = true;
                repositoryItemLookUpEdit.AppearanceReadOnly.Font = new Font("Verdana", 9);
                repositoryItemLookUpEdit.AppearanceReadOnly.Options.UseFont = true;
                repositoryItemLookUpEdit.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                repositoryItemLookUpEdit.NullText = "";
                repositoryItemLookUpEdit.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
                repositoryItemLookUpEdit.ValidateOnEnterKey = true;

                repositoryItemLookUpEdit.DataSource = CommonFunc.vatIsFree;

                repositoryItemLookUpEdit.ForceInitialize();
                repositoryItemLookUpEdit.PopulateColumns();

                repositoryItemLookUpEdit.DisplayMember = "NAME";
                repositoryItemLookUpEdit.ValueMember = "VALUE";


                for (int i = 0; i < repositoryItemLookUpEdit.Columns.Count; i++)
                {
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo columnInfo = repositoryItemLookUpEdit.Columns[i];
                    string fieldName = columnInfo.FieldName;
                    if ("NAME" != fieldName)
                    {
                        columnInfo.Visible = false;
                    }
                }

                col.ColumnEdit = repositoryItemLookUpEdit;
            }


            col = grid.Columns.ColumnByFieldName("HASINVENTORY");
            if (null != col)
            {
                // Same lookup pattern again, using CommonFunc.hasInventory.
                RepositoryItemLookUpEdit repositoryItemLookUpEdit = new RepositoryItemLookUpEdit();
                repositoryItemLookUpEdit.HideSelection = true;
                repositoryItemLookUpEdit.ShowHeader = false;
                repositoryItemLookUpEdit.ShowPopupShadow = true;
                repositoryItemLookUpEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                repositoryItemLookUpEdit.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Space);
                repositoryItemLookUpEdit.AutoHeight = true;
                repositoryItemLookUpEdit.Appearance.Font = new Font("Verdana", 9);
                repositoryItemLookUpEdit.Appearance.Options.UseFont = true;
                repositoryItemLookUpEdit.AppearanceDropDown.Font = new Font("Verdana", 9);
                repositoryItemLookUpEdit.AppearanceDropDown.Options.UseFont = true;
                repositoryItemLookUpEdit.AppearanceDropDownHeader.Font = new Font("Verdana", 9);
                repositoryItemLookUpEdit.AppearanceDropDownHeader.Options.UseFont = true;
                repositoryItemLookUpEdit.AppearanceFocused.Font = new Font("Verdana", 9);
                repositoryItemLookUpEdit.AppearanceFocused.Options.UseFont = true;
                repositoryItemLookUpEdit.AppearanceReadOnly.Font = new Font("Verdana", 9);
                repositoryItemLookUpEdit.AppearanceReadOnly.Options.UseFont = true;
                repositoryItemLookUpEdit.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                repositoryItemLookUpEdit.NullText = "";
                repositoryItemLookUpEdit.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
                repositoryItemLookUpEdit.ValidateOnEnterKey = true;

                repositoryItemLookUpEdit.DataSource = CommonFunc.hasInventory;

                repositoryItemLookUpEdit.ForceInitialize();
                repositoryItemLookUpEdit.PopulateColumns();

                repositoryItemLookUpEdit.DisplayMember = "NAME";
                repositoryItemLookUpEdit.ValueMember = "VALUE";


                for (int i = 0; i < repositoryItemLookUpEdit.Columns.Count; i++)
                {
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo columnInfo = repositoryItemLookUpEdit.Columns[i];
                    string fieldName = columnInfo.FieldName;
                    if ("NAME" != fieldName)
                    {
                        columnInfo.Visible = false;
                    }
                }

                col.ColumnEdit = repositoryItemLookUpEdit;
            }






            // Each name passed to the Columns indexer must exist in the bound table; the result is
            // dereferenced straight away, so a column missing from the table throws
            // NullReferenceException here. Hiding a column leaves it in the data source and keeps
            // any editor assigned above attached to it.
            grid.Columns["DEPARTMENT_CD"].Visible = false;
            grid.Columns["CHIT_TYPE"].Visible = false;
            grid.Columns["VAT_TAXABLE_AMOUNT"].Visible = false;
            grid.Columns["VAT_AMOUNT"].Visible = false;
            grid.Columns["VAT_SERIAL_NO"].Visible = false;
            grid.Columns["VAT_CHIT_NO"].Visible = false;
            grid.Columns["VAT_YMD"].Visible = false;
            grid.Columns["VAT_ISFREE"].Visible = false;
            grid.Columns["MG_CD"].Visible = false;
            grid.Columns["CUSTOMER_CD"].Visible = false;
            grid.Columns["CHIT_YMD"].Visible = false;
            grid.Columns["BANK_CD"].Visible = false;
            grid.Columns["CHIT_CD"].Visible = false;
            grid.Columns["FC_RATE"].Visible = false;
            grid.Columns["VAT_INFO_TYPE"].Visible = false;
            grid.Columns["VAT_COMPANY_ISSUE"].Visible = false;
            grid.Columns["VAT_TAXCD_COMP"].Visible = false;
            grid.Columns["VAT_PRODUCT_NM"].Visible = false;
            grid.Columns["VAT_ETC"].Visible = false;
            grid.Columns["CHITDETAIL_CD"].Visible = false;
            grid.Columns["VAT_INVOICE_CD"].Visible = false;
            grid.Columns["VAT_INVOICE_NM"].Visible = false;
            grid.Columns["TAX_CD"].Visible = false;
            grid.Columns["VAT"].Visible = false;
            grid.Columns["IS_NEXTVAT"].Visible = false;
            grid.Columns["InventoryAsset"].Visible = false;
            grid.Columns["FC_BANK_RATE"].Visible = false;
            grid.Columns["FC_DATETIME"].Visible = false;
            grid.Columns["CUSTOMER_OWN_CD"].Visible = false;
            grid.Columns["BANK_OWN_CD"].Visible = false;
            grid.Columns["INVENTORY_YMD"].Visible = false;
            grid.Columns["UNDEFINE"].Visible = false;
            grid.Columns["DESCRIPTION_VIET"].Visible = false;
            grid.Columns["DESCRIPTION_KOR"].Visible = false;
            grid.Columns["DESCRIPTION_ENG"].Visible = false;
            grid.Columns["FC_SUM_AMOUNT"].Visible = false;
            grid.Columns["FC_DETAIL_OF"].Visible = false;



            // The column itself formats AMOUNT as a number with no decimals, right-aligned and
            // vertically centred. For example, 1234567 shows as 1,234,567.
            grid.Columns["AMOUNT"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            grid.Columns["AMOUNT"].DisplayFormat.FormatString = "N0";
            grid.Columns["AMOUNT"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            grid.Columns["AMOUNT"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

            // "C" followed by NUMBER_DIGIT is a currency pattern in the current culture. With
            // NUMBER_DIGIT 2, the value 1234.5 shows with the culture's currency symbol and two
            // decimals.
            grid.Columns["FC_AMOUNT"].DisplayFormat.FormatString = "C" + Common.NUMBER_DIGIT;
            grid.Columns["FC_AMOUNT"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            grid.Columns["FC_AMOUNT"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

            grid.Columns["FC_RATE"].DisplayFormat.FormatString = "C" + Common.NUMBER_DIGIT;
            grid.Columns["FC_RATE"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            grid.Columns["FC_RATE"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

            // Saved widths are stored per menu code and grid name as an array indexed by each
            // column's AbsoluteIndex. For example, if the array has 10 entries, columns with
            // AbsoluteIndex 0 to 9 get a stored width and any later columns keep their default
            // width. A null array leaves every width unchanged.
            int[] gridColumnList = Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.CHIT, grid.Name);
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in grid.Columns)
            {
                if (null != gridColumnList && gridColumnList.Length > column.AbsoluteIndex && column.AbsoluteIndex >= 0)
                {
                    int width = gridColumnList[column.AbsoluteIndex];
                    column.Width = width;
                }
                // Every column is made read-only, whatever editor it was given. The repository
                // items above then shape how cells look rather than letting the user change values
                // in the grid.
                column.OptionsColumn.AllowEdit = false;



                // IndexOf matches the prefix anywhere in the field name. Among the DEP_NAME_
                // columns, only those whose names contain DEP_NAME_ followed by the configured
                // language value stay visible. For example, with languages "ENG", DEP_NAME_ENG is
                // shown and DEP_NAME_KOR is hidden. This pass runs after the fixed hiding list, so
                // it decides the final visibility of these columns.
                if (-1 != column.FieldName.IndexOf("DEP_NAME_"))
                {
                    if (-1 != column.FieldName.IndexOf("DEP_NAME_" + Utils.BaseSingleton<Config>.Instance.configData.languages))
                        column.Visible = true;
                    else
                        column.Visible = false;
                }
                // The debit account name columns follow the same rule. Only an ACC_NM_DEBIT_
                // column whose name contains the configured language suffix stays visible.
                if (-1 != column.FieldName.IndexOf("ACC_NM_DEBIT_"))
                {
                    if (-1 != column.FieldName.IndexOf("ACC_NM_DEBIT_" + Utils.BaseSingleton<Config>.Instance.configData.languages))
                        column.Visible = true;
                    else
                        column.Visible = false;
                }
                // The credit account name columns follow the same rule. Each ACC_NM_CREDIT_ column
                // is shown or hidden by whether its name contains the configured language suffix.
                if (-1 != column.FieldName.IndexOf("ACC_NM_CREDIT_"))
                {
                    if (-1 != column.FieldName.IndexOf("ACC_NM_CREDIT_" + Utils.BaseSingleton<Config>.Instance.configData.languages))
                        column.Visible = true;
                    else
                        column.Visible = false;
                }

            }






        }




    }
}
