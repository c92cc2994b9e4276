/*
 * Maintains the department master list: a grid of departments on the lower half of the form and
 * edit fields above it, with create, modify, delete and print driven by the side navigation bar
 * and keyboard shortcuts. Data comes from a stored procedure through getData, and setGridData
 * rebinds it while keeping the focused row, find text and auto-filter values. Focusing a row
 * copies it into the edit fields through selectRow and sets inputState, and the insert and modify
 * handlers read that state to decide whether to clear the fields or save them. When built with a
 * department code the form works as a picker: the grid is pre-filtered, and Enter or a
 * double-click hands the focused row to SelectDepartment and closes the form. A count of
 * department log rows is read on Deactivate and again on Activated, and the grid is reloaded when
 * it has grown.
 */
using System;
using DevExpress.Skins;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using Utils;
using DevExpress.XtraLayout;
using ValvaVio;


namespace AccountManager
{
    public partial class frmDepartmentInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Subscribers receive a Department_Info filled from the focused grid row when a selection
        /// is made in picker mode.
        /// </summary>
        public delegate void DepartmentInfoEventHandler(Department_Info info);
        /// <summary>
        /// selectData does nothing while this event has no subscriber, so a double-click or Enter
        /// only returns a row when a caller has subscribed.
        /// </summary>
        public event DepartmentInfoEventHandler SelectDepartment;

        /// <summary>
        /// True only when the form was built through the department-code constructor (picker mode);
        /// it controls column sizing, Enter and Escape handling, and initial focus.
        /// </summary>
        private bool isWindowsMode = false;
        /// <summary>
        /// Count of department log rows taken at the last Deactivate; Activated compares the
        /// current count against it to decide whether to reload the grid.
        /// </summary>
        private int iInputDataMax = 0;
        /// <summary>
        /// Edit mode shared by the nav-bar handlers: NONE after a reset, 입력 while a new record is
        /// being typed, and 수정 once selectRow has loaded an existing row.
        /// </summary>
        private AM_Enums.입력상태 inputState = AM_Enums.입력상태.NONE;

        /// <summary>
        /// Default constructor for normal maintenance mode.
        /// </summary>
        public frmDepartmentInfo()
        {
            // Designer controls must exist before init touches them.
            InitializeComponent();
            init();
        }
        /// <summary>
        /// Picker-mode constructor; departmentCD is used as the grid's initial find text.
        /// </summary>
        public frmDepartmentInfo(string departmentCD)
        {
            InitializeComponent();
            // The string overload of init switches on picker mode.
            init(departmentCD);
        }

        /// <summary>
        /// Sets up the form for normal maintenance mode.
        /// </summary>
        private void init()
        {
            // Fonts are applied and events wired before initControl runs, so the handlers are in
            // place before any control value is reset.
            Common.SetFont(this);
            registEvent();

            // 부서추가시 
            initComboProduct((code)30);

            // Resets the edit fields and grid options to the NONE state.
            initControl();

            // 메뉴 권한에 대한 버튼 활성화 
            this.ucGridNavBar1.init(AccessMenuCode.DEPARTMENT_INFO);

            // Hides the first navigation group and opens the second one.
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.showGroup("navBarGroup2");
        }
        /// <summary>
        /// Loads the product list that the product lookup offers when the product check box is
        /// ticked.
        /// </summary>
        public void initComboProduct(code showCode)
        {
            // The query result is a DataTable despite the variable name.
            DataTable ds = null;

            // Selects only products that are not marked deleted (ISDEL null or not '1'), are in
            // use, and whose DIVISION starts with the literal prefix in the query.
            string sql = "SELECT PRODUCT_CD,PRODUCT_NM FROM product_info WHERE (ISDEL IS NULL OR ISDEL != '1') AND ISUSE = '1' AND DIVISION LIKE '155%';";
            // Runs the query directly; the result is used as the lookup data source without a null
            // check.
            ds = Net_Procedur.Instance.executeTable(sql);

            // Clears any data bindings before the new data source is assigned.
            lookUpEditProductInfo.DataBindings.Clear();
            // The lookup shows PRODUCT_NM but stores PRODUCT_CD as its EditValue, which saveData
            // later reads as the product code.
            lookUpEditProductInfo.Properties.DataSource = ds;
            lookUpEditProductInfo.Properties.DisplayMember = "PRODUCT_NM";
            lookUpEditProductInfo.Properties.ValueMember = "PRODUCT_CD";
            // An empty selection displays as blank text.
            lookUpEditProductInfo.Properties.NullText = string.Empty;
            // The designer defines the PRODUCT_CD and PRODUCT_NM columns in the popup view, so
            // these indexers find them; captions come from the language table.
            lookUpEditProductInfo.Properties.View.Columns["PRODUCT_CD"].Caption = LanguageManager.Instance.getLanguage("PRODUCT_CD");
            lookUpEditProductInfo.Properties.View.Columns["PRODUCT_NM"].Caption = LanguageManager.Instance.getLanguage("PRODUCT_NM");
        }
        /// <summary>
        /// 부서 찾기에서 호출 
        /// </summary>
        /// <param name="departmentCD"></param>
        private void init(string departmentCD)
        {
            // Same setup as the default init, in a different order: initControl runs before the
            // product list loads.
            Common.SetFont(this);
            registEvent();
            // Resets fields and shows the find panel before ApplyFindFilter below relies on it.
            initControl();

            // 제품 마스터 정보 가져오기. 
            initComboProduct(code.Show_All);


            // 메뉴 권한에 대한 버튼 활성화 
            this.ucGridNavBar1.init(AccessMenuCode.DEPARTMENT_INFO);

            // Shows the same navigation groups as normal mode.
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.showGroup("navBarGroup2");

            // In picker mode the passed code is searched for in the grid's find panel.
            grdView.ApplyFindFilter(departmentCD);

            // Set after the find filter; from here on setGridData best-fits columns and
            // Enter/Escape act as select and close.
            isWindowsMode = true;

            // Picker mode uses a fixed, smaller window size.
            this.Size = new Size(1024, 500);
        }

        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        private void initControl()
        {
            // Any unsaved insert or modify state is discarded here.
            inputState = AM_Enums.입력상태.NONE;

            // 메뉴를 컬럼을 숨긴다.
            grdView.OptionsMenu.EnableColumnMenu = false;

            // Shows the find panel only once; calling ShowFindPanel again would be skipped anyway
            // on later resets because of this check.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                // The find panel cannot be closed by the user, so grdView_Layout can keep finding
                // its search box.
                grdView.OptionsFind.ShowCloseButton = false;
            }
            // Adds the auto-filter row whose values setGridData saves and restores across reloads.
            grdView.OptionsView.ShowAutoFilterRow = true; //윈도우 네비게이션 


