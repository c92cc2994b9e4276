/*
 * Maintains product unit records, each a code and a name, in a DevExpress grid with two entry
 * boxes above it. Rows come from the Net_GetProductUnit_Info procedure, and writes go through
 * Net_SetProductUnit_Info with mode "1", "2" or "3". The inputState field decides what the nav-bar
 * and keyboard commands do: focusing a row loads it and moves to 수정, and the first insert press
 * clears the boxes and moves to 입력. When opened with a filter value, the form acts as a picker:
 * Enter or double-click raises SelectProductUnit with the focused row and closes. Each time the
 * form is reactivated, it reloads only if the count of matching log_data_input rows has grown
 * since it was last deactivated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using Utils;
using static AccountManager.AM_Enums;
using ValvaVio;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraBars;
using DevExpress.Data;
using System.Drawing;
using DevExpress.XtraGrid.Columns;

namespace AccountManager
{
    public class frmProductUnitInfo : DevExpress.XtraEditors.XtraForm
    {
        #region Global Member variable

        /// <summary>
        /// Set only by the constructor that takes storeKindCD. It switches the grid to best-fit
        /// column widths, makes Enter select and close, lets Escape close, and focuses the grid
        /// when the form is shown.
        /// </summary>
        private Boolean isWindowsMode = false;

        /// <summary>
        /// Log row count captured on Deactivate. Activated compares a fresh count against it to
        /// decide whether to reload.
        /// </summary>
        private int iInputDataMax = 0;

        //최근 화면 상태 (입력/수정) 변수
        private 입력상태 inputState = 입력상태.NONE;
        #endregion

        #region Constructor

        public frmProductUnitInfo()
        {
            InitializeComponent();
            // Grid data is not loaded here; the first load happens in the Shown handler.
            init();
        }

        public frmProductUnitInfo(string storeKindCD)
        {
            InitializeComponent();
            init(storeKindCD);
        }
        #endregion

        #region init
        private void init()
        {
            Common.SetFont(this);
            registEvent();

            initControl();

            // The default mode hides navBarGroup1 and shows navBarGroup2, while the picker
            // constructor hides groups 1 and 3.
            ucGridNavBar1.init(AccessMenuCode.PRODUCT_UNIT_INFO);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.showGroup("navBarGroup2");
        }

        private void init(string storeKindCD)
        {
            Common.SetFont(this);
            registEvent();

            initControl();

            ucGridNavBar1.init(AccessMenuCode.PRODUCT_UNIT_INFO);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup3", false);

            // Runs after initControl has made the find panel visible. setGridData reapplies
            // FindFilterText after every reload, so this initial filter survives the load done on
            // Shown.
            grdView.ApplyFindFilter(storeKindCD);

            isWindowsMode = true;
            this.Size = new System.Drawing.Size(1024, 500);
        }

        /// <summary>
        /// Resets to the NONE state and empties both boxes. It is called at start-up, when an
        /// insert begins, and by selectRow when the requested row is out of range.
        /// </summary>
        private void initControl()
        {
            inputState = 입력상태.NONE;

            grdView.OptionsMenu.EnableColumnMenu = false;
            // The guard keeps the find panel from being shown again on later resets. Hiding its
            // close button keeps it open for good.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }

            grdView.OptionsView.ShowAutoFilterRow = true;

            textEdit_ProductUnitCD.Text = string.Empty;
            textEdit_ProductUnitNM.Text = string.Empty;
        }
        #endregion

        #region ucGridNavBar1 Event
        /// <summary>
        /// Works as a two-step toggle: the first call clears the boxes and enters 입력, and a second
        /// call while still in 입력 saves. The code box is read-only in the designer, so in an insert
        /// only the name is typed and the code stays as cleared.
        /// </summary>
        public void ucGridNavBar1_NavBarInsert()
        {
            if (inputState != 입력상태.입력)
            {
                initControl();
                inputState = 입력상태.입력;
            }
            else
            {
                saveData();
            }
        }

        /// <summary>
        /// There is no separate step to start editing: selectRow already puts the form in 수정
        /// whenever a valid row is shown, so this only saves.
        /// </summary>
        public void ucGridNavBar1_NavBarModify()
        {
            if (inputState == 입력상태.수정)
            {
                saveData();
            }
        }

        public void ucGridNavBar1_NavBarDelete()
        {
            // Negative handles are not data rows, so nothing is deleted unless a real row has
            // focus.
            if (grdView.FocusedRowHandle < 0)
                return;

            Common.ShowWaitForm(this);

            try
            {

                //삭제 메시지.
                if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("QUT_DELETE1"),
                    "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                {
                    //데이터 삭제.
                    ProductUnit_Info info = new ProductUnit_Info();
                    // Only the code is filled in; the name stays unset and is passed as such to
                    // the delete procedure.
                    info.ProductUnitCD = grdView.GetFocusedRowCellValue("UNIT_CD").ToString();

                    // deleteData returns false only for an empty code or a unit still referenced
                    // by a product. If the delete call itself throws, deleteData shows the error
                    // and still returns true, so the grid reloads anyway.
                    if (deleteData(info))
                    {
                        //재검색.
                        getData(gridControl);
                    }
                }

            }
            catch (System.Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Prints the grid through ReportManager. When the requested culture differs from the
        /// configured one, the culture is switched while the report data is rebuilt and restored
        /// afterwards.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            DataTable dt = getDataTable();

            // A null table means no data source has been bound yet, and that case returns without
            // a message.
            if (dt == null)
                return;

            if (dt.Rows.Count == 0)
            {
                //출력할 데이터가 없습니다.
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"),
                    "info", MessageBoxExButton.OK);
            }
            else
            {
                bool bSameCulture = Config.Instance.configData.languages == cultureName;
                string currentCulture = Config.Instance.configData.languages;

                try
                {
                    // With the same culture, the preview reuses the on-screen grid. Otherwise the
                    // data is reloaded into the preview's own grid, and getData also sets that
                    // grid's column captions while the other culture is active.
                    if (bSameCulture)
                    {
                        ReportManager.Instance.Preview.gridControl = gridControl;
                    }
                    else
                    {
                        Common.SetCountry(cultureName);
                        getData(ReportManager.Instance.Preview.gridControl);
                    }

                    ReportManager.Instance.SetReportDataManagement(ReportCode.ManagementOfUnitCodeExcel_frmManagementOfUnitCodeExcel, DateTime.Now.ToShortDateString());
                }
                catch (System.Exception ex)
                {
                    Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                }
                finally
                {
                    // Restores the culture only when it was changed, and does so even if the
                    // report call threw.
                    if (!bSameCulture)
                        Common.SetCountry(currentCulture);
                }
            }
        }
        #endregion

        #region Event Regist
        /// <summary>
        /// Called once from each constructor. The nav-bar handlers wired here are public, and the
        /// KeyDown shortcuts call them too.
        /// </summary>
        private void registEvent()
        {
            this.Shown += new EventHandler(frmProductUnitInfo_Shown);
            this.Activated += new EventHandler(frmProductUnitInfo_Activated);
            this.Deactivate += new EventHandler(frmProductUnitInfo_Deactivate);
            this.LocationChanged += new EventHandler(frmProductUnitInfo_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmProductUnitInfo_FormClosed);
            this.KeyDown += new KeyEventHandler(frmProductUnitInfo_KeyDown);

            grdView.CustomColumnSort += new CustomColumnSortEventHandler(grdView_CustomColumnSort);
            grdView.CustomDrawGroupRow += new RowObjectCustomDrawEventHandler(grdView_CustomDrawGroupRow);
            grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            grdView.FocusedRowChanged += new FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
            grdView.RowClick += new RowClickEventHandler(grdView_RowClick);
            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);

            grdView.Layout += new EventHandler(grdView_Layout);

            ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
            ucGridNavBar1.NavBarModify += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarModify);
            ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }
        #endregion

        #region Language
        private void setLanguageforControls()
        {
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_41");

            ucGridNavBar1.changeLanguage(grdView);

            //필수입력
            gbox_MustEntry.Text = LanguageManager.Instance.getLanguage("MustEntry");
            label1.Text = LanguageManager.Instance.getLanguage("lblUNITCD");
            label2.Text = LanguageManager.Instance.getLanguage("lblUNIT");
        }

        /// <summary>
        /// The local grdView shadows the field, so captions go onto whichever grid is passed in,
        /// such as the report preview grid.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (grid == null || null == grid.DefaultView)
                return;

            GridView grdView = (GridView)grid.DefaultView;

            foreach (GridColumn col in grdView.Columns)
            {
                // IndexOf == 0 means the field name starts with the text, so "UNIT_CD" matches.
                // Any other column uses its field name as the language key.
                if (col.FieldName.IndexOf("UNIT_CD") == 0) col.Caption = LanguageManager.Instance.getLanguage("lblUNITCD");
                else if (col.FieldName.IndexOf("UNIT_NM") == 0) col.Caption = LanguageManager.Instance.getLanguage("lblUNIT");
                
                else col.Caption = LanguageManager.Instance.getLanguage(col.FieldName);

                if (col.Visible)
                {
                    // Column width is measured with this form's gridControl font, even when
                    // another grid is being captioned.
                    Common.SetWithForGird(gridControl.Font, col);
                }
            }
        }
        /// <summary>
        /// Does nothing while the form is hidden. The reload refreshes the grid captions, and
        /// setLanguageforControls then relabels the form and entry boxes.
        /// </summary>
        public void changeLanguage()
        {
            if (Visible)
            {
                getData(gridControl);
                setLanguageforControls();
            }
        }
        #endregion

        #region 데이터 테이블 체크
        /// <summary>
        /// Returns null before the first load. After a load, the source is the DataView that
        /// setGridData bound, and its Table is returned.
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
        #endregion CommonTable

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, this.LookAndFeel);
        }

        #region 폼 Event
        /// <summary>
        /// The first data load and captioning happen here, once the form is on screen.
        /// </summary>
        private void frmProductUnitInfo_Shown(object sender, EventArgs e)
        {
            //데이터 가져오기.
            getData(gridControl);

            //언어 적용.
            setLanguageforControls();

            if(isWindowsMode)
                gridControl.Focus();
        }

        /// <summary>
        /// IsInitializing stops this from running while the form is still being set up.
        /// </summary>
        private void frmProductUnitInfo_Activated(object sender, EventArgs e)
        {
            if (!this.IsInitializing)
            {
                // Example: the form was deactivated with a count of 12, and another screen then
                // saved a unit, so the count is now 13; 13 > 12 triggers a reload. Because
                // iInputDataMax starts at 0, any existing log rows make the first activation
                // reload.
                int iInputDataTmp = getLogDataInputMax();

                if (iInputDataTmp > iInputDataMax)
                {
                    getData(gridControl);
                }

                ucGridNavBar1.getVisibleInfo();
            }
        }

        /// <summary>
        /// Snapshot taken when focus leaves, used as the baseline for the next Activated.
        /// </summary>
        private void frmProductUnitInfo_Deactivate(object sender, EventArgs e)
        {
            iInputDataMax = getLogDataInputMax();
        }

        private void frmProductUnitInfo_LocationChanged(object sender, EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        public void frmProductUnitInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// KeyPreview is true in the designer, so these keys reach the form before the focused
        /// control. KeyData includes modifiers, so each Control case matches only that exact
        /// combination.
        /// </summary>
        private void frmProductUnitInfo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter:
                    #region
                    {
                        // Enter acts only while the grid has focus. In picker mode it raises the
                        // selection and closes; otherwise it loads the focused row into the boxes.
                        if (gridControl.Focused)
                        {
                            if (isWindowsMode)
                                selectData();
                            else
                                selectRow(grdView.FocusedRowHandle);
                        }
                    }
                    
                    #endregion
                    break;
                case Keys.Escape:
                    #region
                    if (isWindowsMode)
                    {
                        this.Close();
                    }
                    #endregion
                    break;

                // Down, Ctrl+P and Ctrl+H are matched but do nothing. Handled is not set, so the
                // key still reaches the control.
                case Keys.Down:
                    break;
                
                case Keys.Insert:
                    ucGridNavBar1_NavBarInsert();
                    break;
                
                case Keys.Delete:
                    // Delete is taken only while the grid has focus, so the key still works
                    // normally in a text box. Ctrl+D below deletes without that check.
                    if (gridControl.Focused)
                        ucGridNavBar1_NavBarDelete();
                    break;

                case Keys.Control | Keys.Q:
                    this.Close();
                    break;
                case Keys.Control | Keys.F:
                    grdView.ShowFindPanel();
                    break;
                case Keys.Control | Keys.P:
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

                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;
                case Keys.Control | Keys.H:
                    break;
            }
        }
        #endregion 폼 Event

        #region gridView Custom
        /// <summary>
        /// Sorts the Custom-sort column, UNIT_CD. Numeric values compare as numbers, and any
        /// numeric value sorts before any non-numeric one.
        /// </summary>
        public void grdView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {

            int result = -1;

            // <NOTE> 숫자에 대한 체크를 추가, 숫자면 숫자처리 그렇지 않으면 문자 기준으로 처리
            if (Common.IsNumberic(e.Value1) && Common.IsNumberic(e.Value2))
            {
                double value1 = e.Value1.ToString().ToDouble();
                double value2 = e.Value2.ToString().ToDouble();

                if (value1 == value2) result = 0;
                result = System.Collections.Comparer.Default.Compare(value1, value2);
            }
            else
            {
                // Example: Value1 "5" against Value2 "A" gives -1, and Value1 "A" against Value2
                // "5" gives 1, so numbers always come first.
                if (Common.IsNumberic(e.Value1))
                {
                    result = -1;
                }
                else if (Common.IsNumberic(e.Value2))
                {
                    result = 1;
                }
                else
                {
                    string value1 = e.Value1.ToString();
                    string value2 = e.Value2.ToString();
                    if (value1 == value2) result = 0;
                    result = System.Collections.Comparer.Default.Compare(value1, value2);
                }
            }

            e.Result = result;
            // Handled must be true for the grid to use Result instead of its own comparison.
            e.Handled = true;
        }

        public void grdView_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
        }

        public void grdView_DoubleClick(object sender, EventArgs e)
        {
            selectData();
        }

        /// <summary>
        /// Does nothing without a SelectProductUnit subscriber, so a double-click in the normal
        /// screen has no effect.
        /// </summary>
        private void selectData()
        {
            //윈도우에서 리스트 선택.
            if (SelectProductUnit != null)
            {
                if (grdView.FocusedRowHandle < 0)
                    return;

                ProductUnit_Info info = new ProductUnit_Info();
                info.ProductUnitCD = grdView.GetFocusedRowCellValue("UNIT_CD").ToString();
                info.productUnitNM = grdView.GetFocusedRowCellValue("UNIT_NM").ToString();

                SelectProductUnit(info);

                // The form closes right after the event handlers return.
                this.Close();
            }
        }

        public void grdView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            selectRow(e.FocusedRowHandle);
        }

        /// <summary>
        /// When the grid has a single row that already has focus, clicking it does not fire
        /// FocusedRowChanged, so this path loads it. It is limited to NONE so an insert in progress
        /// is not overwritten.
        /// </summary>
        public void grdView_RowClick(object sender, RowClickEventArgs e)
        {
            if (grdView.RowCount == 1 && 입력상태.NONE == inputState)
            {
                selectRow(e.RowHandle);
            }
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Loads the first visible row after filtering. If the filter leaves no rows, selectRow
            // clears the boxes and returns to NONE.
            selectRow(0);
        }

        /// <summary>
        /// Saves every column's width, indexed by its position in Columns, under this menu code and
        /// view name. setGridControlAttribute reads these widths back by AbsoluteIndex on every
        /// load.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            int[] arridx = new int[grdView.Columns.Count];
            for (int index = 0; index < grdView.Columns.Count; index++)
            {
                GridColumn column = grdView.Columns[index];
                arridx[index] = column.Width;
            }

            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.PRODUCT_UNIT_INFO, grdView.Name, arridx);
        }

        /// <summary>
        /// Relies on the find panel's internal layout: the first child of the FindControl is a
        /// LayoutControl, and its third item holds the MRUEdit.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            //Find 판넬이 보이면
            if (grdView.IsFindPanelVisible)
            {
                //View의 Control 컬렉션에서 FindControl을 찾음
                DevExpress.XtraGrid.Controls.FindControl fc = gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();

                //FindControl의 LayoutControl 가져옴
                DevExpress.XtraLayout.LayoutControl LC = fc.Controls[0] as DevExpress.XtraLayout.LayoutControl;

                //3번째 LayoutControlItem의 MruEdit 가져옴
                DevExpress.XtraEditors.MRUEdit mru = ((DevExpress.XtraLayout.LayoutControlItem)LC.Items[2]).Control as DevExpress.XtraEditors.MRUEdit;

                //MruEdit에 PreviewKeyDown이벤트 추가
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                // The handler is removed before it is added, so repeated Layout events leave
                // exactly one subscription.
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        /// <summary>
        /// A Tab in the find box is turned into a Down key on the same editor. BeginInvoke posts it
        /// to run after the current key message has finished processing.
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                #region
                //탭이 눌리면 EditBox로 포커스 가게 처리
                KeyEventArgs args = new KeyEventArgs(Keys.Down);

                args.Handled = true; //KeyEvent 가 발생했다는 보고(?)

                (sender as MRUEdit).BeginInvoke(new MethodInvoker(() =>
                       {
                           (sender as DevExpress.XtraEditors.MRUEdit).SendKey(args);
                       }
                ));
                #endregion
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Loads the full list: mode "1" with an empty filter argument, where getDataSimple passes
        /// a code filter instead.
        /// </summary>
        private void getData(GridControl grid)
        {
            Common.ShowWaitForm(this);

            try
            {

                DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetProductUnit_Info, Net_DB.Net_DB_Company
                    , new object[] { "1", string.Empty });
                // If nothing comes back, the grid keeps its old data.
                if (ds != null && ds.Tables.Count > 0)
                {
                    DataView dvSource = ds.Tables[0].DefaultView;

                    //그리드 데이터 입력.
                    setGridData(grid, dvSource);
                }
            }
            catch (System.Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Captions are reapplied in finally, so they are set even after a failed query.
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Rebinds the grid while keeping the user's focused row and column filters. Both are
        /// captured before the new data is bound and restored afterwards.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv)
                return;

            if (grid == null || null == grid.DefaultView)
                return;

            GridView grdView = (GridView)grid.DefaultView;

            //위치 기억
            int index = grdView.FocusedRowHandle;

            //필터 기억
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] infoFilters = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[grdView.ActiveFilter.Count];
            for (int i = 0; i < grdView.ActiveFilter.Count; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo info = grdView.ActiveFilter[i];
                infoFilters[i] = info;
            }

            //데이터 가공.
            if (bDataProcess) setDataProcess(dv);

            // Clears any RowFilter on the view, so every row is bound and filtering is left to the
            // grid's own find and auto-filter rows.
            dv.RowFilter = string.Empty;
            grid.DataSource = dv;
            // PopulateColumns rebuilds the columns from the view, which is why column attributes,
            // widths and captions are applied again after it.
            grdView.PopulateColumns();

            grdView.ApplyFindFilter(grdView.FindFilterText);

            // The picker uses fixed, best-fit widths, while the normal screen stretches columns to
            // fill the grid.
            grdView.OptionsView.ColumnAutoWidth = !isWindowsMode;
            if (isWindowsMode) grdView.BestFitColumns();

            //속성변경
            setGridControlAttribute(grid);

            //그룹 및 합계 표시
            setGridColumnSummaryItem(grid);

            //위치 기억
            if (index >= 0 && grdView.RowCount > index)
            {
                // Setting a new handle fires FocusedRowChanged, which calls selectRow. If the
                // handle is unchanged, no event fires, so selectRow is called directly to refresh
                // the boxes.
                if (grdView.FocusedRowHandle != index)
                    grdView.FocusedRowHandle = index;
                else
                    selectRow(grdView.FocusedRowHandle);
            }

            //필터 기억
            for (int i = 0; i < infoFilters.Length; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo info = infoFilters[i];

                // Each saved filter is restored by writing its value into the auto-filter row cell
                // for that column.
                grdView.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle
                    , info.Column, info.Filter.Value);
            }
        }

        /// <summary>
        /// Looks up one unit by code without any form instance. It returns an empty
        /// ProductUnit_Info, never null, when no row matches.
        /// </summary>
        public static ProductUnit_Info getDataSimple(string cd)
        {
            ProductUnit_Info info = new ProductUnit_Info();

            // Example: cd "A'B" becomes the filter UNIT_CD = 'A''B'.
            string storeKindCD = "UNIT_CD = '" + escapeQuote(cd) + "'";


            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetProductUnit_Info, Net_DB.Net_DB_Company
                    , new object[] { "1", storeKindCD });
            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    info.ProductUnitCD = ds.Tables[0].Rows[0]["UNIT_CD"].ToString();
                    info.productUnitNM = ds.Tables[0].Rows[0]["UNIT_NM"].ToString();
                }

            }

            return info;
        }

        /// <summary>
        /// 문자열 값의 작은따옴표 처리.
        /// </summary>
        private static string escapeQuote(object value)
        {
            // Doubles each single quote, so "it's" becomes "it''s". Convert.ToString turns a null
            // object into an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 데이터 가공.
        /// </summary>
        /// <param name="dv"></param>
        private void setDataProcess(DataView dv)
        {
        }

        /// <summary>
        /// Grid 상세 속성 설정.
        /// </summary>
        /// <param name="grid"></param>
        private void setGridControlAttribute(GridControl grid)
        {
            if (grid == null || null == grid.DefaultView)
                return;

            //컬럼의 포맷(가공)정보 매치.
            GridView grdView = (GridView)grid.DefaultView;

            // ISDEL and USERID come back from the procedure but are hidden. UNIT_CD gets Custom
            // sort mode so grdView_CustomColumnSort orders it.
            grdView.Columns["ISDEL"].Visible = false;
            grdView.Columns["USERID"].Visible = false;
            grdView.Columns["UNIT_CD"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            grdView.Columns["UNIT_CD"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            //그리드 컬럼 넓이 설정.

            int[] _iarrGridWidth = Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.PRODUCT_UNIT_INFO, grdView.Name);

            foreach (GridColumn col in grdView.Columns)
            {
                // A saved width is used only when the stored array is long enough. Example: with 4
                // saved widths, a column at AbsoluteIndex 5 keeps its default width.
                if (_iarrGridWidth != null && _iarrGridWidth.Length > col.AbsoluteIndex && col.AbsoluteIndex >= 0)
                {
                    col.Width = _iarrGridWidth[col.AbsoluteIndex];
                }

                // Every column is read-only, so all edits go through the two text boxes.
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.ReadOnly = true;
            }
        }

        /// <summary>
        /// Grid 그룹 및 합계 설정.
        /// </summary>
        /// <param name="grid"></param>
        private void setGridColumnSummaryItem(GridControl grid)
        {
        }

        /// <summary>
        /// Takes a row handle. An in-range handle fills both boxes and switches to 수정, while
        /// anything else, including -1, clears the form back to NONE.
        /// </summary>
        private void selectRow(int index)
        {
            if (index >= 0 && index < grdView.RowCount)
            {
                textEdit_ProductUnitCD.Text = grdView.GetRowCellValue(index, "UNIT_CD").ToString();
                textEdit_ProductUnitNM.Text = grdView.GetRowCellValue(index, "UNIT_NM").ToString();
                inputState = 입력상태.수정;
            }
            else
            {
                initControl();
            }
        }

        //recordset delete.
        private bool deleteData(ProductUnit_Info info)
        {
            #region 중복체크.
            // An empty code is refused with no message and no reload.
            if (string.Empty == info.ProductUnitCD)
            {
                return false;
            }
            #region 사용중인 제품검색
            // Loads every product with the configured language and decision values and scans
            // STOCK_UNIT. Any product using this unit code blocks the delete with a message.
            DataSet dstmp = Utils.BaseSingleton<Net_Procedur>.Instance.execute("CALL getProduct_Info('1', '" + escapeQuote(Config.Instance.configData.languages)
                    + "', '" + escapeQuote(GlobalData.Instance.data.decision) + "', '');", Net_DB.Net_DB_Company);
            if (dstmp != null && dstmp.Tables.Count > 0)
            {
                foreach (DataRow row in dstmp.Tables[0].Rows)
                {
                    if (info.ProductUnitCD == row["STOCK_UNIT"].ToString())
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_Exist_ProductUnitCD"), MessageBoxExButton.OK);
                        return false;
                    }
                }
            }
            #endregion
            #endregion
            Common.ShowWaitForm(this);

            try
            {
                // executeProcess only builds the command text, in delete mode "3", and the text is
                // executed only when it is non-empty.
                string commandText = Utils.BaseSingleton<Net_Procedur>.Instance.executeProcess(Net_Define.Net_SetProductUnit_Info, Net_DB.Net_DB_Company
                    , new object[] { "3"    //(1: 신규, 2: 수정, 3: 삭제...)
                                     , Config.Instance.configData.userID
                                     , Common.VarUSERSN.ToInt32()
                                     , info.ProductUnitCD
                                     , info.productUnitNM, string.Empty });

                if (string.Empty != commandText)
                {
                    Utils.BaseSingleton<Net_Procedur>.Instance.execute(commandText, Net_DB.Net_DB_Company);
                }
            }
            catch (System.Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }

            // Also reached after a caught exception, so true here does not prove the row was
            // deleted.
            return true;
        }

        //recordset save.
        private void saveData()
        {
            // Needs a loaded table; before the first load nothing is saved.
            DataTable dt = getDataTable();
            if (null == dt)
                return;

            bool bResult = false;
            ProductUnit_Info info = new ProductUnit_Info();
            info.ProductUnitCD = textEdit_ProductUnitCD.Text;
            info.productUnitNM = textEdit_ProductUnitNM.Text;

            int index = -1;

            if (입력상태.입력 == inputState)
            {
                // The target handle for a new row is the row count before saving, for example 7
                // rows gives handle 7.
                index = dt.Rows.Count;

                bResult = insertData(info);
            }
            else if (입력상태.수정 == inputState)
            {
                if (grdView.FocusedRowHandle < 0)
                    return;

                index = grdView.FocusedRowHandle;
                // In 수정, the code comes from the focused grid row, not the read-only box, and the
                // name comes from the text box.
                info.ProductUnitCD = grdView.GetFocusedRowCellValue("UNIT_CD").ToString();

                bResult = updateData(info);
            }

            // After a successful save the grid reloads, and focus moves to the target handle. If
            // focus is already there, selectRow is called because no focus event will fire.
            if (bResult)
            {
                getData(gridControl);
                if (grdView.FocusedRowHandle == index) selectRow(index);
                else grdView.FocusedRowHandle = index;
            }
        }
        
        //recordset insert.
        private bool insertData(ProductUnit_Info info)
        {
            // Refuses to run outside 입력, so a stale call cannot insert.
            if (입력상태.입력 != inputState)
                return false;

            Common.ShowWaitForm(this);

            try
            {
                if (checkData(info))
                {
                    string commandText = Utils.BaseSingleton<Net_Procedur>.Instance.executeProcess(Net_Define.Net_SetProductUnit_Info, Net_DB.Net_DB_Company
                        , new object[] { "1"    //(1: 신규, 2: 수정, 3: 삭제...)
                                     , Config.Instance.configData.userID
                                     , Common.VarUSERSN.ToInt32()
                                     , info.ProductUnitCD
                                     , info.productUnitNM, string.Empty });

                    // An empty command text skips execution but still returns true.
                    if (string.Empty != commandText)
                    {
                        Utils.BaseSingleton<Net_Procedur>.Instance.execute(commandText, Net_DB.Net_DB_Company);
                    }

                    return true;
                }
            }
            catch (System.Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }

            return false;
        }

        //recordset update.
        private bool updateData(ProductUnit_Info info)
        {
            // Runs only in 수정, the state set when a row was loaded into the boxes.
            if (입력상태.수정 != inputState)
                return false;

            Common.ShowWaitForm(this);

            try
            {
                if (checkData(info))
                {
                    string commandText = Utils.BaseSingleton<Net_Procedur>.Instance.executeProcess(Net_Define.Net_SetProductUnit_Info, Net_DB.Net_DB_Company
                        , new object[] { "2"    //(1: 신규, 2: 수정, 3: 삭제...)
                                     , Config.Instance.configData.userID
                                     , Common.VarUSERSN.ToInt32()
                                     , info.ProductUnitCD
                                     , info.productUnitNM, string.Empty});

                    if (string.Empty != commandText)
                    {
                        Utils.BaseSingleton<Net_Procedur>.Instance.execute(commandText, Net_DB.Net_DB_Company);
                    }

                    return true;
                }
            }
            catch (System.Exception ex)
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
        /// 저장 유효성 체크(중복, 필수).
        /// </summary>
        /// <returns></returns>
        private bool checkData(ProductUnit_Info info)
        {
            DataTable dt = getDataTable();
            if (null == dt)
                return false;

            //중복체크.
            int index = 0;
            string filter = "UNIT_NM='" + escapeQuote(info.productUnitNM) + "'";
            if (입력상태.수정 == inputState)
            {
                // In 수정, the row being edited is excluded. Example: with rows (01, BOX) and (02,
                // EA), renaming 02 to "BOX" matches row 01 and is rejected, while saving 01
                // unchanged passes.
                filter += " AND UNIT_CD<>'" + escapeQuote(info.ProductUnitCD) + "'";
            }

            DataRow[] dr = dt.Select(filter);
            if (dr != null && dr.Length > index)
            {
                textEdit_ProductUnitNM.Focus();

                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgEqualCode")
                                                    , "info", MessageBoxExButton.OK);
                return false;
            }

            
            //필수 체크.
            if (string.Empty == info.productUnitNM)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Counts log_data_input rows whose BODY contains setProductUnit_Info. It returns 0 when
        /// the query gives no table or no row.
        /// </summary>
        private int getLogDataInputMax()
        {
            int iResult = 0;

            string sCommandText = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setProductUnit_Info%'";

            //데이터 받아옴.
            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sCommandText, Net_DB.Net_DB_Company);
            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    iResult = ds.Tables[0].Rows[0]["Count"].ToString().ToInt32();
                }
            }

            return iResult;
        }
        #endregion METHOD

        #region Delegate method
        /// <summary>
        /// Raised by selectData with the focused row's code and name just before the form closes.
        /// </summary>
        public delegate void ProductUnitInfoEventHandler(ProductUnit_Info info);   // delegate 정의(예약어)

        public event ProductUnitInfoEventHandler SelectProductUnit;     //event 등록(예약어)
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SplitContainerControl splBody;
        private DevExpress.XtraEditors.PanelControl plBody;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl gbox_MustEntry;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductUnitCD;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductUnitNM;
        private System.Windows.Forms.Label label1;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private ucGridNavBar ucGridNavBar1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The nav bar is docked left, and a split container holds the 88-pixel entry panel above
        /// the grid. The code box is read-only with a digits-only mask and a two-character limit,
        /// and the name box is limited to 10 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductUnitInfo));
            this.splBody = new DevExpress.XtraEditors.SplitContainerControl();
            this.plBody = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gbox_MustEntry = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_ProductUnitCD = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.textEdit_ProductUnitNM = new DevExpress.XtraEditors.TextEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductUnitCD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductUnitNM.Properties)).BeginInit();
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
            this.gbox_MustEntry.Controls.Add(this.textEdit_ProductUnitCD);
            this.gbox_MustEntry.Controls.Add(this.label2);
            this.gbox_MustEntry.Controls.Add(this.textEdit_ProductUnitNM);
            this.gbox_MustEntry.Controls.Add(this.label1);
            this.gbox_MustEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbox_MustEntry.Location = new System.Drawing.Point(2, 2);
            this.gbox_MustEntry.Name = "gbox_MustEntry";
            this.gbox_MustEntry.Size = new System.Drawing.Size(389, 80);
            this.gbox_MustEntry.TabIndex = 1;
            this.gbox_MustEntry.Text = "필수입력";
            // 
            // textEdit_ProductUnitCD
            // 
            this.textEdit_ProductUnitCD.Location = new System.Drawing.Point(154, 25);
            this.textEdit_ProductUnitCD.Name = "textEdit_ProductUnitCD";
            this.textEdit_ProductUnitCD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEdit_ProductUnitCD.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductUnitCD.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEdit_ProductUnitCD.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit_ProductUnitCD.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEdit_ProductUnitCD.Properties.AppearanceFocused.Options.UseFont = true;
            this.textEdit_ProductUnitCD.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEdit_ProductUnitCD.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEdit_ProductUnitCD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_ProductUnitCD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_ProductUnitCD.Properties.Mask.BeepOnError = true;
            this.textEdit_ProductUnitCD.Properties.Mask.EditMask = "\\d{1,}";
            this.textEdit_ProductUnitCD.Properties.Mask.IgnoreMaskBlank = false;
            this.textEdit_ProductUnitCD.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_ProductUnitCD.Properties.Mask.SaveLiteral = false;
            this.textEdit_ProductUnitCD.Properties.Mask.ShowPlaceHolders = false;
            this.textEdit_ProductUnitCD.Properties.MaxLength = 2;
            this.textEdit_ProductUnitCD.Properties.ReadOnly = true;
            this.textEdit_ProductUnitCD.Size = new System.Drawing.Size(229, 20);
            this.textEdit_ProductUnitCD.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(10, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 15);
            this.label2.TabIndex = 55;
            this.label2.Text = "물품단위명";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEdit_ProductUnitNM
            // 
            this.textEdit_ProductUnitNM.Location = new System.Drawing.Point(154, 46);
            this.textEdit_ProductUnitNM.Name = "textEdit_ProductUnitNM";
            this.textEdit_ProductUnitNM.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEdit_ProductUnitNM.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductUnitNM.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEdit_ProductUnitNM.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit_ProductUnitNM.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEdit_ProductUnitNM.Properties.AppearanceFocused.Options.UseFont = true;
            this.textEdit_ProductUnitNM.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEdit_ProductUnitNM.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEdit_ProductUnitNM.Properties.MaxLength = 10;
            this.textEdit_ProductUnitNM.Size = new System.Drawing.Size(229, 20);
            this.textEdit_ProductUnitNM.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(10, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 15);
            this.label1.TabIndex = 47;
            this.label1.Text = "물품단위코드";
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
            // frmProductUnitInfo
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
            this.Name = "frmProductUnitInfo";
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
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductUnitCD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductUnitNM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
