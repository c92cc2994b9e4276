/*
 * Runs a Windows Forms screen that lists product standard rows (STANDARD_CD, STANDARD_NM) in a
 * DevExpress grid and edits them through two text boxes and a side navigation bar. getData loads
 * rows through the Net_Procedur singleton and hands them to setGridData, which rebinds the grid
 * and restores the focused row and the auto-filter values. selectRow copies the focused row into
 * the edit boxes and moves inputState to 수정. saveData then calls insertData or updateData
 * depending on inputState, and both must first pass checkData's duplicate-name test. The
 * constructor that takes a code opens the form as a picker, where Enter or a double-click raises
 * SelectProductStandard and closes the form.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;

using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using HideableGroupRowFooters;

using Utils;

namespace AccountManager
{
	public class frmProductStandardInfo : DevExpress.XtraEditors.XtraForm
	{
		#region 필드 or 프로퍼티 or 대리자 or 이벤트 ...

		/// <summary>
		/// Set to true only by the constructor that takes a code. In that mode Enter selects the
		/// row and closes the form, Esc closes the form, columns are best-fit instead of
		/// auto-width, and the grid takes focus once the form is shown.
		/// </summary>
		private bool isWindowsMode = false;
		/// <summary>
		/// Holds the log row count taken on Deactivate. Activated reloads the grid only when a
		/// fresh count is larger than this value.
		/// </summary>
		private int iInputDataMax = 0;

		/// <summary>
		/// Moves from 조회 (set by initControl) to 입력 on the first Insert press, and to 수정 whenever
		/// selectRow loads a row. The Insert and Modify handlers, saveData, insertData, updateData
		/// and checkData all branch on this value.
		/// </summary>
		private AM_Enums.입력상태 inputState = AM_Enums.입력상태.조회;

		/// <summary>
		/// 상품 단위 정보 선택 결과를 반환하는 대리자 
		/// </summary>
		public delegate void ProductStandardInfoEventHandler(ProductStandard_Info info);
		/// <summary>
		/// Raised by selectData with the code and name of the focused row. When nothing is
		/// subscribed, selectData does nothing, so a double-click or Enter neither selects nor
		/// closes the form.
		/// </summary>
		public event ProductStandardInfoEventHandler SelectProductStandard;

		#endregion

		#region 생성자

		/// <summary>
		/// Builds the full management screen. It keeps navBarGroup1 hidden and shows navBarGroup2.
		/// </summary>
		public frmProductStandardInfo()
		{
			InitializeComponent();
			init();
		}

		/// <summary>
		/// 규격 정보 검색 화면
		/// </summary>
		/// <param name="productStandardCD">규격 코드</param>
		public frmProductStandardInfo(string productStandardCD)
		{
			InitializeComponent();
			// Builds the picker variant. The code is used as find-panel text, so the grid opens
			// already narrowed to matching rows.
			init(productStandardCD);
		}

		#endregion

		#region 초기화 관련

		/// <summary>
		/// 폼 초기화
		/// </summary>
		private void init()
		{
			// 폼 개발시 사용 폰트 기반으로 사용자 환경 글꼴로 변경한다.
			Common.SetFont(this);

			// Handlers are attached here once per instance. The Shown handler is what performs the
			// first data load.
			this.registEvent();

			// Leaves inputState at 조회 and both edit boxes empty before any data is shown.
			this.initControl();

			// 네비게이션 초기화
			this.ucGridNavBar1.init(AccessMenuCode.PRODUCT_STANDARD_INFO);
			this.ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
			this.ucGridNavBar1.showGroup("navBarGroup2");
		}

		/// <summary>
		/// 폼 초기화
		/// </summary>
		/// <param name="productStandardCD">규격 코드</param>
		private void init(string productStandardCD)
		{
			// 폼 개발시 사용 폰트 기반으로 사용자 환경 글꼴로 변경한다.
			Common.SetFont(this);

			this.registEvent();

			this.initControl();

			// 네비게이션 초기화
			this.ucGridNavBar1.init(AccessMenuCode.PRODUCT_STANDARD_INFO);
			this.ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
			// The picker variant hides navBarGroup3 as well and does not call showGroup.
			this.ucGridNavBar1.setNavGroupVisible("navBarGroup3", false);

			// The code is searched for in the grid's find panel.
			grdView.ApplyFindFilter(productStandardCD);

			this.isWindowsMode = true;

			// Gives the picker a fixed 1024x500 size in place of the designer's 1152x639 client
			// size.
			this.Size = new System.Drawing.Size(1024, 500);
		}

		/// <summary>
		/// 폼 컨트롤 초기화
		/// </summary>
		private void initControl()
		{
			// Resetting to 조회 here means that after Insert clears the boxes, a second Insert press
			// is needed to save.
			this.inputState = AM_Enums.입력상태.조회;

			#region 그리드 컨트롤 초기화

			this.grdView.OptionsMenu.EnableColumnMenu = false;

			// 컬럼 자동 검색 퍈널 활성화
			if (false == this.grdView.IsFindPanelVisible)
			{
				// The close button is hidden so the find panel stays open. grdView_Layout relies
				// on the panel being visible before it hooks the find box.
				this.grdView.ShowFindPanel();
				this.grdView.OptionsFind.ShowCloseButton = false;
			}

			// 컬럼 자동 필터..
			this.grdView.OptionsView.ShowAutoFilterRow = true;

			#endregion

			#region // 입력 정보 초기화

			// The code box is read-only in the designer, so the only things that put text in it
			// are this reset and selectRow.
			this.textEdit_ProductStandardCD.Text = string.Empty;
			this.textEdit_ProductStandardNM.Text = string.Empty;

			#endregion
		}

		#endregion

		// 컨트롤 이벤트 처리..
		#region ucGridNavBar1

		/// <summary>
		/// UserControl : 입력/저장 이벤트 처리
		/// </summary>
		public void ucGridNavBar1_NavBarInsert()
		{
			// The first press clears the boxes and enters 입력. A second press while still in 입력
			// saves the data. Any focus change in between calls selectRow, which moves the state
			// back to 수정.
			if (this.inputState != AM_Enums.입력상태.입력)
			{
				this.initControl();

				this.inputState = AM_Enums.입력상태.입력;
			}
			else
			{
				this.saveData();
			}
		}

		/// <summary>
		/// UserControl : 수정 이벤트 처리
		/// </summary>
		public void ucGridNavBar1_NavBarModify()
		{
			// Modify saves only after a row has been loaded into the boxes. In any other state the
			// press is ignored.
			if (this.inputState != AM_Enums.입력상태.수정)
				return;

			this.saveData();
		}

		/// <summary>
		/// UserControl : 삭제 이벤트 처리
		/// </summary>
		public void ucGridNavBar1_NavBarDelete()
		{
			// A negative handle means no data row is focused, for example when the grid is empty
			// or the auto-filter row is focused.
			if (this.grdView.FocusedRowHandle < 0)
				return;

			Common.ShowWaitForm(this);

			try
			{
				if (BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("QUT_DELETE1", true), "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
				{
					ProductStandard_Info info = new ProductStandard_Info();
					// The code comes from the focused grid row, not from the edit box. The name is
					// left unset because deleteData does not need it for its product check.
					info.ProductStandardCD = this.grdView.GetFocusedRowCellValue("STANDARD_CD").ToString();

					// The grid is reloaded only when deleteData returns true. A refusal because
					// products still use the code leaves the grid as it is.
					if (this.deleteData(info))
						this.getData(this.gridControl);
				}
			}
			catch (Exception er)
			{
				BaseSingleton<Ne_MessageBox>.Instance.show(er.Message, "error", MessageBoxExButton.OK);
			}
			finally
			{
				Common.CloseWaitForm();
			}
		}

		/// <summary>
		/// ucGridNavBar 출력 버튼열 이벤트 처리 - 리포트 출력
		/// </summary>
		public void ucGridNavBar1_NavBarPrint(string cultureName)
		{
			// Returns null until the grid has been bound once, so printing before the first load
			// does nothing.
			DataTable table = this.getDataTable();
			if (table == null)
				return;

			if (table.Rows.Count == 0)
			{
				BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true), "info", MessageBoxExButton.OK);
				return;
			}

			// When the requested culture differs from the configured one, the culture is switched
			// and the data is reloaded into the report preview's own grid, so
			// setLanguageforGridControl writes captions in that language. The finally block
			// restores the original culture. When the cultures match, this form's grid is handed
			// to the preview as it is.
			bool bEqual = BaseSingleton<Config>.Instance.configData.languages == cultureName;
			string originCultureName = BaseSingleton<Config>.Instance.configData.languages;
			try
			{
				if (!bEqual)
				{
					Common.SetCountry(cultureName);
					this.getData(BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl);
				}
				else
				{
					BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = this.gridControl;
				}
				
				// The report is built from whichever grid the preview holds at this point, with
				// today's short date string as its extra value.
				BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportDataManagement(ValvaVio.ReportCode.ManagementOfStandarCodeExcel_frmManagementOfStandarCodeExcel, DateTime.Now.ToShortDateString());
			}
			catch (Exception er)
			{
				BaseSingleton<Ne_MessageBox>.Instance.show(er.Message, "error", MessageBoxExButton.OK);
			}
			finally
			{
				if (!bEqual)
				{
					Common.SetCountry(originCultureName); // 원래 국가로 되돌린다.
				}
			}
		}
		#endregion

		#region 이벤트 처리

		/// <summary>
		/// 폼 이벤트 등록메서드
		/// </summary>
		private void registEvent()
		{
			// Each handler is attached with +=, and registEvent is called once per constructor, so
			// every handler runs once per event.
			this.Shown += new EventHandler(frmProductStandardInfo_Shown);
			this.Activated += new System.EventHandler(this.frmProductStandardInfo_Activated);
			this.Deactivate += new System.EventHandler(this.frmProductStandardInfo_Deactivate);
			this.LocationChanged += new System.EventHandler(this.frmProductStandardInfo_LocationChanged);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmProductStandardInfo_FormClosed);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProductStandardInfo_KeyDown);

			// 그리드 컨트롤을 위한 이벤트 등록
			this.grdView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.grdView_CustomColumnSort);
			this.grdView.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.grdView_CustomDrawGroupRow);
			this.grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
			this.grdView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdView_FocusedRowChanged);
			this.grdView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.grdView_RowClick);
			this.grdView.ColumnFilterChanged += new EventHandler(this.grdView_ColumnFilterChanged);
			this.grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdView_ColumnWidthChanged);
			this.grdView.Layout += new EventHandler(this.grdView_Layout);

			this.ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(this.ucGridNavBar1_NavBarInsert);
			this.ucGridNavBar1.NavBarModify += new ucGridNavBar.NavBarEventHandler(this.ucGridNavBar1_NavBarModify);
			this.ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(this.ucGridNavBar1_NavBarDelete);
			this.ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(this.ucGridNavBar1_NavBarPrint);
		}

		/// <summary>
		/// 폼 언어 설정
		/// </summary>
		private void setLanguageforControls()
		{
			// 폼 명칭 설정
			this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_42", true);
			// Passes the grid view so the navigation bar can relabel its own items for it.
			this.ucGridNavBar1.changeLanguage(grdView, string.Empty);

			this.gbox_MustEntry.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("MustEntry", true);

			this.label1.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblStandardCD", true);
			this.label2.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblSTANDARD", true);
		}

		/// <summary>
		/// 그리드 언어 설정
		/// </summary>
		/// <param name="grid">그리드 컨트롤</param>
		private void setLanguageforGridControl(GridControl grid)
		{
			// IndexOf(...) == 0 is a starts-with test on the field name. A field starting with
			// STANDARD_CD takes the lblStandardCD caption, one starting with STANDARD_NM takes
			// lblSTANDARD, and every other column uses its field name as the language key.
			if (grid == null || null == grid.DefaultView)
				return;

			GridView gridView = (GridView)grid.DefaultView;
			foreach (GridColumn col in gridView.Columns)
			{
				if (col.FieldName.IndexOf("STANDARD_CD") == 0)
					col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblStandardCD", true);
				else if (col.FieldName.IndexOf("STANDARD_NM") == 0)
					col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblSTANDARD", true);
				else
					col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);
			}
		}

		/// <summary>
		/// 현재 폼의 언어를 재설정하는 메서드
		/// </summary>
		public void changeLanguage()
		{
			// A hidden form is skipped. Otherwise the data is reloaded first, which also renews
			// the grid captions in getData's finally block, and then the other controls are
			// relabelled.
			if (this.Visible == false)
				return;

			this.getData(this.gridControl);
			this.setLanguageforControls();
		}

		/// <summary>
		/// 그리드 컨트롤의 전체 데이터를 리턴
		/// </summary>
		/// <returns>DataTable</returns>
		private DataTable getDataTable()
		{
			DataTable returnValue = null;

			if (null != this.gridControl.DataSource)
			{
				// The cast holds because setGridData always assigns a DataView as the data source.
				returnValue = ((DataView)this.gridControl.DataSource).Table;
			}

			return returnValue;
		}
		#endregion

		#region 폼 이벤트
		/// <summary>
		/// CreateFormBorderPainter - DevExpress skin이 적용되었을 때 활성화된 폼의 타이틀 바 text 색상이 변하지 않는 오류 수정 
		/// </summary>
		protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
		{
			// Supplies MyFormPainter as the border painter whenever the skin asks for one.
			return new MyFormPainter(this, this.LookAndFeel);
		}

		/// <summary>
		/// 폼 Shown 이벤트 처리
		/// </summary>
		private void frmProductStandardInfo_Shown(object sender, System.EventArgs e)
		{
			// The first data load and the first labelling happen here, after the form is on
			// screen.
			this.getData(this.gridControl);
			this.setLanguageforControls();

			if (this.isWindowsMode)
				this.gridControl.Focus();
		}

		/// <summary>
		/// 활성화 이벤트 처리
		/// </summary>
		private void frmProductStandardInfo_Activated(object sender, System.EventArgs e)
		{
			// Activation during initialisation is ignored so that no database query runs before
			// the form is built.
			if (this.IsInitializing == false)
			{
				// This local shadows the field of the same name. It holds the fresh count that is
				// compared with the snapshot taken at the last Deactivate.
				int iInputDataMax = this.getLogDataInputMax();

				if (iInputDataMax > this.iInputDataMax)
				{
					this.getData(this.gridControl);
				}

				// 네비게이션 바 버튼 상태 바꾸기..
				this.ucGridNavBar1.getVisibleInfo();
			}
		}

		/// <summary>
		/// 비활성화 이벤트 처리
		/// </summary>
		private void frmProductStandardInfo_Deactivate(object sender, System.EventArgs e)
		{
			// Taken on leaving the form, so any later writes through setProductStandard_Info from
			// elsewhere raise the count seen on the next Activated.
			this.iInputDataMax = this.getLogDataInputMax();
		}

		/// <summary>
		/// 폼 이동시 툴팁 폼 닫기 이벤트 처리
		/// </summary>
		private void frmProductStandardInfo_LocationChanged(object sender, System.EventArgs e)
		{
			BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
		}

		/// <summary>
		/// 폼 닫힘 이벤트 처리 : 툴팁폼을 닫는다.
		/// </summary>
		public void frmProductStandardInfo_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
		}

		/// <summary>
		/// 폼 키 이벤트 처리
		/// </summary>
		private void frmProductStandardInfo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The designer sets KeyPreview to true, so these keys reach the form before the
			// focused control handles them.
			switch (e.KeyData)
			{
				case Keys.Return:
					{
						#region 엔터
						if (this.gridControl.Focused)
						{
							// In picker mode Enter returns the row and closes the form. Otherwise
							// Enter only loads the focused row into the edit boxes.
							if (this.isWindowsMode)
								this.selectData();
							else
								this.selectRow(this.grdView.FocusedRowHandle);
						}
						#endregion
					}
					break;
				case Keys.Escape:
					{
						#region ESC
						if (this.isWindowsMode)
							this.Close();
						#endregion
					}
					break;
				case Keys.Down:
					break;
				case Keys.Insert:
					{
						this.ucGridNavBar1_NavBarInsert();
					}
					break;
				case Keys.Delete:
					{
						// Delete acts only while the grid has focus, so Delete inside a text box
						// still edits text. Ctrl+D calls the same handler without this check.
						if (this.gridControl.Focused)
							this.ucGridNavBar1_NavBarDelete();
					}
					break;
				case Keys.F3:
					// F3 누를 시 네비게이션바 접었다 폈다..
					this.ucGridNavBar1.changeNavPaneState();
					break;
				case Keys.Control | Keys.Q:
					this.Close();
					break;
				case Keys.Control | Keys.F:
					this.grdView.ShowFindPanel();
					break;
				case Keys.Control | Keys.P:
					break;
				case Keys.Control | Keys.I:
					this.ucGridNavBar1_NavBarInsert();
					break;
				case Keys.Control | Keys.E:
					this.ucGridNavBar1_NavBarModify();
					break;
				case Keys.Control | Keys.D:
					this.ucGridNavBar1_NavBarDelete();
					break;
				case Keys.Control | Keys.G:
					break;
				case Keys.Control | Keys.H:
					break;
				default:
					break;
			}
		}
		#endregion

		#region 그리드 컨트롤 이벤트
		/// <summary>
		/// 사용자 정의 그리드 컬럼 정렬 처리.
		/// </summary>
		public void grdView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
		{
			// Numbers sort before non-numbers, numbers compare as doubles, and other values
			// compare as strings with Comparer.Default. For example, "9" and "10" compare as 9 <
			// 10, so 9 comes first, whereas a plain string comparison would put "10" first. "5"
			// and "A" give -1, so the number comes first.
			int returnValue = -1;

			// If two numbers are passed...
			if (Common.IsNumberic(e.Value1) && Common.IsNumberic(e.Value2))
			{
				double d1 = StringEx.ToDouble(e.Value1.ToString());
				double d2 = StringEx.ToDouble(e.Value2.ToString());

				if (d1 == d2)
					returnValue = 0;

				returnValue = System.Collections.Comparer.Default.Compare(d1, d2);
			}
			else
			{
				if (Common.IsNumberic(e.Value1))
				{
					returnValue = -1;
				}
				else if (Common.IsNumberic(e.Value2))
				{
					returnValue = 1;
				}
				else
				{
					string s1 = e.Value1.ToString();
					string s2 = e.Value2.ToString();

					if (s1 == s2)
						returnValue = 0;

					returnValue = System.Collections.Comparer.Default.Compare(s1, s2);
				}
			}

			// Handled must be true for the grid to use this result instead of its own comparison.
			e.Result = returnValue;
			e.Handled = true;
		}

		/// <summary>
		/// 사용자 정의 그리드 그룹 컬럼 그릴 때 처리.
		/// </summary>
		public void grdView_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
		{
		}

		/// <summary>
		/// 더블 클릭 이벤트
		/// </summary>
		public void grdView_DoubleClick(object sender, EventArgs e)
		{
			// A double-click anywhere on the view calls selectData, which only acts when a
			// subscriber exists.
			this.selectData();
		}

		/// <summary>
		/// 선택한 데이터를 호출한 화면으로 리턴하고 폼을 닫는다.
		/// </summary>
		private void selectData()
		{
			if (null != this.SelectProductStandard)
			{
				if (this.grdView.FocusedRowHandle < 0)
					return;

				ProductStandard_Info info = new ProductStandard_Info();
				// Both values are read from the focused grid row, not from the edit boxes.
				info.ProductStandardCD = this.grdView.GetFocusedRowCellValue("STANDARD_CD").ToString();
				info.ProductStandardNM = this.grdView.GetFocusedRowCellValue("STANDARD_NM").ToString();
				this.SelectProductStandard(info);
				// The form closes only after the subscriber has received the info.
				Close();
			}
		}

		/// <summary>
		/// 그리드 컨트롤 : 선택행 변경시
		/// </summary>
		public void grdView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// Every focus change reloads the edit boxes and sets the state to 수정, so moving to
			// another row abandons an insert in progress.
			this.selectRow(e.FocusedRowHandle);
		}

		/// <summary>
		/// 그리드 컨트롤 : 행 객체 선택시
		/// </summary>
		public void grdView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
		{
			// 미입력 상태에서 그리드가 하나의 행만 있는 경우 바로 데이터 셀렉트
			if (this.grdView.RowCount == 1 && AM_Enums.입력상태.조회 == this.inputState)
			{
				this.selectRow(e.RowHandle);
			}
		}

		/// <summary>
		/// Filter 적용시
		/// </summary>
		public void grdView_ColumnFilterChanged(object sender, System.EventArgs e)
		{
			// After a filter change, the first visible row is loaded. If no rows are visible,
			// selectRow clears the boxes.
			selectRow(0);
		}

		/// <summary>
		/// 그리드 컨트롤 : Column Width 변경 처리
		/// </summary>
		public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
		{
			// Widths are stored by column position under the menu code and view name.
			// setGridControlAttribute reads them back by AbsoluteIndex.
			int[] ar = new int[this.grdView.Columns.Count];

			for (int i = 0; i < this.grdView.Columns.Count; i++)
			{
				GridColumn col = this.grdView.Columns[i];
				ar[i] = col.Width;
			}

			BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.PRODUCT_STANDARD_INFO, this.grdView.Name, ar);
		}

		/// <summary>
		/// MRUEdit 스타일 컨트롤들을 컨트롤의 ctrl + up/down 이벤트를 그리드 컨트롤 탭 이벤트로 강제 이동
		/// </summary>
		public void grdView_Layout(object sender, System.EventArgs e)
		{
			// find control 이 열려있으면 세부 필터 컨트롤에 이벤트 등록
			if (this.grdView.IsFindPanelVisible)
			{
				// Finds the find panel's child controls by fixed position: the first child of the
				// FindControl is a LayoutControl, and its third item holds the MRUEdit search box.
				DevExpress.XtraGrid.Controls.FindControl fc = this.gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
				DevExpress.XtraLayout.LayoutControl lc = fc.Controls[0] as DevExpress.XtraLayout.LayoutControl;
				DevExpress.XtraEditors.MRUEdit mru = (lc.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as DevExpress.XtraEditors.MRUEdit;
				// Removing the handler before adding it keeps exactly one subscription, even
				// though Layout fires many times.
				mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
				mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
			}
		}

		private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Tab in the find box is turned into a Down key sent to the same MRUEdit. BeginInvoke
			// defers the send until the current key message has finished. The anonymous object
			// only carries sender into the delegate.
			if (e.KeyCode == Keys.Tab)
			{
				var lamda = new { sender };

				KeyEventArgs args = new KeyEventArgs(Keys.Down);
				args.Handled = true;

				(lamda.sender as DevExpress.XtraEditors.MRUEdit).BeginInvoke(new MethodInvoker(delegate
				{
					(lamda.sender as DevExpress.XtraEditors.MRUEdit).SendKey(args);
				}
				));
			}
		}

		#endregion

		#region 메서드
		/// <summary>
		/// 그리드 컨트롤 바인딩
		/// </summary>
		/// <param name="grid">그리드 컨트롤</param>
		private void getData(GridControl grid)
		{
			Common.ShowWaitForm(this);

			try
			{
				// Passing an empty filter string loads every row. getDataSimple calls the same
				// procedure with a row filter instead.
				DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetProductStandard_Info, Net_DB.Net_DB_Company, "1", string.Empty);

				// When no table comes back, the grid keeps its previous binding.
				if (ds != null && ds.Tables.Count > 0)
				{
					DataView dv = ds.Tables[0].DefaultView;
					this.setGridData(grid, dv);
				}
			}
			catch (Exception er)
			{
				BaseSingleton<Ne_MessageBox>.Instance.show(er.Message, "error", MessageBoxExButton.OK);
			}
			finally
			{
				// Captions are set in finally, so they are renewed even when loading failed.
				this.setLanguageforGridControl(grid);
				Common.CloseWaitForm();
			}
		}

		/// <summary>
		/// 그리드 컨트롤 바인딩
		/// </summary>
		/// <param name="grid">그리드 컨트롤</param>
		/// <param name="dv">DataView</param>
		private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
		{
			if (null == dv)
				return;

			if (grid == null || null == grid.DefaultView)
				return;

			GridView gridView = (GridView)grid.DefaultView;
			// Rebinding resets both the focused row and the auto-filter row. Both are captured
			// here and put back after binding.
			int iPrevIndex = gridView.FocusedRowHandle;

			// filter 적용 시 focusedRowHandle reset 에 따른 filter 값 저장
			DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] ar = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[gridView.ActiveFilter.Count];
			for (int i = 0; i < gridView.ActiveFilter.Count; i++)
			{
				DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo filtercolumn = gridView.ActiveFilter[i];
				ar[i] = filtercolumn;
			}

			// 실시간으로 변경되는 필드 제어
			if (bDataProcess)
			{
				this.setDataProcess(dv);
			}

			// 그리드 컨트롤에 데이터 바인딩
			dv.RowFilter = string.Empty;
			// The view's own RowFilter is cleared before binding, so filtering stays with the
			// grid's auto-filter row and find panel.
			grid.DataSource = dv;

			// 화면에 그리드 컬럼들 표시
			gridView.PopulateColumns();
			// PopulateColumns rebuilds the columns from the data, which resets column settings.
			// That is why the find text, column attributes and widths are applied again after this
			// call.
			gridView.ApplyFindFilter(gridView.FindFilterText);

			// 윈도우모드용 그리드 컨트롤 속성 설정
			gridView.OptionsView.ColumnAutoWidth = !this.isWindowsMode; // 전체 화면으로 표시..

			// 그리드 정보창 사이즈 설정
			if (this.isWindowsMode)
				gridView.BestFitColumns();

			// 그리드 컨트롤 속성 설정
			this.setGridControlAttribute(grid);

			// 그리드 컨트롤 합계 추가
			this.setGridColumnSummaryItem(grid);

			// Focus is restored only when the old handle is still within the row count. For
			// example, a previous handle of 3 with 5 rows focuses row 3. When the handle is
			// unchanged, FocusedRowChanged does not fire, so selectRow is called directly to
			// refresh the edit boxes.
			if (iPrevIndex >= 0 && gridView.RowCount > iPrevIndex)
			{
				if (gridView.FocusedRowHandle != iPrevIndex)
					gridView.FocusedRowHandle = iPrevIndex;
				else
					this.selectRow(gridView.FocusedRowHandle);
			}

			// filter 적용 시 focusedRowHandle reset 에 따른 filter 값 적용
			for (int i = 0; i < ar.Length; i++)
			{
				DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo filtercolumn = ar[i];
				DevExpress.XtraGrid.Columns.GridColumn col = gridView.Columns[filtercolumn.Column.FieldName];
				// Saved filter values are written back into the auto-filter row by field name. A
				// field that no longer exists after rebinding is skipped.
				if (col != null) gridView.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, col, filtercolumn.Filter.Value);
			}
		}

		/// <summary>
		/// Looks up one row by code without needing a form instance. If no row matches, it returns
		/// an info object with its fields unset. Quotes in the code are doubled, so a'b is sent as
		/// 'a''b'.
		/// </summary>
		public static ProductStandard_Info getDataSimple(string cd)
		{
			ProductStandard_Info info = new ProductStandard_Info();

			// 그룹 코드 값 설정
			string rowFilter;
			rowFilter = "STANDARD_CD = '" + toSqlText(cd) + "'";

			DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetProductStandard_Info, Net_DB.Net_DB_Company, "1",
               rowFilter);

			if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				info.ProductStandardCD = ds.Tables[0].Rows[0]["STANDARD_CD"].ToString();
				info.ProductStandardNM = ds.Tables[0].Rows[0]["STANDARD_NM"].ToString();
			}

			return info;
		}

		/// <summary>
		/// 실시간으로 변경되는 필드 제어
		/// </summary>
		/// <param name="dv"></param>
		private void setDataProcess(DataView dv)
		{
		}

		/// <summary>
		/// 그리드 컨트롤 속성 설정
		/// </summary>
		/// <param name="grid">그리드 컨트롤</param>
		private void setGridControlAttribute(GridControl grid)
		{
			if (grid == null || null == grid.DefaultView)
				return;

			GridView gridView = (GridView)grid.DefaultView;
			// ISDEL and USERID stay in the bound data but are hidden from view.
			gridView.Columns["ISDEL"].Visible = false;
			gridView.Columns["USERID"].Visible = false;

			gridView.Columns["STANDARD_CD"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			// STANDARD_CD is sorted ascending through grdView_CustomColumnSort, so numeric codes
			// keep numeric order.
			gridView.Columns["STANDARD_CD"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

			// 저장된 컬럼 너비 적용 및 그리드 컨트롤 읽기 전용으로 설정
			int[] ar = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.PRODUCT_STANDARD_INFO, gridView.Name);
			foreach (GridColumn column in gridView.Columns)
			{
				// A stored width is applied only when the saved array covers that column's index.
				// A null or shorter array leaves the remaining widths unchanged.
				if (ar != null && ar.Length > column.AbsoluteIndex && column.AbsoluteIndex >= 0)
				{
					column.Width = ar[column.AbsoluteIndex];
				}

				column.OptionsColumn.AllowEdit = false;
				// The grid is display-only. All edits go through the two text boxes.
				column.OptionsColumn.ReadOnly = true;
			}
		}

		/// <summary>
		/// 그리드 컬럼 summary
		/// </summary>
		/// <param name="grid"></param>
		private void setGridColumnSummaryItem(GridControl grid)
		{
		}

		/// <summary>
		/// 선택행 변경시 Data Setting
		/// </summary>
		/// <param name="index">선택 행</param>
		private void selectRow(int index)
		{
			// Any handle outside 0..RowCount-1, such as -1 or the auto-filter row handle, clears
			// the boxes and returns the state to 조회 through initControl.
			if (index >= 0 && index < this.grdView.RowCount)
			{
				this.textEdit_ProductStandardCD.Text = this.grdView.GetRowCellValue(index, "STANDARD_CD").ToString();
				this.textEdit_ProductStandardNM.Text = this.grdView.GetRowCellValue(index, "STANDARD_NM").ToString();

				// A loaded row puts the form in 수정, which Modify requires before it will save.
				this.inputState = AM_Enums.입력상태.수정;
			}
			else
			{
				this.initControl();
			}
		}

		/// <summary>
		/// 상품 단위 정보 삭제
		/// </summary>
		private bool deleteData(ProductStandard_Info info)
		{
			// An empty code returns false before any query runs.
			if (string.Empty == info.ProductStandardCD)
				return false;

			// Reads the product list and refuses the delete if any product row's STANDARD_CD
			// equals this code. Language and decision values are quoted through toSqlText.
			DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute("CALL getProduct_Info('1', '" + toSqlText(BaseSingleton<Config>.Instance.configData.languages) + "', '" + toSqlText(BaseSingleton<GlobalData>.Instance.data.decision) + "', '');", Net_DB.Net_DB_Company);

			if (ds != null && ds.Tables.Count > 0)
			{
				foreach (var row in ds.Tables[0].AsEnumerable())
				{
					if (info.ProductStandardCD == row["STANDARD_CD"].ToString())
					{
						BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_Exist_ProductUnitCD", true), MessageBoxExButton.OK);
						return false;
					}
				}
			}

			Common.ShowWaitForm(this);

			try
			{
				// executeProcess builds a query string that is run only when it is not empty.
				// insertData and updateData call the same procedure and differ from this call only
				// in the first string argument.
				string query = BaseSingleton<Net_Procedur>.Instance.executeProcess(Net_Define.Net_SetProductStandard_Info,
					Net_DB.Net_DB_Company, "3", BaseSingleton<Config>.Instance.configData.userID, StringEx.ToInt32(Common.VarUSERSN), info.ProductStandardCD, info.ProductStandardNM, string.Empty);

				if (string.Empty != query)
				{
					BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
				}
			}
			catch (Exception er)
			{
				BaseSingleton<Ne_MessageBox>.Instance.show(er.Message, "error", MessageBoxExButton.OK);
			}
			finally
			{
				Common.CloseWaitForm();
			}

			return true;
		}

		/// <summary>
		/// 상품_단위_정보 저장
		/// </summary>
		private void saveData()
		{
			// Returns at once if the grid has never been bound.
			DataTable dt = this.getDataTable();
			if (null == dt)
				return;

			bool bResult = false;

			// infomation
			ProductStandard_Info info = new ProductStandard_Info();
			info.ProductStandardCD = this.textEdit_ProductStandardCD.Text;
			info.ProductStandardNM = this.textEdit_ProductStandardNM.Text;

			int iFocousedIndex = -1;

			if (AM_Enums.입력상태.입력 == this.inputState)
			{   // insert
				// The new row is expected one past the old last row. For example, with 4 rows
				// before the insert, focus goes to handle 4 after the reload.
				iFocousedIndex = dt.Rows.Count;
				bResult = this.insertData(info);
			}
			else if (AM_Enums.입력상태.수정 == this.inputState)
			{	// update
				if (this.grdView.FocusedRowHandle < 0)
					return;
				iFocousedIndex = this.grdView.FocusedRowHandle;

				// The code is taken from the focused grid row. The name is taken from the edit
				// box.
				info.ProductStandardCD = this.grdView.GetFocusedRowCellValue("STANDARD_CD").ToString();

				bResult = this.updateData(info);
			}

			if (bResult)
			{	// 테이블 바인딩
				// After the reload, focus moves to the target handle. If focus is already there,
				// no FocusedRowChanged fires, so selectRow is called directly.
				this.getData(this.gridControl);

				if (this.grdView.FocusedRowHandle == iFocousedIndex)
					this.selectRow(iFocousedIndex);
				else
					this.grdView.FocusedRowHandle = iFocousedIndex;
			}
		}

		/// <summary>
		/// 상품 단위 정보 추가
		/// </summary>
		private bool insertData(ProductStandard_Info info)
		{
			// Returns false unless the form is in 입력. A false result skips the reload in saveData.
			if (this.inputState != AM_Enums.입력상태.입력)
				return false;

			Common.ShowWaitForm(this);

			try
			{
				// When checkData fails, control reaches the final return false and saveData does
				// not reload.
				if (this.checkData(info))
				{
					string query = BaseSingleton<Net_Procedur>.Instance.executeProcess(Net_Define.Net_SetProductStandard_Info,
						Net_DB.Net_DB_Company, "1", BaseSingleton<Config>.Instance.configData.userID, StringEx.ToInt32(Common.VarUSERSN), info.ProductStandardCD, info.ProductStandardNM, string.Empty);

					if (string.Empty != query)
					{
						BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
					}
					return true;
				}
			}
			catch (Exception er)
			{
				BaseSingleton<Ne_MessageBox>.Instance.show(er.Message, "error", MessageBoxExButton.OK);
			}
			finally
			{
				Common.CloseWaitForm();
			}

			return false;
		}

		/// <summary>
		/// 상품 단위 정보 갱신
		/// </summary>
		private bool updateData(ProductStandard_Info info)
		{

			// Returns false unless the form is in 수정.
			if (this.inputState != AM_Enums.입력상태.수정)
				return false;

			Common.ShowWaitForm(this);

			try
			{
				if (this.checkData(info))
				{
					string query = BaseSingleton<Net_Procedur>.Instance.executeProcess(Net_Define.Net_SetProductStandard_Info,
					Net_DB.Net_DB_Company, "2", BaseSingleton<Config>.Instance.configData.userID, StringEx.ToInt32(Common.VarUSERSN), info.ProductStandardCD, info.ProductStandardNM, string.Empty);

					if (string.Empty != query)
					{
						BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
					}
					return true;
				}
			}
			catch (Exception er)
			{
				BaseSingleton<Ne_MessageBox>.Instance.show(er.Message, "error", MessageBoxExButton.OK);
			}
			finally
			{
				Common.CloseWaitForm();
			}

			return false;
		}

		/// <summary>
		/// 삽입 또는 수정을 위한 데이타 검사 
		/// </summary>
		/// <returns>검사 결과</returns>
		/// <remarks>
		///   규격 명칭 중복 조회 
		/// </remarks>
		private bool checkData(ProductStandard_Info info)
		{
			// Names are checked against the table currently bound to the grid, not against a fresh
			// query.
			DataTable dt = this.getDataTable();
			if (null == dt)
				return false;

			// 수정 할 때 자신을 포함한 Row 개수
			int iIndex = 0;
			// In 수정 the edited row itself can match, so one match is allowed. In 입력 none is
			// allowed. For example, inserting an existing name finds 1 row, and 1 > 0 rejects it.
			// Saving a row under its own name in 수정 finds 1 row, and 1 > 1 passes.
			if (this.inputState == AM_Enums.입력상태.수정)
			{
				iIndex = 1;
			}

			// 규격 체크
			// 수정인 경우 자신으로 제외 하고 조회
			// 삽입인 경우 전체 조회
			string standard_nm = info.ProductStandardNM.Replace("'", "''");
			// Single quotes are doubled before the name goes into the DataTable.Select expression,
			// so a name containing a quote still parses.
			var rows = dt.Select("STANDARD_NM='" +standard_nm + "'");
			if (rows != null && rows.Length > iIndex)
			{   // Code
				this.textEdit_ProductStandardNM.Focus();
				BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgEqualCode", true), "info", MessageBoxExButton.OK);
				return false;
			}
			else if (string.Empty == info.ProductStandardNM)
			{
				// An empty name is rejected without a message.
				return false;
			}
			
			// 검사 조건 완료
			return true;
		}
		#endregion

		#region 공용 함수
		/// <summary>
		/// Counts log_data_input rows whose BODY contains setProductStandard_Info, so writes
		/// through that procedure from anywhere raise the count. It returns 0 when the query yields
		/// nothing.
		/// </summary>
		private int getLogDataInputMax()
		{
			int iResult = 0;
			string proc = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setProductStandard_Info%'";
			DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(proc, Net_DB.Net_DB_Company);
			if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				iResult = StringEx.ToInt32(ds.Tables[0].Rows[0]["Count"].ToString());
			}
			return iResult;
		}

		/// <summary>
		/// 쿼리 문자열 리터럴에 넣을 값의 따옴표 처리
		/// </summary>
		private static string toSqlText(object value)
		{
			// Convert.ToString turns null into an empty string, then each single quote is doubled
			// for use inside a quoted SQL literal.
			return Convert.ToString(value).Replace("'", "''");
		}
		#endregion

		#region Disposed
		/// <summary>
		/// Disposed 이벤트
		/// </summary>
		/// <param name="disposing">등록 여부</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's component container, then the base form.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region 컨트롤 정의
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraEditors.SplitContainerControl splBody;
		private DevExpress.XtraEditors.PanelControl plBody;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.GroupControl gbox_MustEntry;
		/// <summary>
		/// Read-only in the designer, with a numeric regex mask and a two-character limit, so its
		/// text comes from selectRow or from the reset in initControl.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit textEdit_ProductStandardCD;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// The only editable input. It is limited to 50 characters, and checkData tests it for
		/// duplicates.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit textEdit_ProductStandardNM;
		private System.Windows.Forms.Label label1;
		private HideableGroupRowFooters.MyGridControl gridControl;
		private HideableGroupRowFooters.MyGridView grdView;
		/// <summary>
		/// Raises the insert, modify, delete and print events that registEvent routes to this form.
		/// </summary>
		private ucGridNavBar ucGridNavBar1;

		#endregion

		#region InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductStandardInfo));
			this.splBody = new DevExpress.XtraEditors.SplitContainerControl();
			this.plBody = new DevExpress.XtraEditors.PanelControl();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.gbox_MustEntry = new DevExpress.XtraEditors.GroupControl();
			this.textEdit_ProductStandardCD = new DevExpress.XtraEditors.TextEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.textEdit_ProductStandardNM = new DevExpress.XtraEditors.TextEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.gridControl = new HideableGroupRowFooters.MyGridControl();
			this.grdView = new HideableGroupRowFooters.MyGridView();
			this.ucGridNavBar1 = new ucGridNavBar();
			((System.ComponentModel.ISupportInitialize)(this.splBody)).BeginInit();
			this.splBody.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.plBody)).BeginInit();
			this.plBody.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbox_MustEntry)).BeginInit();
			this.gbox_MustEntry.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductStandardCD.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductStandardNM.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
			this.SuspendLayout();
			// 
			// splBody
			// 
			this.splBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splBody.Horizontal = false;
			this.splBody.Location = new System.Drawing.Point(250, 0);
			this.splBody.Name = "splBody";
			this.splBody.Panel1.Controls.Add(this.plBody);
			this.splBody.Panel1.Text = "Panel1";
			this.splBody.Panel2.Controls.Add(this.gridControl);
			this.splBody.Panel2.Text = "Panel2";
			this.splBody.Size = new System.Drawing.Size(902, 639);
			this.splBody.SplitterPosition = 88;
			this.splBody.TabIndex = 69;
			this.splBody.Text = "splitContainerControl2";
			// 
			// plBody
			// 
			this.plBody.Controls.Add(this.panelControl2);
			this.plBody.Controls.Add(this.panelControl1);
			this.plBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.plBody.Location = new System.Drawing.Point(0, 0);
			this.plBody.Name = "plBody";
			this.plBody.Size = new System.Drawing.Size(902, 88);
			this.plBody.TabIndex = 0;
			// 
			// panelControl2
			// 
			this.panelControl2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.panelControl2.Appearance.Options.UseFont = true;
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl2.Location = new System.Drawing.Point(395, 2);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(505, 84);
			this.panelControl2.TabIndex = 5;
			// 
			// panelControl1
			// 
			this.panelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.panelControl1.Appearance.Options.UseFont = true;
			this.panelControl1.Controls.Add(this.gbox_MustEntry);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelControl1.Location = new System.Drawing.Point(2, 2);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(393, 84);
			this.panelControl1.TabIndex = 4;
			// 
			// gbox_MustEntry
			// 
			this.gbox_MustEntry.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.gbox_MustEntry.Appearance.Options.UseFont = true;
			this.gbox_MustEntry.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
			this.gbox_MustEntry.AppearanceCaption.Options.UseFont = true;
			this.gbox_MustEntry.Controls.Add(this.textEdit_ProductStandardCD);
			this.gbox_MustEntry.Controls.Add(this.label2);
			this.gbox_MustEntry.Controls.Add(this.textEdit_ProductStandardNM);
			this.gbox_MustEntry.Controls.Add(this.label1);
			this.gbox_MustEntry.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbox_MustEntry.Location = new System.Drawing.Point(2, 2);
			this.gbox_MustEntry.Name = "gbox_MustEntry";
			this.gbox_MustEntry.Size = new System.Drawing.Size(389, 80);
			this.gbox_MustEntry.TabIndex = 1;
			this.gbox_MustEntry.Text = "필수입력";
			// 
			// textEdit_ProductStandardCD
			// 
			this.textEdit_ProductStandardCD.Location = new System.Drawing.Point(154, 25);
			this.textEdit_ProductStandardCD.Name = "textEdit_ProductStandardCD";
			this.textEdit_ProductStandardCD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.textEdit_ProductStandardCD.Properties.Appearance.Options.UseFont = true;
			this.textEdit_ProductStandardCD.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.textEdit_ProductStandardCD.Properties.AppearanceDisabled.Options.UseFont = true;
			this.textEdit_ProductStandardCD.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
			this.textEdit_ProductStandardCD.Properties.AppearanceFocused.Options.UseFont = true;
			this.textEdit_ProductStandardCD.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
			this.textEdit_ProductStandardCD.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.textEdit_ProductStandardCD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit_ProductStandardCD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit_ProductStandardCD.Properties.Mask.BeepOnError = true;
			this.textEdit_ProductStandardCD.Properties.Mask.EditMask = "\\d{1,}";
			this.textEdit_ProductStandardCD.Properties.Mask.IgnoreMaskBlank = false;
			this.textEdit_ProductStandardCD.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.textEdit_ProductStandardCD.Properties.Mask.SaveLiteral = false;
			this.textEdit_ProductStandardCD.Properties.Mask.ShowPlaceHolders = false;
			this.textEdit_ProductStandardCD.Properties.MaxLength = 2;
			this.textEdit_ProductStandardCD.Properties.ReadOnly = true;
			this.textEdit_ProductStandardCD.Size = new System.Drawing.Size(229, 20);
			this.textEdit_ProductStandardCD.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label2.Location = new System.Drawing.Point(10, 49);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(137, 15);
			this.label2.TabIndex = 55;
			this.label2.Text = "규격";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textEdit_ProductStandardNM
			// 
			this.textEdit_ProductStandardNM.Location = new System.Drawing.Point(154, 46);
			this.textEdit_ProductStandardNM.Name = "textEdit_ProductStandardNM";
			this.textEdit_ProductStandardNM.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.textEdit_ProductStandardNM.Properties.Appearance.Options.UseFont = true;
			this.textEdit_ProductStandardNM.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.textEdit_ProductStandardNM.Properties.AppearanceDisabled.Options.UseFont = true;
			this.textEdit_ProductStandardNM.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
			this.textEdit_ProductStandardNM.Properties.AppearanceFocused.Options.UseFont = true;
			this.textEdit_ProductStandardNM.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
			this.textEdit_ProductStandardNM.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.textEdit_ProductStandardNM.Properties.MaxLength = 50;
			this.textEdit_ProductStandardNM.Size = new System.Drawing.Size(229, 20);
			this.textEdit_ProductStandardNM.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label1.Location = new System.Drawing.Point(10, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(137, 15);
			this.label1.TabIndex = 47;
			this.label1.Text = "규격 코드";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gridControl
			// 
			this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
			this.gridControl.Font = new System.Drawing.Font("Verdana", 9F);
			this.gridControl.Location = new System.Drawing.Point(0, 0);
			this.gridControl.MainView = this.grdView;
			this.gridControl.Name = "gridControl";
			this.gridControl.Size = new System.Drawing.Size(902, 546);
			this.gridControl.TabIndex = 4;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
			// 
			// grdView
			// 
			this.grdView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.ColumnFilterButton.Options.UseFont = true;
			this.grdView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
			this.grdView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.CustomizationFormHint.Options.UseFont = true;
			this.grdView.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.DetailTip.Options.UseFont = true;
			this.grdView.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.Empty.Options.UseFont = true;
			this.grdView.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.EvenRow.Options.UseFont = true;
			this.grdView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.FilterCloseButton.Options.UseFont = true;
			this.grdView.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.FilterPanel.Options.UseFont = true;
			this.grdView.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.FixedLine.Options.UseFont = true;
			this.grdView.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.FocusedCell.Options.UseFont = true;
			this.grdView.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.FocusedRow.Options.UseFont = true;
			this.grdView.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.FooterPanel.Options.UseFont = true;
			this.grdView.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.GroupButton.Options.UseFont = true;
			this.grdView.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.GroupFooter.Options.UseFont = true;
			this.grdView.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.GroupPanel.Options.UseFont = true;
			this.grdView.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.GroupRow.Options.UseFont = true;
			this.grdView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.HeaderPanel.Options.UseFont = true;
			this.grdView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.HideSelectionRow.Options.UseFont = true;
			this.grdView.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.HorzLine.Options.UseFont = true;
			this.grdView.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.OddRow.Options.UseFont = true;
			this.grdView.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.Preview.Options.UseFont = true;
			this.grdView.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.Row.Options.UseFont = true;
			this.grdView.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.RowSeparator.Options.UseFont = true;
			this.grdView.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.SelectedRow.Options.UseFont = true;
			this.grdView.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.TopNewRow.Options.UseFont = true;
			this.grdView.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.VertLine.Options.UseFont = true;
			this.grdView.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.ViewCaption.Options.UseFont = true;
			this.grdView.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.AppearancePrint.EvenRow.Options.UseFont = true;
			this.grdView.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.AppearancePrint.FilterPanel.Options.UseFont = true;
			this.grdView.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.AppearancePrint.FooterPanel.Options.UseFont = true;
			this.grdView.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.AppearancePrint.GroupFooter.Options.UseFont = true;
			this.grdView.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.AppearancePrint.GroupRow.Options.UseFont = true;
			this.grdView.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.AppearancePrint.HeaderPanel.Options.UseFont = true;
			this.grdView.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.AppearancePrint.Lines.Options.UseFont = true;
			this.grdView.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.AppearancePrint.OddRow.Options.UseFont = true;
			this.grdView.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.AppearancePrint.Preview.Options.UseFont = true;
			this.grdView.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.AppearancePrint.Row.Options.UseFont = true;
			this.grdView.GridControl = this.gridControl;
			this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.grdView.Name = "grdView";
			this.grdView.OptionsView.ShowFooter = true;
			this.grdView.OptionsView.ShowGroupPanel = false;
			// 
			// ucGridNavBar1
			// 
			this.ucGridNavBar1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.ucGridNavBar1.Appearance.Options.UseFont = true;
			this.ucGridNavBar1.Dock = System.Windows.Forms.DockStyle.Left;
			this.ucGridNavBar1.Location = new System.Drawing.Point(0, 0);
			this.ucGridNavBar1.Name = "ucGridNavBar1";
			this.ucGridNavBar1.Size = new System.Drawing.Size(250, 639);
			this.ucGridNavBar1.TabIndex = 68;
			// 
			// frmProductStandardInfo
			// 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1152, 639);
			this.Controls.Add(this.splBody);
			this.Controls.Add(this.ucGridNavBar1);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "frmProductStandardInfo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			((System.ComponentModel.ISupportInitialize)(this.splBody)).EndInit();
			this.splBody.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.plBody)).EndInit();
			this.plBody.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gbox_MustEntry)).EndInit();
			this.gbox_MustEntry.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductStandardCD.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductStandardNM.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