            // Clears every name field, the product check box and product lookup so a new record
            // starts blank.
            txt_Viet.Text = string.Empty;
            txt_Eng.Text = string.Empty;
            txt_Korea.Text = string.Empty;
            ck_ProductType.Checked = false;
            // The product lookup and its label stay hidden until ck_ProductType is checked.
            lookUpEditProductInfo.Visible = lbl_ProductInfo.Visible = false;

            // Company type GREEN hides the Korean field; CYTARO hides both English and Korean,
            // leaving only Vietnamese. Other company types keep every field visible.
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.GREEN)
            {
                lbl_Korea.Visible = false;
                txt_Korea.Visible = false;
                lbl_Department.Visible = false;   // 일본어
                lbl_ProductInfo.Visible = false;  // 중국어
            }
            else if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.CYTARO)
            {
                lbl_Eng.Visible = false;
                txt_Eng.Visible = false;
                lbl_Korea.Visible = false;
                txt_Korea.Visible = false;
                lbl_Department.Visible = false;   // 일본어
                lbl_ProductInfo.Visible = false;  // 중국어
            }

            // The remark and user-code fields are cleared last, and focus goes to the user-code
            // box as the first field to type.
            rtxtRemark.Text = string.Empty;
            txt_DepartmentUserCD.Text = string.Empty;
            txt_DepartmentUserCD.Focus();
        }

        /// <summary>
        /// 입력
        /// </summary>
        public void ucGridNavBar1_NavBarInsert()
        {
            // The insert command works in two steps: the first press clears the fields and enters
            // 입력 state, and a second press while in 입력 state saves a new record.
            if (inputState == AM_Enums.입력상태.입력)
            {
                saveData();
            }
            else
            {
                // initControl resets inputState to NONE, so the state is set to 입력 only after it
                // returns.
                initControl();
                inputState = AM_Enums.입력상태.입력;
            }
        }

        /// <summary>
        /// 수정
        /// </summary>
        public void ucGridNavBar1_NavBarModify()
        {
            // Saving an edit only happens once selectRow has loaded a row into the fields and set
            // 수정; in any other state the command does nothing.
            if (inputState == AM_Enums.입력상태.수정)
            {
                saveData();
            }
        }

        /// <summary>
        /// 삭제
        /// </summary>
        public void ucGridNavBar1_NavBarDelete()
        {
            // A negative handle means no data row is focused (for example an empty grid or a group
            // row), so there is nothing to delete.
            if (grdView.FocusedRowHandle < 0) return;

            // The wait form is closed in finally, even if the question box or the delete throws.
            Common.ShowWaitForm(this);
            try
            {
                // Deletion proceeds only on an explicit Yes.
                if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("QUT_DELETE1"), "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                {
                    // Builds the record from the focused row's cells; each ToString call expects
                    // the column to be present in the current data.
                    Department_Info info = new Department_Info();
                    info.DepartmentCD = grdView.GetFocusedRowCellValue("DEPARTMENT_CD").ToString();
                    info.DepartmentNM_KOR = grdView.GetFocusedRowCellValue("DEP_NAME_KOR").ToString();
                    info.DepartmentNM_ENG = grdView.GetFocusedRowCellValue("DEP_NAME_ENG").ToString();
                    info.DepartmentNM_VIET = grdView.GetFocusedRowCellValue("DEP_NAME_VIET").ToString();
                    info.DepartmentNM_JAPAN = grdView.GetFocusedRowCellValue("DEP_NAME_JAPAN").ToString();
                    info.DepartmentNM_CHINA = grdView.GetFocusedRowCellValue("DEP_NAME_CHINA").ToString();
                    // Picks the name for the current UI language through getDepartmentName; see
                    // that method for the language codes.
                    info.DepartmentNM_CURRENT = getDepartmentName(info);

                    // The grid is reloaded when deleteData returns true, which happens once the
                    // delete request has been attempted, and not when the code is empty or the
                    // move dialog is cancelled.
                    if (deleteData(info))
                    {
                        getData(gridControl);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown.
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// 인쇄
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // Uses the table already bound to the on-screen grid only to decide whether there is
            // anything to print.
            DataTable dtTemp = getDataTable();

            // Null means the grid has never been loaded.
            if (dtTemp == null) return;

            if (dtTemp.Rows.Count == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"), "info", MessageBoxExButton.OK);
                return;
            }

            // Compares the configured UI language with the culture requested for printing; the
            // original is saved so it can be restored afterwards.
            bool isSameCulture = Config.Instance.configData.languages == cultureName.ToString();
            string orgCultureName = Config.Instance.configData.languages;

            try
            {
                // For a different language the UI language is switched temporarily and the data is
                // reloaded into the report preview's own grid, so headers and names come out in
                // that language.
                if (!isSameCulture)
                {
                    Common.SetCountry(cultureName.ToString());
                    // DevExpress.XtraGrid.Views.Grid.GridView에 얻어오려고 다시..
                    getData(ReportManager.Instance.Preview.gridControl);
                }
                else
                {
                    // For the same language the preview simply uses the on-screen grid, including
                    // its current filters and column layout.
                    ReportManager.Instance.Preview.gridControl = gridControl;
                }

                // 공통 사항 헤더데이터 설정 
                ReportManager.Instance.SetReportDataManagement(ReportCode.ObjectNameOfCost, DateTime.Now.ToShortDateString());
            }
            catch (Exception ex)
            {
                // Errors are shown, and the language is still restored in finally.
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Restores the original UI language only if it was changed above, whether or not
                // the print setup succeeded.
                if (!isSameCulture)
                {
                    Common.SetCountry(orgCultureName);
                }
            }
        }

        /// <summary>
        /// 이벤트 등록
        /// </summary>
        private void registEvent()
        {
            // Form
            this.Shown += new EventHandler(frmDepartmentInfo_Shown);
            // Activated and Deactivate form the refresh check around getLogDataInputMax.
            this.Activated += new EventHandler(frmDepartmentInfo_Activated);
            this.Deactivate += new EventHandler(frmDepartmentInfo_Deactivate);
            // Moving the window closes any open tooltip.
            this.LocationChanged += new EventHandler(frmDepartmentInfo_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmDepartmentInfo_FormClosed);
            // The designer sets KeyPreview, so this handler sees keys before the focused control.
            this.KeyDown += new KeyEventHandler(frmDepartmentInfo_KeyDown);

            // grdView
            grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            // Focus changes in the grid drive selectRow, which fills the edit fields and switches
            // to 수정.
            grdView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
            // RowClick covers the single-row case where focus cannot change; see grdView_RowClick.
            grdView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(grdView_RowClick);
            // After any column filter change the first visible row is loaded into the fields.
            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            // Width changes are saved per user so setGridControlAttribute can restore them after
            // each reload.
            grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            // Layout is where the find panel's search box gets its key handler reattached.
            grdView.Layout += new EventHandler(grdView_Layout);

            // ucGridNavBar
            ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
            ucGridNavBar1.NavBarModify += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarModify);
            ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
            // The navigation bar passes the culture name to print in.
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);

            // Toggles the product lookup's visibility with the check box.
            ck_ProductType.CheckedChanged += new EventHandler(ck_ProductType_CheckedChanged);
        }
        /// <summary>
        /// Shows the product lookup and its label only while the product check box is checked,
        /// whether a user clicks it or selectRow sets it.
        /// </summary>
        void ck_ProductType_CheckedChanged(object sender, EventArgs e)
        {
            lbl_ProductInfo.Visible = lookUpEditProductInfo.Visible = ck_ProductType.Checked;
        }
        /// <summary>
        /// 언어 변경
        /// </summary>
        private void setLanguageforControls()
        {
            // Window title and all editor labels come from the language table; called on Shown and
            // on every language change.
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_4");

            // The navigation bar updates its own texts and is given the grid view.
            ucGridNavBar1.changeLanguage(grdView);

            gbox_MustEntry.Text = LanguageManager.Instance.getLanguage("MustEntry");
            gbox_OptionEntry.Text = LanguageManager.Instance.getLanguage("lblREMARK");

            lbl_Department_User_CD.Text = LanguageManager.Instance.getLanguage("DEPARTMENT_USER_CD");
            lbl_Korea.Text = LanguageManager.Instance.getLanguage("lblKOR");
            lbl_Eng.Text = LanguageManager.Instance.getLanguage("lblENG");
            lbl_Viet.Text = LanguageManager.Instance.getLanguage("lblVIET");
            lbl_ProductInfo.Text = LanguageManager.Instance.getLanguage("Product_department");
            // Caption of the product check box.
            ck_ProductType.Text = LanguageManager.Instance.getLanguage("Product_Type");            // 제품 체크 항목

        }

        /// <summary>
        /// 그리드 언어 변경
        /// </summary>
        /// <param name="grid"></param>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            // Applies captions and column widths; it runs after every load, including loads into
            // the report preview grid.
            if (null == grid || null == grid.DefaultView) return;

            // Assumes the default view is a GridView; any other view type would fail this cast.
            GridView grdViewTemp = (GridView)grid.DefaultView;

            // The footer and group footer settings are reapplied because PopulateColumns and new
            // data can be applied to a different grid.
            grdViewTemp.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            grdViewTemp.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            grdViewTemp.OptionsView.ShowFooter = true;

            // Shared prefix for every department-name column caption, e.g. the DepartmentNM text
            // followed by the Korean label in parentheses for DEP_NAME_KOR.
            string lang = LanguageManager.Instance.getLanguage("DepartmentNM");

            // IndexOf(...) == 0 is a starts-with test on the field name, so any column whose name
            // begins with one of these prefixes gets that caption; columns with no match use their
            // field name as the language key.
            foreach (DevExpress.XtraGrid.Columns.GridColumn gridcol in grdViewTemp.Columns)
            {
                if (gridcol.FieldName.IndexOf("DEPARTMENT_CD") == 0)
                    gridcol.Caption = LanguageManager.Instance.getLanguage("DepartmentCD");
                else if (gridcol.FieldName.IndexOf("DEP_NAME_KOR") == 0)
                    gridcol.Caption = lang + "(" + LanguageManager.Instance.getLanguage("lblKOR") + ")";
                else if (gridcol.FieldName.IndexOf("DEP_NAME_ENG") == 0)
                    gridcol.Caption = lang + "(" + LanguageManager.Instance.getLanguage("lblENG") + ")";
                else if (gridcol.FieldName.IndexOf("DEP_NAME_VIET") == 0)
                    gridcol.Caption = lang + "(" + LanguageManager.Instance.getLanguage("lblVIET") + ")";
                else if (gridcol.FieldName.IndexOf("DEP_NAME_JAPAN") == 0)
                    gridcol.Caption = lang + "(" + LanguageManager.Instance.getLanguage("lblJAPAN") + ")";
                else if (gridcol.FieldName.IndexOf("DEP_NAME_CHINA") == 0)
                    gridcol.Caption = lang + "(" + LanguageManager.Instance.getLanguage("lblCHINA") + ")";
                else if (gridcol.FieldName.IndexOf("DEP_ORDER") == 0)
                    gridcol.Caption = LanguageManager.Instance.getLanguage("STT");
                else if (gridcol.FieldName.IndexOf("REMARK") == 0)
                    gridcol.Caption = LanguageManager.Instance.getLanguage("lblREMARK");
                else
                    gridcol.Caption = LanguageManager.Instance.getLanguage(gridcol.FieldName);

                // Only visible columns are resized, using the on-screen grid's font.
                if (gridcol.Visible == true)
                {
                    Common.SetWithForGird(gridControl.Font, gridcol);
                }
            }
        }

        /// <summary>
        /// 언어 변경시 호출
        /// </summary>
        public void changeLanguage()
        {
            // Skipped while the form is hidden; a hidden form picks up the language later through
            // its Shown handler.
            if (this.Visible)
            {
                // Reloads first because the stored procedure is called with the current language,
                // then refreshes control texts.
                getData(gridControl);
                setLanguageforControls();
            }
        }

        /// <summary>
        /// 데이터 가져오기
        /// GridControl에 가져온 데이터
        /// </summary>
        /// <returns></returns>
        private DataTable getDataTable()
        {
            // Returns null until getData has bound data.
            DataTable dtResult = null;

            if (null != gridControl.DataSource)
            {
                // setGridData always binds a DataView, so the cast recovers the underlying table
                // with all rows, ignoring grid filters.
                dtResult = ((DataView)gridControl.DataSource).Table;
            }

            return dtResult;
        }

        /// <summary>
        /// Border and caption drawing of this form is handed to MyFormPainter.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, LookAndFeel);
        }

        #region Events

        /// <summary>
        /// Data is loaded on Shown rather than in the constructor, so the wait form has a visible
        /// owner.
        /// </summary>
        private void frmDepartmentInfo_Shown(object sender, EventArgs e)
        {
            getData(gridControl);
            setLanguageforControls();

            // In picker mode the grid gets focus so Enter selects straight away.
            if (isWindowsMode) gridControl.Focus();
        }

        /// <summary>
        /// Refreshes the grid when the department log count has grown since the form was last
        /// deactivated, for example from 40 rows to 42 after another window saved departments.
        /// </summary>
        private void frmDepartmentInfo_Activated(object sender, EventArgs e)
        {
            // No check runs while the form is still initializing.
            if (IsInitializing == false)
            {
                // Each activation runs one count query.
                int iCurrentMax = getLogDataInputMax();

                // Only an increase triggers a reload; an equal or smaller count leaves the grid as
                // it is. Because iInputDataMax starts at 0, the first activation reloads whenever
                // any matching log row exists.
                if (iCurrentMax > iInputDataMax)
                {
                    // 코드 변경 내용이 있다. 그리드를 새로 그린다. 
                    getData(gridControl);
                }

                // Refreshes which navigation buttons are shown.
                ucGridNavBar1.getVisibleInfo();
            }
        }

        /// <summary>
        /// Snapshot taken when focus leaves the form; it becomes the baseline for the next
        /// Activated.
        /// </summary>
        private void frmDepartmentInfo_Deactivate(object sender, EventArgs e)
        {
            iInputDataMax = getLogDataInputMax();
        }

        /// <summary>
        /// Closes any open tooltip whenever the window moves.
        /// </summary>
        private void frmDepartmentInfo_LocationChanged(object sender, EventArgs e)
        {
            // 윈도우 이동중에는 무조건 TooTip을 지워줌
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// 팝업창 Dispose
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void frmDepartmentInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // form 종료시 TooTip 지움
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// Keyboard shortcuts mirroring the navigation bar commands.
        /// </summary>
        void frmDepartmentInfo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                // Enter Key
                case Keys.Enter:
                    {
                        // Enter only acts when the grid itself has focus, so Enter inside the edit
                        // fields is left alone.
                        if (gridControl.Focused)
                        {
                            // In picker mode Enter returns the row and closes; otherwise it
                            // reloads the focused row into the edit fields.
                            if (isWindowsMode)
                                selectData();
                            else
                                selectRow(grdView.FocusedRowHandle);
                        }
                        break;
                    }

                // ESC Key
                case Keys.Escape:
                    {
                        // Escape closes the form only in picker mode; in normal mode it does
                        // nothing here.
                        if (isWindowsMode)
                        {
                            this.Close();
                        }
                        break;
                    }

                // Down arrow is caught but does nothing, leaving the grid's own handling alone.
                case Keys.Down:
                    {
                        break;
                    }

                //신규
                case Keys.Insert:
                case Keys.Control | Keys.I:
                    ucGridNavBar1_NavBarInsert();
                    break;

                //수정
                case Keys.Control | Keys.E:
                    ucGridNavBar1_NavBarModify();
                    break;

                //삭제
                case Keys.Delete:
                // The Delete key is handled at form level, so it also fires while typing in a text
                // field; the confirmation box is the only guard.
                case Keys.Control | Keys.D:
                    ucGridNavBar1_NavBarDelete();
                    break;

                //저장
                case Keys.Control | Keys.G:
                    // Ctrl+G is handled but does nothing.
                    break;

                //취소
                case Keys.Control | Keys.H:
                    // Ctrl+H is handled but does nothing.
                    break;

                //종료
                case Keys.Control | Keys.Q:
                    // Ctrl+Q closes the form in either mode.
                    this.Close();
                    break;

                //찾기
                case Keys.Control | Keys.F:
                    // Reopens the find panel.
                    grdView.ShowFindPanel();
                    break;

                //인쇄
                case Keys.Control | Keys.P:
                    // Ctrl+P only opens the navigation group; printing itself starts from the
                    // navigation bar.
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;

                //창크기
                case Keys.F3:
                    // F3 changes the navigation pane state.
                    ucGridNavBar1.changeNavPaneState();
                    break;

            }
        }

        #endregion

        #region gridControl / grdView

        /// <summary>
        /// grdView_DoubleClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click only selects when SelectDepartment has a subscriber; see selectData.
            selectData();
        }

        /// <summary>
        /// Returns the focused row to the SelectDepartment subscriber and closes the form; does
        /// nothing without a subscriber or a focused data row.
        /// </summary>
        private void selectData()
        {
            if (null != SelectDepartment)
            {
                // Negative handles (no row, group rows, filter row) are ignored.
                if (grdView.FocusedRowHandle < 0) return;

                Department_Info info = new Department_Info();
                info.DepartmentCD = grdView.GetFocusedRowCellValue("DEPARTMENT_CD").ToString();
                // The current-language column name is built from the language setting, e.g. "KOR"
                // gives DEP_NAME_KOR; the grid must have a column for that setting.
                info.DepartmentNM_CURRENT = grdView.GetFocusedRowCellValue("DEP_NAME_" + Config.Instance.configData.languages).ToString();
                info.DepartmentNM_ENG = grdView.GetFocusedRowCellValue("DEP_NAME_ENG").ToString();
                info.DepartmentNM_KOR = grdView.GetFocusedRowCellValue("DEP_NAME_KOR").ToString();
                info.DepartmentNM_VIET = grdView.GetFocusedRowCellValue("DEP_NAME_VIET").ToString();
                info.DepartmentNM_JAPAN = grdView.GetFocusedRowCellValue("DEP_NAME_JAPAN").ToString();
                info.DepartmentNM_CHINA = grdView.GetFocusedRowCellValue("DEP_NAME_CHINA").ToString();

                // The subscriber runs before the form closes, so it can still read from the form
                // if needed.
                SelectDepartment(info);
                this.Close();
            }
        }

        /// <summary>
        /// grdView_FocusedRowChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Each change of the focused row copies that row into the edit fields and switches to
            // 수정.
            selectRow(e.FocusedRowHandle);
        }

        /// <summary>
        /// grdView_RowClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // With exactly one row, clicking it cannot change the focused row, so
            // FocusedRowChanged would not refill fields cleared by initControl; this path reloads
            // them, but only when no insert or edit is in progress.
            if (grdView.RowCount == 1 && AM_Enums.입력상태.NONE == inputState)
            {
                selectRow(e.RowHandle);
            }
        }

        /// <summary>
        /// grdView_ColumnFilterChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Handle 0 is the first visible row; if the filter leaves no rows, selectRow clears
            // the fields instead.
            selectRow(0);
        }

        /// <summary>
        /// grdView_ColumnWidthChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // Stores widths by column index, the same index setGridControlAttribute later reads
            // through AbsoluteIndex.
            int[] arrWidth = new int[grdView.Columns.Count];

            for (int i = 0; i < grdView.Columns.Count; ++i)
            {
                GridColumn col = grdView.Columns[i];

                arrWidth[i] = col.Width;
            }

            // Saved under this menu code and the view name so the widths come back after each
            // reload.
            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.DEPARTMENT_INFO, grdView.Name, arrWidth);
        }

        /// <summary>
        /// The find panel's controls can be rebuilt during layout, so the search box handler is
        /// attached again each time.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            // 강제로 KeyDown 이벤트를 Bind 해준다. (Layout 이벤트 마다 재생성) 
            if (grdView.IsFindPanelVisible)
            {
                // The find panel is located as a child FindControl of the grid; it exists here
                // because IsFindPanelVisible is true.
                var findPanel = gridControl.Controls.OfType<FindControl>().FirstOrDefault();

                // Expects the find panel's first child to be its LayoutControl.
                LayoutControl lcTemp = (findPanel.Controls[0] as LayoutControl);

                // The third layout item is taken as the search text box; the cast yields null if
                // that item holds a different control type.
                var mru = ((lcTemp.Items[2] as LayoutControlItem).Control as MRUEdit);
                // The Layout event can fire many times, so the PreviewKeyDown handler is removed
                // before it is added to the same editor again.
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                // Removing and adding again keeps exactly one subscription however often Layout
                // fires.
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        #endregion
        /// <summary>
        /// Turns Tab in the find box into a Down key on that box.
        /// </summary>
        void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                // Marked as handled and posted with BeginInvoke, so the Down key is sent after the
                // current Tab key processing finishes instead of inside it.
                KeyEventArgs args = new KeyEventArgs(Keys.Down) { Handled = true };
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(() =>
                {
                    (sender as MRUEdit).SendKey(args);
                }));
            }
        }
        #region 데이터 가져오기 / 데이터 쓰기 / 데이터 삭제

        /// <summary>
        /// 데이터 가져오기
        /// </summary>
        /// <param name="grid"></param>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            // Loads the department list into the given grid, either the on-screen one or the
            // report preview grid.
            Common.ShowWaitForm(this);
            try
            {
                // The stored procedure receives "1", the current UI language and an empty string;
                // its first result table becomes the grid data.
                DataSet dataSet = Net_Procedur.Instance.execute(Net_Define.Net_GetDepartment_Info, Net_DB.Net_DB_Company, new object[] { "1", Config.Instance.configData.languages, string.Empty });

                // A null result or one with no tables leaves the grid's current data in place.
                if (null != dataSet && dataSet.Tables.Count > 0)
                {
                    DataView dv = dataSet.Tables[0].DefaultView;

                    // Data processing is requested, though setDataProcess has no body.
                    setGridData(grid, dv, true);
                }
            }
            catch (Exception ex)
            {
                // Load errors are shown to the user and not rethrown.
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Captions and widths are applied in finally, so they run even when the load
                // failed.
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// gridControl에 정보를 셋팅 
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="dv"></param>
        /// <param name="bDataProcess"></param>
        private void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv, bool bDataProcess = true)
        {
            // Rebinds a grid to new data while keeping its focused row, find text and auto-filter
            // values.
            if (null == dv) return;
            // Nothing happens without a grid and a default view.
            if (null == grid || null == grid.DefaultView) return;

            // Assumes the default view is a GridView.
            GridView grdViewTemp = (GridView)grid.DefaultView;

            // The focused row and active filters are saved first because PopulateColumns below
            // recreates the columns and drops the old filters.
            int iFocusedRowHandle = grdViewTemp.FocusedRowHandle;
            // Filter entries are copied to an array so they stay available after the view's filter
            // collection is cleared.
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] tempColfilter = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[grdViewTemp.ActiveFilter.Count];
            for (int i = 0; i < grdViewTemp.ActiveFilter.Count; i++)
            {
                tempColfilter[i] = grdViewTemp.ActiveFilter[i];
            }

            // Runs setDataProcess, which has no body, when bDataProcess is true.
            if (bDataProcess) setDataProcess(dv);                // 각 컬럼 항목들 가공

            // Clears any row filter left on the view, so filtering comes only from the grid's own
            // filters.
            dv.RowFilter = string.Empty;
            grid.DataSource = dv;
            // Rebuilds the columns from the view's fields; column settings applied earlier are
            // lost and set again below.
            grdViewTemp.PopulateColumns();

            // 선택 위치에 변화 없도록 하기 위해 시도
            grdViewTemp.ApplyFindFilter(grdViewTemp.FindFilterText);

            // Picker mode turns off auto-width and best-fits columns to their content; normal mode
            // stretches columns to the grid width.
            grdViewTemp.OptionsView.ColumnAutoWidth = isWindowsMode == false;
            if (isWindowsMode)
                grdViewTemp.BestFitColumns();

            // Hides system columns and restores saved widths; must run after PopulateColumns.
            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // The old handle is restored only if it is still in range; e.g. after a reload that
            // shrinks the grid from 10 rows to 5, a saved handle of 7 is dropped.
            if (iFocusedRowHandle >= 0 && grdViewTemp.RowCount > iFocusedRowHandle)
            {
                // 선택 Row 이동 
                if (grdViewTemp.FocusedRowHandle != iFocusedRowHandle)
                    grdViewTemp.FocusedRowHandle = iFocusedRowHandle;
                else
                    selectRow(grdViewTemp.FocusedRowHandle);
            }

            // Puts each saved filter value back into the matching column of the new column set;
            // columns that no longer exist are skipped.
            for (int i = 0; i < tempColfilter.Length; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo vTemp2 = tempColfilter[i];
                GridColumn col = grdViewTemp.Columns[vTemp2.Column.FieldName];
                // -999997 is the handle DevExpress uses for the auto-filter row, so writing a cell
                // there sets that column's filter value again.
                if (col != null) grdViewTemp.SetRowCellValue(-999997, col, vTemp2.Filter.Value);
            }


        }

        /// <summary>
        /// 데이터 가공
        /// </summary>
        /// <param name="dv"></param>
        private void setDataProcess(DataView dv)
        {
        }

        /// <summary>
        /// GridControl의 각 항목의 정보 변경
        /// </summary>
        /// <param name="grid"></param>
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            // Column visibility and widths for a newly populated grid.
            if (null == grid || null == grid.DefaultView) return;

            // Assumes a GridView, like setGridData.
            GridView grdViewTemp = (GridView)grid.DefaultView;

            // USERID and DEPARTMENT_CD are hidden on every company type; these two indexers have
            // no null check, so the result must contain both columns.
            grdViewTemp.Columns["USERID"].Visible = false;
            grdViewTemp.Columns["DEPARTMENT_CD"].Visible = false;// 순번


            // GREEN hides the Korean, Japanese and Chinese name columns, leaving English and
            // Vietnamese.
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.GREEN)       // KOR, ENG, VIET, JAPAN, CHINA
            {
                if (grdViewTemp.Columns["DEP_NAME_KOR"] != null)
                    grdViewTemp.Columns["DEP_NAME_KOR"].Visible = false;

                if (grdViewTemp.Columns["DEP_NAME_JAPAN"] != null)
                    grdViewTemp.Columns["DEP_NAME_JAPAN"].Visible = false;

                if (grdViewTemp.Columns["DEP_NAME_CHINA"] != null)
                    grdViewTemp.Columns["DEP_NAME_CHINA"].Visible = false;
            }
            else if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.CYTARO)  // KOR, VIET, JAPAN, CHINA
            {
                if (grdViewTemp.Columns["DEP_NAME_ENG"] != null)
                    grdViewTemp.Columns["DEP_NAME_ENG"].Visible = false;

                if (grdViewTemp.Columns["DEP_NAME_KOR"] != null)
                    grdViewTemp.Columns["DEP_NAME_KOR"].Visible = false;
                if (grdViewTemp.Columns["DEP_NAME_JAPAN"] != null)
                    grdViewTemp.Columns["DEP_NAME_JAPAN"].Visible = false;
                if (grdViewTemp.Columns["DEP_NAME_CHINA"] != null)
                    grdViewTemp.Columns["DEP_NAME_CHINA"].Visible = false;
            }

            // get DataGrid Column Width Info
            int[] arrWidth = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.DEPARTMENT_INFO, grdViewTemp.Name);

            foreach (GridColumn col in grdViewTemp.Columns)
            {
                // A stored width is applied only if the array reaches this column's index; e.g.
                // with 4 stored widths, the column at index 5 keeps its own width.
                if (null != arrWidth && arrWidth.Length > col.AbsoluteIndex && col.AbsoluteIndex >= 0)
                {
                    col.Width = arrWidth[col.AbsoluteIndex];
                }

                // Every column is read-only; editing happens only through the fields above the
                // grid.
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.ReadOnly = true;
            }
        }

        /// <summary>
        /// Grid 의 전체 항목 설정 
        /// </summary>
        /// <param name="grid"></param>
        private void setGridColumnSummaryItem(DevExpress.XtraGrid.GridControl grid)
        {
        }

        /// <summary>
        /// Row 선택
        /// </summary>
        /// <param name="index"></param>
        private void selectRow(int index)
        {
            // A valid visible row index (0 to RowCount-1) loads that row and switches to 수정;
            // anything else, such as -1 or a handle past the end, resets the form through
            // initControl.
            if (index >= 0 && index < grdView.RowCount)
            {
                // Each cell is converted with ToString, so the named columns must exist in the
                // bound data.
                txt_Korea.Text = grdView.GetRowCellValue(index, "DEP_NAME_KOR").ToString();
                txt_Eng.Text = grdView.GetRowCellValue(index, "DEP_NAME_ENG").ToString();
                txt_Viet.Text = grdView.GetRowCellValue(index, "DEP_NAME_VIET").ToString();
                rtxtRemark.Text = grdView.GetRowCellValue(index, "REMARK").ToString();

                // The user code field is filled from DEPARTMENT_USER_CD, while the internal
                // DEPARTMENT_CD stays in the grid.
                txt_DepartmentUserCD.Text = grdView.GetRowCellValue(index, "DEPARTMENT_USER_CD").ToString();

                // A non-empty product code checks the box, and its CheckedChanged handler shows
                // the product lookup.
                if (!string.IsNullOrEmpty(grdView.GetRowCellValue(index, "PRODUCT_CD").ToString()))
                {
                    ck_ProductType.Checked = true;
                }
                else
                    ck_ProductType.Checked = false;
                // The lookup's value is set even when empty, so it never keeps a product from the
                // previously loaded row.
                lookUpEditProductInfo.EditValue = grdView.GetRowCellValue(index, "PRODUCT_CD").ToString();
                // From here the modify command or Ctrl+E will save the fields back to this row.
                inputState = AM_Enums.입력상태.수정;
            }
            else
            {
                // Out-of-range rows clear the fields and return to NONE.
                initControl();
            }
        }

        /// <summary>
        /// 부서 삭제
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private bool deleteData(Department_Info info)
        {
            // CODE 없음
            if (string.Empty == info.DepartmentCD)
            {
                // Returns false for an empty department code, so the caller does not reload.
                return false;
            }

            // Stays empty unless the department is in use and a replacement is chosen.
            string toCode = string.Empty;

            // 해당 부서가 사용중인지 체크 
            if (IsUsedDepartment(info.DepartmentCD))
            {
                // 사용중인 부서는 삭제할 수 없으면 다른 부서로 바꿔야 한다.
                frmMoveToOtherCode frm = new frmMoveToOtherCode(code.DEPARTMENT_POPUP, info.DepartmentCD);

                // Cancelling the dialog aborts the delete and skips the reload.
                if (frm.ShowDialog() != DialogResult.OK)
                    return false;

                // 바꿀 코드
                toCode = frm.ToCode;
            }

            // The wait form is shown only after any move dialog has closed.
            Common.ShowWaitForm(this);
            try
            {
                // Action "3" marks a delete; the 15 arguments are in the same order as the insert
                // and update calls, with toCode in the fifth position.
                string strQurey = Net_Procedur.Instance.executeProcess(Net_Define.Net_SetDepartment_info, Net_DB.Net_DB_Company, new object[] { "3",
                                                                                                                    Config.Instance.configData.userID,
                                                                                                                    Common.VarUSERSN.ToInt32(),
                                                                                                                    info.DepartmentCD,
                                                                                                                    toCode,
                                                                                                                    info.DepartmentNM_KOR,
                                                                                                                    info.DepartmentNM_ENG,
                                                                                                                    info.DepartmentNM_VIET,
                                                                                                                    info.DepartmentNM_JAPAN,
                                                                                                                    info.DepartmentNM_CHINA,
                                                                                                                    info.Remark,
                                                                                                                    info.Order,
                                                                                                                    info.Product_CD,
                                                                                                                    info.Department_User_CD,
                                                                                                                    info.isProduct
                                                                                                                });
                // The request returns a query string, which is executed only if it is not empty.
                if (string.Empty != strQurey)
                {
                    Net_Procedur.Instance.execute(strQurey);
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and the method still returns true below.
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }


            // True means a delete was attempted, which makes the caller reload the grid.
            return true;
        }

        /// <summary>
        /// 부서 저장
        /// </summary>
        private void saveData()
        {
            // Null means no data has been loaded, and nothing is saved.
            DataTable dtTemp = getDataTable();

            if (null == dtTemp) return;
            // 신규 코드 생성 여부
            bool bNetworkCode = false;

            // Builds the record from the edit fields; Japanese and Chinese names are not set here.
            Department_Info info = new Department_Info();
            info.DepartmentCD = string.Empty;
            info.DepartmentNM_KOR = txt_Korea.Text;
            info.DepartmentNM_ENG = txt_Eng.Text;
            info.DepartmentNM_VIET = txt_Viet.Text;
            info.Remark = rtxtRemark.Text;
            // Order is always sent as 0, so the -1 test in checkData never rejects a record built
            // here.
            info.Order = 0;
            info.Department_User_CD = txt_DepartmentUserCD.Text;
            // The product code is read from the lookup only when the box is checked; otherwise it
            // is sent empty with isProduct "0".
            if (ck_ProductType.Checked)
            {
                info.isProduct = "1";
                info.Product_CD = lookUpEditProductInfo.EditValue.ToString();
            }
            else
            {
                info.isProduct = "0";
                info.Product_CD = string.Empty;
            }

            int iRowHandle = -1;

            // Any state other than 수정 is treated as an insert; insertData itself still requires 입력
            // and returns false in NONE.
            if (AM_Enums.입력상태.수정 != inputState)
            {
                // Starts with the row count as a guess for the new row's position; it is replaced
                // below once the new row is found by code.
                iRowHandle = dtTemp.Rows.Count;
                // A new department code is taken from Common.GetMAXCode for the department code
                // type before insert.
                info.DepartmentCD = Common.GetMAXCode(((int)code.DEPARTMENT_POPUP).ToString());
                bNetworkCode = insertData(info);
            }
            else
            {
                // Edits need a focused data row; without one nothing is saved.
                if (grdView.FocusedRowHandle < 0) return;
                iRowHandle = grdView.FocusedRowHandle;
                // The internal code of the focused row identifies the record to update.
                info.DepartmentCD = grdView.GetFocusedRowCellValue("DEPARTMENT_CD").ToString();
                bNetworkCode = updateData(info);
            }

            // Reloads and refocuses only when the insert or update was sent.
            if (bNetworkCode)
            {
                // 새로 가져오기
                getData(gridControl);
                // The table is read again because getData bound a new DataView.
                dtTemp = getDataTable();
                // Finds the saved record by code, doubling any single quote so the filter string
                // stays a valid literal.
                DataRow[] rowFind = dtTemp.Select("DEPARTMENT_CD = '" + (info.DepartmentCD ?? string.Empty).Replace("'", "''") + "'");
                if (rowFind.Length > 0)
                    iRowHandle = grdView.GetRowHandle(dtTemp.Rows.IndexOf(rowFind[0]));

                // 선택 Row 이동 
                if (grdView.FocusedRowHandle == iRowHandle)
                    selectRow(iRowHandle);
                else
                    grdView.FocusedRowHandle = iRowHandle;

                // Focus goes back to the grid after saving.
                grdView.Focus();
            }
        }

        /// <summary>
        /// 부서 추가
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private bool insertData(Department_Info info)
        {
            // 입력 상태가 아니다.
            if (AM_Enums.입력상태.입력 != inputState)
            {
                // Inserts are refused unless the form is in 입력 state, so a stray save in NONE does
                // nothing.
                return false;
            }

            // The wait form is closed in finally on every path.
            Common.ShowWaitForm(this);
            try
            {
                // Validation failure returns false without sending anything; checkData shows its
                // own message.
                if (checkData(info))
                {
                    // Action "1" marks an insert; toCode is always empty for inserts.
                    string strQurey = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_SetDepartment_info, new object[] { "1",
                                                                                                                    Config.Instance.configData.userID,
                                                                                                                    Common.VarUSERSN.ToInt32(),
                                                                                                                    info.DepartmentCD,
                                                                                                                    string.Empty,
                                                                                                                    info.DepartmentNM_KOR,
                                                                                                                    info.DepartmentNM_ENG,
                                                                                                                    info.DepartmentNM_VIET,
                                                                                                                    info.DepartmentNM_JAPAN,
                                                                                                                    info.DepartmentNM_CHINA,
                                                                                                                    info.Remark,
                                                                                                                    info.Order,
                                                                                                                    info.Product_CD,
                                                                                                                    info.Department_User_CD,
                                                                                                                    info.isProduct
                                                                                                                });
                    // The built query is executed only if it is not empty.
                    if (string.Empty != strQurey)
                    {
                        Net_Procedur.Instance.execute(strQurey);
                    }
                    // True makes saveData reload and refocus the grid.
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and false is returned.
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }

            return false;
        }

        /// <summary>
        /// 부서 수정
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private bool updateData(Department_Info info)
        {
            // 수정 상태가 아니다.
            if (AM_Enums.입력상태.수정 != inputState)
            {
                // Updates are refused unless selectRow has put the form in 수정 state.
                return false;
            }

            Common.ShowWaitForm(this);
            try
            {
                // The same validation as for inserts, including the duplicate user-code check for
                // edits.
                if (checkData(info))
                {
                    // Action "2" marks an update, with the same 15-argument layout as insert and
                    // delete.
                    string strQurey = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_SetDepartment_info, new object[] { "2",
                                                                                                                    Config.Instance.configData.userID,
                                                                                                                    Common.VarUSERSN.ToInt32(),
                                                                                                                    info.DepartmentCD,
                                                                                                                    string.Empty,
                                                                                                                    info.DepartmentNM_KOR,
                                                                                                                    info.DepartmentNM_ENG,
                                                                                                                    info.DepartmentNM_VIET,
                                                                                                                    info.DepartmentNM_JAPAN,
                                                                                                                    info.DepartmentNM_CHINA,
                                                                                                                    info.Remark,
                                                                                                                    info.Order,
                                                                                                                    info.Product_CD,
                                                                                                                    info.Department_User_CD,
                                                                                                                    info.isProduct
                                                                                                                });
                    // The built query is executed only if it is not empty.
                    if (string.Empty != strQurey)
                    {
                        Net_Procedur.Instance.execute(strQurey);
                    }

                    // True makes saveData reload and keep the edited row focused.
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and false is returned.
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }

            return false;
        }

        /// <summary>
        /// 부서 정보 검증
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private bool checkData(Department_Info info)
        {
            // Validates against all loaded rows, ignoring grid filters.
            DataTable dtTemp = getDataTable();

            if (null == dtTemp) return false;
            // An empty department code is rejected without a message.
            if (String.Empty == info.DepartmentCD) return false;
            // The user-code rules apply only when the configured company code equals this literal.
            if (Config.Instance.configData.companyCD == "2140")
            {
                // For that company the user code is required; an empty value is rejected without a
                // message.
                if (info.Department_User_CD == "") return false;
                // && binds tighter than ||, so a duplicate user code is rejected on every insert,
                // and on an edit only when it matches another row: editing a row whose code is A1
                // passes while it keeps A1, but fails if it is changed to a code another row
                // already has.
                if (dtTemp.Select("DEPARTMENT_USER_CD = '" + (info.Department_User_CD ?? string.Empty).Replace("'", "''") + "'").Length > 0 && (inputState == AM_Enums.입력상태.입력 || inputState == AM_Enums.입력상태.수정 && grdView.GetFocusedRowCellValue("DEPARTMENT_USER_CD").ToString() != info.Department_User_CD))
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgEqualCode"), MessageBoxExButton.OK);
                    return false;
                }
            }
            // At least one of the Korean, English or Vietnamese names must be given; one non-empty
            // name is enough.
            if (String.Empty == info.DepartmentNM_KOR && String.Empty == info.DepartmentNM_ENG && String.Empty == info.DepartmentNM_VIET)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgMg_Language"), MessageBoxExButton.OK);
                return false;
            }

            // -1 is treated as a missing sequence number.
            if (-1 == info.Order)
            {
                txt_DepartmentUserCD.Focus();
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNotInputSTT"), MessageBoxExButton.OK);
                return false;
            }

            return true;
        }

        #endregion

        /// <summary>
        /// 현재 사용중인 언어 값 리턴
        /// </summary>
        /// <returns></returns>
        private string getDepartmentName(Department_Info info)
        {
            // Returns an empty string for a language setting other than the five listed codes.
            string sReturn = string.Empty;

            switch (Config.Instance.configData.languages)
            {
                case "KOR":
                    sReturn = info.DepartmentNM_KOR;
                    break;
                case "ENG":
                    sReturn = info.DepartmentNM_ENG;
                    break;
                case "VIET":
                    sReturn = info.DepartmentNM_VIET;
                    break;
                case "JAPAN":
                    sReturn = info.DepartmentNM_JAPAN;
                    break;
                case "CHINA":
                    sReturn = info.DepartmentNM_CHINA;
                    break;
            }

            return sReturn;
        }

        /// <summary>
        /// 입력한 부서가 사용되고 있는 부서인지 체크 사용되고 있으면 True
        /// </summary>
        /// <param name="departmentCD"></param>
        /// <returns></returns>
        public bool IsUsedDepartment(string departmentCD)
        {
            // Backslashes and double quotes in the code are escaped before it is placed inside the
            // double-quoted argument of the isUseDepartment call.
            string strSql = "CALL isUseDepartment(\"" + (departmentCD ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\");";

            try
            {
                // The procedure's first cell decides: anything other than "0" means the department
                // is in use.
                DataSet ds = Net_Procedur.Instance.execute(strSql);

                // An empty or missing result counts as not in use.
                if (ds != null && ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (!ds.Tables[0].Rows[0][0].ToString().Equals("0"))
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown, traced, and treated as not in use.
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }

            return false;
        }

        /// <summary>
        /// 화면에 영향을 주는 데이터 값의 입력값의 정보 리턴
        /// </summary>
        /// <returns></returns>
        private int getLogDataInputMax()
        {
            // Stays 0 when the query returns no rows.
            int iResult = 0;

            // Counts log rows whose BODY mentions setDepartment_Info, giving a number that grows
            // each time such a change is logged.
            string strSql = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setDepartment_Info%'";

            // Unlike IsUsedDepartment, this call has no try/catch, so a failure reaches the
            // Activated or Deactivate handler.
            DataSet ds = Net_Procedur.Instance.execute(strSql);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Converts the Count column with the ToInt32 extension used elsewhere in this
                // class.
                iResult = ds.Tables[0].Rows[0]["Count"].ToString().ToInt32();
            }

            return iResult;
        }
    }
}
