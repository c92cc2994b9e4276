/*
 * Shows bank account records in a DevExpress grid and edits them through text boxes, a currency
 * lookup and three chained lookups (abbreviation, region, CITAD branch) that all read
 * bank_branch_info. getData runs Net_GetBank_Info, adds a Branch name to each row and rebinds the
 * grid, keeping the focused row and auto-filter values. inputState drives the nav bar: focusing a
 * row sets 수정, the first Insert clears the editors into 입력, and a later Insert or Modify calls
 * saveData, which dispatches to insertData or updateData and reloads. Built with a bank code, the
 * form runs as a picker in which Enter or a double-click raises SelectBank and closes. Activation
 * reloads only when the count of setBank_Info log rows has grown since the last deactivation.
 */
using System.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;

// Component
using Utils;
using ValvaVio;
using Excel = Microsoft.Office.Interop.Excel;

namespace AccountManager
{
	public partial class frmBankInfo : DevExpress.XtraEditors.XtraForm
	{
		#region ========== Class, Struct region ==========

		/// <summary>
		/// Signature of SelectBank; selectData passes a Bank_Info filled from the focused grid row,
		/// with null cells turned into empty strings.
		/// </summary>
		public delegate void BankInfoEventHandler(Bank_Info info);
		#endregion


		#region ========== Variable region ==========

		/// <summary>
		/// Set to true only by the bankCD constructor. It turns off column auto-width in favour of
		/// best-fit, makes Enter pick and close, makes Escape close, and moves focus to the grid on
		/// Shown.
		/// </summary>
		private bool isWindowsMode = false;

		/// <summary>
		/// Log count snapshot taken on Deactivate and compared on Activated. It starts at 0, so the
		/// first activation reloads whenever any matching log row exists.
		/// </summary>
		private int iInputDataMax = 0;


		/// <summary>
		/// Starts at 조회. selectRow sets 수정, the first Insert sets 입력, initControl returns it to 조회;
		/// insertData and updateData each refuse to run unless it holds their own state.
		/// </summary>
		private AM_Enums.입력상태 inputState = AM_Enums.입력상태.조회;

		#endregion


		/// <summary>
		/// selectData does nothing while no handler is attached, so a double-click only picks a
		/// bank when a caller has subscribed.
		/// </summary>
		public event BankInfoEventHandler SelectBank;


		#region ========== constructor region ==========
		
		/// <summary>
		/// Normal edit mode: isWindowsMode stays false and no find filter is applied.
		/// </summary>
		public frmBankInfo()
		{
			InitializeComponent();
			init();
		}

		/// <summary>
		/// Picker mode: bankCD is put in the grid's find panel, so the grid opens already filtered
		/// to that code.
		/// </summary>
		public frmBankInfo(string bankCD)
		{
			InitializeComponent();
			init(bankCD);
		}
		
		private void init()
		{
			// Fixed list of seven currency codes. The NAME column is both display and value
			// member, so EditValue is the code text itself, which lets selectRow assign the REMARK
			// cell straight to it.
			DataTable dtCURRENCY = new DataTable();
			dtCURRENCY.Columns.Add("NAME");
			dtCURRENCY.Rows.Add("VND");
			dtCURRENCY.Rows.Add("USD");
			dtCURRENCY.Rows.Add("KRW");
			dtCURRENCY.Rows.Add("EUR");
			dtCURRENCY.Rows.Add("HKD");
			dtCURRENCY.Rows.Add("JPY");
			dtCURRENCY.Rows.Add("SGD");

			cboxCURRENCY_TYPE.DataBindings.Clear();
			cboxCURRENCY_TYPE.Properties.DataSource = dtCURRENCY;
			cboxCURRENCY_TYPE.Properties.ForceInitialize();
			cboxCURRENCY_TYPE.Properties.PopulateColumns();
			cboxCURRENCY_TYPE.Properties.DisplayMember = "NAME";
			cboxCURRENCY_TYPE.Properties.ValueMember = "NAME";
			cboxCURRENCY_TYPE.Properties.ShowHeader = false;
			cboxCURRENCY_TYPE.Properties.NullText = string.Empty;
			// Selects VND, but initControl, called a few lines later, sets the index back to -1 so
			// the editor starts empty.
			cboxCURRENCY_TYPE.ItemIndex = 0;


			Common.SetFont(this);

			// Handlers are attached before initCb_Abbreviated_NM, so selecting the placeholder
			// there runs cb_Abbreviated_NM_EditValueChanged and fills the region list.
			registEvent();

			// Runs before the abbreviation lookup has a data source; initCb_Abbreviated_NM selects
			// index 0 again once the data is bound.
			initControl();

			// Sets up the nav bar for the BANK_INFO menu code, hides navBarGroup1 and opens
			// navBarGroup2.
			ucGridNavBar1.init(AccessMenuCode.BANK_INFO);
			ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
			ucGridNavBar1.showGroup("navBarGroup2");
            initCb_Abbreviated_NM();

		}
		/// <summary>
		/// Same setup as init(), plus the find filter, picker mode and a fixed 1024x500 size.
		/// </summary>
		private void init(string bankCD)
		{
			DataTable dtCURRENCY = new DataTable();
			dtCURRENCY.Columns.Add("NAME");
			dtCURRENCY.Rows.Add("VND");
			dtCURRENCY.Rows.Add("USD");
			dtCURRENCY.Rows.Add("KRW");
			dtCURRENCY.Rows.Add("EUR");
			dtCURRENCY.Rows.Add("HKD");
			dtCURRENCY.Rows.Add("JPY");
			dtCURRENCY.Rows.Add("SGD");

			cboxCURRENCY_TYPE.DataBindings.Clear();
			cboxCURRENCY_TYPE.Properties.DataSource = dtCURRENCY;
			cboxCURRENCY_TYPE.Properties.ForceInitialize();
			cboxCURRENCY_TYPE.Properties.PopulateColumns();
			cboxCURRENCY_TYPE.Properties.DisplayMember = "NAME";
			cboxCURRENCY_TYPE.Properties.ValueMember = "NAME";
			cboxCURRENCY_TYPE.Properties.ShowHeader = false;
			cboxCURRENCY_TYPE.Properties.NullText = string.Empty;
			cboxCURRENCY_TYPE.ItemIndex = 0;

			Common.SetFont(this);

			registEvent();

			initControl();

			ucGridNavBar1.init(AccessMenuCode.BANK_INFO);
			ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
			ucGridNavBar1.showGroup("navBarGroup2");

			// 선택된 code를 출력 
			grdView.ApplyFindFilter(bankCD);
            initCb_Abbreviated_NM();
			// Set before the form is shown, because frmBankInfo_Shown and setGridData read it
			// during the first load.
			isWindowsMode = true;
			this.Size = new Size(1024, 500);
		}
        /// <summary>
        /// Bank 약자 데이터 컨트롤에 적용
        /// </summary>
        private void initCb_Abbreviated_NM()
        {
            // DISTINCT runs over abbreviation and bank name pairs, so an abbreviation paired with
            // two different bank names is listed twice. Rows with ISDEL '1' are skipped.
            string selectsql = string.Format("SELECT DISTINCT b.Abbreviated_Name, bank_name FROM bank_branch_info b   WHERE b.ISDEL <> '1' ;");
            DataTable dt = Net_Procedur.Instance.executeTable( selectsql, Net_DB.Net_DB_Manager );

            // Index 0 becomes a localized placeholder whose text lands in the first column,
            // Abbreviated_Name. Here and in checkData, ItemIndex 0 means nothing was chosen.
            DataRow dr = dt.NewRow();
            dr[0] = LanguageManager.Instance.getLanguage("ERR_SELECT_DEFAULT1");
            dt.Rows.InsertAt(dr, 0);

            cb_Abbreviated_NM.DataBindings.Clear();
            cb_Abbreviated_NM.Properties.DataSource = dt;
            cb_Abbreviated_NM.Properties.ForceInitialize();
            cb_Abbreviated_NM.Properties.PopulateColumns();
            cb_Abbreviated_NM.Properties.DisplayMember = "Abbreviated_Name";
            cb_Abbreviated_NM.Properties.ValueMember = "Abbreviated_Name";
            cb_Abbreviated_NM.Properties.ShowHeader = false;
            cb_Abbreviated_NM.Properties.NullText = string.Empty;
            cb_Abbreviated_NM.Properties.PopulateColumns();            
            // The placeholder row guarantees at least one row, so index 0 is always selected here.
            if (dt.Rows.Count > 0)
                cb_Abbreviated_NM.ItemIndex = 0;
        }
		#endregion


