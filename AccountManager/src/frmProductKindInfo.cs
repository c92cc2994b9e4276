/*
 * Shows product kinds in a DevExpress grid and edits them through three text boxes above it, or,
 * when built with a code, acts as a picker that hands the chosen row to a SelectProductKind
 * handler and closes. getData fetches every kind through Net_Procedur and setGridData rebinds the
 * grid, keeping focus and auto-filter values. Focus changes run selectRow, which fills the boxes
 * and sets inputState to 수정. The nav bar and shortcut keys drive insert, modify and delete by way
 * of saveData and deleteData, and each save or delete ends in a fresh getData. On Deactivate the
 * form stores a count of log rows, and on Activated it reloads when that count has grown.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static AccountManager.AM_Enums;
using AM_Net_Manager;
using AccountManager;
using ValvaVio;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using List=System.Collections.Generic.List<string>;
using System.Collections;
using Utils;

#endregion

namespace AccountManager
{
    public partial class frmProductKindInfo : XtraForm
    {
        #region Local Variable

        /// <summary>
        /// Set to true only by init(string). Enter then returns the focused row, Escape closes the
        /// form, Shown focuses the grid, and setGridData best-fits columns instead of auto-sizing
        /// them.
        /// </summary>
        private bool isWindowsMode = false;

        /// <summary>
        /// Handlers receive the code, name and remark of the focused row.
        /// </summary>
        public delegate void ProductKindInfoEventHandler(ProductKind_Info info);

        /// <summary>
        /// selectData does nothing while this has no handler. With a handler, the form raises it
        /// and then closes.
        /// </summary>
        public event ProductKindInfoEventHandler SelectProductKind;

        /// <summary>
        /// Log count stored on Deactivate. It starts at 0, so the first activation reloads if any
        /// matching log row exists.
        /// </summary>
        private int iInputDataMax = 0;

        /// <summary>
        /// NONE means no row is loaded, 입력 means a new entry is being typed, and 수정 means the boxes
        /// hold the focused row. The nav bar handlers and saveData branch on this value.
        /// </summary>
        private AM_Enums.입력상태 inputState = AM_Enums.입력상태.NONE;

        #endregion

        #region Constructor

        /// <summary>
        /// Opens the full management screen, with insert, modify and delete.
        /// </summary>
        public frmProductKindInfo()
        {
            InitializeComponent();

            init();
        }

        /// <summary>
        /// Opens in picker mode, filtered to productKindCD.
        /// </summary>
        public frmProductKindInfo(string productKindCD)
        {
            InitializeComponent();

            init(productKindCD);
        }

        /// <summary>
        /// registEvent must run once per instance, because a second call would attach every handler
        /// twice.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            registEvent();
            initControl();

            ucGridNavBar1.init(AccessMenuCode.PRODUCT_KIND_INFO);
            // Only the second nav group is shown. The first group is hidden.
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.showGroup("navBarGroup2");



        }

        /// <summary>
        /// Same setup as init(), except that navBarGroup3 is also hidden in picker mode.
        /// </summary>
        private void init(string productKindCD)
        {
            Common.SetFont(this);
            registEvent();
            initControl();

            ucGridNavBar1.init(AccessMenuCode.PRODUCT_KIND_INFO);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup3", false);
            ucGridNavBar1.showGroup("navBarGroup2");

            // The code passed in is searched for in the grid's find panel (an empty code shows every
            // kind). This overload sets picker mode, which changes Enter, Escape and column sizing
            // and lets a double click return the row.
            grdView.ApplyFindFilter(productKindCD);

            isWindowsMode = true;
            Size = new Size(1024, 500);
        }

        /// <summary>
        /// Clears the boxes and drops back to NONE. Insert calls this, and so does selectRow
        /// whenever the handle it gets is not a data row.
        /// </summary>
        private void initControl()
        {
            inputState = AM_Enums.입력상태.NONE;

            grdView.OptionsMenu.EnableColumnMenu = false;

            // The find panel is opened once and given no close button, so it stays open.
            // grdView_Layout relies on it being visible to hook the search box.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }
            grdView.OptionsView.ShowAutoFilterRow = true;

            textEdit_ProductKindCD.Text = string.Empty;
            textEdit_ProductKindNM.Text = string.Empty;
            textEdit_ProductKindRemarks.Text = string.Empty;
        }

        public void ucGridNavBar1_NavBarInsert()
        {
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
        /// Saves only in 수정, which is reached after selectRow has loaded a row. In NONE or 입력 the
        /// call does nothing.
        /// </summary>
        public void ucGridNavBar1_NavBarModify()
        {
            if (AM_Enums.입력상태.수정 == inputState)
            {
                saveData();
            }
        }

        /// <summary>
        /// Negative handles, such as no focus or the auto-filter row, cannot be deleted. Only a Yes
        /// answer proceeds, so No and Cancel both leave the data as it is.
        /// </summary>
        public void ucGridNavBar1_NavBarDelete()
        {
            if (grdView.FocusedRowHandle < 0) return;

            Common.ShowWaitForm(this);
            try
            {
                if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("QUT_DELETE1"), "Question", MessageBoxExButton.Yes_No_Cancel) == MessageBoxExResult.Yes)
                {
                    ProductKind_Info info = new ProductKind_Info();
                    // Only the code is filled in. deleteData checks the code, and the name and
                    // remark keep their defaults.
                    info.ProductKindCD = grdView.GetFocusedRowCellValue("PRODUCTKIND_CD").ToString();

                    // The grid reloads only when deleteData returns true. A refusal because the
                    // kind is in use leaves the grid unchanged.
                    if (deleteData(info))
                    {
                        getData(gridControl);
                    }
                }
            }
            catch (Exception e)
            {
                Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Needs a bound table with at least one row. An empty table shows a message instead of
        /// opening the report.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            DataTable dt = getDataTable();
            if (null == dt) return;
            if (dt.Rows.Count == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"), "info", MessageBoxExButton.OK);
                return;
            }

            // When the requested culture differs from the configured language, the culture is
            // switched and the report's own grid is reloaded, so its captions come out in that
            // language. The finally block always switches back. For the same culture, the report
            // is given this form's grid directly.
            bool _bCurLanguage = Config.Instance.configData.languages == cultureName;
            string originLanguage = Config.Instance.configData.languages;
            try
            {
                if (!_bCurLanguage)
                {
                    Common.SetCountry(cultureName);
                    getData(ReportManager.Instance.Preview.gridControl);
                }
                else
                {
                    ReportManager.Instance.Preview.gridControl = gridControl;
                }

                ReportManager.Instance.SetReportDataManagement(ReportCode.ManagementOfProductcodeExcel_frmManagementOfProductcodeExcel, DateTime.Now.ToShortDateString());
            }
            catch (Exception e)
            {
                Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                if (!_bCurLanguage)
                {
                    Common.SetCountry(originLanguage);
                }
            }

        }

        #endregion

        #region Register Event

        /// <summary>
        /// Connects form, grid and nav-bar events. The nav bar's Insert, Modify, Delete and Print
        /// go to the public handlers above.
        /// </summary>
        private void registEvent()
        {
            Shown += frmProductKindInfo_Shown;
            Activated += frmProductKindInfo_Activated;
            Deactivate += frmProductKindInfo_Deactivate;
            LocationChanged += frmProductKindInfo_LocationChanged;
            FormClosed += frmProductKindInfo_FormClosed;
            KeyDown += frmProductKindInfo_KeyDown;

            grdView.CustomColumnSort += grdView_CustomColumnSort;            
            grdView.CustomDrawGroupRow += grdView_CustomDrawGroupRow;
            grdView.DoubleClick += grdView_DoubleClick;            
            grdView.FocusedRowChanged += grdView_FocusedRowChanged;
            grdView.RowClick += grdView_RowClick;
            grdView.ColumnFilterChanged += grdView_ColumnFilterChanged;
            grdView.ColumnWidthChanged += grdView_ColumnWidthChanged;
            grdView.Layout += grdView_Layout;

            ucGridNavBar1.NavBarInsert += ucGridNavBar1_NavBarInsert;
            ucGridNavBar1.NavBarModify += ucGridNavBar1_NavBarModify;
            ucGridNavBar1.NavBarDelete += ucGridNavBar1_NavBarDelete;
            ucGridNavBar1.NavBarPrint += ucGridNavBar1_NavBarPrint;
        }

        #endregion

        #region Language

        /// <summary>
        /// Form caption, group caption and labels are looked up by key in LanguageManager.
        /// changeLanguage and Shown call this after getData.
        /// </summary>
        private void setLanguageforControls()
        {
            Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_40");

            ucGridNavBar1.changeLanguage(grdView, "");

            gbox_MustEntry.Text = LanguageManager.Instance.getLanguage(@"MustEntry");
            label1.Text = LanguageManager.Instance.getLanguage(@"lblproductkind_cd");
            label2.Text = LanguageManager.Instance.getLanguage(@"lblProductKind");
            label3.Text = LanguageManager.Instance.getLanguage(@"REMARK");
        }

        /// <summary>
        /// Field names starting with PRODUCTKIND_CD or PRODUCTKIND_NM use the same keys as the
        /// labels. Any other column uses its own field name as the key, so REMARK looks up
        /// "REMARK". Only visible columns get a width from Common.SetWithForGird.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;

            GridView view = (GridView) grid.DefaultView;
            foreach (GridColumn column in view.Columns)
            {
                if (column.FieldName.IndexOf("PRODUCTKIND_CD") == 0)
                    column.Caption = LanguageManager.Instance.getLanguage("lblproductkind_cd");
                else if (column.FieldName.IndexOf("PRODUCTKIND_NM") == 0)
                    column.Caption = LanguageManager.Instance.getLanguage("lblProductKind");
                else
                    column.Caption = LanguageManager.Instance.getLanguage(column.FieldName);

                if (column.Visible)
                {
                    Common.SetWithForGird(gridControl.Font, column);
                }
            }
        }

        /// <summary>
        /// Skipped while the form is hidden. Reloading data also reapplies the grid captions,
        /// through the finally block in getData.
        /// </summary>
        public void changeLanguage()
        {
            if (Visible)
            {
                getData(gridControl);
                setLanguageforControls();
            }
        }

        /// <summary>
        /// Returns null until the first getData binds data. The cast relies on setGridData always
        /// binding a DataView.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dt = null;
            if (null != gridControl.DataSource)
            {
                dt = ((DataView) gridControl.DataSource).Table;
            }
            return dt;
        }

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, LookAndFeel);
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// First data load happens here and not in the constructor. In picker mode the grid takes
        /// focus, because the Enter case in KeyDown only acts when the grid is focused.
        /// </summary>
        private void frmProductKindInfo_Shown(object sender, EventArgs e)
        {
            getData(gridControl);
            setLanguageforControls();
            if (isWindowsMode) gridControl.Focus();
        }

        /// <summary>
        /// Reloads only when other saves have added log rows since Deactivate. For example, a count
        /// of 12 stored on Deactivate and 13 now means 13 &gt; 12, so the grid reloads.
        /// </summary>
        private void frmProductKindInfo_Activated(object sender, EventArgs e)
        {
            if (!IsInitializing)
            {
                // 데이터가 변경된 경우에만
                int iInputMax = getLogDataInputMax();
                if (iInputMax > iInputDataMax)
                {
                    getData(gridControl);
                }

                ucGridNavBar1.getVisibleInfo();
            }
        }

        /// <summary>
        /// Stores the baseline that Activated compares against.
        /// </summary>
        private void frmProductKindInfo_Deactivate(object sender, EventArgs e)
        {
            iInputDataMax = getLogDataInputMax();
        }

        private void frmProductKindInfo_LocationChanged(object sender, EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        public void frmProductKindInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys arrive before the focused control handles
        /// them. Matching on KeyData means the modifiers must match exactly, so Shift+Delete does
        /// not reach the Delete case. Cases with empty bodies do nothing.
        /// </summary>
        private void frmProductKindInfo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Return:
                    {
                        // In picker mode Enter returns the row. Otherwise it reloads the boxes
                        // from the focused row, which also sets 수정.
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
                        if (isWindowsMode)
                        {
                            Close();
                        }
                    }
                    break;
                case Keys.Down:
                    {
                    }
                    break;
                case Keys.Insert:
                    ucGridNavBar1_NavBarInsert();
                    break;
                case Keys.Delete:
                    // Delete needs grid focus so that the key still edits text in the boxes.
                    // Ctrl+D deletes no matter which control has focus.
                    if (gridControl.Focused)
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
            }
        }

        #region Grid

        /// <summary>
        /// Used for PRODUCTKIND_CD, which setGridControlAttribute sets to custom sorting. When both
        /// values are numeric they compare as doubles, so "9" sorts before "10". A numeric value
        /// sorts before a non-numeric one, so comparing "A1" with "5" gives 1 and puts "5" first.
        /// Two text values are compared as strings using Comparer.Default.
        /// </summary>
        public void grdView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            int iResult = -1;
            if (Common.IsNumberic(e.Value1) && Common.IsNumberic(e.Value2))
            {
                double value1 = e.Value1.ToString().ToDouble();
                double value2 = e.Value2.ToString().ToDouble();
                if (value1 == value2) iResult = 0;
                iResult = Comparer.Default.Compare(value1, value2);
            }
            else
            {
                if (Common.IsNumberic(e.Value1)) iResult = -1;
                else if (Common.IsNumberic(e.Value2)) iResult = 1;
                else
                {
                    string s1 = e.Value1.ToString();
                    string s2 = e.Value2.ToString();
                    if (s1 == s2) iResult = 0;
                    iResult = Comparer.Default.Compare(s1, s2);
                }
            }
            e.Result = iResult;
            // Handled makes the grid use Result instead of its own comparison.
            e.Handled = true;
        }

        /// <summary>
        /// Empty, so group rows are drawn the default way.
        /// </summary>
        public void grdView_CustomDrawGroupRow(object sender,
                                               RowObjectCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Double click acts only when a SelectProductKind handler is attached, which in practice
        /// means picker mode.
        /// </summary>
        public void grdView_DoubleClick(object sender, EventArgs e)
        {
            selectData();
        }

        /// <summary>
        /// Copies the focused row's three cells into a ProductKind_Info. The form closes only after
        /// the handler returns. A negative handle returns early and the form stays open.
        /// </summary>
        private void selectData()
        {
            if (null != SelectProductKind)
            {
                if (grdView.FocusedRowHandle < 0) return;

                ProductKind_Info info = new ProductKind_Info();
                info.ProductKindCD = grdView.GetFocusedRowCellValue("PRODUCTKIND_CD").ToString();
                info.ProductKindNM = grdView.GetFocusedRowCellValue("PRODUCTKIND_NM").ToString();
                info.Remark = grdView.GetFocusedRowCellValue("REMARK").ToString();
                SelectProductKind(info);

                Close();
            }
        }

        /// <summary>
        /// Keeps the boxes in step with the grid. Moving focus to a negative handle, such as the
        /// auto-filter row, clears them and ends any 입력 in progress.
        /// </summary>
        public void grdView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            selectRow(e.FocusedRowHandle);
        }

        /// <summary>
        /// With a single row, clicking does not change focus, so FocusedRowChanged never fires.
        /// This click reloads that row instead, but only from NONE, so typing in 입력 or 수정 is not
        /// overwritten.
        /// </summary>
        public void grdView_RowClick(object sender, RowClickEventArgs e)
        {
            if (grdView.RowCount == 1 && AM_Enums.입력상태.NONE == inputState)
            {
                selectRow(e.RowHandle);
            }
        }

        /// <summary>
        /// After filtering, handle 0 is the first visible row. If the filter leaves no rows,
        /// selectRow clears the boxes.
        /// </summary>
        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
            selectRow(0);
        }

        /// <summary>
        /// Stores every column width by its position in Columns, keyed by menu code and view name.
        /// setGridControlAttribute reads them back by AbsoluteIndex, which is the same position.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            int[] aryWidth = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn column = grdView.Columns[i];
                aryWidth[i] = column.Width;
            }

            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.PRODUCT_KIND_INFO, grdView.Name, aryWidth);
        }

        /// <summary>
        /// The search box is taken to be the third item in the find control's layout. Removing the
        /// handler before adding it keeps exactly one subscription, however often Layout fires.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (grdView.IsFindPanelVisible)
            {
                FindControl findControl = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                LayoutControl layout = findControl.Controls[0] as LayoutControl;
                MRUEdit mru = ((layout.Items[2] as LayoutControlItem).Control as MRUEdit);
                mru.PreviewKeyDown -= mru_PreviewKeyDown;
                mru.PreviewKeyDown += mru_PreviewKeyDown;
            }
        }

        /// <summary>
        /// Tab in the find box is replayed to the box as a Down key. BeginInvoke posts it so it
        /// runs after the current key event has finished.
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(()=>(sender as MRUEdit).SendKey(args)));
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// grid is either this form's grid or the report preview grid from the print handler. The
        /// procedure gets "1" and an empty second argument, while getDataSimple passes a code
        /// condition in that place. Any error goes to a message box, and captions are still
        /// reapplied in finally.
        /// </summary>
        private void getData(GridControl grid)
        {
            Common.ShowWaitForm(this);
            try
            {
                DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_GetProductKind_Info, Net_DB.Net_DB_Company, new object[] { @"1", string.Empty });
                if (ds != null && ds.Tables.Count > 0)
                {
                    DataView dv = ds.Tables[0].DefaultView;

                    setGridData(grid, dv);
                }
            }
            catch (Exception e)
            {
                Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Stores the focused handle and the auto-filter values first. Rebinding and
        /// PopulateColumns rebuild the columns, and that would lose them.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;
            if (null == grid || null == grid.DefaultView) return;

            GridView view = (GridView)grid.DefaultView;

            // 첫 행 인덱스
            int iFirstRowIndex = view.FocusedRowHandle;

            // 필터 정보
            ViewColumnFilterInfo[] filter = new ViewColumnFilterInfo[view.ActiveFilter.Count];
            for (int i = 0; i < view.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo info = view.ActiveFilter[i];
                filter[i] = info;
            }

            if (bDataProcess) setDataProcess(dv);
            dv.RowFilter = string.Empty; // 필터 없앰
            grid.DataSource = dv;
            view.PopulateColumns();
            // Reapplies the current find text to the new data.
            view.ApplyFindFilter(view.FindFilterText);

            // Picker mode best-fits each column. Management mode stretches the columns across the
            // grid's width.
            view.OptionsView.ColumnAutoWidth = !isWindowsMode;
            if ( isWindowsMode ) view.BestFitColumns();

            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // 처리 후 첫 행 이동
            if (iFirstRowIndex >= 0 && view.RowCount > iFirstRowIndex)
            {
                if (view.FocusedRowHandle != iFirstRowIndex)
                    view.FocusedRowHandle = iFirstRowIndex;
                else
                    selectRow(view.FocusedRowHandle); // row가 변경되지 않았을 때 text setting
            }

            // 필터 정보 복원
            for (int i = 0; i < filter.Length; i++)
            {
                ViewColumnFilterInfo info = filter[i];
                GridColumn col = view.Columns[info.Column.FieldName];
                if (col != null) view.SetRowCellValue(GridControl.AutoFilterRowHandle, col, info.Filter.Value);
            }
        }

        /// <summary>
        /// Looks up one kind by code without needing a form instance. The code is escaped and
        /// quoted into a condition, and only the first row is read. When nothing matches, an empty
        /// ProductKind_Info is returned rather than null.
        /// </summary>
        public static ProductKind_Info getDataSimple(string cd)
        {
            ProductKind_Info info = new ProductKind_Info();

            string productkindCD = "PTK.PRODUCTKIND_CD = '" + escapeSqlValue(cd) + "'";
            DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_GetProductKind_Info, Net_DB.Net_DB_Company, new object[] { @"1", productkindCD });
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                info.ProductKindCD = ds.Tables[0].Rows[0]["PRODUCTKIND_CD"].ToString();
                info.ProductKindNM = ds.Tables[0].Rows[0]["PRODUCTKIND_NM"].ToString();
                info.Remark = ds.Tables[0].Rows[0]["REMARK"].ToString();
            }
            return info;
        }

        /// <summary>
        /// Empty hook that setGridData calls before binding when bDataProcess is true.
        /// </summary>
        private void setDataProcess(DataView dv)
        {

        }

        /// <summary>
        /// Hides COUNT and sorts codes ascending through grdView_CustomColumnSort. A saved width is
        /// applied only when the array covers that column's index. With 3 saved widths and 4
        /// columns, the fourth column keeps its current width.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;

            view.Columns["COUNT"].Visible = false;
            view.Columns["PRODUCTKIND_CD"].SortMode = ColumnSortMode.Custom;
            view.Columns["PRODUCTKIND_CD"].SortOrder = (DevExpress.Data.ColumnSortOrder.Ascending);

            int[] aryWidth = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.PRODUCT_KIND_INFO, view.Name);

            foreach (GridColumn col in view.Columns)
            {
                if (aryWidth != null && aryWidth.Length > col.AbsoluteIndex && col.AbsoluteIndex >= 0)
                {
                    col.Width = aryWidth[col.AbsoluteIndex];
                }

                // Grid cells are never edited directly. Every change goes through the text boxes
                // and saveData.
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.ReadOnly = true;
            }
        }

        /// <summary>
        /// Empty, so the footer enabled in the designer shows no summaries.
        /// </summary>
        private void setGridColumnSummaryItem(GridControl grid)
        {
        }

        #region Event Handler - Textbox

        /// <summary>
        /// A valid row handle fills the three boxes and sets 수정. Any other value resets the form
        /// through initControl, so a change of focus also discards an unsaved 입력.
        /// </summary>
        private void selectRow(int index)
        {
            if (index >= 0 && index < grdView.RowCount)
            {
                textEdit_ProductKindCD.Text = grdView.GetRowCellValue(index, "PRODUCTKIND_CD").ToString();
                textEdit_ProductKindNM.Text = grdView.GetRowCellValue(index, "PRODUCTKIND_NM").ToString();
                textEdit_ProductKindRemarks.Text = grdView.GetRowCellValue(index, "REMARK").ToString();

                inputState = AM_Enums.입력상태.수정;
            }
            else
            {
                initControl();
            }
        }

        #endregion

        #region Data

        /// <summary>
        /// An empty code is refused before anything else. A kind that any product still refers to
        /// is also refused, and the user is told why.
        /// </summary>
        private bool deleteData(ProductKind_Info info)
        {
            if (string.Empty == info.ProductKindCD)
            {
                return false;
            }

            {// 데이터 체크
                // Loads products for the configured language and the global decision value, then
                // scans them for this kind's code.
                DataSet dsProd = Net_Procedur.Instance.execute("CALL getProduct_Info('1', '" + escapeSqlValue(Config.Instance.configData.languages) + "', '" + escapeSqlValue(Convert.ToString(GlobalData.Instance.data.decision)) + "', '');", Net_DB.Net_DB_Company);
                if (dsProd != null && dsProd.Tables.Count > 0)
                {
                    foreach (DataRow dr in dsProd.Tables[0].Rows)
                    {
                        if (info.ProductKindCD == dr["PRODUCTKIND_CD"].ToString())
                        {
                            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_Exist_ProductKindCD"), MessageBoxExButton.OK);
                            return false;
                        }
                    }
                }
          }

            Common.ShowWaitForm(this);
            try
            {
                // Mode "3" on the same procedure that insertData calls with "1" and updateData
                // calls with "2". A non-empty string returned by executeProcess is run as a second
                // command.
                string logCD = Net_Procedur.Instance.executeProcess(Net_Define.Net_SetProductKind_Info, Net_DB.Net_DB_Company, new object[] { @"3", Config.Instance.configData.userID, Common.VarUSERSN.ToInt32()
                                                                                                                          , info.ProductKindCD
                                                                                                                          , info.ProductKindNM
																	   													  , info.Remark
																	   													  , string.Empty });
                if (string.Empty != logCD)
                {
                    Net_Procedur.Instance.execute(logCD, Net_DB.Net_DB_Company);
                }
            }
            catch (Exception e)
            {
                Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            // Returns true once the reference check passes, including when the call threw and the
            // error was shown. The caller reloads in both cases.
            return true;
        }

        /// <summary>
        /// Takes the boxes' values and sends them to insertData or updateData depending on
        /// inputState. In NONE nothing is saved.
        /// </summary>
        private void saveData()
        {
            DataTable dt = getDataTable();
            if (null == dt) return;

            bool saveSuccess = false;

            ProductKind_Info info = new ProductKind_Info();

            info.ProductKindCD = textEdit_ProductKindCD.Text;
            info.ProductKindNM = textEdit_ProductKindNM.Text;
            info.Remark = textEdit_ProductKindRemarks.Text;

            int selectIndex = -1;
            if (AM_Enums.입력상태.입력 == inputState)
            {
                // The target handle is the old row count. For example, 7 rows before saving gives
                // handle 7, which is the eighth row after the reload.
                selectIndex = dt.Rows.Count;
                saveSuccess = insertData(info);
            }
            else if (AM_Enums.입력상태.수정 == inputState)
            {
                if (grdView.FocusedRowHandle < 0) return;

                selectIndex = grdView.FocusedRowHandle;

                // The code comes from the focused grid row, so it matches the row being edited.
                // The code box is read-only.
                info.ProductKindCD = grdView.GetFocusedRowCellValue("PRODUCTKIND_CD").ToString();
                saveSuccess = updateData(info);
            }
            if (saveSuccess)
            {
                // If focus is already on the target handle, no focus event fires and selectRow
                // reloads the boxes. Otherwise, moving focus fires FocusedRowChanged, which does
                // the same.
                getData(gridControl);

                if (grdView.FocusedRowHandle == selectIndex)
                    selectRow(selectIndex);
                else
                    grdView.FocusedRowHandle = selectIndex;
            }
        }

        /// <summary>
        /// Runs only in 입력 and only after checkData passes. It returns true only if the procedure
        /// call does not throw.
        /// </summary>
        private bool insertData(ProductKind_Info info)
        {
            if (AM_Enums.입력상태.입력 != inputState) return false;

            Common.ShowWaitForm(this);
            try
            {
                if (checkData(info))
                {
                    string logCD = Net_Procedur.Instance.executeProcess(Net_Define.Net_SetProductKind_Info, Net_DB.Net_DB_Company, new object[] { @"1", Config.Instance.configData.userID, Common.VarUSERSN.ToInt32()
                                                                                                                          , info.ProductKindCD
                                                                                                                          , info.ProductKindNM
																	   													  , info.Remark
																	   													  , string.Empty });
                    if (string.Empty != logCD)
                    {
                        Net_Procedur.Instance.execute(logCD, Net_DB.Net_DB_Company);
                    }

                    return true;
                }
            }
            catch (Exception e)
            {
                Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            return false;
        }

        /// <summary>
        /// Runs only in 수정 and otherwise works like insertData.
        /// </summary>
        private bool updateData(ProductKind_Info info)
        {
            if (AM_Enums.입력상태.수정 != inputState) return false;

            Common.ShowWaitForm(this);
            try
            {
                if (checkData(info))
                {
                    string logCD = Net_Procedur.Instance.executeProcess(Net_Define.Net_SetProductKind_Info, Net_DB.Net_DB_Company, new object[] { @"2", Config.Instance.configData.userID, Common.VarUSERSN.ToInt32()
                                                                                                                          , info.ProductKindCD
                                                                                                                          , info.ProductKindNM
																	   													  , info.Remark
																	   													  , string.Empty });
                    if (string.Empty != logCD)
                    {
                        Net_Procedur.Instance.execute(logCD, Net_DB.Net_DB_Company);
                    }

                    return true;
                }
            }
            catch (Exception e)
            {
                Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            return false;
        }

        /// <summary>
        /// Rejects an empty name, and also a name already in the bound table. Names are matched
        /// exactly, with single quotes doubled for DataTable.Select.
        /// </summary>
        private bool checkData(ProductKind_Info info)
        {
            DataTable dt = getDataTable();
            if (null == dt) return false;

            // In 수정 one match is allowed, because the edited row matches its own name. Editing
            // "Tools" finds 1 match, and 1 > 1 is false, so it passes. Inserting "Tools" finds 1
            // match, and 1 > 0 is true, so it is rejected.
            int nModeCount = 0;
            if (AM_Enums.입력상태.수정 == inputState)
            {
                nModeCount = 1;
            }

            {// 물품분류명 체크
                DataRow[] drGNM = dt.Select("PRODUCTKIND_NM='" + (info.ProductKindNM ?? string.Empty).Replace("'", "''") + "'");
                if (null != drGNM && drGNM.Length > nModeCount)
                {
                    textEdit_ProductKindNM.Focus();
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgEqualCode"), "info", MessageBoxExButton.OK);
                    return false;
                }
                // An empty name fails without any message, and the form stays in its current
                // state.
                if (string.Empty == info.ProductKindNM)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Counts log_data_input rows whose BODY mentions setProductKind_Info. The result is used
        /// only as a change counter, and it is 0 when the query returns nothing.
        /// </summary>
        private int getLogDataInputMax()
        {
            int iInputMax = 0;
            string cmd = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setProductKind_Info%'";
            DataSet ds = Net_Procedur.Instance.execute(cmd, Net_DB.Net_DB_Company);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                iInputMax = ds.Tables[0].Rows[0]["Count"].ToString().ToInt32();
            }

            return iInputMax;
        }

        /// <summary>
        /// null becomes an empty string. Backslashes and single quotes are doubled, so O'Neil
        /// becomes O''Neil and a\b becomes a\\b.
        /// </summary>
        private static string escapeSqlValue(string value)
        {
            if (null == value) return string.Empty;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        #endregion
    }
}
