/*
 * Event handlers and helpers for the product-information form: the product grid, the edit controls
 * beside it, and a second grid listing the selected product's component materials. When a grid row
 * gets focus, selectRow copies that row's columns into the edit controls, switches the input state
 * to modify and calls getProduct_Formula, which queries the component rows for that product code
 * and sets up their columns. Language changes reload the grid and relabel every control, and the
 * division and department lookups are rebound at the same time. On activation the value from
 * getLogDataInputMax is compared with the one saved on deactivation, and the grid is reloaded when
 * it has grown. Keyboard shortcuts route to the navigation bar's insert, modify and delete
 * actions, and picker dialogs fill code/name pairs through selection callbacks.
 */
using System;
using System.Linq;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Utils;
using DevExpress.XtraGrid.Views.Base;

namespace AccountManager
{
    public partial class frmProductInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Loads one grid row into the edit controls. Any handle outside 0..RowCount-1 resets the
        /// form through initControl instead. This includes the negative handles DevExpress uses for
        /// group rows and for "no row".
        /// </summary>
        private void selectRow(int index)
        {
            // The upper bound uses the view's visible RowCount, so an index beyond the rows left
            // by a filter also falls through to initControl.
            if (index >= 0 && index < grdView.RowCount)
            {
                this.lueDepartment.EditValue = grdView.GetRowCellValue(index, "DEPARTMENT_CD").ToString();

                // Division codes are zero-padded by length before being shown in the lookup: one
                // character pads to three ("5" -> "005"), two characters pad to four ("12" ->
                // "0012"), and any other length is used unchanged.
                string strDivisionCD = grdView.GetRowCellValue(index, "DIVISION_CD").ToString();
                if (strDivisionCD.Length == 1)
                {
                    this.cbxDivision.EditValue = strDivisionCD.PadLeft(3, '0');
                }
                else if (strDivisionCD.Length == 2)
                {
                    this.cbxDivision.EditValue = strDivisionCD.PadLeft(4, '0');
                }
                else
                {
                    this.cbxDivision.EditValue = strDivisionCD;
                }

                this.txtProductKindCD.Text = grdView.GetRowCellValue(index, "PRODUCTKIND_CD").ToString();
                this.txtProductKindNM.Text = grdView.GetRowCellValue(index, "PRODUCTKIND_NM").ToString();
                this.txtPRODUCTCD.Text = grdView.GetRowCellValue(index, "PRODUCT_CD").ToString();
                this.txtPRODUCTNM.Text = grdView.GetRowCellValue(index, "PRODUCT_NM").ToString();
                this.txtPRODUCTNM_ENG.Text = grdView.GetRowCellValue(index, "PRODUCT_NM_ENG").ToString();

                this.txtUnitStockCD.Text = grdView.GetRowCellValue(index, "STOCK_UNIT").ToString();
                this.txtUnitStockNM.Text = grdView.GetRowCellValue(index, "STOCKUNIT").ToString();
                this.txtStoreCD.Text = grdView.GetRowCellValue(index, "STORE_CD").ToString();
                this.txtStoreNM.Text = grdView.GetRowCellValue(index, "STORE_NM").ToString();

                this.txtStandardCD.Text = grdView.GetRowCellValue(index, "STANDARD_CD").ToString();
                this.txtStandardNM.Text = grdView.GetRowCellValue(index, "STANDARD_NM").ToString();
                this.txtFitnessStock.Text = grdView.GetRowCellValue(index, "FITNESS_STOCK").ToString();

                this.txtExRate.Text = grdView.GetRowCellValue(index, "EX_RATE").ToString();
                this.txtFCUnitPrice.Text = grdView.GetRowCellValue(index, "UNIT_PRICE_FC").ToString();
                this.txtUnitPrice.Text = grdView.GetRowCellValue(index, "UNIT_PRICE_CC").ToString();
                this.lblFCType.Text = grdView.GetRowCellValue(index, "FC_TYPE").ToString();
                // The currency-type label is filled only when the configured language is "KOR";
                // otherwise it is blanked. Concatenating with "" turns a null cell into an empty
                // string.
                if ("KOR" == Config.Instance.configData.languages)
                    this.lblCCType.Text = grdView.GetRowCellValue(index, "CC_TYPE") + "";
                else
                    this.lblCCType.Text = "";

                this.txtSummary.Text = grdView.GetRowCellValue(index, "SUMMARY").ToString();
                this.rgUseNotUse.EditValue = grdView.GetRowCellValue(index, "ISUSE");

                // Once a row is loaded the form is in modify state. The product code box becomes
                // read-only because the state is no longer "input", so an existing product's key
                // cannot be edited here.
                inputState = AM_Enums.입력상태.수정;
                this.txtPRODUCTCD.Properties.ReadOnly = (AM_Enums.입력상태.입력 != inputState);

                // Refreshes the component grid for the same product code. Any pending deletions
                // are dropped along with it (see the end of getProduct_Formula).
                getProduct_Formula(grdView.GetRowCellValue(index, "PRODUCT_CD") + "");
            }
            else
            {
                initControl();
            }
        }