		#region ========== ucGridNavBar event handler region ==========
		
		/// <summary>
		/// 컨트롤 초기화
		/// </summary>
		private void initControl()
		{
			// Returns the form to the 조회 state and empties every editor; NavBarInsert changes the
			// state to 입력 only after this call.
			inputState = AM_Enums.입력상태.조회;

			grdView.OptionsMenu.EnableColumnMenu = false;
			// The find panel is opened only once; its close button is hidden so the panel stays
			// open.
			if (grdView.IsFindPanelVisible == false)
			{
				grdView.ShowFindPanel();
				grdView.OptionsFind.ShowCloseButton = false;
			}
			grdView.OptionsView.ShowAutoFilterRow = true;

			// 값 초기화
			txt_BankName.Text = string.Empty;
			txt_AccountNumber.Text = string.Empty;
			txt_PassBookName.Text = string.Empty;

			// -1 leaves the currency lookup with no selection, so it shows its empty NullText.
			cboxCURRENCY_TYPE.ItemIndex = -1;
			txt_BankName.Focus();

			// Selecting the placeholder cascades through the lookup handlers, so the region and
			// branch lists are also reset to their placeholders.
			cb_Abbreviated_NM.ItemIndex = 0;
		}

		/// <summary>
		/// 입력 처리
		/// </summary>
		public void ucGridNavBar1_NavBarInsert()
		{
			// Two-step insert: the first press clears the editors and enters 입력, and a second
			// press while still in 입력 saves the new record.
			if (AM_Enums.입력상태.입력 != inputState)
			{
				initControl();
				inputState = AM_Enums.입력상태.입력;
			}
			else
			{
				saveData();
			}
		}

		/// <summary>
		/// 수정 처리
		/// </summary>
		public void ucGridNavBar1_NavBarModify()
		{
			// Saves only after a grid row has been loaded into the editors; in 조회 or 입력 this does
			// nothing.
			if (AM_Enums.입력상태.수정 == inputState)
			{
				saveData();
			}
		}

		/// <summary>
		/// 삭제 처리
		/// </summary>
		public void ucGridNavBar1_NavBarDelete()
		{
			// A negative handle means no data row is focused, so there is nothing to delete.
			if (0 > grdView.FocusedRowHandle) return;

			Common.ShowWaitForm(this);
			try
			{
				if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("QUT_DELETE1"), "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
				{
					Bank_Info info = new Bank_Info();
					// Only BankCD is filled; deleteData passes the other Bank_Info fields to the
					// query as they stand.
					info.BankCD = grdView.GetFocusedRowCellValue("BANK_CD").ToString();     // bank code

					// 은행정보 삭제
					if (deleteData(info)) getData(gridControl);
				}
			}
			catch (Exception ex)
			{
				Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
			}
			finally
			{
				Common.CloseWaitForm();
			}
		}

		/// <summary>
		/// Nav Bar 출력
		/// </summary>
		public void ucGridNavBar1_NavBarPrint(string cultureName)
		{
			// getDataTable returns null before the first load, and then printing stops silently.
			DataTable dt = getDataTable();
			if (null == dt) return;

			if (dt.Rows.Count == 0)
			{
				Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"), "info", MessageBoxExButton.OK);
			}
			else
			{
				// If the requested culture differs from the configured one, the culture is
				// switched and the data is reloaded into the preview grid so its captions come out
				// in that language; the finally block switches the culture back. Otherwise the
				// on-screen grid is handed to the preview as is.
				bool bEqualLanguage = Config.Instance.configData.languages == cultureName;
				string cultureName_old = Config.Instance.configData.languages;
				try
				{
					if (!bEqualLanguage)
					{
						Common.SetCountry(cultureName);
						getData(ReportManager.Instance.Preview.gridControl);
					}
					else
					{
						// Preview 프린트 할 문서 준비
						ReportManager.Instance.Preview.gridControl = gridControl;
					}

					//set Report Data
					ReportManager.Instance.SetReportDataManagement(ReportCode.BankManagementExcel_frmBankManagementExcel, DateTime.Now.ToShortDateString());
				}
				catch (Exception ex)
				{
					Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
				}
				finally
				{
					if (!bEqualLanguage)
					{
						Common.SetCountry(cultureName_old);
					}
				}
			}
		}

