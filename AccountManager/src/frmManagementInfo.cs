/*
 * Loads management codes and their descriptions in several languages from the company database
 * into a grid, fills the entry boxes from the focused row, and saves inserts, updates and deletes
 * through a stored procedure before reloading the grid. Control moves through inputState: loading
 * a row sets 수정 and locks the code box, the first insert command clears the boxes and sets 입력, and
 * a second insert or a modify command calls saveData, which picks insertData or updateData from
 * that state. Every reload goes through getData and setGridData, which keep the focused row, find
 * text and auto-filter values across the new data source. Opened with a code, the form works as a
 * picker: Enter, or a double-click in either mode, raises SelectManagement with the focused code
 * and a description for the current language, then closes. A count read from the input log on
 * Deactivate and again on Activated triggers a reload when saves have happened in between.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Runtime.CompilerServices;

using Utils;

namespace AccountManager
{
    public partial class frmManagementInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised by selectData with the focused row's code and the description chosen by
        /// getCurrentDescription; the form closes right after the call returns.
        /// </summary>
        public delegate void ManagementInfoEventHandler(Management_Info info);
        public event ManagementInfoEventHandler SelectManagement;

        /// <summary>
        /// Set only by the picker constructor. It makes Enter select and close, Escape close, Shown
        /// focus the grid, and the grid size columns to their content instead of stretching them to
        /// the grid width.
        /// </summary>
        bool isWindowsMode = false;
        /// <summary>
        /// Log-row count remembered on Deactivate; Activated reloads the grid only when the current
        /// count is larger. Example: 12 when leaving and 13 on return, so the grid reloads.
        /// </summary>
        int iInputDataMax = 0;
        /// <summary>
        /// Edit mode that drives saveData: 조회 after initControl, 입력 after the first insert command,
        /// 수정 once selectRow loads a row.
        /// </summary>
        AM_Enums.입력상태 inputState = AM_Enums.입력상태.조회;

        public frmManagementInfo()
        {
            InitializeComponent();
            init();
        }

        public frmManagementInfo(string mgCD)
        {
            InitializeComponent();
            init(mgCD);
        }

        private void init()
        {
            Common.SetFont(this);

            // Handlers are attached in code, not in the designer, so registEvent must run exactly
            // once per form; a second call would make every handler run twice.
            registEvent();
            initControl();
            ucGridNavBar1.init(AccessMenuCode.MANAGEMENT_INFO);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.showGroup("navBarGroup2"); //필수입력
        }

        private void init(string mgCD)
        {
            Common.SetFont(this);

            registEvent();
            initControl();
            ucGridNavBar1.init(AccessMenuCode.MANAGEMENT_INFO);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.showGroup("navBarGroup2"); //필수입력
            // This constructor opens the form as a picker. mgCD is searched for in the grid's find
            // panel, and isWindowsMode changes Enter, Escape, focus and column sizing.
            grdView.ApplyFindFilter(mgCD);

            isWindowsMode = true;
            this.Size = new System.Drawing.Size(1024, 500);
        }

        private void initControl()
        {
            // Resetting to 조회 makes the next insert command switch to 입력 rather than save. The
            // read-only flag on txt_MgCD is left as it was.
            inputState = AM_Enums.입력상태.조회;
            grdView.OptionsMenu.EnableColumnMenu = false;
            // The guard stops the find panel from being shown again on every reset; initControl
            // runs at each insert start and on each empty selection.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }
            grdView.OptionsView.ShowAutoFilterRow = true;

            {
                txt_Viet.Text = string.Empty;
                txt_Eng.Text = string.Empty;
                txt_Korea.Text = string.Empty;
                txt_Japan.Text = string.Empty;
                txt_China.Text = string.Empty;

                // Company type decides which language boxes show: the first branch hides Korean,
                // Japanese and Chinese and leaves Vietnamese and English, the second also hides
                // English, and any other type keeps the designer's visibility, where Japanese and
                // Chinese are already hidden. setGridControlAttribute hides the matching grid
                // columns.
                if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.OSAKA)
                {
                    lbl_Korea.Visible = false;
                    this.txt_Korea.Visible = false;
                    lbl_Japan.Visible = false;
                    this.txt_Japan.Visible = false;
                    lbl_China.Visible = false;
                    this.txt_China.Visible = false;
                }
                else if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.NORBEVEL)
                {
                    lbl_Eng.Visible = false;
                    this.txt_Eng.Visible = false;
                    lbl_Korea.Visible = false;
                    this.txt_Korea.Visible = false;
                    lbl_Japan.Visible = false;
                    this.txt_Japan.Visible = false;
                    lbl_China.Visible = false;
                    this.txt_China.Visible = false;
                }
                txt_MgCD.Text = string.Empty;
            }
        }

        /// <summary>
        /// Two-step command: in 조회 or 수정 it clears the boxes and enters 입력 with an editable code
        /// box; run again while in 입력, it saves the new record.
        /// </summary>
        public void ucGridNavBar1_NavBarInsert()
        {
            if (inputState != AM_Enums.입력상태.입력)
            {
                initControl();
                inputState = AM_Enums.입력상태.입력;
                // Evaluates to false here and so unlocks the code box; selectRow uses the same
                // expression to lock it.
                txt_MgCD.Properties.ReadOnly = !(AM_Enums.입력상태.입력 == inputState);
            }
            else
            {
                saveData();
            }
        }

        /// <summary>
        /// Saves only in 수정, which selectRow sets when a row is loaded; in 조회 or 입력 this command
        /// does nothing.
        /// </summary>
        public void ucGridNavBar1_NavBarModify()
        {
            if (inputState == AM_Enums.입력상태.수정)
            {
                saveData();
            }
        }

        public void ucGridNavBar1_NavBarDelete()
        {
            // A negative handle means no data row has focus, for example an empty grid or the
            // auto-filter row, so there is nothing to delete.
            if (grdView.FocusedRowHandle < 0) return;
            Common.ShowWaitForm(this);
            try
            {
                if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("QUT_DELETE1", true), "Question", Utils.MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                {
                    Management_Info info = new Management_Info();

                    // Only the code is filled in; deleteData passes the description fields of this
                    // object to the procedure as they are.
                    info.ManagementCD = grdView.GetFocusedRowCellValue("MG_CD").ToString();
                    // The grid reloads only on success; deleteData returns false, after showing
                    // its own message where it has one, for empty, reserved or in-use codes.
                    if (deleteData(info))
                    {
                        getData(this.gridControl);
                    }
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            return;
        }

        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            DataTable dt = getDataTable();
            if (dt == null) return;
            if (dt.Rows.Count == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData", true), "info", Utils.MessageBoxExButton.OK);
                return;
            }

            // When the requested print language differs from the current one, the app language is
            // switched for the duration and the data is reloaded into the preview grid so the
            // descriptions come back in that language; the finally block switches back even if the
            // report fails.
            bool isEqualCultureName = Config.Instance.configData.languages == cultureName;
            string currentCulture = Config.Instance.configData.languages;
            Common.ShowWaitForm(this);
            try
            {
                if (!isEqualCultureName)
                {
                    Common.SetCountry(cultureName);
                    getData(ValvaVio.ReportManager.Instance.Preview.gridControl);
                }
                else
                {
                    // Same language: the preview reuses this form's grid as it is on screen
                    // instead of loading again.
                    ValvaVio.ReportManager.Instance.Preview.gridControl = gridControl;
                }

                ValvaVio.ReportManager.Instance.SetReportDataManagement(ValvaVio.ReportCode.ManagementInfoExcel_frmManagementInfoExcel, System.DateTime.Now.ToShortDateString());
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                if (!isEqualCultureName)
                {
                    Common.SetCountry(currentCulture); //언어원복
                }
                Common.CloseWaitForm();
            }
        }

        #region 이벤트환경설정
        private void registEvent()
        {
            this.Shown += new EventHandler(frmManagementInfo_Shown);
            this.Activated += new EventHandler(frmManagementInfo_Activated);
            this.Deactivate += new EventHandler(frmManagementInfo_Deactivate);
            this.LocationChanged += new System.EventHandler(frmManagementInfo_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmManagementInfo_FormClosed);
            this.KeyDown += new KeyEventHandler(frmManagementInfo_KeyDown);

            this.grdView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.grdView_CustomColumnSort);
            this.grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            this.grdView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
            this.grdView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.grdView_RowClick);
            this.grdView.ColumnFilterChanged += new System.EventHandler(this.grdView_ColumnFilterChanged);
            this.grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdView_ColumnWidthChanged);
            this.grdView.Layout += new EventHandler(grdView_Layout);

            ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
            ucGridNavBar1.NavBarModify += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarModify);
            ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }
        #endregion

        #region 언어 변경 설정
        private void setLanguageforControls()
        {
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_7", true);
            ucGridNavBar1.changeLanguage(grdView, "");

            gbox_MustEntry.Text = LanguageManager.Instance.getLanguage("MustEntry", true);
            gboxNotaBene.Text = LanguageManager.Instance.getLanguage("lbl_NotaBene", true);

            lblManagement_Code.Text = LanguageManager.Instance.getLanguage("lblManagement_Code", true);
            lbl_Korea.Text = LanguageManager.Instance.getLanguage("lblKOR", true);
            lbl_Eng.Text = LanguageManager.Instance.getLanguage("lblENG", true);
            lbl_Viet.Text = LanguageManager.Instance.getLanguage("lblVIET", true);
            lbl_Japan.Text = LanguageManager.Instance.getLanguage("lblJAPAN", true);
            lbl_China.Text = LanguageManager.Instance.getLanguage("lblCHINA", true);

            // Translations store the line break as literal backslash-r-backslash-n characters, the
            // same as the designer text, so they are turned into a real CRLF here.
            lbl_NB_Contents.Text = LanguageManager.Instance.getLanguage("lbl_NB_Contents", true).Replace("\\r\\n", "\r\n");
        }

        /// <summary>
        /// 그리드
        /// </summary>
        /// <param name="grid"></param>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;

            GridView gridView = (GridView)grid.DefaultView;
            // These view options are set on whichever grid is passed in, which is the preview grid
            // when printing in another language, not only this form's grid.
            gridView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            gridView.HorzScrollVisibility = ScrollVisibility.Always;
            gridView.OptionsView.ShowFooter = true;//하단 합계바 표시 여부

            // Shared prefix for the description captions. Example: MG_DESC_ENG becomes the
            // lblManagement_Name text followed by the lblENG text in parentheses.
            string lang_colunmName = LanguageManager.Instance.getLanguage("lblManagement_Name", true);
            foreach (GridColumn col in gridView.Columns)
            {
                // Fields are matched by prefix (IndexOf equal to 0); a field with no match uses
                // its own field name as the translation key.
                if (col.FieldName.IndexOf("MG_CD") == 0) col.Caption = LanguageManager.Instance.getLanguage("lblManagement_Name", true);
                else if (col.FieldName.IndexOf("MG_DESC_KOR") == 0) col.Caption = lang_colunmName + "(" + LanguageManager.Instance.getLanguage("lblKOR", true) + ")";
                else if (col.FieldName.IndexOf("MG_DESC_ENG") == 0) col.Caption = lang_colunmName + "(" + LanguageManager.Instance.getLanguage("lblENG", true) + ")";
                else if (col.FieldName.IndexOf("MG_DESC_VIET") == 0) col.Caption = lang_colunmName + "(" + LanguageManager.Instance.getLanguage("lblVIET", true) + ")";
                else if (col.FieldName.IndexOf("MG_DESC_JAPAN") == 0) col.Caption = lang_colunmName + "(" + LanguageManager.Instance.getLanguage("lblJAPAN", true) + ")";
                else if (col.FieldName.IndexOf("MG_DESC_CHINA") == 0) col.Caption = lang_colunmName + "(" + LanguageManager.Instance.getLanguage("lblCHINA", true) + ")";
                else col.Caption = LanguageManager.Instance.getLanguage(col.FieldName, true);

                if (col.Visible)
                {
                    // Each visible column gets its width from Common.SetWithForGird using this
                    // form's grid font.
                    Common.SetWithForGird(this.gridControl.Font, col);
                }
            }
        } 
        #endregion

        /// <summary>
        /// 언어만 변경할 경우에 사용
        /// </summary>
        public void changeLanguage()
        {
            // A hidden form skips the reload; Shown loads the data and sets the captions when the
            // form appears.
            if (this.Visible)
            {
                getData(this.gridControl);
                setLanguageforControls();
            }
        }

        /// <summary>
        /// Returns null until setGridData has bound a DataView; saveData, checkData and printing
        /// stop early in that case.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dt = null;

            if (null != gridControl.DataSource)
            {
                dt = ((DataView)(gridControl.DataSource)).Table;
            }
            return dt;
        }

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, this.LookAndFeel);
        }


        #region 이벤트
        /// <summary>
        /// Data and captions are loaded once the form is on screen; in picker mode focus goes to
        /// the grid so that Enter selects straight away.
        /// </summary>
        private void frmManagementInfo_Shown(object sender, EventArgs e)
        {
            getData(this.gridControl);
            setLanguageforControls();

            if(this.isWindowsMode) this.gridControl.Focus();
        }

        private void frmManagementInfo_Activated(object sender, EventArgs e)
        {
            // Skipped while IsInitializing. Otherwise a larger log count than at the last
            // Deactivate means saves happened in between, so the grid reloads.
            if (!this.IsInitializing)
            {
                int iNum = getLogDataInputMax();
                if (iNum > iInputDataMax)
                {
                    getData(this.gridControl);
                }
                ucGridNavBar1.getVisibleInfo();
            }
        }

        private void frmManagementInfo_Deactivate(object sender, EventArgs e)
        {
            // Snapshot taken when the form loses focus, to be compared by the Activated handler.
            iInputDataMax = getLogDataInputMax();
        }

        private void frmManagementInfo_LocationChanged(object sender, EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        public void frmManagementInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        private void frmManagementInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes the modifiers, so each Control case matches only that exact
            // combination; Ctrl+Shift+Q, for example, does not close. KeyPreview on the form lets
            // these run before the focused control.
            switch (e.KeyData)
            {
                case Keys.Return: //Enter_Key
                    {
                        // Enter acts only while the grid itself has focus, so Enter in the text
                        // boxes is left alone; picker mode returns the row, normal mode refills
                        // the boxes from it.
                        if (this.gridControl.Focused)
                        {
                            if (isWindowsMode)
                                selectData();
                            else
                                selectRow(grdView.FocusedRowHandle);
                        }
                        break;
                    }
                case Keys.Escape: //Exit
                    {
                        // Escape closes only picker windows.
                        if (isWindowsMode)
                        {
                            this.Close();
                        }
                        break;
                    }
                case Keys.Insert: //Insert_Key
                    {
                        ucGridNavBar1_NavBarInsert();
                        break;
                    }
                case Keys.Delete: //Delete_Key
                    {
                        // Delete on the form opens the delete prompt for the focused grid row,
                        // whichever control has focus.
                        ucGridNavBar1_NavBarDelete();
                        break;
                    }
                case Keys.Q | Keys.Control: //Close
                    {
                        this.Close();
                        break;
                    }
                case Keys.F | Keys.Control: //찾기
                    {
                        grdView.ShowFindPanel();
                        break;
                    }
                case Keys.P | Keys.Control: //인쇄
                    {
                        ucGridNavBar1.showGroup("navBarGroup3");
                        break;
                    }
                case Keys.I | Keys.Control: //Input,Insert_New
                    {
                        ucGridNavBar1_NavBarInsert();
                        break;
                    }
                case Keys.E | Keys.Control: //Edit,Modify
                    {
                        ucGridNavBar1_NavBarModify();
                        break;
                    }
                case Keys.D | Keys.Control: //Delete
                    {
                        ucGridNavBar1_NavBarDelete();
                        break;
                    }
                case Keys.F3: //상하풀창접기
                    {
                        ucGridNavBar1.changeNavPaneState();
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Numbers compare by value and sort before text, and text compares as strings. Example:
        /// "10" against "9" compares 10 with 9 by value; "9" against "A" keeps -1, so the number
        /// comes first; "A" against "9" gives +1.
        /// </summary>
        public void grdView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // The default of -1 covers a numeric first value with a non-numeric second one.
            int cmpRes = -1;
            if(Common.IsNumberic(e.Value1) && Common.IsNumberic(e.Value2))
            {
                double data1 = StringEx.ToDouble(e.Value1.ToString());
                double data2 = StringEx.ToDouble(e.Value2.ToString());
                cmpRes = Comparer.Default.Compare(data1, data2);
            }
            else if(!Common.IsNumberic(e.Value1))
            {
                if(Common.IsNumberic(e.Value2))
                {
                    cmpRes = +1;
                }
                else
                {
                    string data1 = e.Value1.ToString();
                    string data2 = e.Value2.ToString();
                    cmpRes = Comparer.Default.Compare(data1, data2);
                }
            }
            e.Result = cmpRes;
            e.Handled = true;
        }

        public void grdView_DoubleClick(object sender, EventArgs e)
        {
            // Returns the row only when SelectManagement has a subscriber; otherwise selectData
            // does nothing and the form stays open.
            selectData();
        }

        private void selectData()
        {
            if (null != SelectManagement)
            {
                // Without a focused data row nothing is returned and the form stays open.
                if (grdView.FocusedRowHandle < 0) return;

                Management_Info info = new Management_Info();
                info.ManagementCD = grdView.GetFocusedRowCellValue("MG_CD").ToString();
                info.Description_CURRENT = getCurrentDescription();
                SelectManagement(info);
                this.Close();
            }
        }

        private string getCurrentDescription()
        {
            if (grdView.FocusedRowHandle < 0) return string.Empty;

            DataRowView curr = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            if (curr == null) return string.Empty;

            string result = string.Empty;

            // Each description becomes string.Empty when its cell is null or empty (a DBNull cell
            // prints as empty), so the switch below can compare against string.Empty.
            string strDescKor = (curr["MG_DESC_KOR"] != null && string.IsNullOrEmpty(curr["MG_DESC_KOR"].ToString()) == false) ? curr["MG_DESC_KOR"].ToString() : string.Empty;
            string strDescEng = (curr["MG_DESC_ENG"] != null && string.IsNullOrEmpty(curr["MG_DESC_ENG"].ToString()) == false) ? curr["MG_DESC_ENG"].ToString() : string.Empty;
            string strDescViet = (curr["MG_DESC_VIET"] != null && string.IsNullOrEmpty(curr["MG_DESC_VIET"].ToString()) == false) ? curr["MG_DESC_VIET"].ToString() : string.Empty;

            // Later assignments win, so each case sets its fallbacks first and the preferred
            // language last. Example with KOR, Korean empty, English "E1" and Vietnamese "V1":
            // Viet sets "V1", Eng overwrites it with "E1", Korean is skipped, and the result is
            // "E1". Any other language code returns an empty string.
            switch (Config.Instance.configData.languages)
            {
                case "KOR":
                    if (strDescViet != string.Empty) result = strDescViet;
                    if (strDescEng != string.Empty) result = strDescEng;
                    if (strDescKor != string.Empty) result = strDescKor;
                    break;
                case "ENG":
                    if (strDescKor != string.Empty) result = strDescKor;
                    if (strDescViet != string.Empty) result = strDescViet;
                    if (strDescEng != string.Empty) result = strDescEng;
                    break;
                case "VIET":
                    if (strDescKor != string.Empty) result = strDescKor;
                    if (strDescEng != string.Empty) result = strDescEng;
                    if (strDescViet != string.Empty) result = strDescViet;
                    break;
                default:
                    break;
            }

            return result;
        }

        public void grdView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Every focus change refills the boxes and switches to 수정, which also drops an unsaved
            // entry in 입력.
            selectRow(e.FocusedRowHandle);
        }

        public void grdView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Clicking the only row while it already has focus raises no focus change, so once
            // initControl has blanked the boxes, this click is what loads that row again.
            if (grdView.RowCount == 1 && AM_Enums.입력상태.조회 == inputState)
            {
                selectRow(e.RowHandle);
            }
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
            // After filtering, row 0 loads the first remaining row, or clears the boxes and
            // returns to 조회 when no rows remain.
            selectRow(0);
        }

        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // Widths are stored by column position under this menu code and view name;
            // setGridControlAttribute reads them back by AbsoluteIndex on the next load.
            int[] colIndexWidth = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn col = grdView.Columns[i];
                colIndexWidth[i] = col.Width;
            }
            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.MANAGEMENT_INFO, grdView.Name, colIndexWidth);
        }

        public void grdView_Layout(object sender, EventArgs e)
        {
            if (this.grdView.IsFindPanelVisible)
            {
                // The find editor is reached through the find panel's inner layout, taking the
                // control of its third item as the MRU editor.
                var findControl = this.gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                var layout = findControl.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                var mru = (layout.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as MRUEdit;
                // Removing the handler first keeps it attached only once, because Layout fires
                // repeatedly.
                mru.PreviewKeyDown -= mru_PreviewKeyDown;
                mru.PreviewKeyDown += mru_PreviewKeyDown;
            }
        }

        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab in the find box is turned into a Down key sent to the same editor; BeginInvoke
            // posts it so that it runs after the current key event has been handled.
            if (e.KeyCode == Keys.Tab)
            {
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;

                (sender as MRUEdit).BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate
                    {
                        (sender as MRUEdit).SendKey(args);
                    }));
            }
        }
        #endregion

        /// <summary>
        /// 그리드 데이터 셋
        /// </summary>
        private void getData(GridControl grid)
        {
            Common.ShowWaitForm(this);
            try
            {
                // The procedure gets "1", the current language and a filter expression that
                // excludes MG_CD values AUTO and Common.VarDEFAULT_VALUE_999.
                DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_GetManagement_Info, Net_DB.Net_DB_Company, new object[] { "1", Config.Instance.configData.languages, "MG_CD != 'AUTO' AND MG_CD != '"+ Common.VarDEFAULT_VALUE_999 + "'" });
                if (ds != null && ds.Tables.Count > 0)
                {
                    DataView dv = ds.Tables[0].DefaultView;

                    setGridData(grid, dv);
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                // Captions are set in the finally block so they apply even when the load fails or
                // returns no table.
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;

            if (grid == null || null == grid.DefaultView) return;
            GridView gridView = (GridView)grid.DefaultView;
            // The focused handle is saved before the data source is replaced so that the same
            // position can be focused again after the reload.
            int iIndex = gridView.FocusedRowHandle;

            // Active column filters are copied before rebinding and written back into the
            // auto-filter row at the end.
            ViewColumnFilterInfo[] colFilter = new ViewColumnFilterInfo[gridView.ActiveFilter.Count];
            for (int i = 0; i < gridView.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo info = gridView.ActiveFilter[i];
                colFilter[i] = info;
            }

            if (bDataProcess) setDataProcess(dv);

            // Clears any row filter on the view so the whole result is bound; filtering is left to
            // the grid.
            dv.RowFilter = string.Empty;
            grid.DataSource = dv;
            // Columns are rebuilt from the new table; setGridControlAttribute then applies
            // visibility, stored widths and read-only flags again.
            gridView.PopulateColumns();
            // Applies the current find text again to the new rows.
            gridView.ApplyFindFilter(gridView.FindFilterText);
            // Normal mode stretches the columns to the grid width; picker mode sizes each column
            // to its content.
            gridView.OptionsView.ColumnAutoWidth = !isWindowsMode;
            if(isWindowsMode) gridView.BestFitColumns();

            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            {
                // The old position is focused again only if it still exists. Setting the same
                // handle raises no focus change, so selectRow is called directly to refresh the
                // boxes. Example: handle 4 with 10 rows returns to row 4; with only 3 rows nothing
                // is refocused.
                if (iIndex >= 0 && gridView.RowCount > (iIndex))
                {
                    if (gridView.FocusedRowHandle != iIndex)
                        gridView.FocusedRowHandle = iIndex;
                    else
                        selectRow(gridView.FocusedRowHandle);
                }
            }

            for (int i = 0; i < colFilter.Length; i++)
            {
                ViewColumnFilterInfo filter = colFilter[i];
                // Filters on columns that are missing from the new data are skipped.
                GridColumn filterCol = gridView.Columns[filter.Column.FieldName];
                if (filterCol != null)
                    gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, filterCol, filter.Filter.Value);
            }
        }

        private void setDataProcess(DataView dv)
        {
        }

        private void setGridControlAttribute(GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            GridView gridView = (GridView)grid.DefaultView;

            // Japanese and Chinese columns are hidden for every company type, matching their
            // hidden boxes.
            gridView.Columns["MG_DESC_JAPAN"].Visible = false;
            gridView.Columns["MG_DESC_CHINA"].Visible = false;

            {
                if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.OSAKA)
                {
                    if (gridView.Columns["MG_DESC_KOR"] != null) gridView.Columns["MG_DESC_KOR"].Visible = false;
                    if (gridView.Columns["MG_DESC_JAPAN"] != null) gridView.Columns["MG_DESC_JAPAN"].Visible = false;
                    if (gridView.Columns["MG_DESC_CHINA"] != null) gridView.Columns["MG_DESC_CHINA"].Visible = false;
                }
                else if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.NORBEVEL)
                {
                    if (gridView.Columns["MG_DESC_ENG"] != null) gridView.Columns["MG_DESC_ENG"].Visible = false;
                    if (gridView.Columns["MG_DESC_KOR"] != null) gridView.Columns["MG_DESC_KOR"].Visible = false;
                    if (gridView.Columns["MG_DESC_JAPAN"] != null) gridView.Columns["MG_DESC_JAPAN"].Visible = false;
                    if (gridView.Columns["MG_DESC_CHINA"] != null) gridView.Columns["MG_DESC_CHINA"].Visible = false;
                }
            }

            int[] colIndexWidth = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.MANAGEMENT_INFO, gridView.Name);

            int colWidth;
            foreach (GridColumn grdCol in gridView.Columns)
            {
                // Stored widths apply only to indexes that fall inside the saved array. Example: 3
                // saved widths and 6 columns restores columns 0 to 2 and leaves the rest as they
                // are.
                if (null != colIndexWidth && colIndexWidth.Length > grdCol.AbsoluteIndex && grdCol.AbsoluteIndex >= 0)
                {
                    colWidth = colIndexWidth[grdCol.AbsoluteIndex];
                    grdCol.Width = colWidth;
                }
                // Every column is read-only; values are edited in the text boxes above the grid.
                grdCol.OptionsColumn.AllowEdit = false;
                grdCol.OptionsColumn.ReadOnly = true;
            }
        }

        private void setGridColumnSummaryItem(GridControl grid)
        {
        }
       
        private void selectRow(int index)
        {
            if (index >= 0 && index < grdView.RowCount)
            {
                // A DBNull cell prints as empty text in the box.
                txt_MgCD.Text = grdView.GetRowCellValue(index, "MG_CD").ToString();
                txt_Korea.Text = grdView.GetRowCellValue(index, "MG_DESC_KOR").ToString();
                txt_Eng.Text = grdView.GetRowCellValue(index, "MG_DESC_ENG").ToString();
                txt_Viet.Text = grdView.GetRowCellValue(index, "MG_DESC_VIET").ToString();
                txt_Japan.Text = grdView.GetRowCellValue(index, "MG_DESC_JAPAN").ToString();
                txt_China.Text = grdView.GetRowCellValue(index, "MG_DESC_CHINA").ToString();

                // Loading a row always sets 수정: the code box locks, and the next modify command
                // updates this row.
                inputState = AM_Enums.입력상태.수정;
                txt_MgCD.Properties.ReadOnly = !(AM_Enums.입력상태.입력 == inputState);
            }
            else
            {
                // An index out of range, as with an empty grid, clears the boxes and returns to
                // 조회.
                initControl();
            }
        }

        /// <summary>
        /// Procedur 사용
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private bool deleteData(Management_Info info)
        {
            if (string.Empty == info.ManagementCD)
            {
                // An empty code returns false without any message.
                return false;
            }
            else if (Common.VarDEFAULT_VALUE_999 == info.ManagementCD || "auto" == info.ManagementCD.ToLower())
            {
                // Reserved codes, the default code or auto in any letter case, cannot be deleted.
                string msg = "[" + info.ManagementCD + "] " + LanguageManager.Instance.getLanguage("MsgNotDelete", true);
                Ne_MessageBox.Instance.show(msg, "info", Utils.MessageBoxExButton.OK);
                return false;
            }
            else //사용여부 검사
            {
                string result = string.Empty;
                // Net_IsUseMg returning "Y" blocks the delete; any other answer, including empty,
                // lets it go ahead.
                if ("Y" == Net_Procedur.Instance.executeProcess(Net_Define.Net_IsUseMg, Net_DB.Net_DB_Company, new object[] { info.ManagementCD, string.Empty }))
                {
                    string msg = "[" + info.ManagementCD + "] " + LanguageManager.Instance.getLanguage("MsgHaveUse", true);
                    Ne_MessageBox.Instance.show(msg, "info", Utils.MessageBoxExButton.OK);
                    return false;
                }

                Common.ShowWaitForm(this);
                try
                {
                    // executeProcess returns a follow-up statement text, which is run as a second
                    // call on the same database when it is not empty; insertData and updateData
                    // follow the same pattern.
                    result = Net_Procedur.Instance.executeProcess(Net_Define.Net_SetManagement_Info, Net_DB.Net_DB_Company, new object[] {
                        "3"          //AccessType(S:Select, I:Insert, U:Update, D:Delete)
                        , StringEx.ToInt32(Common.VarUSERSN) //[POS_ENUM_INT_NUM] ex) 1234, (logUser = null)
                        , Config.Instance.configData.userID

                        , info.ManagementCD
                        , info.Description_KOREA     //MG_DESC_KOR
                        , info.Description_ENGLISH   //MG_DESC_ENG
                        , info.Description_VIETNAM   //MG_DESC_VIET
                        , info.Description_JAPAN     //MG_DESC_JAPAN
                        , info.Description_CHINA     //MG_DESC_CHINA

                        , string.Empty   //logUser
                    });

                    if (string.Empty != result)
                    {
                        Net_Procedur.Instance.execute(result, Net_DB.Net_DB_Company);
                    }
                }
                catch (Exception ex)
                {
                    Ne_MessageBox.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
                }
                finally
                {
                    Common.CloseWaitForm();
                }
                // Reaching this point returns true, and the caller reloads the grid.
                return true;
            }
        }
        #region 입력/수정 모드

        private void saveData()
        {
            DataTable dt = getDataTable();
            if (null == dt) return;

            bool bResult = false;

            Management_Info info = new Management_Info();
            info.ManagementCD = txt_MgCD.Text;
            info.Description_KOREA = txt_Korea.Text;
            info.Description_ENGLISH = txt_Eng.Text;
            info.Description_VIETNAM = txt_Viet.Text;
            info.Description_JAPAN = txt_Japan.Text;
            info.Description_CHINA = txt_China.Text;

            int iIndex = -1;

            // Any state other than 수정 takes the insert path; insertData then goes on only in 입력.
            if (AM_Enums.입력상태.수정 != inputState)
            {
                // Provisional focus at the old row count, replaced below by the new row's handle
                // once that row is found after the reload.
                iIndex = dt.Rows.Count;
                bResult = insertData(info);
            }
            else
            {
                if (grdView.FocusedRowHandle < 0) return;

                iIndex = grdView.FocusedRowHandle;

                // The update key comes from the focused grid row, not from the read-only code box,
                // so the row shown in the grid is the one updated.
                info.ManagementCD = grdView.GetFocusedRowCellValue("MG_CD").ToString();
                bResult = updateData(info);
            }

            if (bResult)
            {
                getData(this.gridControl);
                dt = getDataTable();
                // Finds the saved row by code, doubling single quotes for the Select expression,
                // and GetRowHandle maps its table index to a grid handle under the current sort
                // and filter. Example: code O'K becomes 'O''K'.
                DataRow[] rows = dt.Select("MG_CD = '" + info.ManagementCD.Replace("'", "''") + "'");
                if (rows.Length > 0) iIndex = grdView.GetRowHandle(dt.Rows.IndexOf(rows[0]));

                // The same handle raises no focus change, so selectRow refreshes the boxes
                // directly; otherwise the focus change handler does it.
                if (grdView.FocusedRowHandle == iIndex)
                    selectRow(iIndex);
                else
                    grdView.FocusedRowHandle = iIndex;

                grdView.Focus();
            }
        }

        private bool insertData(Management_Info info)
        {
            // Inserts go ahead only in 입력.
            if (AM_Enums.입력상태.입력 != inputState) return false;
            Common.ShowWaitForm(this);
            try
            {

                //AccessType(S:Select, I:Insert, U:Update, D:Delete)
                if (checkData(info)) //필수체크
                {
                    string result = Net_Procedur.Instance.executeProcess(Net_Define.Net_SetManagement_Info, Net_DB.Net_DB_Company, new object[] {
                        "1"          //AccessType(S:Select, I:Insert, U:Update, D:Delete)
                        , StringEx.ToInt32(Common.VarUSERSN) //[POS_ENUM_INT_NUM] ex) 1234, (logUser = null)
                        , Config.Instance.configData.userID

                        , info.ManagementCD
                        , info.Description_KOREA     //MG_DESC_KOR
                        , info.Description_ENGLISH   //MG_DESC_ENG
                        , info.Description_VIETNAM   //MG_DESC_VIET
                        , info.Description_JAPAN     //MG_DESC_JAPAN
                        , info.Description_CHINA     //MG_DESC_CHINA

                        , string.Empty   //logUser
                    });

                    if (string.Empty != result)
                    {
                        Net_Procedur.Instance.execute(result, Net_DB.Net_DB_Company);
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            return false;
        }

        private bool updateData(Management_Info info)
        {
            // Updates go ahead only in 수정.
            if (AM_Enums.입력상태.수정 != inputState) return false;
            Common.ShowWaitForm(this);
            try
            {
                //AccessType(S:Select, I:Insert, U:Update, D:Delete)
                if (checkData(info)) //필수체크
                {
                    string result = Net_Procedur.Instance.executeProcess(Net_Define.Net_SetManagement_Info, Net_DB.Net_DB_Company, new object[] {
                        "2"          //AccessType(S:Select, I:Insert, U:Update, D:Delete)
                        , StringEx.ToInt32(Common.VarUSERSN) //[POS_ENUM_INT_NUM] ex) 1234, (logUser = null)
                        , Config.Instance.configData.userID

                        , info.ManagementCD
                        , info.Description_KOREA     //MG_DESC_KOR
                        , info.Description_ENGLISH   //MG_DESC_ENG
                        , info.Description_VIETNAM   //MG_DESC_VIET
                        , info.Description_JAPAN     //MG_DESC_JAPAN
                        , info.Description_CHINA     //MG_DESC_CHINA

                        , string.Empty   //logUser
                    });

                    if (string.Empty != result)
                    {
                        Net_Procedur.Instance.execute(result, Net_DB.Net_DB_Company);
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            return false;
        }

        /// <summary>
        /// 필수체크
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private bool checkData(Management_Info info)
        {
            DataTable dt = getDataTable();
            if (null == dt) return false;

            // An empty code returns false without a message, so the save stops with nothing shown.
            if (string.Empty == info.ManagementCD)
            {
                return false;
            }

            // In 수정 the row being saved is already in the table, so one match is allowed. Example:
            // updating A1 finds 1 row and 1 > 1 is false, so it passes; inserting A1 when it
            // exists finds 1 > 0 and is rejected.
            int offset = 0;
            if (AM_Enums.입력상태.수정 == inputState)
            {
                offset = 1;
            }

            // The default code cannot be saved.
            if (Common.VarDEFAULT_VALUE_999 == info.ManagementCD)
            {
                txt_MgCD.Focus();
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("DontUseManageCode", true), "info", Utils.MessageBoxExButton.OK);
                return false;
            }
            else if (string.Empty == info.Description_KOREA && string.Empty == info.Description_ENGLISH && string.Empty == info.Description_VIETNAM)
            {
                // At least one of the Korean, English or Vietnamese descriptions is required;
                // Japanese and Chinese do not count.
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgMg_Language", true), Utils.MessageBoxExButton.OK);
                return false;
            }
            else
            {
                // The duplicate check runs against the table loaded in the grid, with quotes
                // doubled as in saveData.
                DataRow[] rows = dt.Select("MG_CD='" + info.ManagementCD.Replace("'", "''") + "'");
                if (rows != null && rows.Length > offset)
                {
                    txt_MgCD.Focus();
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgEqualCode", true), "info", Utils.MessageBoxExButton.OK);
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region 로그 UnActive 시 전체 데이터를 셋하기 위한 정보 얻기
        private int getLogDataInputMax()
        {
            int max = 0;

            // Counts log rows whose body mentions setManagement_Info; only growth matters, because
            // Deactivate stores the count and Activated compares against it.
            string query = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setManagement_Info%'";

            DataSet resultSet = Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
            if (resultSet != null && resultSet.Tables.Count > 0 && resultSet.Tables[0].Rows.Count > 0)
            {
                // Stays 0 when the query returns no rows, so any logged change afterwards makes
                // Activated reload.
                max = StringEx.ToInt32(resultSet.Tables[0].Rows[0]["Count"].ToString());
            }

            return max;
        }
        #endregion
    }
}
