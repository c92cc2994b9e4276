/*
 * Shows every row of the t_message_info table in a read-only grid and edits one row at a time in
 * the text boxes above it. Focusing or clicking a row copies its cells into the boxes through
 * selectRow, which sets inputState to 입력상태.수정. The nav bar's insert button clears the boxes and
 * switches to 입력상태.입력, and a second insert press or a modify press calls saveData. saveData writes
 * SQL through insertData or updateData, then applies the same change to the bound DataTable
 * instead of reloading. getData reloads from the database and setGridData rebinds while keeping
 * focus and auto-filter values; after setTool, the form can switch servers and push its table to
 * the main server through compare.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.Data;
using static AccountManager.AM_Enums;
using Utils;
using Language;
using DevExpress.XtraLayout;

namespace AccountManager
{
    public partial class frmLanguageInfo : DevExpress.XtraEditors.XtraForm
    {
        // 언어정보 변경 이벤트 핸들러
        public event LanguageInfoEventHandler SelectLanguage;
        /// <summary>
        /// Signature of SelectLanguage; selectData raises it with one Language_Info holding the
        /// focused row's KEY, six language cells and COMMENT.
        /// </summary>
        public delegate void LanguageInfoEventHandler(Language_Info info);

        #region 전역변수 & 초기화
        /// <summary>
        /// Disposed by the Dispose override only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set to true only by the key constructor. When true, Enter on the grid raises
        /// SelectLanguage instead of loading the row into the boxes, Escape closes the form, and
        /// Shown moves focus to the grid.
        /// </summary>
        private bool isWindowsMode = false;     // 윈도우 독립모드
        /// <summary>
        /// Together with grdView.Name, the key under which grdView_ColumnWidthChanged stores column
        /// widths and setGridControlAttribute reads them back.
        /// </summary>
        private const AccessMenuCode menuCode = AccessMenuCode.LANGUAGE_INFO; //테이블접근코드
        /// <summary>
        /// Decides what saveData does: 입력상태.수정 runs updateData on the focused row, and any other
        /// state runs insertData, which does nothing unless the state is 입력상태.입력. initControl sets
        /// it to 조회, the insert button sets 입력, and selectRow sets 수정.
        /// </summary>
        private 입력상태 inputState = 입력상태.조회;
        /// <summary>
        /// Set only by setTool; the test-server and synchronization click handlers return at once
        /// while it is false.
        /// </summary>
        private bool bTool = false;  //툴에서 호출됬는지 여부

        public frmLanguageInfo()
        {
            // Controls must exist before init runs, because init writes button text and hooks
            // control events.
            InitializeComponent();
            init();  // 초기화
        }
        public frmLanguageInfo(string key)
        {
            InitializeComponent();
            // The key is passed on to init(string), which uses it as the grid's find-panel text.
            init(key);  //초기화
        }

        // 초기화
        private void init()
        {
            // Applies the common font before the handlers are hooked and the boxes are cleared.
            Common.SetFont(this);
            // Each call adds the handlers again, so init must run only once per instance or every
            // event would fire twice.
            registEvent(); // 이벤트 등록
            initControl(); // 추가정보 입력부 초기화
            // Button caption is "[comment] address" for the current server;
            // simpleButton_TestServer_Click rebuilds it after a successful server switch.
            simpleButton_TestServer.Text = "[" + GlobalData.Instance.getCurrentComment() + "] " + GlobalData.Instance.getCurrentServerAdress();
            
            //접근메뉴 셋팅
            ucGridNavBar1.init(AccessMenuCode.LANGUAGE_INFO);
            // Two nav bar groups are hidden by their names, leaving the remaining groups on the
            // left pane.
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup3", false);
        }
        
        /// <summary>
        /// Same steps as init(), then filters the grid by the given key and switches to window mode
        /// with a fixed 1024 x 500 size.
        /// </summary>
        private void init(string key)
        {
            Common.SetFont(this);
            registEvent(); // 이벤트 등록
            initControl(); // 추가정보 입력부 초기화
            simpleButton_TestServer.Text = "[" + GlobalData.Instance.getCurrentComment() + "] " + GlobalData.Instance.getCurrentServerAdress();
            
            //접근메뉴 셋팅
            ucGridNavBar1.init(AccessMenuCode.LANGUAGE_INFO);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup3", false);

            // Applied before any data is bound; setGridData later calls ApplyFindFilter with
            // grdView.FindFilterText, so this text stays in effect after the first load in Shown.
            grdView.ApplyFindFilter(key);
            isWindowsMode = true;
            this.Size = new Size(1024, 500);
        }

        // 추가정보 입력부 초기화
        private void initControl()
        {
            // Back to the read-only state, so a modify press does nothing until selectRow loads a
            // row again.
            inputState = 입력상태.조회;

            // 메뉴 이용 불가능
            grdView.OptionsMenu.EnableColumnMenu = false;

            // Find 패널
            if (false == grdView.IsFindPanelVisible)
            {
                // Shown only once, and without a close button, so the panel stays open and
                // grdView_Layout can always find its MRU editor.
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }
            // 필터행 
            grdView.OptionsView.ShowAutoFilterRow = true;

            // 입력부 모두 클리어
            txt_Key.Text = string.Empty;
            // All language boxes and the comment box are emptied together with the key, leaving
            // nothing from the previously selected row.
            txt_Korea.Text = string.Empty;
            txt_Eng.Text = string.Empty;
            txt_Viet.Text = string.Empty;
            txt_Japan.Text = string.Empty;
            txt_Thai.Text = string.Empty;
            txt_China.Text = string.Empty;
            txt_Comment.Text = string.Empty;
        }

        /// <summary>
        /// Switches the form to tool mode: it shows the icon and taskbar entry, reveals
        /// Synchronization, enables the server button and hides Accept. It must be called before
        /// those two buttons do anything.
        /// </summary>
        public void setTool()
        {
            bTool = true;
            this.ShowIcon = true;
            this.ShowInTaskbar = true;
            simpleButton_Synchronization.Visible = true;
            simpleButton_TestServer.Enabled = true;
            simplebuttion_Accept.Visible = false;
        }
        #endregion

        #region ucGridNavBar1 버튼 이벤트
        /// <summary>
        /// Two-step insert: the first press clears the boxes and enters 입력상태.입력; a second press
        /// while still in that state calls saveData, which inserts the typed row. A row focus in
        /// between calls selectRow and switches back to 수정.
        /// </summary>
        public void ucGridNavBar1_NavBarInsert()
        {
            // 입력버튼 눌렀을때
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
        /// Only saves in 입력상태.수정, which selectRow sets whenever it loads a row; in 조회 or 입력 the
        /// press is ignored.
        /// </summary>
        public void ucGridNavBar1_NavBarModify()
        {
            // 수정버튼 눌렀을때
            if (inputState == 입력상태.수정)
            {
                saveData();
            }
        }

        /// <summary>
        /// Nothing happens without a focused data row; a negative handle means no row or a special
        /// row such as the auto-filter row.
        /// </summary>
        public void ucGridNavBar1_NavBarDelete()
        {
            // 삭제버튼 눌렀을때
            if (grdView.FocusedRowHandle < 0) return;

            // The wait form stays up across both confirmation dialogs, the one here and the one
            // inside deleteData.
            Common.ShowWaitForm(this);
            try
            {
                // First confirmation; deleteData asks a second, separate question before running
                // the SQL.
                if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("QUT_DELETE1"), "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                {
                    Language_Info info = new Language_Info();
                    // Only the key is needed, because the DELETE statement matches on KEY alone.
                    info.key = grdView.GetFocusedRowCellValue("KEY").ToString();

                    if (deleteData(info))
                    {
                        // The row is looked up after deleteData returns, so the focused row must
                        // not change while the confirmation dialogs are open. AcceptChanges drops
                        // it from the table, because the database delete has already happened.
                        DataRow row = grdView.GetFocusedDataRow();

                        // Delete followed by AcceptChanges removes the row from the table outright
                        // instead of leaving it marked as deleted.
                        if (null != row) { row.Delete(); row.AcceptChanges(); }
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception, including one from the ToString on a KEY cell, is shown as a
                // message, and the finally block still closes the wait form.
                Ne_MessageBox.Instance.show(err.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // 항목출력버튼 눌렀을때
            DataTable table = getDataTable();
            // Before the first load the grid has no data source, so there is no table to check.
            if (null == table) return;

            // The message title is looked up with the extra true argument, unlike the other
            // lookups in this form.
            if (table.Rows.Count == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"), LanguageManager.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                return;
            }
        }
        #endregion

        #region 이벤트 등록
        /// <summary>
        /// Hooks form, grid, button and nav bar events once; called from init, which each
        /// constructor calls exactly once.
        /// </summary>
        private void registEvent()
        {
            this.Shown += new EventHandler(frmLanguageInfo_Shown);
            this.LocationChanged += new EventHandler(frmLanguageInfo_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmLanguageInfo_FormClosed);
            this.KeyDown += new KeyEventHandler(frmLanguageInfo_KeyDown);

            grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            grdView.FocusedRowChanged += new FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
            grdView.RowClick += new RowClickEventHandler(grdView_RowClick);
            grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);
            grdView.KeyDown += new KeyEventHandler(grdView_KeyDown);
            grdView.Layout += new EventHandler(grdView_Layout);

            simpleButton_TestServer.Click += new EventHandler(simpleButton_TestServer_Click);
            simpleButton_Synchronization.Click += new EventHandler(simpleButton_Synchronization_Click);
            simpleButton_Refresh.Click += new EventHandler(simpleButton_Refresh_Click);
            simplebuttion_Accept.Click += new EventHandler(simplebuttion_Accept_Click);
            checkedit_showEmptyLanguage.CheckedChanged += new EventHandler(checkedit_showEmptyLanguage_CheckedChanged);

            ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
            ucGridNavBar1.NavBarModify += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarModify);
            ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        private void setLanguageforControls()
        {
            // Texts come from LanguageManager by key, so they follow whatever language it
            // currently holds; Shown and changeLanguage call this after getData.
            this.Text = LanguageManager.Instance.getLanguage("TSLanguage");
            // Lets the nav bar translate its own items for this grid, with an empty string as its
            // second argument.
            ucGridNavBar1.changeLanguage(grdView, "");

            gbox_MustEntry.Text = LanguageManager.Instance.getLanguage("MustEntry");
            gbox_OptionEntry.Text = LanguageManager.Instance.getLanguage("OptionEntry");

            lbl_Korea.Text = LanguageManager.Instance.getLanguage("lblKOR");
            lbl_Eng.Text = LanguageManager.Instance.getLanguage("lblENG");
            lbl_Viet.Text = LanguageManager.Instance.getLanguage("lblVIET");
            lbl_Japan.Text = LanguageManager.Instance.getLanguage("lblJAPAN");
            lbl_Thai.Text = LanguageManager.Instance.getLanguage("lblThai");
            lbl_China.Text = LanguageManager.Instance.getLanguage("lblCHINA");

            checkedit_showEmptyLanguage.Text = LanguageManager.Instance.getLanguage("checkedit_showEmptyLanguage");
            simpleButton_Refresh.Text = LanguageManager.Instance.getLanguage("btnRefresh");
            label1.Text = LanguageManager.Instance.getLanguage("Help_LanguageInfo_1");
        }

        /// <summary>
        /// Column captions are chosen by field-name prefix: a field starting with KR gets the
        /// lblKOR text, and so on for US, VN, JP, TH and CN. Any other field, such as KEY or
        /// COMMENT, is looked up with its own name as the key.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            // This local shadows the grdView field; it refers to whatever view the passed grid
            // shows by default.
            GridView grdView = (GridView)grid.DefaultView;

            foreach (GridColumn column in grdView.Columns)
            {
                if (column.FieldName.IndexOf("KR") == 0) column.Caption = LanguageManager.Instance.getLanguage("lblKOR");
                else if (column.FieldName.IndexOf("US") == 0) column.Caption = LanguageManager.Instance.getLanguage("lblENG");
                else if (column.FieldName.IndexOf("VN") == 0) column.Caption = LanguageManager.Instance.getLanguage("lblVIET");
                else if (column.FieldName.IndexOf("JP") == 0) column.Caption = LanguageManager.Instance.getLanguage("lblJAPAN");
                else if (column.FieldName.IndexOf("TH") == 0) column.Caption = LanguageManager.Instance.getLanguage("lblThai");
                else if (column.FieldName.IndexOf("CN") == 0) column.Caption = LanguageManager.Instance.getLanguage("lblCHINA");
                else column.Caption = LanguageManager.Instance.getLanguage(column.FieldName);
            }
        }

        public void changeLanguage()
        {
            // A hidden form is skipped, so nothing is queried for it; it reloads from Shown when
            // it appears.
            if (false == this.Visible) return;

            // Reloads the rows first, which also resets the column captions, then retranslates the
            // fixed controls.
            getData(gridControl);
            setLanguageforControls();
        }

        private DataTable getDataTable()
        {
            DataTable resultTable = null;

            if (null != gridControl.DataSource)
            {
                // setGridData always binds a DataView, so the cast holds; the returned table also
                // contains rows that the view's RowFilter hides.
                resultTable = ((DataView)gridControl.DataSource).Table;
            }

            return resultTable;
        }
        #endregion

        #region 동적컨트롤
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // The form border is drawn by MyFormPainter with this form's look-and-feel.
            return new MyFormPainter(this, this.LookAndFeel);
        }
        #endregion

        #region 이벤트

        private void frmLanguageInfo_Shown(object sender, EventArgs e)
        {
            // The first database read happens here, not in the constructor, so the grid stays
            // empty until the form is shown.
            getData(gridControl);
            setLanguageforControls();

            if (this.isWindowsMode)
            {
                // In window mode focus starts on the grid, so Enter can pick the focused row right
                // away.
                gridControl.Focus();
            }
        }

        private void frmLanguageInfo_LocationChanged(object sender, EventArgs e)
        {
            // Moving the form closes any open tooltip, which would otherwise stay at its old
            // screen position.
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        public void frmLanguageInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            Common.ShowWaitForm(null);
            try
            {
                Ne_ToolTip.Instance.closeCurToolTip();
                // LanguageManager is told the editor is closed, then every form refreshes its
                // texts so edits made here show up.
                LanguageManager.Instance.setVisibleFrmLanguageInfo(false);
                LanguageManager.Instance.RefreshAllForm();
            }
            catch (Exception err)
            {
                Ne_MessageBox.Instance.show(err.Message, "error", MessageBoxExButton.OK); 
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }
      
        private void frmLanguageInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused control; KeyData
            // includes modifiers, so Shift+Enter, for example, matches no case.
            switch (e.KeyData)
            {
                case Keys.Enter:
                    if (gridControl.Focused)
                    {
                        // In window mode Enter picks the row for the caller; otherwise it reloads
                        // the focused row into the boxes, discarding unsaved typing.
                        if (isWindowsMode) selectData();
                        else selectRow(grdView.FocusedRowHandle);
                    }
                    break;

                case Keys.Escape:
                    if (isWindowsMode)
                    {
                        this.Close();
                    }
                    break;

                case Keys.F3:
                    // F3 toggles the nav bar pane.
                    ucGridNavBar1.changeNavPaneState();
                    break;

                default:
                    break;
            }
        }


        #region gridControl 관련 이벤트
        public void grdView_DoubleClick(object sender, EventArgs e)
        {
            // A double click raises SelectLanguage only when someone subscribes, in any mode.
            selectData();
        }

        private void selectData()
        {
            // Without a subscriber the focused row is not read at all.
            if (null != SelectLanguage)
            {
                if (grdView.FocusedRowHandle < 0) return;

                Language_Info info = new Language_Info();

                // Empty database cells come back as DBNull, whose ToString is an empty string, so
                // they arrive as "" in the info object.
                info.key = grdView.GetFocusedRowCellValue("KEY").ToString();
                info.kr = grdView.GetFocusedRowCellValue("KR").ToString();
                info.us = grdView.GetFocusedRowCellValue("US").ToString();
                info.vn = grdView.GetFocusedRowCellValue("VN").ToString();
                info.jp = grdView.GetFocusedRowCellValue("JP").ToString();
                info.th = grdView.GetFocusedRowCellValue("TH").ToString();
                info.cn = grdView.GetFocusedRowCellValue("CN").ToString();
                info.comment = grdView.GetFocusedRowCellValue("COMMENT").ToString();

                // Raised synchronously; the handler runs before this method returns.
                SelectLanguage(info);
            }
        }

        public void grdView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A negative handle, such as no row or the auto-filter row, makes selectRow clear the
            // boxes through initControl.
            selectRow(e.FocusedRowHandle);
        }

        public void grdView_RowClick(object sender, RowClickEventArgs e)
        {
            // With a single row, focus is already on it and cannot change, so FocusedRowChanged
            // would not reload it; the click does that instead, but only in 입력상태.조회.
            if (grdView.RowCount == 1 && 입력상태.조회 == inputState)
            {
                selectRow(e.RowHandle);
            }
        }

        public void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Only data rows are styled; group and filter rows have negative handles.
            if (e.RowHandle < 0) return;
            // DBNull cells turn into "" here, so a null language cell counts as empty as well.
            string kr = grdView.GetRowCellValue(e.RowHandle, "KR").ToString();
            string us = grdView.GetRowCellValue(e.RowHandle, "US").ToString();
            string vn = grdView.GetRowCellValue(e.RowHandle, "VN").ToString();
            string jp = grdView.GetRowCellValue(e.RowHandle, "JP").ToString();
            string th = grdView.GetRowCellValue(e.RowHandle, "TH").ToString();
            string cn = grdView.GetRowCellValue(e.RowHandle, "CN").ToString();
            string comment = grdView.GetRowCellValue(e.RowHandle, "COMMENT").ToString();

            System.Drawing.Color c = e.Appearance.BackColor2;

            // A row turns yellow when Korean, English or Vietnamese is empty, the same three
            // columns the empty-language filter checks. Example: KR="확인", US="", VN="OK" gives
            // yellow.
            if (string.Empty == kr || string.Empty == us || string.Empty == vn) c = System.Drawing.Color.Yellow;
            else c = e.Appearance.BackColor2;

            // Rows that are not highlighted fall back to the appearance's second background
            // colour.
            e.Appearance.BackColor = c;
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
            // After any column filter change, the first visible row is loaded, or the boxes are
            // cleared when nothing is left.
            selectRow(0);
        }

        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // Widths are stored by position in Columns; setGridControlAttribute reads them back by
            // AbsoluteIndex. Example: three columns at 80, 200 and 150 store [80, 200, 150].
            int[] columnWidthInfo = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn column = grdView.Columns[i];
                columnWidthInfo[i] = column.Width;
            }

            // Every width is saved again each time any one column is resized.
            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(menuCode, grdView.Name, columnWidthInfo);
        }

        public void grdView_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C copies the focused cell's text and marks the key handled, so the grid's own
            // copy does not run; an empty cell leaves the clipboard alone.
            if (e.Control && e.KeyCode == Keys.C)
            {
                string str = grdView.GetFocusedValue().ToString();

                if (!string.IsNullOrEmpty(str)) Clipboard.SetText(str);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Layout can fire many times, so the PreviewKeyDown handler is removed before it is added
        /// to the same MRU editor again.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (grdView.IsFindPanelVisible)
            {
                // Walks the find panel's own layout: FindControl, then its first child
                // LayoutControl, then the third layout item's control as the MRU search editor.
                // This depends on DevExpress building the panel in that shape.
                FindControl findcontrol = gridControl.Controls.OfType<FindControl>().FirstOrDefault<FindControl>();
                LayoutControl layoutcontrol = findcontrol.Controls[0] as LayoutControl;
                MRUEdit mru = ((layoutcontrol.Items[2]) as LayoutControlItem).Control as MRUEdit;

                // A new delegate object is created each time, but removal matches on target and
                // method, so the -= still removes the earlier copy.
                System.Windows.Forms.PreviewKeyDownEventHandler mruPreviewKeyDown = new System.Windows.Forms.PreviewKeyDownEventHandler(mru_PreviewKeyDown);

                mru.PreviewKeyDown -= mruPreviewKeyDown;
                mru.PreviewKeyDown += mruPreviewKeyDown;
            }
        }

        private void mru_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // Tab in the search box is turned into a Down key for the editor instead of moving
            // focus.
            if (e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                // The Down key event is created as already handled before it is sent to the
                // editor.
                var args = new KeyEventArgs(Keys.Down);
                args.Handled = true;

                (sender as MRUEdit).BeginInvoke(new MethodInvoker(delegate { (sender as MRUEdit).SendKey(args); }));
            }
        }
        #endregion

        /// <summary>
        /// Tool mode only. The dialog chooses a server state; on Cancel nothing changes. If
        /// reloading LanguageManager fails or throws, testServerConnect goes back to its old value.
        /// </summary>
        public void simpleButton_TestServer_Click(object sender, EventArgs e)
        {
            if (false == bTool) return;

            // Saved so that a failed switch can restore it.
            int oldState = Config.Instance.configData.testServerConnect;

            frmTestServerConnect form = new frmTestServerConnect(oldState);
            DialogResult result = form.ShowDialog();
            if (DialogResult.Cancel == result) return;

            Common.ShowWaitForm(null);
            try
            {
                // Only on a successful reload are the boxes cleared, the grid requeried and the
                // caption rebuilt for the new server.
                if (true == LanguageManager.Instance.reLoad())
                {
                    initControl();
                    getData(gridControl);
                    simpleButton_TestServer.Text = "[" + GlobalData.Instance.getCurrentComment() + "] " + GlobalData.Instance.getCurrentServerAdress();
                }
                else
                {
                    Config.Instance.configData.testServerConnect = oldState;
                }
            }
            catch (Exception err)
            {
                Config.Instance.configData.testServerConnect = oldState;
                Ne_MessageBox.Instance.show(err.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Copies the grid's table to the main server: it temporarily sets testServerConnect to 0,
        /// reads the main table, diffs it against the grid's table with compare, shows the counts
        /// and runs each statement. The finally block restores the flag and sets the connection up
        /// again, even on the early returns inside try.
        /// </summary>
        public void simpleButton_Synchronization_Click(object sender, EventArgs e)
        {
            if (false == bTool) return;
            // A value of 0 is the main-server state here, and synchronizing is refused there
            // because source and target would be the same.
            if (0 == Config.Instance.configData.testServerConnect)
            {
                Ne_MessageBox.Instance.show("테스트 서버일 경우만 동기화가 가능합니다.", "info", MessageBoxExButton.OK);
                return;
            }

            string msg = "본서버로 동기화 하시겠습니까 ?";
            if (Ne_MessageBox.Instance.show(msg, "Question", MessageBoxExButton.YesNo) != MessageBoxExResult.Yes)
                return;

            msg = "정말!!!! 본서버로 동기화 하시겠습니까 ?";
            if (Ne_MessageBox.Instance.show(msg, "Question", MessageBoxExButton.YesNo) != MessageBoxExResult.Yes)
                return;

            Common.ShowWaitForm(null);

            bool success = false;
            int oldState = Config.Instance.configData.testServerConnect;
            try
            {
                // 원본 DB 데이터 조회
                Config.Instance.configData.testServerConnect = 0;   // 원본서버에서 데이터 가져옴.
                // The connection is set up again after the flag change, and again in finally after
                // the flag is restored.
                DBConnectManager.Instance.init();

                string sqlQuery = "select `KEY`, KR, US, VN, JP, TH, CN, COMMENT from t_message_info;";
                DataSet originalServerDataSet = Net_Procedur.Instance.execute(sqlQuery, Net_DB.Net_DB_Manager);
                if (originalServerDataSet != null && originalServerDataSet.Tables.Count > 0)
                {
                    // The local table holds everything last loaded from the current server plus
                    // edits made in this form, including rows hidden by the empty-language filter.
                    DataTable testServerDataTable = getDataTable();

                    // compare returns an empty list when a key occurs twice on the main server,
                    // after showing its own message.
                    List<string> queries = compare(originalServerDataSet.Tables[0], testServerDataTable);

                    int iInsert = 0, iUpdate = 0, iDelete = 0;
                    foreach (string query in queries)
                    {
                        // Statements are counted by their text; compare builds exactly these three
                        // forms. Example: 2 new keys, 1 changed row and 3 removed keys show 2, 1
                        // and 3.
                        if (query.IndexOf("insert into t_message_info") > -1) iInsert++;
                        else if (query.IndexOf("update t_message_info") > -1) iUpdate++;
                        else if (query.IndexOf("delete from t_message_info") > -1) iDelete++;
                    }

                    msg = "동기화 목록은 아래와 같습니다. 동기화를 계속 진행하시겠습니까 ? \r\n\r\n"
                        + "추가 개수  [ " + iInsert.ToString() + " ]\r\n"
                        + "수정 개수  [ " + iUpdate.ToString() + " ]\r\n"
                        + "삭제 개수  [ " + iDelete.ToString() + " ] ";

                    if (Ne_MessageBox.Instance.show(msg, "Question", MessageBoxExButton.YesNo) != MessageBoxExResult.Yes)
                    {
                        // Returning inside try still runs finally, so the flag and connection are
                        // restored.
                        return;
                    }

                    // Checked after the count dialog, so an empty list first shows three zeros and
                    // then this message.
                    if (queries.Count == 0)
                    {
                        Ne_MessageBox.Instance.show("동기화 할 목록이 없습니다.", "info", MessageBoxExButton.OK);
                        return;
                    }

                    foreach (string query in queries)
                    {
                        // Statements run one at a time in list order: updates and inserts first,
                        // deletes last. If one throws, the rest are skipped and success stays
                        // false.
                        Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Manager);
                    }

                    success = true;
                }
            }
            catch (Exception err)
            {
                Ne_MessageBox.Instance.show(err.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Restored whatever happened, so the form keeps talking to the server it had
                // before.
                Config.Instance.configData.testServerConnect = oldState;
                DBConnectManager.Instance.init();
                Common.CloseWaitForm();

                // The completion message appears only after the wait form is closed.
                if (success) Ne_MessageBox.Instance.show("동기화가 완료 되었습니다.", "info", MessageBoxExButton.OK);
            }
        }

        public void simpleButton_Refresh_Click(object sender, EventArgs e)
        {
            // A full reload; focus and filter values are kept by setGridData.
            getData(gridControl);
        }

        public void simplebuttion_Accept_Click(object sender, EventArgs e)
        {
            Common.ShowWaitForm(null);
            try
            {
                // Reinitialises LanguageManager, then every open form refreshes its texts.
                LanguageManager.Instance.init();
                LanguageManager.Instance.RefreshAllForm();
            }
            catch (Exception err)
            {
                Ne_MessageBox.Instance.show(err.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        public void checkedit_showEmptyLanguage_CheckedChanged(object sender, EventArgs e)
        {
            DataTable table = getDataTable();

            if (null != table)
            {
                // An empty string clears the RowFilter, showing all rows again.
                string filter = string.Empty;
                if (checkedit_showEmptyLanguage.Checked)
                {
                    // Keeps only rows whose Korean, English or Vietnamese text is empty, the same
                    // rows that grdView_RowStyle paints yellow.
                    filter += "KR = '" + string.Empty + "' or US = '" + string.Empty + "' or VN = '" + string.Empty + "'";
                }

                // The bound view is this table's DefaultView, because getData binds
                // ds.Tables[0].DefaultView, so filtering it changes the grid directly.
                table.DefaultView.RowFilter = filter;
                // The focused handle may now point at a different row or none, so the boxes are
                // reloaded or cleared.
                selectRow(grdView.FocusedRowHandle);
            }
        }
        #endregion

        #region 공통그리드 관련 메서드
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            Common.ShowWaitForm(this);
            try
            {
                // KEY is quoted with backticks because it is used as an identifier in the SQL,
                // while the other columns are plain names.
                string sqlQuery = "select `KEY`, KR, US, VN, JP, TH, CN, COMMENT from t_message_info;";

                DataSet ds = Net_Procedur.Instance.execute(sqlQuery, Net_DB.Net_DB_Manager);
                if (ds != null && ds.Tables.Count > 0)
                {
                    DataView dv = ds.Tables[0].DefaultView;

                    // On a null or empty result the grid keeps its previous data.
                    setGridData(grid, dv);
                }
            }
            catch (Exception err)
            {
                Ne_MessageBox.Instance.show(err.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Captions are set in finally, so they are refreshed even when the query fails.
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;

            if (null == grid || null == grid.DefaultView) return;
            GridView grdView = (GridView)grid.DefaultView;
            // Focus is restored by handle number after rebinding, not by key.
            int currentRow = grdView.FocusedRowHandle;

            // Auto-filter values are copied before PopulateColumns rebuilds the columns, since the
            // rebuilt columns start without them.
            ViewColumnFilterInfo[] filterInfo = new ViewColumnFilterInfo[grdView.ActiveFilter.Count];
            for (int i = 0; i < grdView.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo info = grdView.ActiveFilter[i];
                filterInfo[i] = info;
            }

            // setDataProcess is called here before the row filter is set; its body makes no change
            // to the view.
            if (bDataProcess) setDataProcess(dv);
            string filter = string.Empty;

            // The empty-language filter is applied again, so the checkbox stays in effect across
            // reloads.
            if (checkedit_showEmptyLanguage.Checked)
            {
                filter += "KR = '" + string.Empty + "' or US = '" + string.Empty + "' or VN = '" + string.Empty + "'";
            }

            dv.RowFilter = filter;

            grid.DataSource = dv;

            // Columns are rebuilt from the view's schema, so widths, read-only flags and the KEY
            // count must be applied again below, and captions in getData's finally.
            grdView.PopulateColumns();
            // The current find text is applied again to the new data.
            grdView.ApplyFindFilter(grdView.FindFilterText);

            grdView.OptionsView.ColumnAutoWidth = true;
            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // Focus goes back to the same handle when the row still exists. If the handle is
            // already equal, no FocusedRowChanged fires, so selectRow is called directly to show
            // the reloaded values. Example: row 5 was focused and 10 rows remain, so row 5 is
            // loaded.
            if (0 <= currentRow && grdView.RowCount > currentRow)
            {
                if (grdView.FocusedRowHandle != currentRow) grdView.FocusedRowHandle = currentRow;
                else selectRow(grdView.FocusedRowHandle);
            }

            // Saved filter values are written into the auto-filter row by field name; columns that
            // no longer exist are skipped.
            for (int i = 0; i < filterInfo.Length; i++)
            {
                ViewColumnFilterInfo info = filterInfo[i];
                GridColumn col = grdView.Columns[info.Column.FieldName];
                if (col != null) grdView.SetRowCellValue(GridControl.AutoFilterRowHandle, col, info.Filter.Value);
            }
        }

        /// <summary>
        /// Called from setGridData with the freshly loaded view before it is filtered and bound;
        /// the body is empty.
        /// </summary>
        private void setDataProcess(DataView dv)
        {
        }
        
        private void setGridControlAttribute(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView grdView = (GridView)grid.DefaultView;

            // May be null when no widths were ever saved; then every column keeps its default
            // width.
            int[] columnWidthInfo = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(menuCode, grdView.Name);
            int width;
            foreach (GridColumn column in grdView.Columns)
            {
                // 너비 설정
                if (null != columnWidthInfo)
                {
                    // Only stored positions that exist are applied. Example: a saved array of 5
                    // widths and 8 columns sizes the first 5.
                    if (columnWidthInfo.Length > column.AbsoluteIndex && column.AbsoluteIndex >= 0)
                    {
                        width = columnWidthInfo[column.AbsoluteIndex];
                        column.Width = width;
                    }
                }

                // 편집 불가능하게 함.
                column.OptionsColumn.AllowEdit = false;
                column.OptionsColumn.ReadOnly = true;
            }
        }

        private void setGridColumnSummaryItem(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView grdView = (GridView)grid.DefaultView;

            // N0 shows the count with group separators and no decimals, for example 1234 as 1,234
            // in a culture that uses commas.
            string format = "N0";
            
            foreach (GridColumn column in grdView.Columns)
            {
                // Only the KEY column gets a footer, a count of visible rows.
                if (column.FieldName == "KEY")
                {
                    // Cleared first so repeated loads do not stack summary items.
                    column.Summary.Clear();
                    GridColumnSummaryItem summaryItem = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, column.FieldName, "{0:" + format + "}");
                    column.Summary.Add(summaryItem);
                }
            }
        }

        #endregion

        #region 언어정보 관련 메서드
        private void selectRow(int index)
        {
            // index is a row handle, so only visible data rows 0 through RowCount-1 load; any
            // other value clears the boxes and returns to 조회.
            if (0 <= index && index < grdView.RowCount)
            {
                txt_Key.Text = grdView.GetRowCellValue(index, "KEY").ToString();
                txt_Korea.Text = grdView.GetRowCellValue(index, "KR").ToString();
                txt_Eng.Text = grdView.GetRowCellValue(index, "US").ToString();
                txt_Viet.Text = grdView.GetRowCellValue(index, "VN").ToString();
                txt_Japan.Text = grdView.GetRowCellValue(index, "JP").ToString();
                txt_Thai.Text = grdView.GetRowCellValue(index, "TH").ToString();
                txt_China.Text = grdView.GetRowCellValue(index, "CN").ToString();
                txt_Comment.Text = grdView.GetRowCellValue(index, "COMMENT").ToString();
                // Once a row is loaded a modify press updates it; an insert press would clear the
                // boxes first.
                inputState = 입력상태.수정;
            }
            else
            {
                initControl();
            }
        }

        // 문자열 값의 작은따옴표 처리
        private string escapeQuote(string value)
        {
            // Doubles single quotes for DataTable.Select filters. Example: O'Neil becomes O''Neil
            // inside 'O''Neil'. A null value becomes an empty string.
            if (null == value) return string.Empty;
            return value.Replace("'", "''");
        }

        // SQL 문자열 리터럴 값의 역슬래시 및 작은따옴표 처리
        private string escapeSqlString(string value)
        {
            // Used for SQL literals; besides doubling quotes it doubles backslashes. Example:
            // it\'s becomes it\\''s.
            if (null == value) return string.Empty;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Asks a second confirmation and refuses an empty key, returning false in both cases;
        /// otherwise it runs the DELETE by key and returns true.
        /// </summary>
        private bool deleteData(Language_Info info)
        {
            // 삭제하시겠습니까?    
            string msg = LanguageManager.Instance.getLanguage("Msg_Delete_Warning");
            if (Ne_MessageBox.Instance.show(msg, "Question", MessageBoxExButton.YesNo) != MessageBoxExResult.Yes)
                return false;

            if (string.Empty == info.key)
            {
                return false;
            }

            Common.ShowWaitForm(this);
            try
            {
                // Deletes every row with this key, since the WHERE clause matches on KEY only.
                string sqlQuery = "delete from t_message_info where `KEY` = '" + escapeSqlString(info.key) + "';";
                Net_Procedur.Instance.execute(sqlQuery, Net_DB.Net_DB_Manager);
            }
            catch (Exception err)
            {
                Ne_MessageBox.Instance.show(err.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            return true;
        }

        /// <summary>
        /// Reads all boxes into one Language_Info. 입력상태.수정 updates the focused row and any other
        /// state inserts. On success it writes the same values into the DataTable and moves focus
        /// to the affected row without requerying.
        /// </summary>
        private void saveData()
        {
            DataTable table = getDataTable();
            if (null == table) return;

            bool bOK = false;
            Language_Info info = new Language_Info();
            info.key = txt_Key.Text;
            info.kr = txt_Korea.Text;
            info.us = txt_Eng.Text;
            info.vn = txt_Viet.Text;
            info.jp = txt_Japan.Text;
            info.th = txt_Thai.Text;
            info.cn = txt_China.Text;            
            info.comment = txt_Comment.Text;

            int nextIndex = -1;
            if (입력상태.수정 != inputState)
            {
                // The new row is appended at the end of the table, so its expected handle is the
                // old row count. Example: 120 rows give 120.
                nextIndex = table.Rows.Count;
                bOK = insertData(info);
            }
            else
            {
                // An update needs a focused data row to find the old key and the DataRow to
                // change.
                if (grdView.FocusedRowHandle < 0) return;
                nextIndex = grdView.FocusedRowHandle;
                bOK = updateData(info);
            }

            if (bOK)
            {
                DataRow dr;
                if (입력상태.수정 != inputState)
                {
                    dr = table.NewRow();
                    dr["KEY"] = info.key;
                    dr["KR"] = info.kr;
                    dr["US"] = info.us;
                    dr["VN"] = info.vn;
                    dr["JP"] = info.jp;
                    dr["TH"] = info.th;
                    dr["CN"] = info.cn;
                    dr["COMMENT"] = info.comment;

                    table.Rows.Add(dr);
                    // AcceptChanges marks the new row unchanged, since the database already holds
                    // it.
                    table.AcceptChanges();
                }
                else
                {
                    // KEY is written back as well; the UPDATE statement matches the row's old KEY
                    // and sets the new one, so an edited key renames the database row too.
                    dr = grdView.GetFocusedDataRow();
                    dr.BeginEdit();
                    // 편집갱신
                    dr["KEY"] = info.key;
                    dr["KR"] = info.kr;
                    dr["US"] = info.us;
                    dr["VN"] = info.vn;
                    dr["JP"] = info.jp;
                    dr["TH"] = info.th;
                    dr["CN"] = info.cn;
                    dr["COMMENT"] = info.comment;

                    // EndEdit commits the staged values before AcceptChanges marks the row
                    // unchanged.
                    dr.EndEdit();
                    table.AcceptChanges();
                }

                // If focus is already on the target handle no event fires, so the boxes are
                // refreshed directly. Otherwise changing focus raises FocusedRowChanged, which
                // calls selectRow and sets 입력상태.수정.
                if (grdView.FocusedRowHandle == nextIndex) selectRow(nextIndex);
                else grdView.FocusedRowHandle = nextIndex;
            }
        }
        
        private bool insertData(Language_Info info)
        {
            // Guard: insertion runs only in 입력상태.입력, so saveData reaching here in 조회 returns false
            // without touching the database.
            if (입력상태.입력 != inputState) return false;

            Common.ShowWaitForm(this);
            try
            {
                // A false result from checkData leaves the database untouched, and false is
                // returned after the wait form closes.
                if (checkData(info))
                {
                    //신규 등록실행
                    string sqlQuery = "insert into t_message_info (`KEY`, KR, US, VN, JP, TH, CN, COMMENT) "
                        + "values ('" + escapeSqlString(info.key) + "', '" + escapeSqlString(info.kr) + "', '" + escapeSqlString(info.us) + "', '" + escapeSqlString(info.vn) + "', '" + escapeSqlString(info.jp) + "', '" + escapeSqlString(info.th) + "', '" + escapeSqlString(info.cn) + "', '" + escapeSqlString(info.comment) + "');";
                    
                    Net_Procedur.Instance.execute(sqlQuery, Net_DB.Net_DB_Manager);
                    return true;
                }

            }
            catch (Exception err)
            {
                Ne_MessageBox.Instance.show(err.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }

            return false;
        }

        private bool updateData(Language_Info info)
        {
            // Guard: updating runs only in 입력상태.수정.
            if (입력상태.수정 != inputState) return false;

            Common.ShowWaitForm(this);
            try
            {
                if (checkData(info))
                {
                    //수정 실행
                    string sqlQuery = "update t_message_info set KR = '" + escapeSqlString(info.kr) + "', US = '" + escapeSqlString(info.us) + "', VN = '" + escapeSqlString(info.vn) + "', JP = '" + escapeSqlString(info.jp) + "', TH = '" + escapeSqlString(info.th) + "', CN = '" + escapeSqlString(info.cn) + "', COMMENT = '" + escapeSqlString(info.comment) + "', `KEY` = '" + escapeSqlString(info.key) + "' where `KEY` = '" + escapeSqlString(grdView.GetFocusedRowCellValue("KEY").ToString()) + "';";
                    Net_Procedur.Instance.execute(sqlQuery, Net_DB.Net_DB_Manager);
                    return true;
                }

            }
            catch (Exception err)
            {
                Ne_MessageBox.Instance.show(err.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }

            return false;
        }

        private bool checkData(Language_Info info)
        {
            // Returns false without a message when nothing is loaded or the key is empty.
            DataTable table = getDataTable();
            if (null == table) return false;

            if (string.Empty == info.key) return false;

            // 중복 체크
            int offset = 0;
            // The focused row's own key counts as unchanged regardless of letter case. Example:
            // editing key "Btn_Ok" and saving it as "btn_ok" sets offset to 1.
            if (입력상태.수정 == inputState && string.Equals(info.key, grdView.GetFocusedRowCellValue("KEY").ToString(), StringComparison.OrdinalIgnoreCase))
            {
                offset = 1;
            }

            // In edit mode with the key unchanged the row being edited matches its own KEY, so one
            // hit is allowed; in insert mode or with a changed key any hit is a duplicate.
            DataRow[] dr = table.Select("KEY='" + escapeQuote(info.key) + "'");
            if (null != dr && dr.Length > offset)
            {
                // Focus goes to the key box so the user can correct the duplicate.
                txt_Key.Focus();
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgEqualCode"), "info", MessageBoxExButton.OK);
                return false;
            }

            return true;
        }

        //목록 비교
        private List<string> compare(DataTable originalServerData, DataTable testServerData)
        {
            // Builds the statements that make the main table equal the local one. Each local row
            // becomes an UPDATE when its key exists with any text differing, or an INSERT when the
            // key is missing. Each main row whose key is missing locally becomes a DELETE.
            // Example: local {A, B}, main {B, C} with B changed gives update B, insert A, delete
            // C.
            List<string> queries = new List<string>();

            foreach (DataRow testServerDataRow in testServerData.Rows)
            {
                string KEY = testServerDataRow["KEY"].ToString();
                string KR = testServerDataRow["KR"].ToString();
                string US = testServerDataRow["US"].ToString();
                string VN = testServerDataRow["VN"].ToString();
                string JP = testServerDataRow["JP"].ToString();
                string TH = testServerDataRow["TH"].ToString();
                string CN = testServerDataRow["CN"].ToString();
                string COMMENT = testServerDataRow["COMMENT"].ToString();

                string sFilter = "KEY = '" + escapeQuote(KEY) + "'";
                DataRow[] findRows = originalServerData.Select(sFilter);

                if (null != findRows && findRows.Length > 0)
                {
                    // A key found more than once on the main server stops everything: the message
                    // is shown and an empty list is returned.
                    if (findRows.Length > 1)
                    {
                        Ne_MessageBox.Instance.show("[" + findRows[0]["KEY"].ToString() + "] 키값이 중복되었습니다. \r\n 동기화를 중지합니다.", "info", MessageBoxExButton.OK);
                        queries.Clear();
                        return queries;
                    }

                    // Rows that compare equal add nothing; KEY is not in the SET list because the
                    // row was matched by it.
                    if (!compareLanguageInfoRow(testServerDataRow, findRows[0]))
                    {
                        string query = "update t_message_info set KR = '" + escapeSqlString(KR) + "', US = '" + escapeSqlString(US) + "', VN = '" + escapeSqlString(VN) + "', JP = '" + escapeSqlString(JP) + "', TH = '" + escapeSqlString(TH) + "', CN = '" + escapeSqlString(CN) + "', COMMENT = '" + escapeSqlString(COMMENT) + "'"
                                     + " where `KEY` = '" + escapeSqlString(KEY) + "';";

                        queries.Add(query);
                    }
                }
                else
                {
                    // A key missing from the main server is inserted with all its local values.
                    string query = "insert into t_message_info (`KEY`, KR, US, VN, JP, TH, CN, COMMENT) values ('" + escapeSqlString(KEY) + "', '" + escapeSqlString(KR) + "', '" + escapeSqlString(US) + "', '" + escapeSqlString(VN) + "', '" + escapeSqlString(JP) + "', '" + escapeSqlString(TH) + "', '" + escapeSqlString(CN) + "', '" + escapeSqlString(COMMENT) + "');";
                    queries.Add(query);
                }
            }

            // Second pass finds main-server keys that are missing from the local table.
            foreach (DataRow originalServerDataRow in originalServerData.Rows)
            {
                string KEY = originalServerDataRow["KEY"].ToString();
                string KR = originalServerDataRow["KR"].ToString();
                string US = originalServerDataRow["US"].ToString();
                string VN = originalServerDataRow["VN"].ToString();
                string JP = originalServerDataRow["JP"].ToString();
                string TH = originalServerDataRow["TH"].ToString();
                string CN = originalServerDataRow["CN"].ToString();
                string COMMENT = originalServerDataRow["COMMENT"].ToString();

                string sFilter = "KEY = '" + escapeQuote(KEY) + "'";
                // An empty match list here means the key was removed locally.
                DataRow[] findRows = testServerData.Select(sFilter);

                // A key found in both tables was already handled in the first pass.
                if (null != findRows && findRows.Length > 0)
                {

                }
                else
                {
                    string query = "delete from t_message_info where `KEY` = '" + escapeSqlString(KEY) + "';";
                    queries.Add(query);
                }
            }

            return queries;
        }

        //테이블 칼럼 비교
        private bool compareLanguageInfoRow(DataRow row1, DataRow row2)
        {
            // Compares the six language columns and COMMENT by their text; KEY is left out because
            // the caller matched the rows by key. A DBNull cell compares equal to an empty string,
            // since both give "".
            if (row1["KR"].ToString() != row2["KR"].ToString()) return false;
            if (row1["US"].ToString() != row2["US"].ToString()) return false;
            if (row1["VN"].ToString() != row2["VN"].ToString()) return false;            
            if (row1["JP"].ToString() != row2["JP"].ToString()) return false;
            if (row1["TH"].ToString() != row2["TH"].ToString()) return false;
            if (row1["CN"].ToString() != row2["CN"].ToString()) return false;
            if (row1["COMMENT"].ToString() != row2["COMMENT"].ToString()) return false;

            return true;
        }

        #endregion
    }
}