		#endregion


		#region ========== layout event handler region ==========

		/// <summary>
		/// Called once from each constructor, so every handler is attached exactly once per form.
		/// </summary>
		private void registEvent()
		{
			this.Shown += new System.EventHandler(this.frmBankInfo_Shown);
			this.Activated += new System.EventHandler(this.frmBankInfo_Activated);
			this.Deactivate += new System.EventHandler(this.frmBankInfo_Deactivate);
			this.LocationChanged += new System.EventHandler(this.frmBankInfo_LocationChanged);				// ToolTip 
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBankInfo_FormClosed);	// ToolTip

			// Key & Mouse event handler
			this.KeyDown += new KeyEventHandler(frmBankInfo_KeyDown);

			// Grid event handler
			grdView.CustomColumnSort += new CustomColumnSortEventHandler(grdView_CustomColumnSort);
			grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
			grdView.FocusedRowChanged += new FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
			grdView.RowClick += new RowClickEventHandler(grdView_RowClick);
			grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
			grdView.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);

			// layout event
			grdView.Layout += new EventHandler(grdView_Layout);

			// ucGridNavBar
			ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
			ucGridNavBar1.NavBarModify += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarModify);
			ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
			ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);

            cb_Abbreviated_NM.EditValueChanged += cb_Abbreviated_NM_EditValueChanged;
            cb_Region_NM.EditValueChanged +=cb_Region_NM_EditValueChanged;
		}
        /// <summary>
        /// Rebuilds the branch list from the chosen abbreviation and region, using the display text
        /// of both lookups after escapeSqlValue. Branches are ordered by their Vietnamese CITAD
        /// name.
        /// </summary>
        private void cb_Region_NM_EditValueChanged(object sender, EventArgs e)
        {
            string sAbbreviated_Name = cb_Abbreviated_NM.Text;
            string sRegion = cb_Region_NM.Text;

            string selectsql = string.Format("SELECT DISTINCT b.CITAD_CODE , b.VIETNAM_CITAD_BANK_NAME FROM bank_branch_info b WHERE Abbreviated_Name = '{0}' AND Jurisdiction_Region_Name = '{1}'   AND b.ISDEL <> '1'  ORDER BY b.VIETNAM_CITAD_BANK_NAME ;", escapeSqlValue(sAbbreviated_Name), escapeSqlValue(sRegion));
            DataTable dt = Net_Procedur.Instance.executeTable(selectsql, Net_DB.Net_DB_Manager);

            DataRow dr = dt.NewRow();
            // The chained assignment puts the placeholder text in both the value column and the
            // display column of row 0.
            dr["CITAD_CODE"] = dr["VIETNAM_CITAD_BANK_NAME"] = LanguageManager.Instance.getLanguage("ERR_SELECT_DEFAULT1");
            dt.Rows.InsertAt(dr, 0);

            cb_CITAD_BANK_NM.DataBindings.Clear();
            cb_CITAD_BANK_NM.Properties.DataSource = dt;
            cb_CITAD_BANK_NM.Properties.ForceInitialize();
            cb_CITAD_BANK_NM.Properties.PopulateColumns();
            cb_CITAD_BANK_NM.Properties.DisplayMember = "VIETNAM_CITAD_BANK_NAME";
            cb_CITAD_BANK_NM.Properties.ValueMember = "CITAD_CODE";
            cb_CITAD_BANK_NM.Properties.ShowHeader = false;
            cb_CITAD_BANK_NM.Properties.NullText = string.Empty;
            
            if (dt.Rows.Count > 0)
                cb_CITAD_BANK_NM.ItemIndex = 0;

            // If either upstream lookup is still on its placeholder, the branch lookup is forced
            // to its placeholder too, so checkData rejects the save.
            if (cb_Abbreviated_NM.ItemIndex == 0 || cb_Region_NM.ItemIndex == 0)
                cb_CITAD_BANK_NM.ItemIndex = 0;
        }

        /// <summary>
        /// Rebuilds the region list for the chosen abbreviation. Selecting index 0 below changes
        /// the region value, which in turn rebuilds the branch list through
        /// cb_Region_NM_EditValueChanged.
        /// </summary>
        private void cb_Abbreviated_NM_EditValueChanged(object sender, EventArgs e)
        {
            // Text can be used as the filter because this lookup uses Abbreviated_Name for both
            // display and value. When the placeholder is selected, the query uses the placeholder
            // text and normally finds no regions.
            string sAbbreviated_Name = cb_Abbreviated_NM.Text;

            string selectsql = string.Format("SELECT DISTINCT b.Jurisdiction_Region_Name FROM bank_branch_info b WHERE Abbreviated_Name = '{0}'   AND b.ISDEL <> '1' ORDER BY b.Jurisdiction_Region_Name ;", escapeSqlValue(sAbbreviated_Name));
            DataTable dt = Net_Procedur.Instance.executeTable(selectsql, Net_DB.Net_DB_Manager);

            DataRow dr = dt.NewRow();
            dr["Jurisdiction_Region_Name"] = LanguageManager.Instance.getLanguage("ERR_SELECT_DEFAULT1");
            dt.Rows.InsertAt(dr, 0);

            cb_Region_NM.DataBindings.Clear();
            cb_Region_NM.Properties.DataSource = dt;
            cb_Region_NM.Properties.ForceInitialize();
            cb_Region_NM.Properties.PopulateColumns();
            cb_Region_NM.Properties.DisplayMember = "Jurisdiction_Region_Name";
            cb_Region_NM.Properties.ValueMember = "Jurisdiction_Region_Name";
            cb_Region_NM.Properties.ShowHeader = false;
            cb_Region_NM.Properties.NullText = string.Empty;

            if (dt.Rows.Count > 0)
                cb_Region_NM.ItemIndex = 0;

            if (cb_Abbreviated_NM.ItemIndex == 0)
                cb_Region_NM.ItemIndex = 0;
        }
		#endregion
		
		
		#region ========== language region ==========
		
		/// <summary>
		/// set language for controls
		/// </summary>
		private void setLanguageforControls()
		{
			// Caption keys are looked up through LanguageManager; the trailing comments name the
			// field that each label stands for.
			this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_6");

			// NavBar Language 설정
			ucGridNavBar1.changeLanguage(grdView, "");

			gbox_MustEntry.Text = LanguageManager.Instance.getLanguage("MustEntry");
			gbox_OptionEntry.Text = LanguageManager.Instance.getLanguage("OptionEntry");
			lblBank.Text = LanguageManager.Instance.getLanguage("lblBank");					// 은행명
			lblAccountNumber.Text = LanguageManager.Instance.getLanguage("lblAccountNumber");	// 계좌번호
			lbl_Passbook_Name.Text = LanguageManager.Instance.getLanguage("PASSBOOK_NM");				// 통장명
			lbl_Remark.Text = LanguageManager.Instance.getLanguage("MoneyType");					// 통화
            lbl_Abbreviated_NM.Text = LanguageManager.Instance.getLanguage("BANK_CD");					// BANK CODE
            lbl_Region_NM.Text = LanguageManager.Instance.getLanguage("AddressDO");					// 관할 지방명		
            lbl_CITAD_BANK_NM.Text = LanguageManager.Instance.getLanguage("Branch");					// CITAD BANK NAME	
		}

		/// <summary>
		/// Matching uses IndexOf == 0, so a field only has to start with the listed name. BANK_CD
		/// is tested before BANK_NM, and any other column, such as Branch, uses its own field name
		/// as the lookup key.
		/// </summary>
		private void setLanguageforGridControl(GridControl grid)
		{
			if (null == grid || null == grid.DefaultView) return;
			GridView gv = (GridView)grid.DefaultView;

			gv.OptionsView.ColumnAutoWidth = false;
			gv.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
			gv.HorzScrollVisibility = ScrollVisibility.Always;
			gv.OptionsView.ShowFooter = true;

			foreach (GridColumn col in gv.Columns)
			{
				// GridColumn의 fieldName으로 LanguageManager의 타이틀을 지정한다
				if (0 == col.FieldName.IndexOf("BANK_CD")) col.Caption = LanguageManager.Instance.getLanguage("lblBank_CD");  // 은행코드
				else if (0 == col.FieldName.IndexOf("BANK_NM")) col.Caption = LanguageManager.Instance.getLanguage("lblBank");   // 은행명
				else if (0 == col.FieldName.IndexOf("PASSBOOK_NM")) col.Caption = LanguageManager.Instance.getLanguage("PASSBOOK_NM");   // 통장명
				else if (0 == col.FieldName.IndexOf("ACCOUNT_NUM")) col.Caption = LanguageManager.Instance.getLanguage("lblAccountNumber"); // 계좌번호
                else if (0 == col.FieldName.IndexOf("REMARK")) col.Caption = LanguageManager.Instance.getLanguage("REMARK"); // 비고
				else col.Caption = LanguageManager.Instance.getLanguage(col.FieldName);

				// GridColumn의 폭을 바인딩 시킨 데이터의 폭으로 재조정한다
				if (col.Visible)
				{
					// Widths are computed from the on-screen gridControl font, even when grid is
					// the report preview grid.
					Common.SetWithForGird(gridControl.Font, col);
				}
			}
		}

		/// <summary>
		/// A hidden form is skipped; it gets the current language from frmBankInfo_Shown when it
		/// appears.
		/// </summary>
		public void changeLanguage()
		{
			if (this.Visible)
			{
				getData(gridControl);
				setLanguageforControls();
			}
		}
		#endregion


		/// <summary>
		/// Returns the table behind the DataView that setGridData binds, or null before any load.
		/// The cast relies on the data source always being a DataView.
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
		/// DevExpress.XtraEditors.XtraForm의 FormPainter지정
		/// </summary>
		/// <returns></returns>
		protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
		{
			// Supplies the application's MyFormPainter for the form border.
			return new MyFormPainter(this, this.LookAndFeel);
		}


		#region ========== Form event handler region ==========

		/// <summary>
		/// First data load and caption setup; in picker mode focus goes to the grid so Enter can
		/// pick at once.
		/// </summary>
		private void frmBankInfo_Shown(object sender, System.EventArgs e)
		{
			getData(gridControl);
			setLanguageforControls();

			if (isWindowsMode)
				gridControl.Focus();
		}

		/// <summary>
		/// Form Activated 될 때 Data를 다시 Reload한다.(단, 생성자 호출 후 1회)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmBankInfo_Activated(object sender, System.EventArgs e)
		{
			// The count is compared with the snapshot from the last Deactivate. For example, 12 at
			// deactivation and 13 now means another window saved bank data, so the grid reloads;
			// an equal count skips the query.
			if (false == IsInitializing)
			{
				int iWithLogDataInputMax = getLogDataInputMax();
				if (iWithLogDataInputMax > iInputDataMax)
				{
					getData(gridControl);
				}

				// The nav bar's visible info is refreshed on each activation, whether or not the
				// grid reloaded.
				ucGridNavBar1.getVisibleInfo();
			}
		}

		/// <summary>
		/// Form Deactivated
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmBankInfo_Deactivate(object sender, System.EventArgs e)
		{
			// Stores the current log count, which the next Activated call compares against.
			iInputDataMax = getLogDataInputMax();
		}


		/// <summary>
		/// 폼이 이동되면 현재 툴팁을 닫는다
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmBankInfo_LocationChanged(object sender, EventArgs e)
		{
			Ne_ToolTip.Instance.closeCurToolTip();
		}

		/// <summary>
		/// 폼이 닫히면 현재 툴팁도 닫는다
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void frmBankInfo_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			Ne_ToolTip.Instance.closeCurToolTip();
		}

		#endregion


		#region ========== Key & Mouse event handler region region ==========
		
		/// <summary>
		/// Key event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmBankInfo_KeyDown(object sender, KeyEventArgs e)
		{
			// Up, Down, Ctrl+G and Ctrl+H are listed but do nothing. Insert, Ctrl+I, Ctrl+E,
			// Delete and Ctrl+D run the same code as the nav bar buttons.
			switch (e.KeyData)
			{
				case Keys.Enter:
					if (gridControl.Focused)
					{
						// In picker mode Enter returns the focused bank; otherwise it reloads the
						// editors from the focused row.
						if (isWindowsMode) selectData(); else selectRow(grdView.FocusedRowHandle);
					}
					break;
                case Keys.Escape:
                    if (isWindowsMode)
                    {
                        this.Close();
                    }
                    break;
				case Keys.Up:
					break;
				case Keys.Down:
					break;


				case Keys.Insert:
					ucGridNavBar1_NavBarInsert();
					break;
				case Keys.Delete:
					ucGridNavBar1_NavBarDelete();
					break;
				case Keys.F3:
					ucGridNavBar1.changeNavPaneState();
					break;
				case Keys.Control | Keys.Q:
					Close();
					break;
				case Keys.Control | Keys.F:
					grdView.ShowFindPanel();
					break;
				case Keys.Control | Keys.P:
					ucGridNavBar1.showGroup("navBarGroup3");
					break;
				case Keys.Control | Keys.I:
					ucGridNavBar1_NavBarInsert();
					break;
				case Keys.Control | Keys.E:
					ucGridNavBar1_NavBarModify();
					break;
				case Keys.Control | Keys.D:
					ucGridNavBar1_NavBarDelete();
					break;
				case Keys.Control | Keys.G:
					break;
				case Keys.Control | Keys.H:
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Custom Column Sort 재정의
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void grdView_CustomColumnSort(Object sender, CustomColumnSortEventArgs e)
		{
            // Numeric values sort before non-numeric ones, numbers compare as doubles and
            // everything else compares as strings. For example, "9" and "10" give 9 < 10, so "9"
            // comes first, and "A1" against "5" gives 1, so "A1" goes after "5".
            int result = -1;
            if (Common.IsNumberic(e.Value1) && Common.IsNumberic(e.Value2))
            {
                double f1 = StringEx.ToDouble(e.Value1.ToString());
                double f2 = StringEx.ToDouble(e.Value2.ToString());
                if (f1 == f2) result = 0;
                result = System.Collections.Comparer.Default.Compare(f1, f2);                
            }
			else if (Common.IsNumberic(e.Value1))
			{
				result = -1;
			}
			else if (Common.IsNumberic(e.Value2))
            {
                result = 1;
            }
			else
			{
				string s1 = e.Value1.ToString();
				string s2 = e.Value2.ToString();

                if (s1 == s2) result = 0;
				result = System.Collections.Comparer.Default.Compare(s1, s2);
			}

			e.Result = result;
            e.Handled = true;
		}

		/// <summary>
		/// double click event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void grdView_DoubleClick(Object sender, EventArgs e)
		{
			// Picks the focused row; selectData does nothing when no SelectBank handler is
			// attached.
			selectData();
		}
		
		/// <summary>
		/// select then close
		/// </summary>
		private void selectData()
		{
			if (null != this.SelectBank)
			{
				if (0 > grdView.FocusedRowHandle) return;

				Bank_Info info = new Bank_Info();
				// Adding "" turns a null cell into an empty string instead of throwing.
				info.BankCD = grdView.GetFocusedRowCellValue("BANK_CD") + "";     // bank code
				info.BankNM = grdView.GetFocusedRowCellValue("BANK_NM") + "";
				info.AccountNum = grdView.GetFocusedRowCellValue("ACCOUNT_NUM") + "";
				info.PassbookNM = grdView.GetFocusedRowCellValue("PASSBOOK_NM") + "";
				info.Remark = grdView.GetFocusedRowCellValue("REMARK") + "";
                info.Branch = grdView.GetFocusedRowCellValue("Branch") + "";

				this.SelectBank(info);
				// The form closes right after the handler returns.
				Close();
			}
		}

		/// <summary>
		/// Row focused event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void grdView_FocusedRowChanged(Object sender, FocusedRowChangedEventArgs e)
		{
			// Each focus change refills the editors: a valid row puts the form in 수정, and an
			// invalid handle clears it back to 조회.
			selectRow(e.FocusedRowHandle);
		}

		/// <summary>
		/// Row Click event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void grdView_RowClick(Object sender, RowClickEventArgs e)
		{
			// With a single row, clicking it does not move the focus, so FocusedRowChanged would
			// not refill the editors; this covers that case while in 조회.
			if (grdView.RowCount == 1 && AM_Enums.입력상태.조회 == inputState)
			{
				selectRow(e.RowHandle);
			}
		}

		public void grdView_ColumnFilterChanged(object sender, System.EventArgs e)
		{
			// After a filter change the first visible row is loaded, or the editors are cleared
			// when nothing matches.
			selectRow(0);
		}

		/// <summary>
		/// Column Width 변경 시 발생 이벤트 - Column Width 저장
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
		{
			// Widths are stored in column-index order under the menu code and grid name;
			// setGridControlAttribute reads them back by AbsoluteIndex.
			int[] cw = new int[grdView.Columns.Count];
			for (int i = 0; i < grdView.Columns.Count; i++)
			{
				GridColumn gc = grdView.Columns[i];
				cw[i] = gc.Width;
			}
			UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.BANK_INFO, grdView.Name, cw);
		}

		/// <summary>
        /// Layout이 변경될때 발생하는 이벤트 SearchButton에 이벤트 연결
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void grdView_Layout(object sender, System.EventArgs e)
		{
			if (grdView.IsFindPanelVisible)
			{
				// Digs into the find panel's layout and takes item 2 as the MRU search box. This
				// relies on the DevExpress 12.1 internal layout of FindControl. Because Layout
				// fires repeatedly, the handler is removed before it is attached again.
				FindControl fc = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
				LayoutControl lc = fc.Controls[0] as LayoutControl;
				LayoutControlItem lci = lc.Items[2] as LayoutControlItem;
				MRUEdit mru = lci.Control as MRUEdit;
				mru.PreviewKeyDown -= mru_PreviewKeyDown;
				mru.PreviewKeyDown += mru_PreviewKeyDown;
			}
		}

        /// <summary>
        /// Tap key를 down key로 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // A Tab in the find box is turned into a Down key. BeginInvoke queues it, so it is
            // processed after the current key event has finished.
            if (e.KeyCode == Keys.Tab)
            {
                MRUEdit mru = sender as MRUEdit;
                var args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                mru.BeginInvoke(new MethodInvoker(() => mru.SendKey(args)));
            }
        }
		#endregion

		
		#region ========== Grid region ==========
		
		/// <summary>
		/// grid data 조회
		/// </summary>
		/// <param name="grid"></param>
		private void getData(GridControl grid)
		{
			Common.ShowWaitForm(this);
			try
			{
				// Asks the stored query for bank rows with the arguments "1" and an empty string;
				// only the first result table is used.
				DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_GetBank_Info, Net_DB.Net_DB_Company, new object[] { "1", string.Empty });
				if (null != ds && ds.Tables.Count > 0)
				{
					DataView dv = ds.Tables[0].DefaultView;
					setGridData(grid, dv, true);
				}
			}
			catch (Exception ex)
			{
				Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
			}
			finally
			{
				// Captions and widths are applied even when the load failed.
				setLanguageforGridControl(grid);
				Common.CloseWaitForm();
			}
		}
		
		/// <summary>
		/// grid data setting
		/// </summary>
		/// <param name="grid"></param>
		/// <param name="dv"></param>
		private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
		{
			// Saves the focused handle and auto-filter values, rebinds the new view, then restores
			// both so a reload does not lose the user's place.
			if (null == dv) return;
			if (null == grid || null == grid.DefaultView) return;
			GridView gv = (GridView)grid.DefaultView;

			// 현재 Grid에 포커싱된 row index를 백업
			int backup_GridFocusRowIndex = gv.FocusedRowHandle;

			// 현재 Filter된 항목을 백업
			ViewColumnFilterInfo[] _infos = new ViewColumnFilterInfo[gv.ActiveFilter.Count];
			for (int i = 0; i < gv.ActiveFilter.Count; i++)
			{
				ViewColumnFilterInfo vcfi = gv.ActiveFilter[i];
				_infos[i] = vcfi;
			}

			// Adds the Branch column before binding, so PopulateColumns creates a grid column for
			// it.
			if (bDataProcess) setDataProcess(dv);

			// grid datasoource reset
			dv.RowFilter = string.Empty;
			grid.DataSource = dv;
			gv.PopulateColumns();

			// 유효한 Filter된 항목을 보존하기 위한 프로세싱 호출
			gv.ApplyFindFilter(gv.FindFilterText);

			// grid attribute setting
			gv.OptionsView.ColumnAutoWidth = !isWindowsMode;
			if (isWindowsMode) gv.BestFitColumns();
			setGridControlAttribute(grid);

			// grid column summary
			setGridColumnSummaryItem(grid);

			// The old handle is restored only if it still fits. If the grid already sits on that
			// handle, FocusedRowChanged would not fire, so selectRow is called directly; for
			// example, with the handle 3 before and after the reload, selectRow(3) refills the
			// editors.
			if (0 <= backup_GridFocusRowIndex && gv.RowCount > backup_GridFocusRowIndex)
			{
				if (gv.FocusedRowHandle != backup_GridFocusRowIndex)
					gv.FocusedRowHandle = backup_GridFocusRowIndex;
				else
					selectRow(gv.FocusedRowHandle);
			}

			// 백업한 Filter 항목 복원
			for (int i = 0; i < _infos.Length; i++)
			{
				ViewColumnFilterInfo vcfi = _infos[i];
				GridColumn col = gv.Columns[vcfi.Column.FieldName];
				if (col != null) gv.SetRowCellValue(GridControl.AutoFilterRowHandle, col, vcfi.Filter.Value);
			}
		}

		/// <summary>
		/// Runs one bank_branch_info query per row; rows whose CITAD code has no live match keep an
		/// empty Branch cell.
		/// </summary>
		private void setDataProcess(DataView dv)
		{
            dv.Table.Columns.Add("Branch");

            foreach (DataRow dr in dv.Table.Rows)
            {
                DataRow dr_Branch = getCITAD_BANK_Info(dr["CITAD_CODE"].ToString());
                if (dr_Branch != null)
                    dr["Branch"] = dr_Branch["VIETNAM_CITAD_BANK_NAME"];
            }
		}


		/// <summary>
		/// 사이즈, 색상, 락 여부 등 속성 설정
		/// </summary>
		/// <param name="grid"></param>
		private void setGridControlAttribute(GridControl grid)
		{
			if (null == grid || null == grid.DefaultView) return;
			GridView gv = (GridView)grid.DefaultView;

			// SN, ACC_CD and CITAD_CODE stay in the data but are hidden, and BANK_CD is sorted
			// ascending through grdView_CustomColumnSort.
			gv.Columns["SN"].Visible = false;
			gv.Columns["ACC_CD"].Visible = false;
            gv.Columns["CITAD_CODE"].Visible = false;
			gv.Columns["BANK_CD"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;	// Column Custom Sort
			gv.Columns["BANK_CD"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;	// Column 오름차순 Sort
			int[] cw = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.BANK_INFO, gv.Name);
			foreach (GridColumn gc in gv.Columns)
			{
				// A saved width is applied only when one exists for that column index; cw is used
				// when null or shorter than the column list is skipped.
				if (null != cw && cw.Length > gc.AbsoluteIndex && 0 <= gc.AbsoluteIndex)
				{
					int width = cw[gc.AbsoluteIndex];
					gc.Width = width;
				}

				// Every cell is read-only, because all edits go through the editors above the
				// grid.
				gc.OptionsColumn.AllowEdit = false;            // cell edit 가능 여부 지정
				gc.OptionsColumn.ReadOnly = true;              // cell read only 지정
			}
		}


		private void setGridColumnSummaryItem(GridControl grid)
		{
		}


		private void selectRow(int index)
		{
			if (0 <= index && grdView.RowCount > index)
			{
				// Every call refills all editors from the row, so unsaved edits are discarded.
				txt_BankName.Text = grdView.GetRowCellValue(index, "BANK_NM").ToString();
                txt_AccountNumber.Text = grdView.GetRowCellValue(index, "ACCOUNT_NUM").ToString();
                txt_PassBookName.Text = grdView.GetRowCellValue(index, "PASSBOOK_NM").ToString();
                // Adding "" turns a null REMARK cell into an empty currency value.
                cboxCURRENCY_TYPE.EditValue = grdView.GetRowCellValue(index, "REMARK") + "";

                string sCITAD_CODE = grdView.GetRowCellValue(index, "CITAD_CODE").ToString();
                // The three lookups are set in chain order: each assignment rebuilds the next
                // list, so the region and branch values must be set after their parent.
                DataRow drBank = getCITAD_BANK_Info(sCITAD_CODE);
                if( drBank != null )
                {
                    cb_Abbreviated_NM.EditValue = drBank["Abbreviated_Name"];
                    cb_Region_NM.EditValue = drBank["Jurisdiction_Region_Name"];
                    cb_CITAD_BANK_NM.EditValue = drBank["CITAD_CODE"];
                }
                else
                    cb_Abbreviated_NM.ItemIndex = 0;

                // Any loaded row puts the form in 수정, so the next Modify or Insert press updates
                // this record.
                inputState = AM_Enums.입력상태.수정;
			}
			else
			{
				// An out-of-range index clears the editors and returns to 조회.
				initControl();
			}
		}

        /// <summary>
        /// CITAD code로 은행정보 가져옴(Branch, Region, Abb 정보)
        /// </summary>
        /// <param name="sCITAD_CODE"></param>
        /// <returns></returns>
        private DataRow getCITAD_BANK_Info(string sCITAD_CODE)
        {
            // Returns the first live bank_branch_info row for the code, or null when none matches.
            DataRow dr = null;
            string selectsql = string.Format("SELECT DISTINCT b.CITAD_CODE , b.VIETNAM_CITAD_BANK_NAME, b.Abbreviated_Name, b.Jurisdiction_Region_Name FROM bank_branch_info b WHERE CITAD_CODE = '{0}'   AND b.ISDEL <> '1' ;", escapeSqlValue(sCITAD_CODE));
            DataTable dt = Net_Procedur.Instance.executeTable(selectsql, Net_DB.Net_DB_Manager);

            if (dt.Rows.Count > 0)
                dr = dt.Rows[0];

            return dr;
        }

        /// <summary>
        /// SQL 문자열 리터럴에 넣을 값의 특수문자를 이스케이프한다
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string escapeSqlValue(string value)
        {
            // Null becomes an empty string. Backslashes are doubled, and single and double quotes
            // are prefixed with a backslash; for example, O'Hara becomes O\'Hara.
            if (null == value) return string.Empty;
            return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"");
        }

		/// <summary>
		/// 은행정보 삭제
		/// </summary>
		/// <param name="info"></param>
		/// <returns></returns>
		private bool deleteData(Bank_Info info)
		{
			// Returns false only for an empty code or a cancelled move dialog.
			if (string.Empty == info.BankCD)
			{
				return false;
			}

			string codeToName = string.Empty;
			// A bank code that is still in use must be given a replacement code, which is passed
			// to the delete query as its fifth argument.
			if (IsUsedBank(info.BankCD))
			{
				frmMoveToOtherCode frmMoveOtherCode = new frmMoveToOtherCode(code.BANK_CD_POPUP, info.BankCD, null);
				if (frmMoveOtherCode.ShowDialog() != DialogResult.OK) return false;
				codeToName = frmMoveOtherCode.ToCode;
			}

			Common.ShowWaitForm(this);
			try
			{
				// 은행정보 삭제
				string sql = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_SetBank_Info, new object[] { "3",
																		Config.Instance.configData.userID,
																		StringEx.ToInt32(Common.VarUSERSN),
																		info.BankCD,
																		codeToName,
																		info.BankNM,
																		info.AccCD,
																		info.AccountNum,
																		info.PassbookNM,
																		info.Remark,
																		string.Empty });
				if (string.Empty != sql)
				{
					Net_Procedur.Instance.execute(sql, Net_DB.Net_DB_Company);
				}
			}
			catch (Exception ex)
			{
				Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
			}
			finally
			{
				Common.CloseWaitForm();
			}

			return true;
		}

		/// <summary>
		/// 은행정보 저장
		/// </summary>
		private void saveData()
		{
			// Gets the target row handle before saving: the old row count for an insert, for
			// example handle 5 when 5 rows exist, or the focused handle for an update.
			DataTable dt = getDataTable();
			if (null == dt) return;

			bool saveSuccess = false;

			// 은행정보를 구성
			Bank_Info info = new Bank_Info();
			info.BankNM = txt_BankName.Text.Trim();      // 은행명
			info.AccountNum = txt_AccountNumber.Text.Trim();
			info.PassbookNM = txt_PassBookName.Text.Trim();
            // The currency comes from the display text; when nothing is selected it is the empty
            // NullText.
            info.Remark = cboxCURRENCY_TYPE.Text ?? "";

			int iIndex = -1;
			// 입력모드
			if (AM_Enums.입력상태.수정 != inputState)
			{
				// 데이터 인덱스 설정
				iIndex = dt.Rows.Count;

				// 은행정보 추가
				saveSuccess = insertData(info);
			}
			// 수정모드
			else
			{
				// With no focused row there is nothing to update, so saving stops here.
				if (0 > grdView.FocusedRowHandle) return;
				iIndex = grdView.FocusedRowHandle;

				info.BankCD = grdView.GetFocusedRowCellValue("BANK_CD").ToString();

				// 은행정보 수정
				saveSuccess = updateData(info);
			}

			// 저장이 성공하였으면
			if (saveSuccess)
			{
				// The grid is reloaded from the database before the saved row is focused.
				getData(gridControl);

				// 검색 조건에 의해 기초코드가 추가되었을 때 scroll 이동 방지 처리
				if (grdView.FocusedRowHandle == iIndex)
					selectRow(iIndex);
				else
					grdView.FocusedRowHandle = iIndex;
			}
		}

		/// <summary>
		/// 은행정보 추가
		/// </summary>
		/// <param name="info"></param>
		/// <returns></returns>
		private bool insertData(Bank_Info info)
		{
			// Builds a mode "1" query with an empty replacement code. It returns true once the
			// query runs, or when getSQLQuery returns an empty string, and false on a wrong state,
			// failed validation or an exception.
			if (AM_Enums.입력상태.입력 != inputState) return false;

			Common.ShowWaitForm(this);
			try
			{
				// 입력된 필수항목 값을 체크
				if (checkData(info))
				{
                    string sCITAD_CODE = cb_CITAD_BANK_NM.EditValue.ToString();
                    // The placeholder branch is stored as an empty CITAD code.
                    if (cb_CITAD_BANK_NM.ItemIndex == 0)
                        sCITAD_CODE = string.Empty;

					// 은행정보 추가
					string sql = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_SetBank_Info, new object[] { "1",
																			Config.Instance.configData.userID,
																			StringEx.ToInt32(Common.VarUSERSN),
																			info.BankCD,
																			string.Empty,
																			info.BankNM,
																			info.AccCD,
																			info.AccountNum,
																			info.PassbookNM,
																			info.Remark,
                                                                            sCITAD_CODE });
					if (string.Empty != sql)
					{
						Net_Procedur.Instance.execute(sql, Net_DB.Net_DB_Company);
					}
					return true;
				}
			}
			catch (Exception ex)
			{
				Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
			}
			finally
			{
				Common.CloseWaitForm();
			}

			return false;
		}

		/// <summary>
		/// 은행정보 수정
		/// </summary>
		/// <param name="info"></param>
		/// <returns></returns>
		private bool updateData(Bank_Info info)
		{
			// Same flow as insertData, but mode "2" with the focused row's BankCD, and it is
			// allowed only in 수정.
			if (AM_Enums.입력상태.수정 != inputState) return false;

			Common.ShowWaitForm(this);
			try
			{
				// 입력된 필수항목 값을 체크
				if (checkData(info))
				{
					// 은행정보 수정
                    string sCITAD_CODE = cb_CITAD_BANK_NM.EditValue.ToString();
                    if (cb_CITAD_BANK_NM.ItemIndex == 0)
                        sCITAD_CODE = string.Empty;

                    string sql = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_SetBank_Info, new object[] { "2",
																			Config.Instance.configData.userID,
																			StringEx.ToInt32(Common.VarUSERSN),
																			info.BankCD,
																			string.Empty,
																			info.BankNM,
																			info.AccCD,
																			info.AccountNum,
																			info.PassbookNM,
																			info.Remark,
                                                                            sCITAD_CODE });
					if (string.Empty != sql)
					{
						Net_Procedur.Instance.execute(sql, Net_DB.Net_DB_Company);
					}
					return true;
				}
			}
			catch (Exception ex)
			{
				Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
			}
			finally
			{
				Common.CloseWaitForm();
			}

			return false;
		}

		/// <summary>
		/// Checks run in order: data loaded, BankCD present (fails with no message), bank name
		/// present (focuses the box and shows a message), then all three lookups past their
		/// placeholders.
		/// </summary>
		private bool checkData(Bank_Info info)
		{
			DataTable dt = getDataTable();
			if (null == dt) return false;

			// Code 체크
			if (string.Empty == info.BankCD)
			{
				return false;
			}

			// 은행명 체크
			else if (string.Empty == info.BankNM)
			{
				txt_BankName.Focus();
				Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_EXCEL_DATA1"), "info", MessageBoxExButton.OK);
				return false;
			}
            if (cb_Abbreviated_NM.ItemIndex == 0 || cb_Region_NM.ItemIndex == 0 || cb_CITAD_BANK_NM.ItemIndex == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("Branch_must_select"), "info", MessageBoxExButton.OK);
                return false;
            }

			return true;
		}


		#endregion
		/// <summary>
		/// Calls the isUseBank procedure with the escaped code in double quotes; any first cell
		/// other than "0" means the code is in use. On an error the message is shown and traced,
		/// and false is returned.
		/// </summary>
		public bool IsUsedBank(string bankCD)
		{
			string queryStr = "CALL isUseBank(\"" + escapeSqlValue(bankCD) + "\");";
			try
			{
				DataSet dsRet = Net_Procedur.Instance.execute(queryStr,Net_DB.Net_DB_Company);
				if (null != dsRet && 0 < dsRet.Tables.Count && 0 < dsRet.Tables[0].Rows.Count)
				{
					if (!dsRet.Tables[0].Rows[0][0].ToString().Equals("0"))
					{
						return true;
					}
				}
			}
			catch (Exception ex)
			{
				Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
				Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
			}
			return false;
		}

		#region ========== logging event region ==========

		/// <summary>
		/// DataInput관련 Log Max값을 구한다
		/// </summary>
		private int getLogDataInputMax()
		{
			// Counts log_data_input rows whose BODY contains setBank_Info and uses that count as a
			// change counter. It has no exception handling of its own, so a failing query raises
			// out of Activated or Deactivate.
			int iRet = 0;
			string sql = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setBank_Info%'";
			DataSet dsRet = Net_Procedur.Instance.execute(sql, Net_DB.Net_DB_Company);
			if (null != dsRet && 0 < dsRet.Tables.Count && 0 < dsRet.Tables[0].Rows.Count)
			{
				iRet = StringEx.ToInt32(dsRet.Tables[0].Rows[0]["Count"].ToString());
			}
			return iRet;
		}
		#endregion
	}
}
