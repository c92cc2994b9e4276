/*
 * Edits a set of finished products and the material rows that go into each of them, keeping both
 * in one DataSet and merging the result into the caller's InventoryData. On Shown,
 * setDetailDataGridView loads the PRODUCTS and MATERIALS tables through two stored procedures
 * keyed by chitDetailCD, lays any entries already in inventoryData over them, and sets up editors,
 * hidden columns, captions and summaries. Picking a product in the upper grid loads its formula
 * lines into the material grid. Changing a product's QUANTITY rescales its materials by
 * QUANTITY_FORMULA, and Sync_FinishedProductData moves materials whose product has left the grid
 * into a deletion table. On OK, grid rows and deleted rows are written back into
 * inventoryData.produce_products and produce_materials with a pcsType marker, WorkFinished is
 * raised, and the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins.XtraForm;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using Utils;

namespace AccountManager
{
    public partial class frmMakeFinishedProducts_INPUT : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The default is 입력상태.조회, in which btn_OK_Click returns without doing anything. In the
        /// second constructor only 입력 and 수정 enable OK, and only 입력 adds a starting row on Shown.
        /// </summary>
        private AM_Enums.입력상태 inputState = AM_Enums.입력상태.조회;

        /// <summary>
        /// Holds the PRODUCTS and MATERIALS tables that are bound to the two grids. It stays null
        /// until setDetailDataGridView runs on Shown, so both table getters return null before
        /// then, and every handler that uses them relies on that load having happened.
        /// </summary>
        private DataSet produceDS = null;
        /// <summary>
        /// Created on first use as a schema clone of PRODUCTS. It receives a copy of each product
        /// row the user deletes, or whose product is replaced through the editor, and btn_OK_Click
        /// turns each copy into a pcsType "3" entry in inventoryData.
        /// </summary>
        private DataTable tbProduceFinish_Product_Delete = null;
        /// <summary>
        /// Created on first use as a clone of MATERIALS, mostly by Sync_FinishedProductData, and
        /// filled with material rows whose finished product no longer appears in PRODUCTS. Its rows
        /// become pcsType "3" entries on OK, and it is the table handed to WorkFinished; it is
        /// still null if nothing ever created it.
        /// </summary>
        private DataTable tbProduceFinish_Material_Delete = null;
        /// <summary>
        /// Shared with the caller. setDetailDataGridView reads its produce_products and
        /// produce_materials lists to overlay the grids, and btn_OK_Click edits those same lists in
        /// place, so the caller sees the result through this object and not through the event
        /// argument.
        /// </summary>
        private InventoryData inventoryData = null;

        /// <summary>
        /// Escaped and passed as the first argument of both stored procedure calls that load
        /// PRODUCTS and MATERIALS.
        /// </summary>
        private string chitDetailCD = string.Empty;
        /// <summary>
        /// Used as the prefix of the DIVISION LIKE filter when setDataMaterial loads a product's
        /// formula materials.
        /// </summary>
        private string sDivision = string.Empty;

        /// <summary>
        /// Raised once from btn_OK_Click after inventoryData has been updated, carrying the
        /// material deletion table. If nothing subscribes, OK skips the whole write-back and only
        /// closes the form.
        /// </summary>
        public event DeleInputOutput WorkFinished;
        public delegate void DeleInputOutput(DataTable tbMaterials);

        //생성자
        public frmMakeFinishedProducts_INPUT()
        {
            // With no arguments the form keeps the 조회 state and a null inventoryData. OK may still
            // be enabled here, but btn_OK_Click returns at once in that state.
            InitializeComponent();
            Init();
            setEnabledInputcontrols(true);
        }

        /// <summary>
        /// The fields must be set before Init and setEnabledInputcontrols run, because the enable
        /// rule below reads inputState. inventoryData is dereferenced by setDetailDataGridView when
        /// the form is shown.
        /// </summary>
        public frmMakeFinishedProducts_INPUT(AM_Enums.입력상태 _inputState, string _chitDetailCD, InventoryData _inventoryData, string _sDivision)
        {
            InitializeComponent();
            inputState = _inputState;
            inventoryData = _inventoryData;
            chitDetailCD = _chitDetailCD;
            sDivision = _sDivision;

            Init();
            // OK is enabled only for 입력 and 수정, and setEnabledInputcontrols still keeps it off for
            // the USER_LV[4] level.
            setEnabledInputcontrols(inputState == AM_Enums.입력상태.입력 || inputState == AM_Enums.입력상태.수정);
        }

        /// <summary>
        /// Applies fonts, hooks events and sets the user-level rule on OK. No grid data is touched
        /// here; the tables are loaded later, in the Shown handler.
        /// </summary>
        private void Init()
        {
            Common.SetFont(this);
            registEvent();
            initControl();
        }

        private void initControl()
        {
            // User level "41" has OK disabled here. The call made after Init keeps it disabled
            // for that level.
            if (GlobalData.Instance.data.userLV == Common.USER_LV[4])
            {
                btn_OK.Enabled = false;
            }
        }

        /// <summary>
        /// Recomputes OK from both conditions, so calling it after initControl cannot turn the
        /// button back on for the USER_LV[4] level.
        /// </summary>
        private void setEnabledInputcontrols(bool isEnable)
        {
            btn_OK.Enabled = isEnable && GlobalData.Instance.data.userLV != Common.USER_LV[4];
        }

        /// <summary>
        /// Returns a MyFormPainter built for this form and its LookAndFeel, which XtraForm uses to
        /// paint the skinned border.
        /// </summary>
        protected override FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, LookAndFeel);
        }

        /// <summary>
        /// Only the product view gets cell and column handlers, because setGridColumnName makes the
        /// material grid read-only and its values change only through code. KeyDown sees grid keys
        /// first because the designer sets KeyPreview.
        /// </summary>
        private void registEvent()
        {
            this.Shown += frmMakeFinishedProducts_INPUT_Shown;
            this.KeyDown += frmMakeFinishedProducts_INPUT_KeyDown;
            this.LocationChanged += frmMakeFinishedProducts_INPUT_LocationChanged;
            
            grdView_Product.CellValueChanged += grdView_Product_CellValueChanged;
            grdView_Product.FocusedColumnChanged += new FocusedColumnChangedEventHandler(grdView_Product_FocusedColumnChanged);

            btn_OK.Click += btn_OK_Click;
            btn_Close.Click += btn_Close_Click;
        }
        
        #region Event Method

        /// <summary>
        /// The help tooltip is placed in screen coordinates, so it is closed whenever the form
        /// moves instead of being left at its old spot.
        /// </summary>
        private void frmMakeFinishedProducts_INPUT_LocationChanged(object sender, EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        //OK 버튼 클릭
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // In the 조회 state OK does nothing, not even close the form. This also covers Ctrl+S,
            // which calls this method directly.
            if (inputState == AM_Enums.입력상태.조회)
                return;

            // Without a WorkFinished subscriber nothing is written back and the form just closes.
            if (WorkFinished != null)
            {
                DataTable tbProduce_Product = getProduceFinishProductDataTable();
                DataTable tbProduce_Material = getProduceFinishMaterialDataTable();

                // Removes entries marked "3" whose code is empty, so a row deleted before it ever
                // had a code is not carried forward. Entries marked "3" that do have a code stay
                // in the list and can be overwritten by the merge below.
                inventoryData.produce_products.RemoveAll(x => x.pcsType == "3" && x.produce_productCD == "");
                inventoryData.produce_materials.RemoveAll(x => x.pcsType == "3" && x.procduce_materialCD == "");

                //제작수량 실적 null 여부 체크
                if (tbProduce_Product.Select("FINISHED_CD IS NULL or FINISHED_CD = '' or QUANTITY IS NULL or QUANTITY  = 0 ").Length > 0)
                {
                    // Reached when any product row lacks FINISHED_CD or has a null or zero
                    // QUANTITY. The message is shown, focus returns to the product grid, and the
                    // form stays open with nothing merged and no event raised.
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_EXCEL_DATA1", true), "info");
                    grdControl_Product.Focus();
                    return;
                }

                Produce_Product curProduce_Product;
                Produce_Material curProduce_Material;

                // Each grid row is merged into produce_products. The match starts on finishCD, and
                // when the row carries a PRODUCE_PRODUCT_CD the match on that code replaces it.
                // Example: a row with finishCD "B" and code "P1" updates the entry whose code is
                // "P1", even if that entry still holds finishCD "A".
                foreach (DataRow row in tbProduce_Product.Rows)
                {
                    Produce_Product produceProduct = this.getValue_Product(row);
                    curProduce_Product = inventoryData.produce_products.Find(x => x.finishCD == produceProduct.finishCD);
                    if(produceProduct.produce_productCD != "")
                    {
                        curProduce_Product = inventoryData.produce_products.Find(x => x.produce_productCD == produceProduct.produce_productCD);
                    }
                    // pcsType "2" is set for rows that already carry a PRODUCE_PRODUCT_CD and "1"
                    // for rows without one. Deleted rows get "3" further down, and
                    // setDetailDataGridView removes matching grid rows for "3" entries when the
                    // form is opened again with the same inventoryData.
                    if (produceProduct.produce_productCD != "")
                    {
                        produceProduct.pcsType = "2";
                    }
                    else
                    {
                        produceProduct.pcsType = "1";
                    }

                    // A matched entry is replaced at its own index, which keeps the list order;
                    // otherwise the row is appended as a new entry.
                    if (curProduce_Product.finishCD != null)
                    {                        
                        inventoryData.produce_products[inventoryData.produce_products.IndexOf(curProduce_Product)] = produceProduct;
                    }
                    else
                    {
                        inventoryData.produce_products.Add(produceProduct);
                    }
                }

                // Deleted product rows are matched the same way but are always marked "3", so the
                // deletion overwrites any earlier add or update of that same product in the list.
                if (tbProduceFinish_Product_Delete != null)
                {
                    foreach (DataRow row in tbProduceFinish_Product_Delete.Rows)
                    {
                        Produce_Product produceProduct = this.getValue_Product(row);
                        curProduce_Product = inventoryData.produce_products.Find(x => x.finishCD == produceProduct.finishCD);
                        if (produceProduct.produce_productCD != "")
                        {
                            curProduce_Product = inventoryData.produce_products.Find(x => x.produce_productCD == produceProduct.produce_productCD);
                        }

                        produceProduct.pcsType = "3";
                        if (curProduce_Product.finishCD != null)
                        {
                            inventoryData.produce_products[inventoryData.produce_products.IndexOf(curProduce_Product)] = produceProduct;
                        }
                        else
                        {
                            inventoryData.produce_products.Add(produceProduct);
                        }
                    }
                }

                // Material rows are matched on materialCD together with finishCD, because one
                // material can appear under several finished products. A non-empty
                // PRODUCE_MATERIAL_CD takes over as the match key, and pcsType follows the same
                // "1" and "2" rule as products.
                foreach (DataRow row in tbProduce_Material.Rows)
                {
                    Produce_Material produceMaterial = this.getValue_Material(row);
                    curProduce_Material = inventoryData.produce_materials.Find(x => x.materialCD == produceMaterial.materialCD && x.finishCD == produceMaterial.finishCD);
                    if (produceMaterial.procduce_materialCD != "")
                    {
                        curProduce_Material = inventoryData.produce_materials.Find(x => x.procduce_materialCD == produceMaterial.procduce_materialCD);
                    }

                    if (produceMaterial.procduce_materialCD != "")
                    {
                        produceMaterial.pcsType = "2";
                    }
                    else
                    {
                        produceMaterial.pcsType = "1";
                    }

                    if (curProduce_Material.materialCD != null)
                    {
                        inventoryData.produce_materials[inventoryData.produce_materials.IndexOf(curProduce_Material)] = produceMaterial;
                    }
                    else
                    {
                        inventoryData.produce_materials.Add(produceMaterial);
                    }
                }

                // Material rows moved out by Sync_FinishedProductData are merged as "3" entries
                // under the same matching rules.
                if (tbProduceFinish_Material_Delete != null)
                {
                    foreach (DataRow row in tbProduceFinish_Material_Delete.Rows)
                    {
                        Produce_Material produceMaterial = this.getValue_Material(row);
                        curProduce_Material = inventoryData.produce_materials.Find(x => x.materialCD == produceMaterial.materialCD && x.finishCD == produceMaterial.finishCD);
                        if (produceMaterial.procduce_materialCD != "")
                        {
                            curProduce_Material = inventoryData.produce_materials.Find(x => x.procduce_materialCD == produceMaterial.procduce_materialCD);
                        }

                        produceMaterial.pcsType = "3";
                        if (curProduce_Material.materialCD != null)
                        {
                            inventoryData.produce_materials[inventoryData.produce_materials.IndexOf(curProduce_Material)] = produceMaterial;
                        }
                        else
                        {
                            inventoryData.produce_materials.Add(produceMaterial);
                        }
                    }
                }

                // Only the material deletion table is passed, and it may be null; product changes
                // reach the caller through the shared inventoryData lists.
                WorkFinished(tbProduceFinish_Material_Delete);
            }

            // Reached after a successful merge and also when WorkFinished has no subscriber; a
            // failed validation returns before this point.
            Close();
        }

        /// <summary>
        /// Builds a Produce_Material from one MATERIALS row. string.Format turns DBNull into an
        /// empty string, and double.Parse throws FormatException on an empty QUANTITY or
        /// QUANTITY_FORMULA, so both cells must hold numbers. Parsing follows the current culture.
        /// </summary>
        private Produce_Material getValue_Material(DataRow dr)
        {
            Produce_Material result = new Produce_Material();

            result.finishCD = string.Format("{0}", dr["FINISHED_CD"]);
            result.materialCD = string.Format("{0}", dr["MATERIALS_CD"]);
            result.materialNM = string.Format("{0}", dr["MATERIALS_NM"]);
            result.procduce_materialCD = string.Format("{0}", dr["PRODUCE_MATERIAL_CD"]);
            result.quantity = double.Parse(string.Format("{0}", dr["QUANTITY"]));
            result.quantity_formula = double.Parse(string.Format("{0}", dr["QUANTITY_FORMULA"]));
            result.stateCD = string.Format("{0}", dr["STATE_CD"]);
            result.storeCD = string.Format("{0}", dr["STORE_CD"]);
            result.unitCD = string.Format("{0}", dr["UNIT_CD"]);
            result.unitNM = string.Format("{0}", dr["UNIT_NM"]);

            return result;
        }

        /// <summary>
        /// Builds a Produce_Product from one PRODUCTS row, turning DBNull into empty strings
        /// through string.Format. It serves both grid rows and deletion-table rows, which share a
        /// schema because the deletion table is a clone of PRODUCTS.
        /// </summary>
        private Produce_Product getValue_Product(DataRow dr)
        {
            Produce_Product result = new Produce_Product();

            result.finishCD = string.Format("{0}", dr["FINISHED_CD"]);
            result.finishNM = string.Format("{0}", dr["FINISHED_NM"]);
            result.produce_productCD = string.Format("{0}", dr["PRODUCE_PRODUCT_CD"]);
            // Blank quantities are already rejected by the check in btn_OK_Click before this runs
            // for grid rows. Rows in the deletion table are not checked, so a blank quantity
            // there is read as 0.
            result.quantity = double.Parse(string.Format("{0}", dr["QUANTITY"]) == "" ? "0" : string.Format("{0}", dr["QUANTITY"]));
            result.stateCD = string.Format("{0}", dr["STATE_CD"]);
            result.unitCD = string.Format("{0}", dr["UNIT_CD"]);
            result.unitNM = string.Format("{0}", dr["UNIT_NM"]);

            return result;
        }

        //Help 툴팁 처리하는 이벤트
        void grdView_Product_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // Help text is set only for the two product columns, the same ones F1 opens a picker
            // for. Any other column leaves the text empty, which closes the current tooltip.
            string strToolTip = string.Empty;

            switch (e.FocusedColumn.FieldName)
            {
                case "FINISHED_CD":
                case "FINISHED_NM":
                    strToolTip = LanguageManager.Instance.getLanguage("MGS_HELP_PRODUCT", true);
                    break;
            }

            if (!StringUtil.IsNullOrWhiteSpace(strToolTip))
            {
                // Anchors at the grid's Left and Top mapped to screen coordinates, then moves
                // right and down so the tooltip sits beside the focused cell.
                Point point = new Point(e.FocusedColumn.View.GridControl.Left, e.FocusedColumn.View.GridControl.Top);
                point = e.FocusedColumn.View.GridControl.PointToScreen(point);

                // Adds the widths of the visible columns up to and including the focused one, so X
                // ends at its right edge. Example: widths 100, 80 and 120 with focus on
                // VisibleIndex 1 add 100 + 80 = 180.
                for (int i = 0; i < (e.FocusedColumn.VisibleIndex + 1); i++)
                {
                    point.X += grdView_Product.VisibleColumns[i].VisibleWidth;
                }

                // Fixed pixel offsets: 35 when the group panel is shown, which the designer turns
                // off, and 21 per row. For FocusedRowHandle 2 the row term adds (2 + 1) * 21 = 63.
                if (grdView_Product.OptionsView.ShowGroupPanel)
                    point.Y += 35;

                point.Y += (grdView_Product.FocusedRowHandle + 1) * 21;

                Ne_ToolTip.Instance.tooltip.show(strToolTip, LanguageManager.Instance.getLanguage("TSHelper", true), point);
            }
            else
            {
                Ne_ToolTip.Instance.closeCurToolTip();
            }
        }

        /// <summary>
        /// F1 dispatcher. Only FINISHED_CD and FINISHED_NM open the product picker; every other
        /// column does nothing.
        /// </summary>
        private void ShowHelpForm(string columnName)
        {
            switch (columnName)
            {
                case "FINISHED_CD":
                case "FINISHED_NM":
                    Show_Product();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Opens frmProductInfo modally with a DIVISION LIKE filter. Its SelectProduct event fills
        /// the focused product row through productInfo_SelectProduct.
        /// </summary>
        private void Show_Product()
        {
            Ne_ToolTip.Instance.closeCurToolTip();

            frmProductInfo frm = new frmProductInfo(string.Empty, " PT.DIVISION like '155%'");
            frm.WindowState = FormWindowState.Normal;
            // Stretches the picker from its Top to the bottom of the working area. If that leaves
            // less than half the height, the picker is moved to the top and sized to its old Top
            // minus 20. Example: working height 1000 and Top 600 give 400, which is below 500, so
            // Height becomes 580 and Top becomes 0.
            frm.Height = Screen.PrimaryScreen.WorkingArea.Height - frm.Top;

            int half_height = Screen.PrimaryScreen.WorkingArea.Height / 2;
            if (frm.Height < half_height)
            {
                frm.Height = frm.Top - 20;
                frm.Top = 0;
            }
            frm.ShowInTaskbar = true;
            frm.SelectProduct += productInfo_SelectProduct;
            frm.ShowDialog();
        }
        /// <summary>
        /// Handles a pick from frmProductInfo by the same rules as ProductCD_EditValueChanged,
        /// except that the focused row's old product is not copied to the deletion table first.
        /// </summary>
        public void productInfo_SelectProduct(Product_Info info)
        {
            fillProductLookUpEdit();
            // Any exception ends the handler without a message.
            try
            {
                DataRowView focusedRow = (DataRowView)grdView_Product.GetRow(grdView_Product.FocusedRowHandle);
                string strProductCD = info.ProductCD;
                DataTable tbProduceProduct = getProduceFinishProductDataTable();

                // A code already present in any product row, the focused one included, blanks the
                // focused row instead of being applied, so each finished product appears at most
                // once in the grid.
                if (tbProduceProduct.Select("FINISHED_CD = '" + strProductCD + "'").Length > 0)
                {
                    focusedRow.Row["FINISHED_CD"] = "";
                    focusedRow.Row["FINISHED_NM"] = "";
                    focusedRow.Row["UNIT_CD"] = "";
                    focusedRow.Row["UNIT_NM"] = "";
                    focusedRow.Row["QUANTITY"] = 0;
                    this.grdView_Product.UpdateCurrentRow();
                }
                else if (focusedRow != null)
                {
                    // Reloads the product's details, then adds its formula materials before
                    // writing code, name, stock unit and a zero QUANTITY into the row. The new
                    // materials therefore start at zero until a quantity is entered.
                    Product_Info selectProduct = frmProductInfo.getDataSimple(strProductCD, "3");
                    if (strProductCD != "")
                    {
                        setDataMaterial(strProductCD);

                        focusedRow.Row["FINISHED_CD"] = selectProduct.ProductCD;
                        focusedRow.Row["FINISHED_NM"] = selectProduct.ProductNM;
                        focusedRow.Row["UNIT_CD"] = selectProduct.StockUnitCD;
                        focusedRow.Row["UNIT_NM"] = selectProduct.StockUnitNM;
                        focusedRow.Row["QUANTITY"] = 0;
                    }
                    this.grdView_Product.UpdateCurrentRow();
                }

                // Runs after every pick, so the materials of a product that has left the grid move
                // to the material deletion table.
                Sync_FinishedProductData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Puts a product search editor on a column named PRODUCT_CD if the product view has one,
        /// and does nothing otherwise. Display and value members use the text LanguageManager
        /// returns for the PRODUCT_CD key.
        /// </summary>
        private void fillProductLookUpEdit()
        {
            GridColumn column = this.grdView_Product.Columns.ColumnByFieldName("PRODUCT_CD");

            if (null != column)
            {
                RepositoryItemSearchLookUpEdit control_PRODUCT = new RepositoryItemSearchLookUpEdit();
                control_PRODUCT.EditValueChanged += ProductCD_EditValueChanged;

                control_PRODUCT.ShowPopupShadow = true;
                control_PRODUCT.ShowDropDown = ShowDropDown.SingleClick;

                control_PRODUCT.AutoHeight = true;
                control_PRODUCT.Appearance.Font = new Font(Common.currentFont, 9f);
                control_PRODUCT.Appearance.Options.UseFont = true;
                control_PRODUCT.AppearanceDropDown.Font = new Font(Common.currentFont, 9f);
                control_PRODUCT.AppearanceDropDown.Options.UseFont = true;
                control_PRODUCT.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
                control_PRODUCT.AppearanceFocused.Options.UseFont = true;
                control_PRODUCT.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
                control_PRODUCT.AppearanceReadOnly.Options.UseFont = true;

                control_PRODUCT.BestFitMode = BestFitMode.BestFitResizePopup;
                control_PRODUCT.NullText = string.Empty;
                control_PRODUCT.DataSource = CommonFunc.getProduct;
                control_PRODUCT.DisplayMember = LanguageManager.Instance.getLanguage("PRODUCT_CD", true);
                control_PRODUCT.ValueMember = LanguageManager.Instance.getLanguage("PRODUCT_CD", true);

                column.ColumnEdit = control_PRODUCT;
            }
        }

        private void frmMakeFinishedProducts_INPUT_KeyDown(object sender, KeyEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();

            switch (e.KeyData)
            {
                // Ctrl+S acts as OK except for the USER_LV[4] level, whose OK button is disabled.
                // The call passes a null sender and null arguments, which btn_OK_Click does not
                // read.
                case Keys.S | Keys.Control:
                    if (Common.USER_LV[4] != GlobalData.Instance.data.userLV)
                    {
                        btn_OK.Focus();
                        btn_OK_Click(null, null);
                    }
                    break;
                case Keys.I | Keys.Control:
                case Keys.Down:
                    addRow_Product();
                    break;

                // Delete either clears the code of the row being edited or removes the focused
                // row; see deleteFocusedRow.
                case Keys.Delete:
                    deleteFocusedRow();
                    break;

                case Keys.F1:
                    ShowHelpForm(this.grdView_Product.FocusedColumn.FieldName);
                    break;

                // Right on the last visible column also appends a row, under the same checks in
                // addRow_Product.
                case Keys.Right:
                    if (this.grdView_Product.VisibleColumns.Count - 1 == this.grdView_Product.FocusedColumn.VisibleIndex)
                    {
                        addRow_Product();
                    }
                    break;

                case Keys.Q | Keys.Control:
                case Keys.Escape:
                    Close();
                    break;

                // Ctrl+R is caught here but has no action.
                case Keys.R | Keys.Control:
                    break;

                default:
                    break;
            }
        }

        //종료 버튼
        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        //그리드 값 변경시
        void grdView_Product_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only QUANTITY edits are acted on; edits to other product columns pass through
            // without effect.
            string strColumn = e.Column.FieldName;
            DataRowView row = (DataRowView)grdView_Product.GetRow(e.RowHandle);

            if (row == null)
                return;

            switch (strColumn)
            {
                // A product QUANTITY change rescales every material row under the same FINISHED_CD
                // to QUANTITY_FORMULA times the quantity. Example: formula 2.5 and quantity 4 give
                // 10. A blank quantity or formula counts as 0.
                case "QUANTITY":
                    string strProductCD = string.Format("{0}", row["FINISHED_CD"]);
                    double quantity = double.Parse(string.Format("{0}", row["QUANTITY"]) == "" ? "0" : string.Format("{0}", row["QUANTITY"]));

                    if (strProductCD != "")
                    {
                        // Relies on the MATERIALS table loaded on Shown. Select returns live rows,
                        // so writing to them updates the material grid directly.
                        DataTable dtPFM = getProduceFinishMaterialDataTable();
                        DataRow[] aRow_ProductFormula = dtPFM.Select("FINISHED_CD = '" + strProductCD + "'");

                        for (int i = 0; i < aRow_ProductFormula.Length; i++)
                        {
                            DataRow drv_ProductFormula = aRow_ProductFormula[i];
                            double quantity_formula = double.Parse(string.Format("{0}", drv_ProductFormula["QUANTITY_FORMULA"]) == "" ? "0" : string.Format("{0}", drv_ProductFormula["QUANTITY_FORMULA"]));
                            drv_ProductFormula["QUANTITY"] = quantity_formula * quantity;
                        }
                    }
                    break;
            }
        }
        #endregion Event Method

        #region User Method
        //행 삭제
        private void deleteFocusedRow()
        {
            // While the FINISHED_CD editor is open, Delete clears that row's code and name instead
            // of removing the row.
            if (this.grdView_Product.IsEditing && this.grdView_Product.FocusedColumn.FieldName == "FINISHED_CD")
            {
                this.grdView_Product.SetRowCellValue(this.grdView_Product.FocusedRowHandle, "FINISHED_CD", null);
                this.grdView_Product.SetRowCellValue(this.grdView_Product.FocusedRowHandle, "FINISHED_NM", null);
            }
            
            // A row is removed only when the grid itself has focus, no editor is open and more
            // than one row exists, so the grid always keeps at least one row.
            if (this.grdControl_Product.Focused && !this.grdView_Product.IsEditing)
            {
                if (this.grdView_Product.RowCount > 1)
                {
                    DataRowView focusedRow = (DataRowView)grdView_Product.GetFocusedRow();

                    if (null == focusedRow) return;

                    // The deletion table is cloned from PRODUCTS on first use, so the copied
                    // ItemArray matches its columns.
                    if (tbProduceFinish_Product_Delete == null)
                        tbProduceFinish_Product_Delete = getProduceFinishProductDataTable().Clone();

                    DataRow newDisposal = tbProduceFinish_Product_Delete.NewRow();
                    tbProduceFinish_Product_Delete.Rows.Add(newDisposal);
                    // The copy is taken before removal, because a row removed from its table no
                    // longer returns its values.
                    newDisposal.ItemArray = focusedRow.Row.ItemArray;

                    // *행 삭제
                    DataView dataView = (DataView)grdView_Product.DataSource;

                    if (null == dataView) return;

                    // Removing from the underlying table updates the grid, and
                    // Sync_FinishedProductData then moves that product's materials to the material
                    // deletion table.
                    dataView.Table.Rows.Remove(focusedRow.Row);
                    Sync_FinishedProductData();
                }
            }
        }

        //폼이 보일 때
        private void frmMakeFinishedProducts_INPUT_Shown(object sender, EventArgs e)
        {
            // The tables must be loaded before summaries are set and before rows are counted
            // below, since both getters return null until then.
            setDetailDataGridView();
            updateProduceData();
           
           // Only in the 입력 state: an empty grid gets a first row, and the first visible cell of
           // row 0 takes focus.
           if (AM_Enums.입력상태.입력 == this.inputState)
            {
                if (getProduceFinishProductDataTable().Rows.Count == 0) addRow_Product();

                GridColumn column = this.grdView_Product.GetVisibleColumn(0);
                this.grdView_Product.Focus();

                if (this.grdView_Product.RowCount > 0)
                {
                    this.grdView_Product.SelectCell(0, column);
                    this.grdView_Product.FocusedColumn = column;
                }
            }

            // Captions are set last so they overwrite the fixed texts from the designer.
            setLanguageforControls();
        }

        /// <summary>
        /// Raised by the FINISHED_CD search editors of both grids, but it always reads and writes
        /// the product view's focused row, whichever editor raised it.
        /// </summary>
        private void ProductCD_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                DataRowView focusedRow = (DataRowView)grdView_Product.GetRow(grdView_Product.FocusedRowHandle);
                // The code is taken from the editor's Text, which shows the PRODUCT_CD display
                // member.
                string strProductCD = ((DevExpress.XtraEditors.SearchLookUpEdit)sender).Text;
                DataTable tbProduceProduct = getProduceFinishProductDataTable();

                // If the row already held a product, a copy of it goes to the deletion table
                // before it is replaced, so the old product becomes a "3" entry on OK.
                if (string.Format("{0}", focusedRow["FINISHED_CD"]) != "")
                {
                    if (tbProduceFinish_Product_Delete == null) tbProduceFinish_Product_Delete = getProduceFinishProductDataTable().Clone();

                    DataRow newDisposal = tbProduceFinish_Product_Delete.NewRow();
                    tbProduceFinish_Product_Delete.Rows.Add(newDisposal);
                    newDisposal.ItemArray = focusedRow.Row.ItemArray;
                }

                // Same duplicate rule as productInfo_SelectProduct: a code already in any row, the
                // focused one included, blanks the row.
                if (tbProduceProduct.Select("FINISHED_CD = '" + strProductCD + "'").Length > 0)
                {
                    focusedRow.Row["FINISHED_CD"] = "";
                    focusedRow.Row["FINISHED_NM"] = "";
                    focusedRow.Row["UNIT_CD"] = "";
                    focusedRow.Row["UNIT_NM"] = "";
                    focusedRow.Row["QUANTITY"] = 0;
                    this.grdView_Product.UpdateCurrentRow();
                }
                else if (focusedRow != null)
                {
                    Product_Info selectProduct = frmProductInfo.getDataSimple(strProductCD, "3");

                    if (strProductCD != "")
                    {
                        setDataMaterial(strProductCD);

                        focusedRow.Row["FINISHED_CD"] = selectProduct.ProductCD;
                        focusedRow.Row["FINISHED_NM"] = selectProduct.ProductNM;
                        focusedRow.Row["UNIT_CD"] = selectProduct.StockUnitCD;
                        focusedRow.Row["UNIT_NM"] = selectProduct.StockUnitNM;
                        focusedRow.Row["QUANTITY"] = 0;
                    }

                    this.grdView_Product.UpdateCurrentRow();
                }

                // Moves the materials of the replaced product, now absent from PRODUCTS, to the
                // material deletion table.
                Sync_FinishedProductData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads, overlays and configures both grids. The order matters: columns exist only after
        /// DataSource is set, and the overlay loops need the loaded tables.
        /// </summary>
        private void setDetailDataGridView()
        {
            // If either list is missing, both are replaced with new empty lists so the overlay
            // loops below can run.
            if (inventoryData.produce_products == null || null == inventoryData.produce_materials)
            {
                inventoryData.produce_products = new List<Produce_Product>();
                inventoryData.produce_materials = new List<Produce_Material>();
            }

            DataTable tbProduceFinish_Product = this.getProduceFinishProductDataTable();

            // The query runs only when PRODUCTS is not already in produceDS.
            if (null == tbProduceFinish_Product)
            {
                produceDS = new DataSet();

                if (null != produceDS)
                {
                    DataTable tableProduce_Product_Origin = new DataTable();
                    DataTable tableProduce_Product_Result = new DataTable();
                    // chitDetailCD goes through escapeSql before it is placed inside the quoted
                    // procedure argument.
                    string strSQL = string.Format("CALL produce_products_Select('{0}')", escapeSql(chitDetailCD));
                    tableProduce_Product_Result = Net_Procedur.Instance.executeTable(strSQL);
                    tableProduce_Product_Result.TableName = "PRODUCTS";
                    // A copy of the result is stored under the PRODUCTS name, and AcceptChanges
                    // marks all loaded rows unchanged, so later edits start from that state.
                    tableProduce_Product_Origin = tableProduce_Product_Result.Copy();
                    produceDS.Tables.Add(tableProduce_Product_Origin);
                    produceDS.AcceptChanges();

                    tbProduceFinish_Product = getProduceFinishProductDataTable();
                }
            }

            // Binding creates the grid columns that the editor and visibility settings below look
            // up by field name.
            this.grdControl_Product.DataSource = tbProduceFinish_Product;
            this.grdView_Product.OptionsView.ColumnAutoWidth = false;

            GridColumn column = this.grdView_Product.Columns.ColumnByFieldName("FINISHED_CD");

            if (null != column)
            {
                RepositoryItemSearchLookUpEdit control_PRODUCT = new RepositoryItemSearchLookUpEdit();
                control_PRODUCT.EditValueChanged += ProductCD_EditValueChanged;

                control_PRODUCT.ShowPopupShadow = true;
                control_PRODUCT.ShowDropDown = ShowDropDown.SingleClick;

                control_PRODUCT.AutoHeight = true;
                control_PRODUCT.Appearance.Font = new Font(Common.currentFont, 9f);
                control_PRODUCT.Appearance.Options.UseFont = true;
                control_PRODUCT.AppearanceDropDown.Font = new Font(Common.currentFont, 9f);
                control_PRODUCT.AppearanceDropDown.Options.UseFont = true;
                control_PRODUCT.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
                control_PRODUCT.AppearanceFocused.Options.UseFont = true;
                control_PRODUCT.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
                control_PRODUCT.AppearanceReadOnly.Options.UseFont = true;

                control_PRODUCT.BestFitMode = BestFitMode.BestFitResizePopup;
                control_PRODUCT.NullText = string.Empty;
                // Candidates come from CommonFunc.getProductByAcc with the argument "155"; the
                // editor on the material grid uses "152".
                control_PRODUCT.DataSource = CommonFunc.getProductByAcc("155");
                control_PRODUCT.DisplayMember = LanguageManager.Instance.getLanguage("PRODUCT_CD", true);
                control_PRODUCT.ValueMember = LanguageManager.Instance.getLanguage("PRODUCT_CD", true);

                column.ColumnEdit = control_PRODUCT;
            }

            column = this.grdView_Product.Columns.ColumnByFieldName("QUANTITY");

            if (null != column)
            {
                RepositoryItemTextEdit control_NUMBER = new RepositoryItemTextEdit();
                control_NUMBER.HideSelection = true;
                control_NUMBER.AutoHeight = true;
                control_NUMBER.ValidateOnEnterKey = true;

                control_NUMBER.Appearance.Font = new Font("Verdana", 9f);
                control_NUMBER.Appearance.Options.UseFont = true;
                control_NUMBER.AppearanceFocused.Font = new Font("Verdana", 9f);
                control_NUMBER.AppearanceFocused.Options.UseFont = true;
                control_NUMBER.AppearanceReadOnly.Font = new Font("Verdana", 9f);
                control_NUMBER.AppearanceReadOnly.Options.UseFont = true;

                // Display, edit and mask all use one numeric pattern. For example, with
                // NUMBER_DIGIT_QTY = 2 the pattern is "N2", and 1234.5 shows as 1,234.50 under an
                // en-US culture.
                string strEditFormat = "N" + Common.NUMBER_DIGIT_QTY;
                control_NUMBER.DisplayFormat.FormatString = strEditFormat;
                control_NUMBER.EditFormat.FormatString = strEditFormat;
                control_NUMBER.Mask.EditMask = strEditFormat;
                control_NUMBER.Mask.MaskType = MaskType.Numeric;
                control_NUMBER.Mask.UseMaskAsDisplayFormat = true;
                column.ColumnEdit = control_NUMBER;
                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            }

            // The code columns stay bound but hidden. UNIT_NM is read-only because the unit comes
            // from the picked product.
            grdView_Product.Columns["UNIT_CD"].Visible = false;
            grdView_Product.Columns["STATE_CD"].Visible = false;
            grdView_Product.Columns["PRODUCE_PRODUCT_CD"].Visible = false;
            
            grdView_Product.Columns["UNIT_NM"].OptionsColumn.AllowEdit = false;

            // Overlays the entries already in inventoryData onto the loaded rows. The match is on
            // FINISHED_CD, narrowed by PRODUCE_PRODUCT_CD when the entry has one. A "3" entry
            // removes the matched row; any other entry updates it, or adds a new row when nothing
            // matched.
            foreach (Produce_Product produceProduct in inventoryData.produce_products) {
                bool isNewRow = false;
                DataRow findRow = null;
                string sFilter = "FINISHED_CD = '" + produceProduct.finishCD + "'";
                // A null code is treated the same as an empty one.
                if ((produceProduct.produce_productCD ?? "") != "")
                {
                    sFilter = "FINISHED_CD = '" + produceProduct.finishCD + "' AND PRODUCE_PRODUCT_CD = '" + produceProduct.produce_productCD + "'";
                }
                DataRow[] findRows = tbProduceFinish_Product.Select(sFilter);
                
                if (findRows.Length > 0) {
                    findRow = findRows[0];
                }

                if (produceProduct.pcsType == "3")
                {
                    if (findRow != null)
                    {
                        tbProduceFinish_Product.Rows.Remove(findRow);
                        // AcceptChanges right after each Remove or Add keeps these overlay changes
                        // from showing as pending row states in the table.
                        tbProduceFinish_Product.AcceptChanges();
                    }
                }
                else
                {
                    if (null == findRow)
                    {
                        findRow = tbProduceFinish_Product.NewRow();
                        isNewRow = true;
                    }

                    findRow["FINISHED_CD"] = produceProduct.finishCD;
                    findRow["FINISHED_NM"] = produceProduct.finishNM;
                    findRow["PRODUCE_PRODUCT_CD"] = produceProduct.produce_productCD;
                    findRow["QUANTITY"] = produceProduct.quantity;
                    findRow["UNIT_CD"] = produceProduct.unitCD;
                    findRow["UNIT_NM"] = produceProduct.unitNM;

                    if (isNewRow)
                    {
                        tbProduceFinish_Product.Rows.Add(findRow);
                        tbProduceFinish_Product.AcceptChanges();
                    }
                }
            }

            DataTable tbProduceFinish_Material = this.getProduceFinishMaterialDataTable();

            if (null == tbProduceFinish_Material)
            {

                // produceDS normally exists already from the product load; it is created here only
                // if it does not.
                if (null == produceDS) produceDS = new DataSet();

                if (null != produceDS)
                {
                    DataTable tableProduce_Formula_Origin = new DataTable();
                    DataTable tableProduce_Formula_Result = new DataTable();
                    // The second procedure argument is passed as an empty string.
                    string strSQL = string.Format("CALL produce_materials_Select('{0}','{1}')", escapeSql(chitDetailCD), string.Empty);
                    tableProduce_Formula_Result = Net_Procedur.Instance.executeTable(strSQL);
                    tableProduce_Formula_Result.TableName = "MATERIALS";
                    tableProduce_Formula_Origin = tableProduce_Formula_Result.Copy();
                    produceDS.Tables.Add(tableProduce_Formula_Origin);
                    produceDS.AcceptChanges();

                    tbProduceFinish_Material = this.getProduceFinishMaterialDataTable();
                }
            }

            this.grdControl_Material.DataSource = tbProduceFinish_Material;
            this.grdView_Material.OptionsView.ColumnAutoWidth = false;

            column = this.grdView_Material.Columns.ColumnByFieldName("FINISHED_CD");

            if (null != column)
            {
                RepositoryItemSearchLookUpEdit control_PRODUCT = new RepositoryItemSearchLookUpEdit();
                control_PRODUCT.EditValueChanged += ProductCD_EditValueChanged;

                control_PRODUCT.ShowPopupShadow = true;
                control_PRODUCT.ShowDropDown = ShowDropDown.SingleClick;

                control_PRODUCT.AutoHeight = true;
                control_PRODUCT.Appearance.Font = new Font(Common.currentFont, 9f);
                control_PRODUCT.Appearance.Options.UseFont = true;
                control_PRODUCT.AppearanceDropDown.Font = new Font(Common.currentFont, 9f);
                control_PRODUCT.AppearanceDropDown.Options.UseFont = true;
                control_PRODUCT.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
                control_PRODUCT.AppearanceFocused.Options.UseFont = true;
                control_PRODUCT.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
                control_PRODUCT.AppearanceReadOnly.Options.UseFont = true;

                control_PRODUCT.BestFitMode = BestFitMode.BestFitResizePopup;
                control_PRODUCT.NullText = string.Empty;
                control_PRODUCT.DataSource = CommonFunc.getProductByAcc("152");
                control_PRODUCT.DisplayMember = LanguageManager.Instance.getLanguage("PRODUCT_CD", true);
                control_PRODUCT.ValueMember = LanguageManager.Instance.getLanguage("PRODUCT_CD", true);

                column.ColumnEdit = control_PRODUCT;
            }

            column = this.grdView_Material.Columns.ColumnByFieldName("QUANTITY");

            if (null != column)
            {
                RepositoryItemTextEdit control_NUMBER = new RepositoryItemTextEdit();
                control_NUMBER.HideSelection = true;
                control_NUMBER.AutoHeight = true;
                control_NUMBER.ValidateOnEnterKey = true;

                control_NUMBER.Appearance.Font = new Font("Verdana", 9f);
                control_NUMBER.Appearance.Options.UseFont = true;
                control_NUMBER.AppearanceFocused.Font = new Font("Verdana", 9f);
                control_NUMBER.AppearanceFocused.Options.UseFont = true;
                control_NUMBER.AppearanceReadOnly.Font = new Font("Verdana", 9f);
                control_NUMBER.AppearanceReadOnly.Options.UseFont = true;

                string strEditFormat = "N" + Common.NUMBER_DIGIT_QTY;
                control_NUMBER.DisplayFormat.FormatString = strEditFormat;
                control_NUMBER.EditFormat.FormatString = strEditFormat;
                control_NUMBER.Mask.EditMask = strEditFormat;
                control_NUMBER.Mask.MaskType = MaskType.Numeric;
                control_NUMBER.Mask.UseMaskAsDisplayFormat = true;
                column.ColumnEdit = control_NUMBER;
                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            }

            // QUANTITY_FORMULA gets the same numeric editor, though setGridColumnName later makes
            // every material column read-only.
            column = this.grdView_Material.Columns.ColumnByFieldName("QUANTITY_FORMULA");

            if (null != column)
            {
                RepositoryItemTextEdit control_NUMBER = new RepositoryItemTextEdit();
                control_NUMBER.HideSelection = true;
                control_NUMBER.AutoHeight = true;
                control_NUMBER.ValidateOnEnterKey = true;

                control_NUMBER.Appearance.Font = new Font("Verdana", 9f);
                control_NUMBER.Appearance.Options.UseFont = true;
                control_NUMBER.AppearanceFocused.Font = new Font("Verdana", 9f);
                control_NUMBER.AppearanceFocused.Options.UseFont = true;
                control_NUMBER.AppearanceReadOnly.Font = new Font("Verdana", 9f);
                control_NUMBER.AppearanceReadOnly.Options.UseFont = true;

                string strEditFormat = "N" + Common.NUMBER_DIGIT_QTY;
                control_NUMBER.DisplayFormat.FormatString = strEditFormat;
                control_NUMBER.EditFormat.FormatString = strEditFormat;
                control_NUMBER.Mask.EditMask = strEditFormat;
                control_NUMBER.Mask.MaskType = MaskType.Numeric;
                control_NUMBER.Mask.UseMaskAsDisplayFormat = true;
                column.ColumnEdit = control_NUMBER;
                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            }

            // FINISHED_CD is hidden in the material grid, yet it is the link that CellValueChanged
            // and Sync_FinishedProductData use to tie materials to products.
            grdView_Material.Columns["UNIT_CD"].Visible = false;
            grdView_Material.Columns["FINISHED_CD"].Visible = false;
            grdView_Material.Columns["STORE_CD"].Visible = false;
            grdView_Material.Columns["STATE_CD"].Visible = false;
            grdView_Material.Columns["PRODUCE_MATERIAL_CD"].Visible = false;

            // Materials are matched on MATERIALS_CD plus FINISHED_CD, narrowed by
            // PRODUCE_MATERIAL_CD when present, with the same "3" removal rule as products.
            foreach (Produce_Material produceMaterial in inventoryData.produce_materials) {
                bool isNewRow = false;
                DataRow findRow = null;
                string sFilter = "MATERIALS_CD = '" + produceMaterial.materialCD + "' AND FINISHED_CD = '" + produceMaterial.finishCD + "'";
                if ((produceMaterial.procduce_materialCD ?? "") != "")
                {
                    sFilter = "MATERIALS_CD = '" + produceMaterial.materialCD + "' AND FINISHED_CD = '" + produceMaterial.finishCD + "' AND PRODUCE_MATERIAL_CD = '" + produceMaterial.procduce_materialCD + "'";
                }
                DataRow[] findRows = tbProduceFinish_Material.Select(sFilter);
                if (findRows.Length > 0){
                    findRow = findRows[0];
                }

                if (produceMaterial.pcsType == "3")
                {
                    if (findRow != null)
                    {
                        tbProduceFinish_Material.Rows.Remove(findRow);
                        tbProduceFinish_Material.AcceptChanges();
                    }
                }
                else {
                    if (null == findRow)
                    {
                        findRow = tbProduceFinish_Material.NewRow();
                        isNewRow = true;
                    }

                    findRow["FINISHED_CD"] = produceMaterial.finishCD;
                    findRow["MATERIALS_CD"] = produceMaterial.materialCD;
                    findRow["MATERIALS_NM"] = produceMaterial.materialNM;
                    findRow["QUANTITY"] = produceMaterial.quantity;
                    findRow["QUANTITY_FORMULA"] = produceMaterial.quantity_formula;
                    findRow["UNIT_CD"] = produceMaterial.unitCD;
                    findRow["UNIT_NM"] = produceMaterial.unitNM;
                    findRow["STORE_CD"] = produceMaterial.storeCD;
                    findRow["PRODUCE_MATERIAL_CD"] = produceMaterial.procduce_materialCD;

                    if (isNewRow)
                    {
                        tbProduceFinish_Material.Rows.Add(findRow);
                        tbProduceFinish_Material.AcceptChanges();
                    }
                }
            }

            // Captions and widths need the columns created by binding, so this runs after both
            // grids are set up.
            setGridColumnName();
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value fits inside a single-quoted SQL
        /// literal: a'b\c becomes a''b\\c. A null value becomes an empty string.
        /// </summary>
        private static string escapeSql(string value)
        {
            if (value == null) return string.Empty;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Loads the formula rows of one finished product, keeping only rows not marked deleted
        /// whose material DIVISION starts with sDivision, and appends one material row per formula
        /// line.
        /// </summary>
        private void setDataMaterial(string sFINISHED_CD)
        {
            string strSQL = string.Format("SELECT pf.FORMULA_CD,      pf.PRODUCT_FORMULA_CD, pif.PRODUCT_NM as PRODUCT_FORMULA_NM, pf.QUANTITY,      pif.STORE_CD,      pif.STOCK_UNIT,      pui.UNIT_NM FROM product_formula pf      LEFT JOIN product_info pif ON pif.PRODUCT_CD = pf.PRODUCT_FORMULA_CD     LEFT JOIN productunit_info pui ON pui.UNIT_CD = pif.STOCK_UNIT WHERE pf.PRODUCT_CD = '{0}' and IFNULL(pf.ISDEL, '0') <> '1' and pif.DIVISION like '{1}%';", escapeSql(sFINISHED_CD), escapeSql(sDivision));
            DataTable tbProductFormulaMaterial = Net_Procedur.Instance.executeTable(strSQL);
            DataRow produceMaterial;

            foreach (DataRow row in tbProductFormulaMaterial.Rows)
            {
                // addRow_Material returns null while a plain lookup editor is open in the material
                // grid, and that formula line is then skipped.
                produceMaterial = this.addRow_Material();

                if (produceMaterial != null)
                {
                    produceMaterial["FINISHED_CD"] = sFINISHED_CD;
                    produceMaterial["MATERIALS_CD"] = row["PRODUCT_FORMULA_CD"];
                    produceMaterial["MATERIALS_NM"] = row["PRODUCT_FORMULA_NM"];
                    // The store comes from the material's product record, or else from its
                    // inventory_input row with the earliest INVENTORY_YMD. With no such row
                    // STORE_CD stays empty.
                    if (string.Format("{0}", row["STORE_CD"]) != "")
                    {
                        produceMaterial["STORE_CD"] = row["STORE_CD"];
                    }
                    else {
                        strSQL = "SELECT DISTINCT STORE_CD FROM inventory_input WHERE ifnull(isdel, 0) <> 1 AND product_cd= '" + escapeSql(string.Format("{0}", row["PRODUCT_FORMULA_CD"])) + "' ORDER BY INVENTORY_YMD LIMIT 1; ";
                        DataTable tbSTOCK = Net_Procedur.Instance.executeTable(strSQL);
                        if (tbSTOCK.Rows.Count > 0) produceMaterial["STORE_CD"] = tbSTOCK.Rows[0]["STORE_CD"];
                    }
                    produceMaterial["UNIT_CD"] = row["STOCK_UNIT"];
                    produceMaterial["UNIT_NM"] = row["UNIT_NM"];
                    // The formula quantity is kept per unit of finished product and QUANTITY
                    // starts at 0; CellValueChanged multiplies the two when the product quantity
                    // changes.
                    produceMaterial["QUANTITY_FORMULA"] = row["QUANTITY"];
                    produceMaterial["QUANTITY"] = 0;
                }
            }
        }

        //행 추가
        private DataRow addRow_Product()
        {
            // Rows are appended only to an empty grid or from the last row, so Down inside the
            // list does not add rows.
            if (this.grdView_Product.RowCount > 0 && this.grdView_Product.FocusedRowHandle != this.grdView_Product.RowCount - 1)
            {
                 return null;
            }

            if (null != this.grdView_Product.FocusedColumn && null != this.grdView_Product.FocusedColumn.ColumnEdit)
            {
                Type columnEditType = this.grdView_Product.FocusedColumn.ColumnEdit.GetType();

                // The comparison is by exact type name, so only a plain RepositoryItemLookUpEdit
                // blocks here; the FINISHED_CD column uses RepositoryItemSearchLookUpEdit, whose
                // name differs.
                if (this.grdView_Product.IsEditing && typeof(RepositoryItemLookUpEdit).Name == columnEditType.Name)
                {
                    return null;
                }
            }

            DataTable tbProduceFinish_Product = this.getProduceFinishProductDataTable();

            // A new row is added only when every existing row has a code, a name and a non-zero
            // quantity, so at most one incomplete row exists at a time.
            if (this.checkValidHaveMustNeedIteminProduct(tbProduceFinish_Product))
            {
                DataRow rowNew = tbProduceFinish_Product.NewRow();
                tbProduceFinish_Product.Rows.Add(rowNew);

                // Focus goes to the last table index, which matches the new row's handle only
                // while the grid is neither sorted nor filtered.
                this.grdView_Product.FocusedRowHandle = tbProduceFinish_Product.Rows.Count - 1;

                // Wrapping to the first visible column lets a row added through the Right key
                // start at its first cell.
                if (this.grdView_Product.FocusedColumn == this.grdView_Product.VisibleColumns[this.grdView_Product.VisibleColumns.Count - 1])
                {
                    this.grdView_Product.FocusedColumn = this.grdView_Product.VisibleColumns[0];
                }
                return rowNew;
            }
            else return null;
        }

        //행 추가
        private DataRow addRow_Material()
        {
            // Unlike addRow_Product there is no last-row rule, and
            // checkValidHaveMustNeedIteminMaterial accepts any table, so only an open plain lookup
            // editor stops a row from being added.
            if (null != this.grdView_Material.FocusedColumn && null != this.grdView_Material.FocusedColumn.ColumnEdit)
            {
                Type columnEditType = this.grdView_Material.FocusedColumn.ColumnEdit.GetType();

                if (this.grdView_Material.IsEditing && typeof(RepositoryItemLookUpEdit).Name == columnEditType.Name)
                {
                    return null;
                }
            }

            DataTable tbProduceFinish_Material = this.getProduceFinishMaterialDataTable();

            if (this.checkValidHaveMustNeedIteminMaterial(tbProduceFinish_Material))
            {
                DataRow rowNew = tbProduceFinish_Material.NewRow();
                tbProduceFinish_Material.Rows.Add(rowNew);

                this.grdView_Material.FocusedRowHandle = tbProduceFinish_Material.Rows.Count - 1;

                if (this.grdView_Material.FocusedColumn == this.grdView_Material.VisibleColumns[this.grdView_Material.VisibleColumns.Count - 1])
                {
                    this.grdView_Material.FocusedColumn = this.grdView_Material.VisibleColumns[0];
                }

                return rowNew;
            }

            return null;
        }

        //GridView Summary
        private void updateProduceData()
        {
            // Sets the footer summaries for both grids.
            setGridColumnSummaryItem();
        }

        //SummaryItem 셋팅
        private void setGridColumnSummaryItem()
        {
            // Each column's summaries are cleared before adding, so repeated calls do not stack.
            // The product grid counts rows on FINISHED_CD and sums QUANTITY. The material grid
            // counts MATERIALS_CD and sums every column starting with QUANTITY, which covers
            // QUANTITY and QUANTITY_FORMULA.
            string rowNumberTitle = LanguageManager.Instance.getLanguage("RowNumber", true);

            foreach (GridColumn column in grdView_Product.Columns)
            {
                if (column.FieldName == "FINISHED_CD")
                {
                    column.Summary.Clear();
                    GridColumnSummaryItem gridColumnSummaryItem = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, column.FieldName, rowNumberTitle + " = {0:N0}");
                    column.Summary.Add(gridColumnSummaryItem);
                }
                else if (column.FieldName == "QUANTITY")
                {
                    string strEditFormat = "N" + Common.NUMBER_DIGIT_QTY;

                    column.Summary.Clear();
                    // The sum uses the same "N" digit pattern as the quantity editors.
                    GridColumnSummaryItem gridColumnSummaryItem = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, "{0:" + strEditFormat + "}");
                    column.Summary.Add(gridColumnSummaryItem);
                }
            }

            foreach (GridColumn column in grdView_Material.Columns)
            {
                if (column.FieldName == "MATERIALS_CD")
                {
                    column.Summary.Clear();
                    GridColumnSummaryItem gridColumnSummaryItem = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, column.FieldName, rowNumberTitle + " = {0:N0}");
                    column.Summary.Add(gridColumnSummaryItem);
                }
                else if (column.FieldName.StartsWith("QUANTITY"))
                {
                    string strEditFormat = "N" + Common.NUMBER_DIGIT_QTY;

                    column.Summary.Clear();
                    GridColumnSummaryItem gridColumnSummaryItem = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, "{0:" + strEditFormat + "}");
                    column.Summary.Add(gridColumnSummaryItem);
                }
            }
        }

        /// <summary>
        /// Moves material rows whose FINISHED_CD is no longer in PRODUCTS to the material deletion
        /// table, then removes them from MATERIALS.
        /// </summary>
        private void Sync_FinishedProductData()
        {
            DataTable produceFinishProductDataTable = getProduceFinishProductDataTable();
            DataTable produceFinishMaterialDataTable = getProduceFinishMaterialDataTable();

            List<DataRow> removeRows = new List<DataRow>();
            int iRow = 0;
            string sFilter = string.Empty;
            // Builds a quoted list for NOT IN. Products A and B give 'A','B' and the filter
            // FINISHED_CD NOT IN ('A','B'). A blank product row contributes ''.
            foreach (DataRow row in produceFinishProductDataTable.Rows)
            {
                if (iRow > 0) sFilter += ",";
                sFilter += "'" + row["FINISHED_CD"] + "'";
                iRow++;
            }
            // With no product rows nothing is moved, so materials are kept while the product grid
            // is empty.
            if (iRow > 0)
            {
                DataRow findRow;
                DataRow[] findRows = produceFinishMaterialDataTable.Select("FINISHED_CD NOT IN (" + sFilter + ")");
                if (tbProduceFinish_Material_Delete == null) tbProduceFinish_Material_Delete = produceFinishMaterialDataTable.Clone();
                foreach (var row in findRows)
                {
                    findRow = row;
                    // ImportRow copies values and row state into the deletion table before the
                    // originals are removed from MATERIALS.
                    tbProduceFinish_Material_Delete.ImportRow(findRow);
                }
                findRows.ToList().ForEach(x => produceFinishMaterialDataTable.Rows.Remove(x));
            }
        }

        //리스트 입력 유효성
        public bool checkValidHaveMustNeedIteminProduct(DataTable _produceFinishProductDataTable)
        {
            // A row fails when QUANTITY is blank or formats as "0", or when FINISHED_NM or
            // FINISHED_CD is blank; the first failing row returns false. An empty table passes.
            foreach (DataRow row in _produceFinishProductDataTable.Rows)
            {
                if (StringUtil.IsNullOrWhiteSpace(string.Format("{0}", row["QUANTITY"])) || string.Format("{0}", row["QUANTITY"]) == "0" || StringUtil.IsNullOrWhiteSpace(string.Format("{0}", row["FINISHED_NM"])) || StringUtil.IsNullOrWhiteSpace(string.Format("{0}", row["FINISHED_CD"])))
                {
                    return false;
                }
            }

            return true;
        }

        private bool checkValidHaveMustNeedIteminMaterial(DataTable dt)
        {
            return true;
        }

        /// <summary>
        /// Returns null until setDetailDataGridView has added PRODUCTS to produceDS. The table
        /// returned is the live one bound to the grid, not a copy.
        /// </summary>
        public DataTable getProduceFinishProductDataTable()
        {
            DataTable result = null;

            string strTable = "PRODUCTS";

            if (produceDS != null && produceDS.Tables.Contains(strTable))
            {
                result = produceDS.Tables[strTable];
            }
            return result;
        }

        /// <summary>
        /// Same rule for MATERIALS: null before the load on Shown, the bound table afterwards.
        /// </summary>
        public DataTable getProduceFinishMaterialDataTable()
        {
            DataTable result = null;

            string strTable = "MATERIALS";

            if (produceDS != null && produceDS.Tables.Contains(strTable))
            {
                result = produceDS.Tables[strTable];
            }
            return result;
        }

        public void changeLanguage()
        {
            // Only a visible form is updated; a form not shown yet gets its captions in the Shown
            // handler.
            if (Visible)
            {
                setLanguageforControls();
            }
        }

        private void setLanguageforControls()
        {

            this.Text = LanguageManager.Instance.getLanguage("Select_Finished_Product", true);
            gC_Products.Text = LanguageManager.Instance.getLanguage("FINISHED PRODUCT", true);
            gC_Materials.Text = LanguageManager.Instance.getLanguage("Materials_Of_Finished", true);

            // The (S) and (Q) suffixes match the Ctrl+S and Ctrl+Q keys handled in KeyDown.
            btn_OK.Text = LanguageManager.Instance.getLanguage("btnOK", true) + " (S)";
            btn_Close.Text = LanguageManager.Instance.getLanguage("btncancel2", true) + " (Q)";
        }

        private void setGridColumnName()
        {

            // Turns auto width back on after setDetailDataGridView switched it off during setup.
            this.grdView_Product.OptionsView.ColumnAutoWidth = true;
            this.grdView_Product.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            this.grdView_Product.HorzScrollVisibility = ScrollVisibility.Auto;
            this.grdView_Product.OptionsView.ShowFooter = true;

            for (int i = 0; i < this.grdView_Product.Columns.Count; i++)
            {
                GridColumn column = this.grdView_Product.Columns[i];

                // IndexOf equal to 0 means the field name starts with UNIT_NM; those columns use
                // the shared UnitNM caption, and every other column uses its field name as the
                // language key.
                if (column.FieldName.IndexOf("UNIT_NM") == 0)
                    column.Caption = LanguageManager.Instance.getLanguage("UnitNM", true);
                else
                    column.Caption = LanguageManager.Instance.getLanguage(column.FieldName, true);
                
                if (column.Visible)
                {
                    // Only visible columns are sized.
                    Common.SetWithForGird(grdControl_Product.Font, column);
                }
            }

            this.grdView_Material.OptionsView.ColumnAutoWidth = true;
            this.grdView_Material.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            this.grdView_Material.HorzScrollVisibility = ScrollVisibility.Auto;
            this.grdView_Material.OptionsView.ShowFooter = true;

            for (int i = 0; i < this.grdView_Material.Columns.Count; i++)
            {
                GridColumn column = this.grdView_Material.Columns[i];

                if (column.FieldName.IndexOf("UNIT_NM") == 0)
                    column.Caption = LanguageManager.Instance.getLanguage("UnitNM", true);
                else
                    column.Caption = LanguageManager.Instance.getLanguage(column.FieldName, true);

                if (column.Visible)
                {
                    // Material columns are sized with the product grid's font.
                    Common.SetWithForGird(grdControl_Product.Font, column);
                }

                // Every material column is made read-only, so material values change only through
                // CellValueChanged and setDataMaterial.
                column.OptionsColumn.AllowEdit = false;
            }
        }

        #endregion User Method
    }
}