        /// <summary>
        /// 완제 상품의 제품구성을 보여준다.
        /// </summary>
        private void getProduct_Formula(string sPRODUCT_CD)
        {
            // Backslashes and single quotes are doubled before the code is placed inside a quoted
            // SQL literal, e.g. O'B becomes O''B. A null code becomes an empty string and simply
            // matches no rows.
            string sSafeProductCD = (sPRODUCT_CD ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
            // Reads the formula rows of one product. The component name comes from product_info
            // and the unit name from productunit_info. Rows with ISDEL = '1' are excluded at every
            // level, and IFNULL treats a NULL ISDEL as not deleted. The LEFT JOINs keep a formula
            // row even when its component or unit is missing or deleted; its name columns are then
            // null.
            string sql = string.Format("SELECT pf.FORMULA_CD,      pf.PRODUCT_FORMULA_CD, pif.PRODUCT_NM as PRODUCT_FORMULA_NM, pf.QUANTITY,      pui.UNIT_NM FROM product_formula pf      LEFT JOIN product_info pif ON pif.PRODUCT_CD = pf.PRODUCT_FORMULA_CD and IFNULL(pif.ISDEL, '0') <> '1'     LEFT JOIN productunit_info pui ON pui.UNIT_CD = pif.STOCK_UNIT and IFNULL(pui.ISDEL, '0') <> '1' WHERE pf.PRODUCT_CD = '{0}' and IFNULL(pf.ISDEL, '0') <> '1' ", sSafeProductCD);
            // Runs against the company database. The column names set up below (FORMULA_CD,
            // QUANTITY, and so on) are the aliases from this query, so renaming one there breaks
            // the lookups that follow.
            this.myGridControl2.DataSource = Net_Procedur.Instance.executeTable(sql, Net_DB.Net_DB_Company);

            //PK 컬럼을 숨긴다.
            this.myGridView2.Columns["FORMULA_CD"].Visible = false;

            // IndexOf(...) == 0 is a "starts with" test. The specific names are checked before the
            // generic fallback, which looks up a caption keyed by the field name itself.
            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in this.myGridView2.Columns)
            {
                if (gc.FieldName.IndexOf("UNIT_NM") == 0)
                    gc.Caption = LanguageManager.Instance.getLanguage("UnitNM", true);
                else if (gc.FieldName.IndexOf("PRODUCT_FORMULA_CD") == 0)
                    gc.Caption = LanguageManager.Instance.getLanguage("MATERIALS_CD", true);
                else if (gc.FieldName.IndexOf("PRODUCT_FORMULA_NM") == 0)
                    gc.Caption = LanguageManager.Instance.getLanguage("MATERIALS_NM", true);
                else
                    gc.Caption = LanguageManager.Instance.getLanguage(gc.FieldName, true);

                // QUANTITY is the only editable column; every other column is locked, and QUANTITY
                // gets its own numeric editor.
                if (gc.FieldName != "QUANTITY")
                {
                    gc.OptionsColumn.AllowEdit = false;
                }
                else
                {
                    // A new repository item is created on each load and assigned to the column, so
                    // repeated loads do not share an editor.
                    DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                    textEdit.HideSelection = true;
                    textEdit.AutoHeight = true;
                    textEdit.ValidateOnEnterKey = true;

                    textEdit.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
                    textEdit.Appearance.Options.UseFont = true;

                    textEdit.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
                    textEdit.AppearanceFocused.Options.UseFont = true;

                    textEdit.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
                    textEdit.AppearanceReadOnly.Options.UseFont = true;

                    //표시 및 데이터 입력 시 공통 적용 부분
                    string sExpression = string.Format("N{0}", Common.NUMBER_DIGIT_QTY);
                    // The same "N<digits>" format is used for display, editing and the mask. For
                    // example, if NUMBER_DIGIT_QTY were 2 the string would be "N2", and 1234.5
                    // would show as 1,234.50.
                    textEdit.DisplayFormat.FormatString = sExpression;
                    textEdit.EditFormat.FormatString = sExpression;

                    //표시 형식 지정
                    textEdit.Mask.EditMask = sExpression;
                    // A numeric mask stops non-numeric typing. UseMaskAsDisplayFormat makes the
                    // unfocused cell show the same formatted value.
                    textEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    textEdit.Mask.UseMaskAsDisplayFormat = true;

                    gc.ColumnEdit = textEdit;
                    // Quantities are right-aligned and vertically centred, the usual layout for
                    // numbers.
                    gc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    gc.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                } //if
            }

            // Cleared on every formula load, so nothing collected for the previously shown product
            // carries over to this one.
            tbProduct_Formula_Delete = null;
        }

