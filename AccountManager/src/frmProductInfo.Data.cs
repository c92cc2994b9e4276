/*
 * Product master screen data layer: loads product rows from the company database into a grid,
 * formats the grid, and inserts, updates or deletes a product from the form's input fields.
 * getData fetches rows using the class's sWhere filter and hands them to setGridData, which
 * rebuilds the columns and then restores the focused row and auto-filter values. saveData picks
 * insertData or updateData from the form's inputState; both validate through checkData and then
 * send a setProduct_Info statement with mode "1" or "2", and deleteData uses mode "3". After a
 * successful save the product formula and unit conversions are saved, the grid is reloaded and the
 * saved row is refocused.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Data;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using AccountManager.Properties;
using DevExpress.XtraEditors.Repository;

using AM_Net_Manager;
using Utils;


namespace AccountManager
{
	public partial class frmProductInfo : DevExpress.XtraEditors.XtraForm  
	{
		#region 버튼 이벤트 -------------------

		/// <summary>
		/// Fills the store name from the code. When the code is cleared, the old name is left in
		/// place rather than blanked.
		/// </summary>
		public void txtStoreCD_EditValueChanged(Object sender, EventArgs e)
		{
			if (string.Empty != this.txtStoreCD.Text)
			{
				this.txtStoreNM.Text = AccountManager.frmStoreInfo.getDataSimple(this.txtStoreCD.Text, "1").StoreNM;
			}
		}

		/// <summary>
		/// Opens the standard picker as a modal dialog; the chosen standard comes back through the
		/// SelectProductStandard event handled below.
		/// </summary>
		public void simpleButton_Standard_Click(Object sender, EventArgs e)
		{
            frmProductStandardInfo productStandardInfo = new frmProductStandardInfo(string.Empty);
            productStandardInfo.WindowState = FormWindowState.Normal;
            productStandardInfo.ShowInTaskbar = true;
            productStandardInfo.SelectProductStandard += new frmProductStandardInfo.ProductStandardInfoEventHandler(productStandardInfo_SelectProductStandard);
            productStandardInfo.ShowDialog(); 
		}

        public void productStandardInfo_SelectProductStandard(ProductStandard_Info info)
        {
            this.txtStandardCD.Text = info.ProductStandardCD;
            this.txtStandardNM.Text = info.ProductStandardNM;
        }

		/// <summary>
		/// Same lookup pattern as the store code: a non-empty standard code refreshes the name, and
		/// an empty one leaves it as it was.
		/// </summary>
		public void txtStandardCD_EditValueChanged(Object sender, EventArgs e)
		{
			if (string.Empty != this.txtStandardCD.Text)
			{
                this.txtStandardNM.Text = AccountManager.frmProductStandardInfo.getDataSimple(this.txtStandardCD.Text).ProductStandardNM;
			}
		}

        /// <summary>
        /// Opens the exchange-rate dialog for USD; its result arrives through frm_Exrate_GetData
        /// before ShowDialog returns control.
        /// </summary>
        public void btnConversion_Click(Object sender, EventArgs e)
        {
            frmExrate frm = new frmExrate("USD");
            frm.Exrate_GetData += new DeleExrate(frm_Exrate_GetData);
            frm.ShowDialog(this);
        }
        /// <summary>
        /// Copies the converted amount, rate and foreign amount into the price boxes; saveData
        /// later reads these boxes back as text.
        /// </summary>
        private void frm_Exrate_GetData(Exrate_Info data)
        {
            this.txtUnitPrice.Text = data.Amount.ToString();
            this.txtExRate.Text = data.Exrate.ToString();
            this.txtFCUnitPrice.Text = data.FCAmount.ToString();

            lblFCType.Text = data.FCType;
            // The local currency label is only "VND" when the configured language is "KOR"; for
            // any other language it is left blank, and saveData stores that label as CCType.
            if (Config.Instance.configData.languages == "KOR")
                lblCCType.Text = "VND";
            else
                lblCCType.Text = "";
        }


        #endregion

        #region 그리드컨트롤..
        /// <summary>
        /// Loads all product rows that match the class's sWhere filter, in mode "1" for the
        /// configured language and decision value. The first table of the result becomes the grid's
        /// source.
        /// </summary>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            Common.ShowWaitForm(this);
            try
            {
                DataSet data = Net_Procedur.Instance.execute(Net_Define.Net_GetProduct_Info, Net_DB.Net_DB_Company,
                    new object[] { "1", 
                                   Config.Instance.configData.languages
								   , GlobalData.Instance.data.decision
                                   , sWhere});
                // An empty result leaves the grid's previous data in place. Language captions are
                // still applied in the finally block, and the wait form is closed there even on
                // error.
                if (null != data && 0 < data.Tables.Count)
                {
                    DataView dv = data.Tables[0].DefaultView;
                    setGridData(grid, dv);
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error");
            }
            finally
            {
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// 출력용 그리드 셋팅
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="dv"></param>
        private void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv, bool bDataProcess = true)
        {	
			// Rebinds the grid to a fresh view while keeping the user's place: the focused row
			// handle and active column filters are captured before the data source is replaced.
			if (null == dv)
				return;

			if( null == grid || null == grid.DefaultView )
				return;

			GridView view = (GridView)grid.DefaultView;

			int focus = view.FocusedRowHandle;
			// The filters are copied into an array because PopulateColumns below recreates the
			// columns and resets the active filter collection.
			DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] columnFilterInfo = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[view.ActiveFilter.Count];
			for (int i = 0; i < view.ActiveFilter.Count; i++)
			{
				DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo filter = view.ActiveFilter[i];
				columnFilterInfo[i] = filter;
			}

			if (bDataProcess)
				setDataProcess(dv);	//후 처리 이벤트

			// Clearing RowFilter makes the whole result visible; column filtering is restored
			// through the auto-filter row at the end instead.
			dv.RowFilter = string.Empty;
			grid.DataSource = dv;
			view.PopulateColumns();
			// The find-panel text is re-applied so a search typed before the reload still narrows
			// the new rows.
			view.ApplyFindFilter(view.FindFilterText);

			// In windows mode columns keep their own widths and are best-fitted; otherwise they
			// stretch to fill the grid.
			view.OptionsView.ColumnAutoWidth = !isWindowsMode;
			if (isWindowsMode)
				view.BestFitColumns(); 

			setGridControlAttribute(grid);

			setGridColumnSummaryItem(grid);

			// The old focus is restored only if that row still exists. If the handle already
			// equals the saved one, selectRow is called directly so the form's fields are
			// refreshed for that row anyway.
			if (focus >= 0 && view.RowCount > focus)
			{
				if (view.FocusedRowHandle == focus)
					selectRow(view.FocusedRowHandle);
				else
					view.FocusedRowHandle = focus;
            }

			// Filters are written back into the auto-filter row after the columns are rebuilt, each
			// to the rebuilt column of its field; the saved column objects no longer exist.
			for (int i = 0; i < columnFilterInfo.Length; i++)
			{
				DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo filter = columnFilterInfo[i];

				DevExpress.XtraGrid.Columns.GridColumn col = view.Columns[filter.Column.FieldName];
				if (col != null) view.SetRowCellValue(GridControl.AutoFilterRowHandle, col, filter.Filter.Value);
			}
        }

		/// <summary>
		/// Looks up one product by code and returns its first matching row as a Product_Info. When
		/// no row comes back, the returned object is new and unfilled. An empty code drops the
		/// filter, so the first row of the unfiltered result is returned.
		/// </summary>
		public static Product_Info getDataSimple(string cd, string type = "1")
		{
			Product_Info info = new Product_Info();
			// Quotes are doubled before the code goes into the filter text, e.g. A'1 becomes
			// PRODUCT_CD = 'A''1'.
			string sWhere = "PRODUCT_CD = '" + escapeQuote(cd) + "'";
			if (string.Empty == cd)
				sWhere = string.Empty;

			DataSet data = Net_Procedur.Instance.execute(Net_Define.Net_GetProduct_Info, Net_DB.Net_DB_Company,
				new object[] { type, 
                               Config.Instance.configData.languages
							   , GlobalData.Instance.data.decision
                               , sWhere});

			if (null != data && 0 < data.Tables.Count && 0 < data.Tables[0].Rows.Count)
			{
				info.ProductCD = data.Tables[0].Rows[0]["PRODUCT_CD"].ToString();
				info.ProductNM = data.Tables[0].Rows[0]["PRODUCT_NM"].ToString();
				info.DivisionCD = data.Tables[0].Rows[0]["DIVISION"].ToString();
				info.DivisionNM = data.Tables[0].Rows[0]["DIVISION_NM"].ToString();
				info.ProductKindCD = data.Tables[0].Rows[0]["PRODUCTKIND_CD"].ToString();
				info.ProductKindNM = data.Tables[0].Rows[0]["PRODUCTKIND_NM"].ToString();
				info.StandardCD = data.Tables[0].Rows[0]["STANDARD_CD"].ToString();
				info.StandardNM = data.Tables[0].Rows[0]["STANDARD_NM"].ToString();
				info.StockUnitCD = data.Tables[0].Rows[0]["STOCK_UNIT"].ToString();
				info.StockUnitNM = data.Tables[0].Rows[0]["STOCK_UNIT_NM"].ToString();
			}

			return info;
		}

		/// <summary>
		/// Same query as getDataSimple, but the raw DataSet is returned so callers can read every
		/// row and column.
		/// </summary>
		public static DataSet getDataSimple2(string cd, string type = "1")
		{
			string sWhere = "PRODUCT_CD = '" + escapeQuote(cd) + "'";
			if (string.Empty == cd)
				sWhere = string.Empty;

			return Net_Procedur.Instance.execute(Net_Define.Net_GetProduct_Info, Net_DB.Net_DB_Company,
				new object[] { type, 
                               Config.Instance.configData.languages
							   , GlobalData.Instance.data.decision
                               , sWhere});
		}

		/// <summary>
		/// Doubles each single quote so the value stays one SQL string literal; null is passed
		/// through unchanged.
		/// </summary>
		private static string escapeQuote(string value)
		{
			return null == value ? value : value.Replace("'", "''");
		}

        private void setDataProcess(DataView dv)
        {
        }

        /// <summary>
        /// Hides code and internal columns, groups rows by the department name for the current
        /// language, and applies saved widths and number formats. The named columns are assumed to
        /// be present in the product query result; unlike ISUSE, they are not checked for null
        /// first.
        /// </summary>
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            if (null == grid || null == grid.DefaultView)
                return;

            GridView view = (GridView)grid.DefaultView;

			view.Columns["DIVISION_CD"].Visible = false;
			view.Columns["PRODUCTKIND_CD"].Visible = false;
			view.Columns["STORE_CD"].Visible = false;
			view.Columns["DEPARTMENT_CD"].Visible = false;
			view.Columns["USERID"].Visible = false;
			view.Columns["INBOUND_UNIT"].Visible = false; 
			view.Columns["OUTBOUND_UNIT"].Visible = false; 
			view.Columns["MATERIALINPUT_UNIT"].Visible = false; 
			view.Columns["STOCK_UNIT"].Visible = false;
			view.Columns["STORE_CD"].Visible = false;
			view.Columns["INBOUND_QUANTITY"].Visible = false;
			view.Columns["OUTBOUND_QUANTITY"].Visible = false;
			view.Columns["MATERIALINPUT_QUANTITY"].Visible = false;
			view.Columns["STANDARD_CD"].Visible = false;
			view.Columns["CC_TYPE"].Visible = false;
			view.Columns["FC_TYPE"].Visible = false;


			view.Columns["IN_UNIT"].Visible = false;
			view.Columns["OUT_UNIT"].Visible = false;
			view.Columns["MATERIALUNIT_UNIT"].Visible = false;
			
			
			// The group field is built from the language setting, e.g. "KOR" groups on
			// DEP_NAME_KOR.
			setGroupColumn(grid
                , "DEP_NAME_" + Config.Instance.configData.languages
                );
			
			DevExpress.XtraGrid.Columns.GridColumn gcTemp = null;
			
			// ISUSE codes are shown as text: "0" as NotUse, "1" as Use, and an empty value as ALL.
			gcTemp = view.Columns.ColumnByFieldName("ISUSE");
			if (null != gcTemp)
			{
				string[] text = new string[]
				{
					LanguageManager.Instance.getLanguage("NotUse", true)
					, LanguageManager.Instance.getLanguage("Use", true)
					, LanguageManager.Instance.getLanguage("ALL", true)
				};

				string[] value = new string[]
				{
					"0"
					, "1"
					, ""
				};

				gcTemp.ColumnEdit = getRepositoryItemLookUpEdit(text, value);
			}
			
            // Widths saved for this menu and view are indexed by each column's absolute position.
            // Columns beyond the saved array's length keep the width they already have.
            int[] columnIndex = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo( AccessMenuCode.PRODUCT_INFO , view.Name);

            foreach (DevExpress.XtraGrid.Columns.GridColumn item in view.Columns)
            {
                if (null != columnIndex && columnIndex.Length > item.AbsoluteIndex && item.AbsoluteIndex >= 0)
                {
                    item.Width = columnIndex[item.AbsoluteIndex];
                }

                // All columns are read-only in the grid, so editing happens only through the
                // form's input fields.
                item.OptionsColumn.AllowEdit = false;
                item.OptionsColumn.ReadOnly = true;

				// Only the department name column for the current language stays visible. For
				// example, with "KOR", DEP_NAME_ENG is hidden and DEP_NAME_KOR remains.
				if (item.FieldName.IndexOf("DEP_NAME_") == 0)
				{
					if (item.FieldName != "DEP_NAME_" + Config.Instance.configData.languages)
					{
						item.Visible = false;
					}
				}
				
                string format = string.Empty;
                item.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

				// FITNESS_STOCK is shown with two decimals (N2); unit prices and the exchange rate
				// use N0.
				if (item.FieldName.IndexOf("FITNESS_STOCK") > -1 || item.FieldName.IndexOf("UNIT_PRICE_FC") > -1 || item.FieldName.IndexOf("EX_RATE") > -1 || item.FieldName.IndexOf("UNIT_PRICE_CC") > -1)
                {
					if (item.FieldName.IndexOf("FITNESS_STOCK") > -1)
						format = "N2";
					else
						format = "N0";

                    item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    item.DisplayFormat.FormatString = format;
                }

				// Any field containing "FC" then has its format replaced with the shared digit
				// count. For example, UNIT_PRICE_FC first gets N0 above and ends with "N" +
				// NUMBER_DIGIT.
				if (item.FieldName.IndexOf("FC") > -1)
				{
					format = "N" + AccountManager.Common.NUMBER_DIGIT;

					item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
					item.DisplayFormat.FormatString = format;
				}
            }

			
        }


        /// <summary>
        /// 그룹컬럼
        /// </summary>
        private void setGroupColumn(DevExpress.XtraGrid.GridControl grid, params string[] p)
        {
            // Assigns group levels in argument order, starting at 0; names with no matching column
            // are skipped without using up a level. Afterwards it focuses the first row and
            // expands every group.
            if (null == grid || null == grid.DefaultView)
                return;

            GridView view = (GridView)grid.DefaultView;

            int groupindex = 0;
            foreach (string item in p)
            {
                if (null != view.Columns[item])
                {
                    view.Columns[item].GroupIndex = groupindex++;
                }
            }
            view.FocusedRowHandle = 0;
            view.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
            view.ExpandAllGroups();
        }

        private void setGridColumnSummaryItem(DevExpress.XtraGrid.GridControl grid)
        {
        }
        #endregion

        #region 비즈니스..
        /// <summary>
        /// Deletes a product only if no inventory in/out record uses its code. In that case, and
        /// for an empty code, it returns false.
        /// </summary>
        private bool deleteData(Product_Info info)
        {
            if (string.Empty == info.ProductCD)
            {
                return false;
            }

			// The code is checked against inventory_inout_vw; a single matching row is enough to
			// show MSG_Exist_ProductCD and stop.
			DataSet temp = Net_Procedur.Instance.execute("SELECT DISTINCT PRODUCT_CD FROM inventory_inout_vw WHERE PRODUCT_CD = '" + escapeQuote(info.ProductCD) + "';", Net_DB.Net_DB_Company);
			if (null != temp && 0 < temp.Tables.Count)
			{
				foreach (DataRow item in temp.Tables[0].Rows)
				{
					if (info.ProductCD == item["PRODUCT_CD"].ToString())
					{
						Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_Exist_ProductCD", true));
						return false;
					}
				}
			}

			Common.ShowWaitForm(this);
			try
			{
				// getSQLQuery builds the statement text for setProduct_Info with mode "3". The
				// argument order matches insertData and updateData exactly, so all three must
				// change together.
				string sResult;
				sResult = Net_Procedur.Instance.getSQLQuery("setProduct_Info", new object[]
				{
					"3", Config.Instance.configData.userID
					, StringEx.ToInt32(AccountManager.Common.VarUSERSN)
					, info.ProductCD
					, info.DivisionCD
					, info.ProductKindCD
					, info.DepartmentCD
					, info.ProductNM
					, info.ProductNM_ENG
					, info.InboundUnitCD
					, info.OutboundUnitCD
					, info.materialInputUnitCD
					, info.StockUnitCD
					, info.InboundQuantity
					, info.OutboundQuantity
					, info.MaterialInputQuantity
					, info.StoreCD
					, info.StandardCD
					, StringEx.ToDouble(info.FitnessStock) 
					, StringEx.ToDouble(info.UnitPrice) 
					, StringEx.ToDouble(info.FcUnitPirce) 
					, StringEx.ToDouble(info.ExRate) 
					, info.CCType
					, info.FCType
					, info.Summary
					, StringEx.ToInt32(info.IsUse) 
					, info.HaveChildBOM
				});

				// An empty statement is skipped without running anything.
				if (string.Empty != sResult)
				{
					Net_Procedur.Instance.execute(sResult, Net_DB.Net_DB_Company);
				}
			}
			catch (Exception ex)
			{
				Ne_MessageBox.Instance.show(ex.Message, "error");
			}
			finally
			{
                Common.CloseWaitForm();
			}
			
            // Once the usage check passes, the method returns true. Exceptions while building or
            // running the statement are reported only through the message box, not through the
            // return value.
            return true;
        }

        /// <summary>
        /// Collects the form fields into a Product_Info and saves it as a new or edited product
        /// according to inputState. Nothing is saved when the grid has no table.
        /// </summary>
        private void saveData()
        {
			DataTable gridData = getDataTable();
			if (null == gridData)
				return;

			bool bSave = false;

			Product_Info gridInfo = new Product_Info();
			gridInfo.ProductCD = txtPRODUCTCD.Text;
			gridInfo.ProductNM = txtPRODUCTNM.Text;
			gridInfo.ProductNM_ENG = txtPRODUCTNM_ENG.Text;
			gridInfo.ProductKindCD = txtProductKindCD.Text;
			gridInfo.ProductKindNM = txtProductKindNM.Text;
			gridInfo.DivisionCD = cbxDivision.EditValue.ToString();
			gridInfo.DivisionNM = string.Empty;
			gridInfo.DepartmentCD = lueDepartment.EditValue.ToString();
			gridInfo.DepartmentNM = string.Empty;
			// Unit codes and quantities are reset here because the form does not edit them. Edit
			// mode copies them back from the focused grid row, while a new product saves them
			// empty and zero.
			gridInfo.InboundUnitCD = string.Empty;
			gridInfo.InboundUnitNM = string.Empty;
			gridInfo.OutboundUnitCD = string.Empty;
			gridInfo.OutboundUnitNM = string.Empty;
			gridInfo.materialInputUnitCD = string.Empty;
			gridInfo.materialInputUnitNM = string.Empty;
			gridInfo.StockUnitCD = string.Empty;
			gridInfo.StockUnitNM = string.Empty;
			gridInfo.InboundQuantity = 0;
			gridInfo.OutboundQuantity = 0;
			gridInfo.MaterialInputQuantity = 0;
			gridInfo.StoreCD = txtStoreCD.Text;
			// Store and standard names are looked up from the codes rather than read from the name
			// boxes.
			gridInfo.StoreNM = AccountManager.frmStoreInfo.getDataSimple(txtStoreCD.Text, "1").StoreNM;
			gridInfo.StandardCD = this.txtStandardCD.Text;
			gridInfo.StandardNM = AccountManager.frmProductStandardInfo.getDataSimple(this.txtStandardCD.Text).ProductStandardNM;
			// The stock unit is set again here from the form, overriding the empty value set
			// above.
			gridInfo.StockUnitCD = txtUnitStockCD.Text;
			gridInfo.StockUnitNM = txtUnitStockNM.Text;
			gridInfo.FitnessStock = txtFitnessStock.Text;
			gridInfo.UnitPrice = txtUnitPrice.Text;
			gridInfo.FcUnitPirce = txtFCUnitPrice.Text;
			gridInfo.ExRate = txtExRate.Text;
			gridInfo.FCType = lblFCType.Text;
			gridInfo.CCType = lblCCType.Text;
			gridInfo.Summary = txtSummary.Text;
			gridInfo.IsUse = rgUseNotUse.EditValue.ToString();
			gridInfo.HaveChildBOM = string.Empty;

			int select = -1;

			// For a new product, the target focus is the current row count, the position the row
			// is expected to take after the reload.
			if (AM_Enums.입력상태.수정 != inputState)
			{
				select = gridData.Rows.Count;
				bSave = insertData(gridInfo);
			}
			else
			{
				// Editing needs a focused row. The product code is taken from that row instead of
				// the text box, so editing cannot change a product's code.
				select = grdView.FocusedRowHandle;
				if (select < 0)
					return;

				gridInfo.ProductCD = grdView.GetFocusedRowCellValue("PRODUCT_CD").ToString();
				gridInfo.InboundUnitCD = grdView.GetFocusedRowCellValue("INBOUND_UNIT").ToString();
				gridInfo.InboundUnitNM = string.Empty;
				gridInfo.OutboundUnitCD = grdView.GetFocusedRowCellValue("OUTBOUND_UNIT").ToString();
				gridInfo.OutboundUnitNM = string.Empty;
				gridInfo.materialInputUnitCD = grdView.GetFocusedRowCellValue("MATERIALINPUT_UNIT").ToString();
				gridInfo.materialInputUnitNM = string.Empty;
				gridInfo.InboundQuantity = StringEx.ToDouble(grdView.GetFocusedRowCellValue("INBOUND_QUANTITY").ToString());
				gridInfo.OutboundQuantity = StringEx.ToDouble(grdView.GetFocusedRowCellValue("OUTBOUND_QUANTITY").ToString());
				gridInfo.MaterialInputQuantity = StringEx.ToDouble(grdView.GetFocusedRowCellValue("MATERIALINPUT_QUANTITY").ToString());
                bSave = updateData(gridInfo);
            }

            // Formula and unit-conversion data are saved only after the product itself succeeds.
            // The grid is then reloaded and the target row is refocused, calling selectRow
            // directly if focus is already on that handle.
            if (bSave)
            {
				Save_Product_Formula(gridInfo.ProductCD);
                Save_Product_Unit_Convert(gridInfo.ProductCD);
                getData(gridControl);
			
				if (grdView.FocusedRowHandle == select)
					selectRow(select);
				else
					grdView.FocusedRowHandle = select;
            }
        }

        /// <summary>
        /// Runs only in insert mode. Validation happens inside the try block, so the wait form
        /// stays visible while checkData's message boxes are shown.
        /// </summary>
        private bool insertData(Product_Info info)
        {
            if (AM_Enums.입력상태.입력 != inputState) return false;


            Common.ShowWaitForm(this);
            try
            {
                // A failed check falls through to return false. When the check passes, the method
                // returns true even if the statement came back empty and nothing ran.
                if (checkData(info))
                {	
                    string sResult;
                    // Mode "1" asks setProduct_Info for an insert statement; the parameters are in
                    // the same order as the update and delete calls.
                    sResult = Net_Procedur.Instance.getSQLQuery("setProduct_Info", new object[]
                    {
						"1", Config.Instance.configData.userID
						, StringEx.ToInt32(AccountManager.Common.VarUSERSN)
						, info.ProductCD
						, info.DivisionCD
						, info.ProductKindCD
						, info.DepartmentCD
						, info.ProductNM
						, info.ProductNM_ENG
						, info.InboundUnitCD
						, info.OutboundUnitCD
						, info.materialInputUnitCD
						, info.StockUnitCD
						, info.InboundQuantity
						, info.OutboundQuantity
						, info.MaterialInputQuantity
						, info.StoreCD
						, info.StandardCD
						, StringEx.ToDouble(info.FitnessStock) 
						, StringEx.ToDouble(info.UnitPrice) 
						, StringEx.ToDouble(info.FcUnitPirce) 
						, StringEx.ToDouble(info.ExRate) 
						, info.CCType
						, info.FCType
                        , info.Summary
                        , StringEx.ToInt32(info.IsUse) 
						, info.HaveChildBOM
                    });

                    if (string.Empty != sResult)
                    {
                        Net_Procedur.Instance.execute(sResult, Net_DB.Net_DB_Company);
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error");
            }
			finally
			{
                Common.CloseWaitForm();
			}

            return false;
        }

        /// <summary>
        /// Update counterpart of insertData: it runs only in edit mode, uses mode "2", and has the
        /// same validation and error handling.
        /// </summary>
        private bool updateData(Product_Info info)
        {
            if (AM_Enums.입력상태.수정 != inputState) return false;


            Common.ShowWaitForm(this);
            try
            {
                if (checkData(info))
                {
                    string sResult;
                    sResult = Net_Procedur.Instance.getSQLQuery("setProduct_Info", new object[]
                    {
						"2", Config.Instance.configData.userID
						, StringEx.ToInt32(AccountManager.Common.VarUSERSN)
						, info.ProductCD
						, info.DivisionCD
						, info.ProductKindCD
						, info.DepartmentCD
						, info.ProductNM
						, info.ProductNM_ENG
						, info.InboundUnitCD
						, info.OutboundUnitCD
						, info.materialInputUnitCD
						, info.StockUnitCD
						, info.InboundQuantity
						, info.OutboundQuantity
						, info.MaterialInputQuantity
						, info.StoreCD
						, info.StandardCD
						, StringEx.ToDouble(info.FitnessStock) 
						, StringEx.ToDouble(info.UnitPrice) 
						, StringEx.ToDouble(info.FcUnitPirce) 
						, StringEx.ToDouble(info.ExRate) 
						, info.CCType
						, info.FCType
						, info.Summary
                        , StringEx.ToInt32(info.IsUse)
						, info.HaveChildBOM
                    });

                    if (string.Empty != sResult)
                    {
                        Net_Procedur.Instance.execute(sResult, Net_DB.Net_DB_Company);
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error");
            }
			finally
			{
                Common.CloseWaitForm();
			}

            return false;
        }

        /// <summary>
        /// Validates a product before insert or update. It returns false, usually after focusing
        /// the bad field and showing a message, when any rule fails.
        /// </summary>
        private bool checkData(Product_Info info)
        {
			DataTable gridData = getDataTable();
			if (null == gridData)
				return false;

            if (string.Empty == info.ProductCD) return false;
			
			// In edit mode the row being edited already carries its code, so one match is allowed.
			// For example, an insert whose code is already in the grid gives 1 > 0 and is
			// rejected, while an edit is rejected only at 2 matches.
			int cnt = 0;
			if (AM_Enums.입력상태.수정 == inputState)
			{
				cnt = 1;
			}
			DataRow[] chk = gridData.Select("PRODUCT_CD='" + escapeQuote(info.ProductCD) + "'");
			if (null != chk && 0 < chk.Length && cnt < chk.Length)
			{
				txtPRODUCTCD.Focus();
				Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgEqualCode", true));
				return false;
			}

			// Product kind and stock unit are required: a lookup that returns an empty name is
			// treated as an unknown code.
			if (string.Empty == frmProductKindInfo.getDataSimple(info.ProductKindCD).ProductKindNM)
			{
				txtProductKindCD.Focus();
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_WRONG_INPUT_INFO", true));
				return false;
			}

			if (string.Empty == frmProductUnitInfo.getDataSimple(info.StockUnitCD).productUnitNM)
			{
				txtUnitStockCD.Focus();
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_WRONG_INPUT_INFO", true));
				return false;
			}

			// Store and standard are optional; they are looked up only when a code was entered.
			if (string.Empty != info.StoreCD && string.Empty == AccountManager.frmStoreInfo.getDataSimple(info.StoreCD, "1").StoreNM)
			{
				txtStoreCD.Focus();
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_WRONG_INPUT_INFO", true));
				return false;
			}

			if (string.Empty != info.StandardCD && string.Empty == AccountManager.frmProductStandardInfo.getDataSimple(info.StandardCD).ProductStandardNM)
			{
				txtStandardCD.Focus();
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_WRONG_INPUT_INFO", true));
				return false;
			}

			// A missing division or product name fails without a message or a focus change, unlike
			// the checks above.
			if (string.Empty == info.DivisionCD || string.Empty == info.ProductNM)
			{
				return false;
			}

            return true;
        }
        #endregion
	}
}
