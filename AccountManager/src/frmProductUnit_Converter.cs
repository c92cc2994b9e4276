/*
 * Edits the alternative units of one product: each grid row names a unit, a rate and a multiply or
 * divide type, measured against the product's main unit shown at the top. Rows live in
 * _tbUnitConvert, which is bound to the grid, and rows the user removes are copied into
 * _tbUnitConvert_Delete, which has the same columns. Unit, type and rate edits all end in
 * Sync_Data, which renumbers the focused row and rebuilds its DESCRIPTION text. The grid is built
 * in the Shown handler rather than the constructor. WorkFinished is raised only from btn_OK_Click
 * (the OK button or Ctrl+S), and other ways of closing send nothing back.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Utils;
using AM_Net_Manager;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.ViewInfo;
using HideableGroupRowFooters;

namespace AccountManager
{
    public partial class frmProductUnit_Converter : DevExpress.XtraEditors.XtraForm
    {
        #region Event
        /// <summary>
        /// Subscribers receive copies of the edited table and of the removed-row table, so later
        /// changes on either side do not reach the other.
        /// </summary>
        public event DeleInputOutput WorkFinished;
        /// <summary>
        /// The first table holds the rows that remain after editing; the second holds copies of the
        /// rows removed with the Delete key.
        /// </summary>
        public delegate void DeleInputOutput(DataTable tbUnitConvert, DataTable tbUnitConvert_Delete);
        #endregion

        /// <summary>
        /// Takes each row removed by deleteFocusedRow. When the caller passes no table,
        /// setDataGridView creates this as an empty Clone of _tbUnitConvert, so both tables share
        /// one column layout.
        /// </summary>
        private DataTable _tbUnitConvert_Delete = null;
        /// <summary>
        /// The working table bound to the grid. It stays null until setDataGridView loads it from
        /// the database, unless the caller supplied one.
        /// </summary>
        private DataTable _tbUnitConvert = null;

        /// <summary>
        /// With no product passed, txt_Product_CD stays blank, and setDataGridView queries with
        /// that blank code when the Shown event runs.
        /// </summary>
        public frmProductUnit_Converter()
        {
            InitializeComponent();
            setEnabledInputcontrols(true);
            Init();
        }

        /// <summary>
        /// The caller's tables are copied, so edits stay inside the form until OK is pressed;
        /// closing without OK leaves the caller's tables exactly as passed.
        /// </summary>
        public frmProductUnit_Converter(string product_CD, string product_NM, string unit_Main_NM, DataTable tbUnitConvert, DataTable tbUnitConvert_Delete)
        {
            InitializeComponent();
            txt_Product_CD.Text = product_CD;
            txt_Product_NM.Text = product_NM;
            txt_Unit_Main.Text = unit_Main_NM;

            // A null table is left as null here, so setDataGridView will load rows from the
            // database instead.
            if (tbUnitConvert != null) _tbUnitConvert = tbUnitConvert.Copy();
            // A null table is left as null, so setDataGridView can create it later as an empty
            // clone.
            if (tbUnitConvert_Delete != null) _tbUnitConvert_Delete = tbUnitConvert_Delete.Copy();

            setEnabledInputcontrols(true);
            Init();
        }

        /// <summary>
        /// Fonts are set first, then the handlers are attached, then the user-level check runs, so
        /// that check gets the last word on btn_OK.
        /// </summary>
        private void Init()
        {
            Common.SetFont(this);
            registEvent();
            initControl();
        }

        private void initControl()
        {
            // User level "41" starts with OK disabled. The constructors call
            // setEnabledInputcontrols(true) before this, so the restriction holds.
            if (BaseSingleton<GlobalData>.Instance.data.userLV == Common.USER_LV[4])
            {
                btn_OK.Enabled = false;
            }
        }

        /// <summary>
        /// Only btn_OK is affected; the grid and the other controls keep their state.
        /// </summary>
        private void setEnabledInputcontrols(bool isEnable)
        {
            btn_OK.Enabled = isEnable;
        }

        /// <summary>
        /// Swaps in MyFormPainter so the form border is drawn by that painter instead of the
        /// default one.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, LookAndFeel);
        }

        /// <summary>
        /// The lookup editors' EditValueChanged handlers are not attached here, because those
        /// editors are created later in setDataGridView and fillProductLookUpEdit.
        /// </summary>
        private void registEvent()
        {
            Shown += new EventHandler(frmProductUnit_Converter_Shown);
            KeyDown += new KeyEventHandler(frmProductUnit_Converter_KeyDown);
            LocationChanged += new EventHandler(frmProductUnit_Converter_LocationChanged);
            grdView_ProductUnitConvert.CellValueChanged += new CellValueChangedEventHandler(grdView_ProductUnitConvert_CellValueChanged);
            grdView_ProductUnitConvert.FocusedColumnChanged += new FocusedColumnChangedEventHandler(grdView_ProductUnitConvert_FocusedColumnChanged);
            btn_OK.Click += new EventHandler(btn_OK_Click);
            btn_Close.Click += new EventHandler(btn_Close_Click);
        }

        /// <summary>
        /// The help tooltip is placed in screen coordinates, so moving the form would leave it
        /// floating in the wrong place; it is closed instead.
        /// </summary>
        private void frmProductUnit_Converter_LocationChanged(object sender, EventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }
        /// <summary>
        /// Depends on Shown having run setDataGridView, which is where both tables get their
        /// values.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (WorkFinished != null)
            {
                WorkFinished(_tbUnitConvert.Copy(), _tbUnitConvert_Delete.Copy());
            }
            this.Close();
        }

        /// <summary>
        /// Only the UNIT_CONVERT_CD column has help text. Focusing it shows a tooltip near the
        /// focused cell, and focusing any other column closes the current tooltip.
        /// </summary>
        private void grdView_ProductUnitConvert_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            string helpContent = string.Empty;
            switch (e.FocusedColumn.FieldName)
            {
                case "UNIT_CONVERT_CD":
                    helpContent = BaseSingleton<LanguageManager>.Instance.getLanguage("MGS_HELP_PRODUCT", true);
                    break;
            }

            if (!StringUtil.IsNullOrWhiteSpace(helpContent))
            {
                // The grid's own Left and Top are converted to screen coordinates as the starting
                // point; the column and row offsets below are then added to it.
                Point p = new Point(e.FocusedColumn.View.GridControl.Left, e.FocusedColumn.View.GridControl.Top);
                p = e.FocusedColumn.View.GridControl.PointToScreen(p);

                // Adds the widths of every visible column up to and including the focused one, so
                // X lands at the right edge of that column. Example: visible widths 60 and 120
                // with the focused VisibleIndex 1 add 180.
                for (int i = 0; i < e.FocusedColumn.VisibleIndex + 1; i++)
                {
                    p.X += grdView_ProductUnitConvert.VisibleColumns[i].VisibleWidth;
                }
                // The designer hides the group panel, so these 35 pixels are added only if that
                // setting is changed.
                if (grdView_ProductUnitConvert.OptionsView.ShowGroupPanel) p.Y += 35;
                // Assumes rows 21 pixels high and counts one extra row for the header. Example:
                // FocusedRowHandle 2 adds (2 + 1) * 21 = 63.
                p.Y += ((grdView_ProductUnitConvert.FocusedRowHandle + 1) * 21);
                BaseSingleton<Ne_ToolTip>.Instance.tooltip.show(helpContent,
                                                                BaseSingleton<LanguageManager>.Instance.getLanguage("TSHelper", true),
                                                              p);
            }
            else
            {
                BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
            }
        }

        /// <summary>
        /// Runs on F1 from the form's KeyDown handler; columns other than UNIT_CONVERT_CD have no
        /// help form and are ignored.
        /// </summary>
        private void ShowHelpForm(string columnName)
        {
            switch (columnName)
            {
                case "UNIT_CONVERT_CD":
                    Show_UnitConvert();
                    break;
            }
        }

        /// <summary>
        /// Opens the unit list as a modal dialog. A unit picked there returns through the
        /// SelectProductUnit event, handled by productUnitInfo_SelectProductUnit.
        /// </summary>
        private void Show_UnitConvert()
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
            frmProductUnitInfo productUnitInfo = new frmProductUnitInfo(string.Empty);
            productUnitInfo.WindowState = FormWindowState.Normal;
            productUnitInfo.ShowInTaskbar = true;
            productUnitInfo.SelectProductUnit += new frmProductUnitInfo.ProductUnitInfoEventHandler(productUnitInfo_SelectProductUnit);
            productUnitInfo.ShowDialog();
        }

        private void productUnitInfo_SelectProductUnit(ProductUnit_Info info)
        {
            // Rebuilds the lookup so that a unit just created in the help form can be shown. Like
            // setDataGridView, it uses the fixed names UNIT_NM and UNIT_CD.
            fillProductLookUpEdit();
            try
            {
                DataRowView rView = (DataRowView)grdView_ProductUnitConvert.GetRow(grdView_ProductUnitConvert.FocusedRowHandle);
                if (rView != null)
                {
                    // A blank code leaves the row's unit as it was, but Sync_Data below still
                    // refreshes the row's number and description.
                    if (info.ProductUnitCD != "")
                    {
                        rView.Row["UNIT_CONVERT_CD"] = info.ProductUnitCD;
                        rView.Row["UNIT_CONVERT_NM"] = info.productUnitNM;
                    }
                    grdView_ProductUnitConvert.UpdateCurrentRow();
                }
                Sync_Data();
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Repeats the UNIT_CONVERT_CD editor setup from setDataGridView. A change to one copy must
        /// be made in the other too, or the column will behave differently once the help form has
        /// been used.
        /// </summary>
        private void fillProductLookUpEdit()
        {
            GridColumn col = grdView_ProductUnitConvert.Columns.ColumnByFieldName("UNIT_CONVERT_CD");
            if (null != col)
            {
                RepositoryItemLookUpEdit cbx = new RepositoryItemLookUpEdit();
                cbx.HideSelection = true;
                cbx.ShowHeader = false;
                cbx.ShowPopupShadow = true;
                cbx.ShowDropDown = ShowDropDown.SingleClick;
                cbx.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Space);
                cbx.AutoHeight = true;
                cbx.Appearance.Font = new Font(Common.currentFont, 9);
                cbx.Appearance.Options.UseFont = true;
                cbx.AppearanceDropDown.Font = new Font(Common.currentFont, 9);
                cbx.AppearanceDropDown.Options.UseFont = true;
                cbx.AppearanceDropDownHeader.Font = new Font(Common.currentFont, 9);
                cbx.AppearanceDropDownHeader.Options.UseFont = true;
                cbx.AppearanceFocused.Font = new Font(Common.currentFont, 9);
                cbx.AppearanceFocused.Options.UseFont = true;
                cbx.AppearanceReadOnly.Font = new Font(Common.currentFont, 9);
                cbx.AppearanceReadOnly.Options.UseFont = true;
                cbx.BestFitMode = BestFitMode.BestFitResizePopup;
                cbx.NullText = string.Empty;
                cbx.SearchMode = SearchMode.AutoComplete;
                cbx.ValidateOnEnterKey = true;
                cbx.AutoSearchColumnIndex = 1;

                cbx.DataSource = CommonFunc.getProductUnit;
                cbx.DisplayMember = "UNIT_NM";
                cbx.ValueMember = "UNIT_CD";
                cbx.PopulateColumns();
                // Hides every lookup column except UNIT_NM, so the popup lists only names while
                // UNIT_CD is the value written to the cell.
                for (int i = 0; i < cbx.Columns.Count; i++)
                {
                    LookUpColumnInfo column = cbx.Columns[i];
                    string columnName = column.FieldName;
                    if ("UNIT_NM" != columnName)
                    {
                        column.Visible = false;
                    }
                }
                cbx.EditValueChanged += new EventHandler(unitConvert_EditValueChanged);
                col.ColumnEdit = cbx;
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so this handler sees keys before the grid does. Every key
        /// press first closes any open help tooltip.
        /// </summary>
        private void frmProductUnit_Converter_KeyDown(object sender, KeyEventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
            switch (e.KeyData)
            {
                // addRow_Convert returns without adding anything unless focus is on the last row,
                // so Down inside the list just moves the focus.
                case Keys.Down:
                    addRow_Convert();
                    break;
                case Keys.Delete:
                    deleteFocusedRow();
                    break;
                // Uses the same user-level test as initControl, so a user whose OK button starts
                // disabled cannot save with the shortcut either.
                case Keys.Control | Keys.S:
                    if (Common.USER_LV[4] != BaseSingleton<GlobalData>.Instance.data.userLV)
                    {
                        btn_OK.Focus();
                        btn_OK_Click(null, null);
                    }
                    break;
                case Keys.Control | Keys.I:
                    addRow_Convert();
                    break;
                case Keys.F1:
                    // Help is chosen by the focused column, so F1 does something only while that
                    // column is UNIT_CONVERT_CD.
                    ShowHelpForm(grdView_ProductUnitConvert.FocusedColumn.FieldName);
                    break;
                case Keys.Right:
                    // Right on the last visible column adds a new row; addRow_Convert then moves
                    // focus back to the first column when focus was on that last column.
                    if (grdView_ProductUnitConvert.VisibleColumns.Count - 1 == grdView_ProductUnitConvert.FocusedColumn.VisibleIndex)
                    {
                        addRow_Convert();
                    }
                    break;
                case Keys.Control | Keys.Q:
                    Close();
                    break;
                case Keys.Control | Keys.R:
                    break;
                default:                    
                    break;
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only rate edits are handled here; changes to the unit and type cells go through their
        /// lookup editors' EditValueChanged handlers, which call Sync_Data themselves.
        /// </summary>
        private void grdView_ProductUnitConvert_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            string colName = e.Column.FieldName;
            DataRowView _drView = (DataRowView)this.grdView_ProductUnitConvert.GetRow(e.RowHandle);
            if (_drView == null) return;
            switch (colName)
            {
                case "UNIT_CONVERT_RATE":
                    Sync_Data();
                    break;
            }
        }

        /// <summary>
        /// Delete has two uses. While the unit cell is being edited, it clears that row's unit code
        /// and name and keeps the row. When the grid has focus and is not editing, it moves the
        /// whole focused row into _tbUnitConvert_Delete. The two tests check IsEditing in opposite
        /// ways.
        /// </summary>
        private void deleteFocusedRow()
        {
            if (grdView_ProductUnitConvert.IsEditing && grdView_ProductUnitConvert.FocusedColumn.FieldName == "UNIT_CONVERT_CD")
            {
                grdView_ProductUnitConvert.SetRowCellValue(grdView_ProductUnitConvert.FocusedRowHandle, "UNIT_CONVERT_CD", null);
                grdView_ProductUnitConvert.SetRowCellValue(grdView_ProductUnitConvert.FocusedRowHandle, "UNIT_CONVERT_NM", null);
                Sync_Data();
            }
            if (grdControl_ProductUnitConvert.Focused && !grdView_ProductUnitConvert.IsEditing)
            {
                if (grdView_ProductUnitConvert.RowCount > 0)
                {
                    DataRowView row = (DataRowView)grdView_ProductUnitConvert.GetFocusedRow();
                    if (null == row) return;
                    // Clone copies only the column layout, so the delete table starts empty but
                    // can take rows copied from the working table.
                    if (_tbUnitConvert_Delete == null) _tbUnitConvert_Delete = _tbUnitConvert.Clone();
                    DataRow newrow = _tbUnitConvert_Delete.NewRow();            // tạo mới row
                    _tbUnitConvert_Delete.Rows.Add(newrow);                           // thêm row mới vào bảng                     
                    // ItemArray copies every column value, the hidden columns included, into the
                    // newly added row.
                    newrow.ItemArray = row.Row.ItemArray;                       // add item vào row

                    DataView mySource = (DataView)grdView_ProductUnitConvert.DataSource;
                    if (!(null == mySource))
                    {
                        // Rows.Remove takes the row out of the table entirely instead of marking
                        // it deleted, so the removal is recorded only in _tbUnitConvert_Delete.
                        // Sync_Data then refreshes just the row that takes focus.
                        mySource.Table.Rows.Remove(row.Row);                        // Xóa tại dòng được focus
                        Sync_Data();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the grid, makes sure there is at least one row, puts focus on the first visible
        /// cell and applies the translated texts.
        /// </summary>
        private void frmProductUnit_Converter_Shown(object sender, EventArgs e)
        {
            setDataGridView();
            // For an empty table, checkValidHaveMustNeedIteminConvert loops zero times and returns
            // true, so a blank row with STT 1 and type "*" is added.
            if (_tbUnitConvert.Rows.Count == 0) addRow_Convert();
            GridColumn gc = grdView_ProductUnitConvert.GetVisibleColumn(0);
            grdView_ProductUnitConvert.Focus();
            if (grdView_ProductUnitConvert.RowCount > 0)
            {
                grdView_ProductUnitConvert.SelectCell(0, gc);
                grdView_ProductUnitConvert.FocusedColumn = gc;
            }
            setLanguageforControls();
        }

        /// <summary>
        /// Loads the rows when the caller passed none, binds them, assigns one editor per known
        /// column, hides helper columns, rebuilds every row's number and description, and then sets
        /// summaries and captions.
        /// </summary>
        private void setDataGridView()
        {
            if (null == _tbUnitConvert)
            {
                // Single quotes in the product code are doubled so the code stays inside its
                // quoted argument in the procedure call.
                string query = string.Format("CALL getProductUnit_Convert('{0}','{1}')", (txt_Product_CD.Text ?? "").Replace("'", "''"), '2');
                DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(query);
                if (ds != null && ds.Tables.Count > 0)
                {
                    // Only the first table of the result is used; if the call returns no tables,
                    // _tbUnitConvert stays null.
                    _tbUnitConvert = ds.Tables[0];
                }
            }
            grdControl_ProductUnitConvert.DataSource = _tbUnitConvert;

            // An empty copy of the column layout, so rows deleted later can be stored with the
            // same columns.
            if (_tbUnitConvert_Delete == null) _tbUnitConvert_Delete = _tbUnitConvert.Clone();

            // The row number column shows whole numbers, is centered, and cannot be edited by
            // hand; Sync_Data and addRow_Convert are the only places that set it.
            GridColumn col = grdView_ProductUnitConvert.Columns.ColumnByFieldName("STT");
            if (!(null == col))
            {
                #region Xac dinh prop cho columnEdit
                //--------------------khai bao control to hien thi --------------
                RepositoryItemTextEdit ctrl = new RepositoryItemTextEdit();
                ctrl.HideSelection = true;
                ctrl.AutoHeight = true;
                ctrl.ValidateOnEnterKey = true;
                ctrl.Appearance.Font = new Font("Verdana", 9);
                ctrl.Appearance.Options.UseFont = true;
                ctrl.AppearanceFocused.Font = new Font("Verdana", 9);
                ctrl.AppearanceFocused.Options.UseFont = true;
                ctrl.AppearanceReadOnly.Font = new Font("Verdana", 9);
                ctrl.AppearanceReadOnly.Options.UseFont = true;
                //--------------------dinh dang dữ liệu-------------
                ctrl.DisplayFormat.FormatString = "N0";
                ctrl.EditFormat.FormatString = "N0";
                ctrl.Mask.EditMask = "N0";
                ctrl.Mask.MaskType = MaskType.Numeric;
                ctrl.Mask.UseMaskAsDisplayFormat = true;
                //-------------add control vao columns-------------------
                col.ColumnEdit = ctrl;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                col.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                col.OptionsColumn.AllowEdit = false;
                #endregion
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            // The unit column stores UNIT_CD and shows UNIT_NM. Its EditValueChanged handler also
            // copies the shown name into the hidden UNIT_CONVERT_NM column, which DESCRIPTION
            // uses.
            col = grdView_ProductUnitConvert.Columns.ColumnByFieldName("UNIT_CONVERT_CD");
            if (!(null == col))
            {
                #region Xac dinh prop cho columnEdit
                RepositoryItemLookUpEdit cbx = new RepositoryItemLookUpEdit();
                cbx.HideSelection = true;
                cbx.ShowHeader = false;
                cbx.ShowPopupShadow = true;
                cbx.ShowDropDown = ShowDropDown.SingleClick;
                cbx.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Space);
                cbx.AutoHeight = true;
                cbx.Appearance.Font = new Font(Common.currentFont, 9);
                cbx.Appearance.Options.UseFont = true;
                cbx.AppearanceDropDown.Font = new Font(Common.currentFont, 9);
                cbx.AppearanceDropDown.Options.UseFont = true;
                cbx.AppearanceDropDownHeader.Font = new Font(Common.currentFont, 9);
                cbx.AppearanceDropDownHeader.Options.UseFont = true;
                cbx.AppearanceFocused.Font = new Font(Common.currentFont, 9);
                cbx.AppearanceFocused.Options.UseFont = true;
                cbx.AppearanceReadOnly.Font = new Font(Common.currentFont, 9);
                cbx.AppearanceReadOnly.Options.UseFont = true;
                cbx.BestFitMode = BestFitMode.BestFitResizePopup;
                cbx.NullText = string.Empty;
                cbx.SearchMode = SearchMode.AutoComplete;
                cbx.ValidateOnEnterKey = true;
                cbx.AutoSearchColumnIndex = 1;
               
                cbx.DataSource = CommonFunc.getProductUnit;
                cbx.DisplayMember = "UNIT_NM";
                cbx.ValueMember = "UNIT_CD";
                cbx.PopulateColumns();
                for (int i = 0; i < cbx.Columns.Count; i++)
                {
                    LookUpColumnInfo column = cbx.Columns[i];
                    string columnName = column.FieldName;
                    if ("UNIT_NM" != columnName)
                    {
                        column.Visible = false;
                    }
                }
                cbx.EditValueChanged += new EventHandler(unitConvert_EditValueChanged);
                #endregion
                col.ColumnEdit = cbx;
            }

            // Rates are shown and typed with two decimals and aligned right; changing a rate
            // raises CellValueChanged, which calls Sync_Data.
            col = grdView_ProductUnitConvert.Columns.ColumnByFieldName("UNIT_CONVERT_RATE");
            if (!(null == col))
            {
                #region Xac dinh prop cho columnEdit
                //--------------------khai bao control to hien thi --------------
                RepositoryItemTextEdit ctrl = new RepositoryItemTextEdit();
                ctrl.HideSelection = true;
                ctrl.AutoHeight = true;
                ctrl.ValidateOnEnterKey = true;
                ctrl.Appearance.Font = new Font("Verdana", 9);
                ctrl.Appearance.Options.UseFont = true;
                ctrl.AppearanceFocused.Font = new Font("Verdana", 9);
                ctrl.AppearanceFocused.Options.UseFont = true;
                ctrl.AppearanceReadOnly.Font = new Font("Verdana", 9);
                ctrl.AppearanceReadOnly.Options.UseFont = true;
                //--------------------dinh dang dữ liệu-------------
                ctrl.DisplayFormat.FormatString = "N2";
                ctrl.EditFormat.FormatString = "N2";
                ctrl.Mask.EditMask = "N2";
                ctrl.Mask.MaskType = MaskType.Numeric;
                ctrl.Mask.UseMaskAsDisplayFormat = true;
                //-------------add control vao columns-------------------
                col.ColumnEdit = ctrl;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                col.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                #endregion
            }

            // The type column offers two fixed entries that store "*" or "/" and show their names.
            // Sync_Data treats "*" as multiply and any other value as divide.
            col = grdView_ProductUnitConvert.Columns.ColumnByFieldName("UNIT_CONVERT_TYPE");
            if (!(null == col))
            {
                #region Xac dinh prop cho columnEdit
                RepositoryItemLookUpEdit cbx = new RepositoryItemLookUpEdit();
                cbx.HideSelection = true;
                cbx.ShowHeader = false;
                cbx.ShowPopupShadow = true;
                cbx.ShowDropDown = ShowDropDown.SingleClick;
                cbx.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Space);
                cbx.AutoHeight = true;
                cbx.Appearance.Font = new Font(Common.currentFont, 9);
                cbx.Appearance.Options.UseFont = true;
                cbx.AppearanceDropDown.Font = new Font(Common.currentFont, 9);
                cbx.AppearanceDropDown.Options.UseFont = true;
                cbx.AppearanceDropDownHeader.Font = new Font(Common.currentFont, 9);
                cbx.AppearanceDropDownHeader.Options.UseFont = true;
                cbx.AppearanceFocused.Font = new Font(Common.currentFont, 9);
                cbx.AppearanceFocused.Options.UseFont = true;
                cbx.AppearanceReadOnly.Font = new Font(Common.currentFont, 9);
                cbx.AppearanceReadOnly.Options.UseFont = true;
                cbx.BestFitMode = BestFitMode.BestFitResizePopup;
                cbx.NullText = string.Empty;
                cbx.SearchMode = SearchMode.AutoComplete;
                cbx.ValidateOnEnterKey = true;
                cbx.AutoSearchColumnIndex = 1;

                DataTable dt = new DataTable();
                dt.Columns.Add("VALUE");
                dt.Columns.Add("NAME");
                DataRowCollection drc = dt.Rows;
                // The stored values "*" and "/" are what Sync_Data and addRow_Convert compare
                // against, so they must stay in step with those methods.
                drc.Add(new object[] {"*", "Phép Nhân" });
                drc.Add(new object[] { "/", "Phép Chia" });
                DataView dtview = new DataView(dt);
                cbx.DataSource = dtview;
                cbx.DisplayMember = "NAME";
                cbx.ValueMember = "VALUE";
                cbx.PopulateColumns();
                for (int i = 0; i < cbx.Columns.Count; i++)
                {
                    LookUpColumnInfo column = cbx.Columns[i];
                    string columnName = column.FieldName;
                    if ("NAME" != columnName)
                    {
                        column.Visible = false;
                    }
                }
                cbx.EditValueChanged += new EventHandler(convertType_EditValueChanged);
                col.ColumnEdit = cbx;   
                #endregion
            }

            // These columns are looked up by field name and must exist in the loaded table;
            // UNIT_CONVERT_NM stays hidden but is still read by Sync_Data.
            grdView_ProductUnitConvert.Columns["CONVERT_CD"].Visible = false;
            grdView_ProductUnitConvert.Columns["PRODUCT_CD"].Visible = false;
            grdView_ProductUnitConvert.Columns["UNIT_CONVERT_NM"].Visible = false;

            // Sync_Data works only on the focused row, so focus is moved to each row in turn to
            // rewrite its STT and DESCRIPTION.
            for (int i = 0; i < _tbUnitConvert.Rows.Count; i++)
            {
                grdView_ProductUnitConvert.FocusedRowHandle = i;
                Sync_Data();
            }

            setGridColumnSummaryItem();
            setGridColumnName();

            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }


        /// <summary>
        /// Adding "" turns a null EditValue into an empty string. The row is changed only when both
        /// code and shown text are present, but Sync_Data runs either way.
        /// </summary>
        private void unitConvert_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                DataRowView rView = (DataRowView)grdView_ProductUnitConvert.GetRow(grdView_ProductUnitConvert.FocusedRowHandle);
                string id = ((LookUpEdit)sender).EditValue + "";
                string text = ((LookUpEdit)sender).Text ?? "";
                if (id != "" && text != "")
                {
                    rView.Row["UNIT_CONVERT_CD"] = id;
                    rView.Row["UNIT_CONVERT_NM"] = text;
                    grdView_ProductUnitConvert.UpdateCurrentRow();
                }
                Sync_Data();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes the chosen symbol straight into the row; an empty choice leaves the current type
        /// unchanged.
        /// </summary>
        private void convertType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                DataRowView rView = (DataRowView)grdView_ProductUnitConvert.GetRow(grdView_ProductUnitConvert.FocusedRowHandle);
                string id = ((LookUpEdit)sender).EditValue + "";
                if (id != "")
                {
                    rView.Row["UNIT_CONVERT_TYPE"] = id;
                    grdView_ProductUnitConvert.UpdateCurrentRow();
                }
                Sync_Data();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Returns null without adding a row in three cases: focus is not on the last row, a lookup
        /// cell is being edited, or some existing row lacks a rate or unit. Otherwise it appends a
        /// row and focuses it. Example: with 3 rows, the new row gets index 3, STT 4 and
        /// FocusedRowHandle 3.
        /// </summary>
        private DataRow addRow_Convert()
        {
            if ((grdView_ProductUnitConvert.RowCount > 0) && (grdView_ProductUnitConvert.FocusedRowHandle != grdView_ProductUnitConvert.RowCount - 1))
            {
                return null;
            }

            if (null != grdView_ProductUnitConvert.FocusedColumn && null != grdView_ProductUnitConvert.FocusedColumn.ColumnEdit)
            {
                Type t = grdView_ProductUnitConvert.FocusedColumn.ColumnEdit.GetType();
                // Editor types are compared by type name only, so a lookup editor class with
                // another name does not block adding a row here.
                if ((grdView_ProductUnitConvert.IsEditing) && (typeof(RepositoryItemLookUpEdit).Name == t.Name))
                {
                    return null;
                }
            }

            if (checkValidHaveMustNeedIteminConvert(_tbUnitConvert))
            {
                DataRow newrow = _tbUnitConvert.NewRow();       // tạo mới row 
                _tbUnitConvert.Rows.Add(newrow);              // thêm row mới vào bảng            
                // The row is added before IndexOf is called, so the lookup finds it; its number is
                // its position plus one.
                newrow["STT"] = _tbUnitConvert.Rows.IndexOf(newrow) + 1;
                newrow["UNIT_CONVERT_TYPE"] = "*";
                newrow["PRODUCT_CD"] = txt_Product_CD.Text;
                grdView_ProductUnitConvert.FocusedRowHandle = _tbUnitConvert.Rows.Count - 1;
                // When the last visible column was focused, focus jumps back to the first column
                // so typing starts at the beginning of the new row.
                if (grdView_ProductUnitConvert.FocusedColumn == grdView_ProductUnitConvert.VisibleColumns[grdView_ProductUnitConvert.VisibleColumns.Count - 1])
                {
                    grdView_ProductUnitConvert.FocusedColumn = grdView_ProductUnitConvert.VisibleColumns[0];
                }
                return newrow;
            }
            else return null;
        }

        /// <summary>
        /// Gives the STT column a count summary in the footer. Clearing first keeps the summary
        /// single if this is called again.
        /// </summary>
        private void setGridColumnSummaryItem()
        {
            string rowNumberString = BaseSingleton<LanguageManager>.Instance.getLanguage("RowNumber", true);
            foreach (GridColumn c in grdView_ProductUnitConvert.Columns)
            {
                if (c.FieldName == "STT")
                {
                    c.Summary.Clear();
                    // The footer reads the translated label followed by the count, for example
                    // "<label> = 3" when there are three rows.
                    GridColumnSummaryItem newItem = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, c.FieldName, rowNumberString + " = {0:N0}");
                    c.Summary.Add(newItem);
                }
            }
        }

        /// <summary>
        /// Updates only the focused row. STT becomes the row handle plus one, and DESCRIPTION is
        /// built only when the rate is non-blank, its text is not "0", and a unit code is set;
        /// otherwise DESCRIPTION is cleared.
        /// </summary>
        private void Sync_Data()
        {
            DataRowView rView = (DataRowView)grdView_ProductUnitConvert.GetRow(grdView_ProductUnitConvert.FocusedRowHandle);
            if (rView != null)
            {
                rView.BeginEdit();
                rView["STT"] = grdView_ProductUnitConvert.FocusedRowHandle + 1;

                if (!StringUtil.IsNullOrWhiteSpace(rView["UNIT_CONVERT_RATE"] + "") && rView["UNIT_CONVERT_RATE"] + "" != "0" && !StringUtil.IsNullOrWhiteSpace(rView["UNIT_CONVERT_CD"] + ""))
                {
                    if ((rView["UNIT_CONVERT_TYPE"] + "") == "*")
                    {
                        // Example: unit name Box, rate 12, main unit Piece gives "1 Box = 12
                        // Piece".
                        rView["DESCRIPTION"] = "1 " + rView["UNIT_CONVERT_NM"] + " = " + rView["UNIT_CONVERT_RATE"] + " " + txt_Unit_Main.Text;
                    }
                    else
                    {
                        // Any type other than "*" uses this form; with the same values it gives "1
                        // Box = 1/12 Piece".
                        rView["DESCRIPTION"] = "1 " + rView["UNIT_CONVERT_NM"] + " = 1/" + rView["UNIT_CONVERT_RATE"] + " " + txt_Unit_Main.Text;
                    }
                }
                else
                {
                    rView["DESCRIPTION"] = "";
                }
                rView.EndEdit();
                // Commits the edit to the grid so the new number and description appear at once.
                grdView_ProductUnitConvert.UpdateCurrentRow();
            }

        }

        /// <summary>
        /// Returns true only when every row in the given table has a non-blank rate whose text is
        /// not "0" and a unit code. An empty table returns true. The parameter hides the field of
        /// the same name, so only the table passed in is checked.
        /// </summary>
        public bool checkValidHaveMustNeedIteminConvert(DataTable _tbUnitConvert)
        {
            foreach (DataRow dr in _tbUnitConvert.Rows)
            {
                if (StringUtil.IsNullOrWhiteSpace(dr["UNIT_CONVERT_RATE"] + "") || dr["UNIT_CONVERT_RATE"] + "" == "0" || StringUtil.IsNullOrWhiteSpace(dr["UNIT_CONVERT_CD"] + ""))
                {
                    return false;
                }
            }
            return true;
        }

        #region ILanguage Members

        /// <summary>
        /// Translations are applied only while the form is visible; the Shown handler applies them
        /// on first display.
        /// </summary>
        public void changeLanguage()
        {
            if (Visible)
            {
                setLanguageforControls();
            }
        }

        private void setLanguageforControls()
        {
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("UNIT_CONVERT_CD", true);
            gC_ProductUnitConvert.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("UNIT_CONVERT_CD", true);
            gC_Infomation.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ProductInfo", true);

            // The (S) and (Q) suffixes point to the Ctrl+S and Ctrl+Q shortcuts handled in the
            // form's KeyDown handler.
            btn_OK.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnOK", true) + " (S)";
            btn_Close.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btncancel2", true) + " (Q)";

            lbl_Product_CD.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblPRODUCT_CD", true);
            lbl_Product_NM.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblPRODUCT_NM", true);
            lbl_UnitMain.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_UnitMain", true);
        }

        /// <summary>
        /// Sets the grid's display options and captions. Each caption comes from the translation of
        /// the column's field name, and DESCRIPTION columns get their own caption.
        /// </summary>
        private void setGridColumnName()
        {
            grdView_ProductUnitConvert.OptionsView.ColumnAutoWidth = true;
            grdView_ProductUnitConvert.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            grdView_ProductUnitConvert.HorzScrollVisibility = ScrollVisibility.Always;
            grdView_ProductUnitConvert.OptionsView.ShowFooter = true;
            grdView_ProductUnitConvert.BestFitColumns();
            for (int i = 0; i < grdView_ProductUnitConvert.Columns.Count; i++)
            {
                GridColumn c = grdView_ProductUnitConvert.Columns[i];
                // IndexOf equal to 0 matches any field name that begins with DESCRIPTION. Such
                // columns become read-only, because Sync_Data writes their text.
                if (c.FieldName.IndexOf("DESCRIPTION") == 0)
                {
                    c.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCDESC_VIET", true);
                    c.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    c.OptionsColumn.AllowEdit = false;
                }
                else
                    c.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(c.FieldName, true);
            }
        }
        #endregion
    }
}
