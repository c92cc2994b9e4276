/*
 * Loads the company list grid, copies the focused company row into the detail editors and saves
 * the editors back through Company_Info. setGridControlAttribute prepares the grid and selectRow
 * fills the editors. selectRow also switches inputState to edit mode and calls SetUserCharge,
 * which ticks the users linked to that company in the usercharge table. saveData reads the editors
 * and, based on inputState, calls insertData or updateData. Only on success does it reload the
 * grid, refocus the saved row and copy company settings into the shared Common fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;
using Utils;
using DevExpress.XtraBars;
using Microsoft.Win32;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using DevExpress.Data;

namespace AccountManager
{
    public partial class frmCompanyInfo : DevExpress.XtraEditors.XtraForm
    {
		/// <summary>
		/// Returns early when there is no grid or view, and casts the view to GridView. Every
		/// column is locked against editing, so changes go through the detail editors and saveData,
		/// never through grid cells.
		/// </summary>
		private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
			if (grid == null || null == grid.DefaultView) return;

			DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

			//숨김
			gridView.Columns["ACCDATE_CD"].Visible = false;
			gridView.Columns["ACCOUNT_CNT"].Visible = false;
			gridView.Columns["COMPANY_LV"].Visible = false;
			gridView.Columns["COMPANY_TYPE"].Visible = false;
			gridView.Columns["DE_COMPANY_CD"].Visible = false;

			gridView.Columns["STOCKCALC_TYPE"].Visible = false;
			gridView.Columns["DECISION"].Visible = false;
			gridView.Columns["SIDO"].Visible = false;

			gridView.Columns["ADDRESS"].Visible = false;
			gridView.Columns["ADDRESS_DO"].Visible = false;
			gridView.Columns["ACCSTART_YMD"].Visible = false;
			gridView.Columns["ACCEND_YMD"].Visible = false;

			gridView.Columns["GUMYUN"].Visible = false;
			gridView.Columns["VAT_METHOD"].Visible = false;
			gridView.Columns["CLOSING_DAY"].Visible = false;
			gridView.Columns["INVENTORY_TYPE"].Visible = false;

			gridView.Columns["CHIEF_ACC"].Visible = false;
			gridView.Columns["CASHIER"].Visible = false;
			gridView.Columns["STOREKEEPER"].Visible = false;
			gridView.Columns["PREPARED"].Visible = false;
			gridView.Columns["ISDISPLAY"].Visible = false;
			gridView.Columns["ISDISPLAYUSER"].Visible = false;
			gridView.Columns["IS_CLOSE_INFO_PROCESS"].Visible = false;


			// 정렬
			gridView.Columns["COMPANY_CD"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			gridView.Columns["COMPANY_CD"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

			//컬럼 넓이 가져오기
			int[] columnWidth = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(
				AccessMenuCode.COMPANY_INFO, gridView.Name);
			int width;
			//컬럼 넓이 설정
			foreach (DevExpress.XtraGrid.Columns.GridColumn gcol in gridView.Columns)
			{
				// Saved widths are indexed by each column's AbsoluteIndex. A column keeps its
				// default width when no widths were stored or its index falls past the end of the
				// saved array.
				if (columnWidth != null && columnWidth.Length > gcol.AbsoluteIndex && gcol.AbsoluteIndex >= 0 )
				{
					width = columnWidth[gcol.AbsoluteIndex];
					gcol.Width = width;
				}

				gcol.OptionsColumn.AllowEdit = false;
				gcol.OptionsColumn.ReadOnly = true;
			}
		}



		private void setGridColumnSummaryItem(DevExpress.XtraGrid.GridControl grid)
        {
		}
        
        //GridView RowFocuesChanged
        private void selectRow( int index )
        {
            // An index outside the grid, such as -1 when no row is focused, resets every editor
            // through initControl instead of loading a row.
            if(index >= 0 && index < grdView.RowCount)
            {
				//COMPANY_CD의 검색조건을 가지고 담당자 찾기
				ClearCheckedUser();
				// Each cell goes through ToString, so a database null becomes an empty string.
				// DE_COMPANY_CD and NUMBER_DIGIT are assigned as raw objects so the lookups match
				// by their typed value.
				txt_CompanyCD.Text= grdView.GetRowCellValue(index, "COMPANY_CD").ToString();
                cbx_CompanyType.EditValue= grdView.GetRowCellValue(index, "COMPANY_TYPE").ToString();
                txt_CompanyName.Text = grdView.GetRowCellValue(index, "COMPANY_NM").ToString();
                cbx_Charge.EditValue = grdView.GetRowCellValue(index, "DE_COMPANY_CD");
                txt_AccountCnt.Text = grdView.GetRowCellValue(index, "ACCOUNT_CNT").ToString();
                txt_TaxCode.Text = grdView.GetRowCellValue(index, "TAX_CD").ToString();   
                cbxAddressDO.EditValue = grdView.GetRowCellValue(index, "ADDRESS_DO").ToString();
                txtAddress.Text = grdView.GetRowCellValue(index, "ADDRESS").ToString();

                if (Common.is200)
                {
                    // With is200, stored values above 3 shift down by 2 and the rest by 1. For
                    // example 5 gives index 3, 2 gives index 1, and both 3 and 4 give index 2.
                    // saveData reverses this with index+2 for indexes of 2 and above.
                    int iST = StringEx.ToInt32(grdView.GetRowCellValue(index, "STOCKCALC_TYPE").ToString());
                    if (iST > 3)
                        radioGroup1.SelectedIndex = (StringEx.ToInt32(grdView.GetRowCellValue(index, "STOCKCALC_TYPE").ToString()) - 2);
                    else
                        radioGroup1.SelectedIndex = (StringEx.ToInt32(grdView.GetRowCellValue(index, "STOCKCALC_TYPE").ToString()) - 1);
                }
                else
                {
                    // Otherwise the stored 1-based type maps straight to a 0-based radio index, so
                    // 1 selects the first option.
                    radioGroup1.SelectedIndex = (StringEx.ToInt32(grdView.GetRowCellValue(index, "STOCKCALC_TYPE").ToString()) - 1);
                }

                txt_OWNER.Text = grdView.GetRowCellValue(index, "OWNER_NM").ToString();
                txt_BusiNum.Text = grdView.GetRowCellValue(index, "BRN").ToString();
                txt_Busi_Status.Text = grdView.GetRowCellValue(index, "BUSINESS_TYPE").ToString();
                txt_Busi_Field.Text = grdView.GetRowCellValue(index, "KIND_BUSINESS").ToString();
                txt_Tel.Text = grdView.GetRowCellValue(index, "TEL").ToString();
                txt_Email.Text = grdView.GetRowCellValue(index, "EMAIL").ToString();
                txt_Fax.Text = grdView.GetRowCellValue(index, "FAX").ToString();
				setDateValue(dtp_OPEN_YMD, grdView.GetRowCellValue(index, "OPEN_YMD").ToString());
				string DE_User_ID = grdView.GetRowCellValue(index, "DE_USER_ID").ToString();
                lookUpResponsibleUser.EditValue = grdView.GetRowCellValue(index, "DE_USER_ID").ToString();
                lookUpEdit_Decision.EditValue = grdView.GetRowCellValue(index, "DECISION").ToString();
                lookUpEdit_ClosingDay.EditValue = grdView.GetRowCellValue(index, "CLOSING_DAY").ToString();
                lookUpEdit_NUMBER_DIGIT.EditValue = grdView.GetRowCellValue(index, "NUMBER_DIGIT");

				//읽기전용
				inputState = AM_Enums.입력상태.수정;
                // Edit mode is set before the ReadOnly flags are computed. This locks the company
                // code and parent company, while the decision lookup stays editable because its
                // condition fails in edit mode.
                txt_CompanyCD.Properties.ReadOnly = AM_Enums.입력상태.입력 != inputState;
                cbx_Charge.Properties.ReadOnly = AM_Enums.입력상태.입력 != inputState;
                lookUpEdit_Decision.Properties.ReadOnly = AM_Enums.입력상태.입력 != inputState && AM_Enums.입력상태.수정 != inputState;

				// Both flags are needed. A master-level company and a user at one of the first two
				// user levels lock the responsible-user lookup and hide the user charge group, but
				// only when the row is the company set in Config. Otherwise those two controls
				// keep their previous state.
				bool bIsMaster = (Common.COMPANY_LV[0] == BaseSingleton<GlobalData>.Instance.data.companyLV);
				bool bIsUserAdmin =
					(Common.USER_LV[0] == BaseSingleton<GlobalData>.Instance.data.userLV ||
					Common.USER_LV[1] == BaseSingleton<GlobalData>.Instance.data.userLV);

				if (bIsMaster && bIsUserAdmin)
				{
					lookUpResponsibleUser.Properties.ReadOnly = BaseSingleton<Config>.Instance.configData.companyCD == txt_CompanyCD.Text;
					grUserCharge.Visible = BaseSingleton<Config>.Instance.configData.companyCD != txt_CompanyCD.Text;
				}

				// VAT_METHOD is stored 1-based, so 1 selects the first option. INVENTORY_TYPE and
				// IS_CLOSE_INFO_PROCESS below are stored 0-based and used directly as indexes.
				radioGroup2.SelectedIndex = StringEx.ToInt32(grdView.GetRowCellValue(index, "VAT_METHOD").ToString()) - 1;
				radioGroup3_INVENTORY_TYPE.SelectedIndex = StringEx.ToInt32(grdView.GetRowCellValue(index, "INVENTORY_TYPE").ToString());
                txtCashier.Text = grdView.GetRowCellValue(index, "CASHIER").ToString();
                txtChiefAcc.Text = grdView.GetRowCellValue(index, "CHIEF_ACC").ToString();
                txtStorekeeper.Text = grdView.GetRowCellValue(index, "STOREKEEPER").ToString();
                txtRepared.Text = grdView.GetRowCellValue(index, "PREPARED").ToString();
                // Only the exact string "1" checks the box. An empty or any other value leaves it
                // unchecked.
                ckIsDisplayReport.Checked = grdView.GetRowCellValue(index, "ISDISPLAY").ToString() == "1" ? true : false;
                ckIsdisplayUserLog.Checked = grdView.GetRowCellValue(index, "ISDISPLAYUSER").ToString() == "1" ? true : false;

                rd_CLOSE_INFO_PROCESS.SelectedIndex = StringEx.ToInt32(grdView.GetRowCellValue(index, "IS_CLOSE_INFO_PROCESS").ToString());

                // Places the splitter 15 pixels below the bottom of the close-process radio group
                // so the detail panel shows down to that control.
                spl_Main.SplitterPosition = rd_CLOSE_INFO_PROCESS.Top + rd_CLOSE_INFO_PROCESS.Height + 15;

                //이미 선택된것 찾기.
                SetUserCharge(grdView.GetRowCellValue(index, "COMPANY_CD").ToString());
            }
            else
            {
                initControl();
            }
        }

        //체크항목 초기화
        private void ClearCheckedUser()
        {
            while(ckResponsibleUser.CheckedIndices.Count > 0) ckResponsibleUser.SetItemChecked(ckResponsibleUser.CheckedIndices[0], false);
        }

        //업체가 관리하는 UserCharge 체크
        private void SetUserCharge(string company_cd)
        {
            //여기서 checkbox에 초기값 설정
            long companyCode;
            // The code is parsed to a number before it goes into the query text, so only a numeric
            // value reaches the SQL. A non-numeric code returns with the checkboxes left as they
            // were.
            if (!long.TryParse(company_cd, out companyCode)) return;

		    string sql = $"select User_SN from usercharge where company_cd={companyCode}";

			// Only the first result table is read, and it holds one User_SN per linked user.
			DataTable dataTableCompUser = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Manager).Tables[0];

            for (int loop = 0; loop< ckResponsibleUser.Items.Count; loop++)
            {
                // Each list item must be a DataRowView, and the ValueMember column of its row
                // holds that user's serial number.
                DataRow row = ((DataRowView)ckResponsibleUser.Items[loop]).Row;

                string validValue = row[ckResponsibleUser.ValueMember].ToString();

                // Items with an empty value are skipped and keep their current check state. In
                // selectRow that state was already cleared by ClearCheckedUser.
                if(validValue != string.Empty)
                {
                   // Builds a DataTable filter such as "User_SN=17". Any matching usercharge row
                   // checks the item, and no match unchecks it.
                   string searchValue = $"User_SN={validValue}"; 

                    if (dataTableCompUser.Select(searchValue).Length > 0)
                    {
                        ckResponsibleUser.SetItemCheckState(loop, CheckState.Checked);
                    }
                    else
                    {
                        ckResponsibleUser.SetItemCheckState(loop, CheckState.Unchecked);
                    }
                }
            }
        }

        /// <summary>
        //데이터 삭제
        /// </summary>
        /// <returns></returns> 
        private bool deleteData(Company_Info info)
        {
            return false;
        }

        /// <summary>
        /// 데이터 신규 or 수정
        /// </summary>
        /// <returns></returns>
        private void saveData()
        {
            // A null table stops the save before any editor is read.
            DataTable dt = getDataTable();
            if (dt == null) return;

            bool result = false;

			Company_Info info = new Company_Info();
            
			info.companyCD = txt_CompanyCD.Text;
            info.companyNM = txt_CompanyName.Text;
            // Each lookup and combo must hold a value, because calling ToString on an empty
            // EditValue would throw here and on the later lookup reads.
            info.companyType = StringEx.ToInt32(cbx_CompanyType.EditValue.ToString());  
            info.deCompanyCD = cbx_Charge.EditValue.ToString();
            // New records are always saved at level "2". In edit mode this, the code and the
            // blanked fields below are overwritten from the focused grid row.
            info.companyLV = "2";       //지사
            info.accDateCD = txt_AccountCnt.Text;
            info.taxCD = txt_TaxCode.Text;
            info.BRN = txt_BusiNum.Text;
            info.CRN = string.Empty;
            info.ownerNM = txt_OWNER.Text;
            info.zipCd = string.Empty;
            info.addressDo = cbxAddressDO.EditValue.ToString();
            info.address = txtAddress.Text;
            info.carryForwardYMD = string.Empty;
            info.sido = string.Empty;
            info.gumyun = string.Empty;
            info.businessType = txt_Busi_Status.Text;
            info.kindBusiness = txt_Busi_Field.Text;
            info.tel = txt_Tel.Text;
            info.email = txt_Email.Text.Trim();
            info.fax = txt_Fax.Text;
			// This is the inverse of selectRow's mapping. Index 1 saves "2", and under is200 index
			// 3 saves "5" and index 2 saves "4".
			info.stockcalcType = (radioGroup1.SelectedIndex + 1).ToString();
            if (Common.is200)
            {
                if (radioGroup1.SelectedIndex >= 2) 
                    info.stockcalcType = (radioGroup1.SelectedIndex + 2).ToString();
            }

			if (dtp_OPEN_YMD.Checked) info.openYMD = getDateValue(dtp_OPEN_YMD);
            info.decision = lookUpEdit_Decision.EditValue.ToString();
            info.deUserID = lookUpResponsibleUser.EditValue.ToString();


            info.sVATMethod= (radioGroup2.SelectedIndex +1).ToString();

            // A stock calculation type of "2" forces inventory type index 1, which also changes
            // the visible radio before it is read on the next line.
            if(info.stockcalcType == "2")
                radioGroup3_INVENTORY_TYPE.SelectedIndex = 1;

            info.sInventory_Type = radioGroup3_INVENTORY_TYPE.SelectedIndex + "";
            info.sClosingDay = lookUpEdit_ClosingDay.EditValue.ToString();

            // An empty digit lookup falls back to 2. The casts to int here and later require
            // EditValue to hold a boxed int.
            if ((lookUpEdit_NUMBER_DIGIT.EditValue + "") == "") lookUpEdit_NUMBER_DIGIT.EditValue = 2;
            info.NUMBER_DIGIT = (int)lookUpEdit_NUMBER_DIGIT.EditValue;

            info.sCLOSE_INFO_PROCESS = rd_CLOSE_INFO_PROCESS.SelectedIndex.ToString();

			// For a new record, the current row count is the index the appended row is expected to
			// take after the reload. For an edit, it is the focused row handle.
			int rowindex = -1;

			if (AM_Enums.입력상태.수정 != inputState)
            {
				rowindex = dt.Rows.Count;
				result = insertData(info);
            }
			else
			{
				// Editing with no focused row returns without saving or updating anything.
				if (grdView.FocusedRowHandle < 0) return;
				rowindex = grdView.FocusedRowHandle;

				// Restores the key and the fields the form does not show from the grid row, so the
				// update keeps them instead of the blanks set above.
				info.companyCD = grdView.GetFocusedRowCellValue("COMPANY_CD").ToString();
				info.companyLV = grdView.GetFocusedRowCellValue("COMPANY_LV").ToString();
				info.carryForwardYMD = grdView.GetFocusedRowCellValue("ACCSTART_YMD").ToString();
				info.sido = grdView.GetFocusedRowCellValue("SIDO").ToString();
				info.gumyun = grdView.GetFocusedRowCellValue("GUMYUN").ToString();
				info.decision = lookUpEdit_Decision.EditValue.ToString();
                info.sClosingDay = lookUpEdit_ClosingDay.EditValue.ToString();
                info.NUMBER_DIGIT =(int) lookUpEdit_NUMBER_DIGIT.EditValue;
                // The decision is copied to GlobalData before updateData runs, so it changes even
                // if the update fails.
                BaseSingleton<GlobalData>.Instance.data.decision = info.decision;

                result = updateData(info);
			}

			if (result)
			{
                Common.sVATMethodType = info.sVATMethod;
                //리딩만 걸리고 다시 안들어 오기때문에, 전역에 담은정보를 변경 시키지 못한다.
                //따라서 Class에 전역변수관리 시켜서 업데이트한다.
                getData(this.gridControl);    
               // If the reload leaves focus already on the saved row, selectRow is called directly
               // to refresh the editors. Otherwise focus is moved to that row.
               if (grdView.FocusedRowHandle == rowindex)
                    selectRow(rowindex);   
                else             
                    grdView.FocusedRowHandle = rowindex; 

                // The shared Common values are refreshed only after a successful save, from the
                // trimmed editor text.
                Common.VarOwnerName = txt_OWNER.Text.Trim();
                Common.VarChiefAccName = txtChiefAcc.Text.Trim();
                Common.VarCashierName = txtCashier.Text.Trim();
                Common.VarStorekeeperName = txtStorekeeper.Text.Trim();
                Common.VarReparedName = txtRepared.Text.Trim();
                Common.VarisDisplaySignatureAllReport = ckIsDisplayReport.Checked;
				Common.VarisUserSignatureUserLogin = ckIsdisplayUserLog.Checked;
                // This stores the saved stockcalcType, including the is200 shift.
                Common.VarSTOCKCALCNO = StringEx.ToInt32(info.stockcalcType);
                Common.VarCOMPANY_EMAIL = txt_Email.Text.Trim();
                Common.VarCOMPANY_TEL = txt_Tel.Text.Trim();
                Common.VarFAX = txt_Fax.Text.Trim();
                Common.VarTAX_CD = txt_TaxCode.Text.Trim();
                Common.VarCOMPANY_ADDRESS = txtAddress.Text.Trim();

            }

            // These two values are applied whether or not the save succeeded, but they are skipped
            // by the early returns above. The inventory type may include the value forced for
            // stock type "2".
            Common.NUMBER_DIGIT = (int)lookUpEdit_NUMBER_DIGIT.EditValue;
            Common.INVENTORY_TYPE = radioGroup3_INVENTORY_TYPE.SelectedIndex;
        }

        /// <summary>
        /// 데이터 신규
        /// </summary>
        /// <returns></returns> 
        private bool insertData(Company_Info info)
        {
            // Always shows the localized no-permission message and returns false, so a new-record
            // save never reloads the grid or updates the Common fields beyond the final two.
            Utils.BaseSingleton<Ne_MessageBox>.Instance.show(
				Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoHavePermission", true),
	            "info",
	            Utils.MessageBoxExButton.OK);

	        return false;
		}
    }
}