        /// <summary>
        /// Sets every form caption from LanguageManager, then rebinds the division and department
        /// lookups. changeLanguage calls this, so the lookups are rebuilt on every language switch
        /// as well as when the form is first shown.
        /// </summary>
        private void setLanguageforControls()
        {
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_32", true);

            // The navigation bar relabels itself against the main grid view.
            ucGridNavBar1.changeLanguage(grdView, "");
            this.gbox_MustEntry.Text = LanguageManager.Instance.getLanguage("MustEntry", true);
            this.gbox_OptionEntry.Text = LanguageManager.Instance.getLanguage("OptionEntry", true);
            this.gbox_Product_formula.Text = LanguageManager.Instance.getLanguage("Materials_Of_Finished", true);

            // 좌측 상단 기본 정보
            this.lblDepartment.Text = LanguageManager.Instance.getLanguage("lblPLACEZONE", true);
            this.lblDIVISION.Text = LanguageManager.Instance.getLanguage("lblACCTITLE_NM", true);
            this.lblProductKind.Text = LanguageManager.Instance.getLanguage("lblproductkind_cd", true);
            this.lblProductCD.Text = LanguageManager.Instance.getLanguage("lblPRODUCT_CD", true);
            // Both product-name labels share the PRODUCT_NM caption and differ only in the
            // language tag appended in parentheses (lblVIET or lblENG).
            this.lblPRODUCT_NM.Text = LanguageManager.Instance.getLanguage("PRODUCT_NM", true) + "(" + LanguageManager.Instance.getLanguage("lblVIET", true) + ")";
            this.lblPRODUCT_NM_ENG.Text = LanguageManager.Instance.getLanguage("PRODUCT_NM", true) + "(" + LanguageManager.Instance.getLanguage("lblENG", true) + ")";
            this.lblUnitStock.Text = LanguageManager.Instance.getLanguage("StockUnit", true);
            this.lblStore.Text = LanguageManager.Instance.getLanguage("lblstockname", true);

            // 좌측 하단 옵션 정보
            this.gbox_OptionEntry.Text = LanguageManager.Instance.getLanguage("OptionEntry", true);
            this.lblStandard.Text = LanguageManager.Instance.getLanguage("lblSTANDARD", true);
            this.lblFitnessStock.Text = LanguageManager.Instance.getLanguage("FitnessStock", true);
            this.lblBasicUnitPrice.Text = LanguageManager.Instance.getLanguage("BasicUnitPrice", true);
            this.btnConversion.Text = LanguageManager.Instance.getLanguage("CurrencyConversion", true);
            this.lblRemark.Text = LanguageManager.Instance.getLanguage("lblSUMMARY", true);
            this.lblIsUse.Text = LanguageManager.Instance.getLanguage("IsUse", true);
            // Assumes the use/not-use radio group has at least two items, at indexes 0 and 1.
            this.rgUseNotUse.Properties.Items[0].Description = LanguageManager.Instance.getLanguage("Use", true);
            this.rgUseNotUse.Properties.Items[1].Description = LanguageManager.Instance.getLanguage("NotUse", true);


            this.btnConversion.Text = LanguageManager.Instance.getLanguage("CurrencyConversion", true);   // 환산

            // 제품 Unit 설정 관련
            this.btn_UnitConvert.Text = LanguageManager.Instance.getLanguage("UNIT_CONVERT_CD", true);

            // Builds a comma-separated list of the five Account_C200 codes. makeAccCDCondition
            // turns it into an ACC_CD filter, and ISABLEINPUT = 1 further restricts the division
            // lookup to entries open for input.
            string ac_cds = string.Format("{0},{1},{2},{3},{4}", Account_C200._s152, Account_C200._s153
                                    , Account_C200._s154, Account_C200._s155, Account_C200._s156);
            string strAccCD_Condition = Common.makeAccCDCondition("ACC_CD", ac_cds) + " AND ISABLEINPUT = 1 ";
            LookUpEditBinding.BindingDivision(this.cbxDivision, false, strAccCD_Condition);
            LookUpEditBinding.BindingDepartment(this.lueDepartment, false, "");
        }

        /// <summary>
        /// Configures the main grid view and captions its columns. It returns immediately when the
        /// grid or its default view is null, and otherwise expects the default view to be a
        /// GridView.
        /// </summary>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if (null == grid || null == grid.DefaultView)
                return;

            // Turning off auto width lets columns keep their own widths and scroll horizontally
            // instead of shrinking to fit.
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            //Grid의 자동 칼럼 넓이 조정 해제
            gv.OptionsView.ColumnAutoWidth = false;

            //GroupBox의 하단 합계라인 출력방식 지정 : 중첩된 그룹의 마지막 그룹 바로 다음라인에 합계 출력한다.
            gv.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;

            gv.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;

            // The footer row is shown so that column summaries have a place to appear.
            gv.OptionsView.ShowFooter = true;
            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gv.Columns)
            {
                // The caption chain picks the first match. Prefix tests come before the exact
                // PRODUCT_NM and PRODUCT_NM_ENG comparisons, and any field not listed uses its own
                // name as the language key.
                if (gc.FieldName.IndexOf("DIVISION_NM") == 0)
                    gc.Caption = LanguageManager.Instance.getLanguage("lblACCTITLE_NM", true);
                else if (gc.FieldName.IndexOf("PRODUCT_CD") == 0)
                    gc.Caption = LanguageManager.Instance.getLanguage("lblPRODUCT_CD", true);
                else if ("PRODUCT_NM" == gc.FieldName)
                    gc.Caption = LanguageManager.Instance.getLanguage("PRODUCT_NM", true) + "(" + LanguageManager.Instance.getLanguage("lblVIET", true) + ")";
                else if ("PRODUCT_NM_ENG" == gc.FieldName)
                    gc.Caption = LanguageManager.Instance.getLanguage("PRODUCT_NM", true) + "(" + LanguageManager.Instance.getLanguage("lblENG", true) + ")";
                else if (gc.FieldName.IndexOf("PRODUCTKIND_NM") == 0)
                    gc.Caption = LanguageManager.Instance.getLanguage("lblProductKind", true);
                else if (gc.FieldName.IndexOf("STOCKUNIT") == 0)
                    gc.Caption = LanguageManager.Instance.getLanguage("StockUnit", true);
                else if (gc.FieldName.IndexOf("FITNESS_STOCK") == 0)
                    gc.Caption = LanguageManager.Instance.getLanguage("FitnessStock", true);
                else if (gc.FieldName.IndexOf("STANDARD_NM") == 0)
                    gc.Caption = LanguageManager.Instance.getLanguage("lblProductKind", true);
                else if (gc.FieldName.IndexOf("UNIT_PRICE_FC") == 0)
                    gc.Caption = LanguageManager.Instance.getLanguage("BasicUnitPrice", true) + "[" + LanguageManager.Instance.getLanguage("UNIT_USD", true) + "]";
                else if (gc.FieldName.IndexOf("UNIT_PRICE_CC") == 0)
                    gc.Caption = LanguageManager.Instance.getLanguage("BasicUnitPrice", true) + "[" + LanguageManager.Instance.getLanguage("UNIT_VN", true) + "]";
                else if (gc.FieldName.IndexOf("ISUSE") == 0)
                    gc.Caption = LanguageManager.Instance.getLanguage("IsUse", true);
                else
                    gc.Caption = LanguageManager.Instance.getLanguage(gc.FieldName, true);

                // This runs after the chain, so any field starting with DEP_NAME_ ends up with the
                // department caption whatever the chain set.
                if (gc.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    gc.Caption = LanguageManager.Instance.getLanguage("DepartmentNM", true);
                }

                // Widths are adjusted only for visible columns, measured with the grid's font.
                if (gc.Visible)
                {
                    Common.SetWithForGird(this.gridControl.Font, gc);
                }
            }

        }

        /// <summary>
        /// Does nothing while the form is hidden. Otherwise it reloads the grid before relabelling
        /// the controls.
        /// </summary>
        public void changeLanguage()
        {
            if (!this.Visible)
                return;

            getData(this.gridControl);

            setLanguageforControls();
        }

        /// <summary>
        /// Returns the table behind the grid, or null when no data source is set. The data source
        /// is expected to be a DataView.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dt = null;

            if (null != gridControl.DataSource)
            {
                dt = ((DataView)gridControl.DataSource).Table;
            }

            return dt;
        }

        /// <summary>
        /// Gives the form a custom border painter in place of the default skin painter.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, LookAndFeel);
        }

        /// <summary>
        /// Labels and lookups are set up before the data is loaded, so lookup-bound controls
        /// already have their lists when selectRow fills them.
        /// </summary>
        private void frmProductInfo_Shown(object sender, EventArgs e)
        {
            printGridControl.Visible = false;

            setLanguageforControls();

            getData(gridControl);
            // The grid takes keyboard focus only in windows mode, where Enter on it selects a
            // product and returns it to the caller.
            if (isWindowsMode)
                gridControl.Focus();
        }

        /// <summary>
        /// Skipped while IsInitializing is set. Otherwise the grid is reloaded only when the
        /// current value from getLogDataInputMax exceeds the one stored at the last Deactivate; for
        /// example, stored 10 and now 12 reloads, while stored 10 and now 10 leaves the grid as it
        /// is.
        /// </summary>
        private void frmProductInfo_Activated(object sender, EventArgs e)
        {
            if (!IsInitializing)
            {
                int iInputDataCheckMax = getLogDataInputMax();

                if (iInputDataCheckMax > iInputDataMax)
                {
                    getData(gridControl);
                }

                ucGridNavBar1.getVisibleInfo();
            }
        }

        /// <summary>
        /// Stores the current value from getLogDataInputMax so the next Activated can tell whether
        /// it grew in the meantime.
        /// </summary>
        private void frmProductInfo_Deactivate(object sender, EventArgs e)
        {
            iInputDataMax = getLogDataInputMax();
        }

        /// <summary>
        /// Closes any open tooltip so it is not left behind at the form's old position.
        /// </summary>
        private void frmProductInfo_LocationChanged(object sender, EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();        
        }

        public void frmProductInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// KeyData includes modifiers, so each Ctrl case matches only that exact combination;
        /// Ctrl+Shift+Q, for instance, matches nothing.
        /// </summary>
        private void frmProductInfo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                // Enter acts only while the grid has focus. In windows mode it returns the focused
                // product to the caller; otherwise it loads the focused row into the editors.
                case Keys.Enter:
                    {
                        if (gridControl.Focused)
                        {
                            if (isWindowsMode)
                                selectData();
                            else
                                selectRow(grdView.FocusedRowHandle);
                        }
                    }
                    break;
                case Keys.Escape:
                    {
                        // Escape closes the form only in windows mode. Ctrl+Q closes it in either
                        // mode.
                        if (isWindowsMode)
                        {
                            this.Close();
                        }
                    }
                    break;
                case Keys.Insert:
                    {
                        ucGridNavBar1_NavBarInsert();
                    }
                    break;
                // Delete acts only while the grid is focused, so the key still deletes text in an
                // editor. Ctrl+D calls the same action regardless of focus.
                case Keys.Delete:
                    {
                        if (gridControl.Focused) ucGridNavBar1_NavBarDelete();
                    }
                    break;
                case (Keys.Q | Keys.Control):
                    {
                        this.Close();
                    }
                    break;
                case (Keys.F | Keys.Control):
                    {
                        grdView.ShowFindPanel();
                    }
                    break;
                case (Keys.P | Keys.Control):
                    {
                        ucGridNavBar1.showGroup("navBarGroup3");
                    }
                    break;
                case Keys.F3:
                    {
                        ucGridNavBar1.changeNavPaneState();
                    }
                    break;
                case (Keys.I | Keys.Control):
                    {
                        ucGridNavBar1_NavBarInsert();
                    }
                    break;
                case (Keys.E | Keys.Control):
                    {
                        ucGridNavBar1_NavBarModify();
                    }
                    break;
                case (Keys.D | Keys.Control):
                    {
                        ucGridNavBar1_NavBarDelete();
                    }
                    break;
            }
        }
        #region 제품명을 그룹별로 그리기

        /// <summary>
        /// Prefixes the group header text with a localized label when grouping by DIVISION_CD or
        /// PRODUCTKIND_CD; group rows for any other column keep the default text.
        /// </summary>
        public void grdView_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo info = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
            string sCol = info.Column.FieldName;

            string lbl;
            if ("DIVISION_CD" == sCol)
            {
                lbl = LanguageManager.Instance.getLanguage("FA_ACC_CD", true);
                info.GroupText = lbl + ": " + info.GroupValueText;
            }
            else if ("PRODUCTKIND_CD" == sCol)
            {
                lbl = LanguageManager.Instance.getLanguage("lblproductkind_cd", true);
                info.GroupText = lbl + ": " + info.GroupValueText;
            }
        }

        #endregion

        #region grdView event
        public void grdView_DoubleClick(object sender, EventArgs e)
        {
            selectData();
        }
        private void selectData()
        {
            // A product is returned only when a caller has subscribed to SelectProduct. Without it, a
            // double-click does nothing.
            if (null != selectProductHandler)
            {
                // A negative handle (a group row or no focused row) returns nothing. Every field
                // below turns a null cell into "" by concatenation.
                if (this.grdView.FocusedRowHandle < 0) return;

                Product_Info info = new Product_Info();
                info.ProductCD = grdView.GetFocusedRowCellValue("PRODUCT_CD") + "";
                info.ProductNM = grdView.GetFocusedRowCellValue("PRODUCT_NM") + "";
                info.DivisionCD = grdView.GetFocusedRowCellValue("DIVISION_CD") + "";
                info.DivisionNM = grdView.GetFocusedRowCellValue("DIVISION_NM") + "";
                info.ProductKindCD = grdView.GetFocusedRowCellValue("PRODUCTKIND_CD") + "";
                info.ProductKindNM = grdView.GetFocusedRowCellValue("PRODUCTKIND_NM") + "";
                info.StandardCD = grdView.GetFocusedRowCellValue("STANDARD_CD") + "";
                info.StandardNM = grdView.GetFocusedRowCellValue("STANDARD_NM") + "";
                info.StockUnitCD = grdView.GetFocusedRowCellValue("STOCK_UNIT") + "";
                info.StockUnitNM = grdView.GetFocusedRowCellValue("STOCKUNIT") + "";

                // The subscriber receives the product before the form closes, so it can read the
                // values while the form still exists.
                selectProductHandler(info);

                this.Close();
            }
        }
        /// <summary>
        /// Every focus move reloads the editors, including moves to negative handles, which reset
        /// the form through selectRow.
        /// </summary>
        public void grdView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            selectRow(e.FocusedRowHandle);
        }

        /// <summary>
        /// With exactly one row, clicking it does not change focus, so this path loads it
        /// explicitly, but only while the form is in query state.
        /// </summary>
        public void grdView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (1 == this.grdView.RowCount && inputState==AM_Enums.입력상태.조회)
            {
                selectRow(e.RowHandle);
            }
        }

        /// <summary>
        /// After a filter change the editors show the first visible row. When the filter leaves no
        /// rows, index 0 fails the range check and the form resets.
        /// </summary>
        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
            selectRow(0);
        }

        /// <summary>
        /// Captures every column width in column order and stores the array under the product-info
        /// menu code and this view's name.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            int[] gridColumnWithInfo = new int[grdView.Columns.Count];

            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn gc = grdView.Columns[i];
                gridColumnWithInfo[i] = gc.Width;
            }

            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.PRODUCT_INFO, grdView.Name, gridColumnWithInfo);
        }

        public void grdView_Layout(object sender, EventArgs e)
        {
            // The MRU editor is assumed to be layout item 2 inside the find panel. The handler is
            // removed before it is added, so it is attached once however often the layout runs.
            if (grdView.IsFindPanelVisible)
            {
                DevExpress.XtraGrid.Controls.FindControl c = gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
                DevExpress.XtraLayout.LayoutControl lc = c.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                DevExpress.XtraEditors.MRUEdit mru = (lc.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as DevExpress.XtraEditors.MRUEdit;
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                (sender as DevExpress.XtraEditors.MRUEdit).BeginInvoke(new MethodInvoker(delegate()
                {
                    KeyEventArgs args = new KeyEventArgs(Keys.Down);
                    args.Handled = true;
                }));
            }
        }
        #endregion

        #region 제품종류
        /// <summary>
        /// Opens the product-kind picker modally. ShowDialog blocks until it closes, and the
        /// picker's selection callback fills the code and name boxes.
        /// </summary>
        public void simpleButton_ProductKind_Click(object sender, EventArgs e)
        {
            frmProductKindInfo frm = new frmProductKindInfo(String.Empty);
            frm.WindowState = FormWindowState.Normal;
            frm.ShowInTaskbar = true;
            frm.SelectProductKind += new frmProductKindInfo.ProductKindInfoEventHandler(
                productKindInfo_SelectProductKind);
            frm.ShowDialog();
        }

        /// <summary>
        /// Copies both code and name from the chosen item.
        /// </summary>
        public void productKindInfo_SelectProductKind(ProductKind_Info info)
        {
            this.txtProductKindCD.Text = info.ProductKindCD;
            this.txtProductKindNM.Text = info.ProductKindNM;
        }

        /// <summary>
        /// Whenever the code is non-empty, the name is replaced with the one from getDataSimple.
        /// This also applies when selectRow or the picker sets the code. An empty code leaves the
        /// name box as it is.
        /// </summary>
        public void txtProductKindCD_EditValueChanged(object sender, EventArgs e)
        {
            if (String.Empty != this.txtProductKindCD.Text)
            {
                this.txtProductKindNM.Text = frmProductKindInfo.getDataSimple(this.txtProductKindCD.Text).ProductKindNM;
            }
        }
        #endregion

        #region 재고단위
        /// <summary>
        /// Same modal-picker pattern as the product kind, filling the stock-unit code and name
        /// boxes.
        /// </summary>
        public void simpleButton_UnitStock_Click(object sender, EventArgs e)
        {
            frmProductUnitInfo frm = new frmProductUnitInfo(String.Empty);
            frm.WindowState = FormWindowState.Normal;
            frm.ShowInTaskbar = true;
            frm.SelectProductUnit += new frmProductUnitInfo.ProductUnitInfoEventHandler(
                productUnitInfo_SelectProductUnit);
            frm.ShowDialog();
        }

        public void productUnitInfo_SelectProductUnit(ProductUnit_Info info)
        {
            this.txtUnitStockCD.Text = info.ProductUnitCD;
            this.txtUnitStockNM.Text = info.productUnitNM;
        }

        /// <summary>
        /// Fills the unit name from the entered code. An empty code leaves the name untouched.
        /// </summary>
        public void txtUnitStockCD_EditValueChanged(object sender, EventArgs e)
        {
            if (String.Empty != this.txtUnitStockCD.Text)
            {
                this.txtUnitStockNM.Text = frmProductUnitInfo.getDataSimple(this.txtUnitStockCD.Text).productUnitNM;
            }
        }
        #endregion

         #region 자재창고
        /// <summary>
        /// Same modal-picker pattern, filling the store code and name boxes from the chosen store.
        /// </summary>
        public void simpleButton_Store_Click(object sender, EventArgs e)
        {
            frmStoreInfo frm = new frmStoreInfo(String.Empty);
            frm.WindowState = FormWindowState.Normal;
            frm.ShowInTaskbar = true;
            frm.SelectStore += new frmStoreInfo.StoreInfoEventHandler(
                storeInfo_SelectStore);
            frm.ShowDialog();
        }

        public void storeInfo_SelectStore(Store_Info info)
        {
            this.txtStoreCD.Text = info.StoreCD;
            this.txtStoreNM.Text = info.StoreNM;
        }

        #endregion

    }
}
