/*
 * Lets the company's users be listed, added, changed and deleted, each with a level, a department,
 * two flags and a set of allowed menus. getData runs the user-info procedure for the configured
 * company, setDataProcess adds department and level names, and setGridData binds the rows and
 * hides the code columns. Focusing a row copies it into the editors through selectRow. The nav-bar
 * actions build a User_info from the editors, check it, write it with setUserInfo and reload. The
 * shared inputState decides what Insert and Modify do: NONE after initControl, 입력 after the first
 * Insert, 수정 once a row is loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Utils;
using ValvaVio;
using AccountManager.Forms.InformationManagement.CommonUtils;

namespace AccountManager
{
    /// <summary>
    /// 사용자 관리 (menu TSUserid): the users of the company (user_info of the manager DB) with their level,
    /// department, voucher rights and menu access (USER_ACCESS_MENU, read by MenuManager.PermissionCheck: one
    /// '1'/'0' a menu Permission, AccessMenuCode).
    /// </summary>
    public partial class frmUserInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// initControl resets this to NONE and selectRow sets 수정, so selecting a row between two
        /// Insert clicks turns the second click back into a clear instead of a save.
        /// </summary>
        private AM_Enums.입력상태 inputState = AM_Enums.입력상태.NONE;

        /// <summary>The menu permissions (AccessMenuCode values), in the order of the access list.</summary>
        private readonly List<int> menuCodes = Enum.GetValues(typeof(AccessMenuCode)).Cast<int>()
            .Where(v => v > 0 && v < (int)AccessMenuCode.LANGUAGE_INFO).Distinct().OrderBy(v => v).ToList();

        public frmUserInfo()
        {
            InitializeComponent();
            init();
        }

        private void init()
        {
            Common.SetFont(this);
            registEvent();

            // 사용자 권한
            DataTable levels = new DataTable();
            // CD holds the level code bound as EditValue and NM the shown text; setDataProcess
            // looks levels up by these same column names.
            levels.Columns.Add("CD");
            levels.Columns.Add("NM");
            foreach (string lv in Common.USER_LV)
            {
                // FirstOrDefault on KeyValuePair yields a default pair with a null Key when the
                // level has no entry, so such a level is shown by its bare code; a known one is
                // shown as code, space, explanation.
                KeyValuePair<string, string> known = ExplainInfoUtils.getUsers().FirstOrDefault(u => u.Key == lv);
                levels.Rows.Add(lv, known.Key == null ? lv : lv + " " + known.Value);
            }
            lookUpEdit_UserLV.Properties.ValueMember = "CD";
            lookUpEdit_UserLV.Properties.DisplayMember = "NM";
            lookUpEdit_UserLV.Properties.DataSource = levels;
            lookUpEdit_UserLV.Properties.NullText = string.Empty;
            // Both lookups must be bound before the first load, because setDataProcess reads their
            // DataSource tables to name each row's department and level.
            LookUpEditBinding.BindingDepartment(lookUpEdit_Department, false);

            // Runs after the lookups are bound, since it selects the last USER_LV entry and fills
            // the menu list through setAccessMenu.
            initControl();

            ucGridNavBar1.init(AccessMenuCode.USER_INFO);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.showGroup("navBarGroup2");
        }

        private void initControl()
        {
            inputState = AM_Enums.입력상태.NONE;

            // The guard shows the find panel only once; with its close button hidden it stays open
            // for good.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }
            grdView.OptionsView.ShowAutoFilterRow = true;

            txt_UserID.Text = txt_UserNM.Text = txt_Password.Text = string.Empty;
            // The ID is editable only for a new entry; selectRow makes it read-only, so a loaded
            // user's ID can't be changed and saved.
            txt_UserID.Properties.ReadOnly = false;
            lookUpEdit_UserLV.EditValue = Common.USER_LV[Common.USER_LV.Length - 1];
            lookUpEdit_Department.EditValue = null;
            chk_CanLock.Checked = chk_NotDelete.Checked = false;
            // An empty access string checks every menu, since setAccessMenu allows any position
            // past the string's end, so a new user starts with all menus allowed.
            setAccessMenu(string.Empty);
            txt_UserID.Focus();
        }

        private void registEvent()
        {
            this.Shown += new EventHandler(frmUserInfo_Shown);
            grdView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
            ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
            ucGridNavBar1.NavBarModify += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarModify);
            ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        private void setLanguageforControls()
        {
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_3");
            ucGridNavBar1.changeLanguage(grdView);
            gbox_MustEntry.Text = LanguageManager.Instance.getLanguage("MustEntry");
            gbox_AccessMenu.Text = LanguageManager.Instance.getLanguage("lblisadmin");
            lbl_UserID.Text = LanguageManager.Instance.getLanguage("lblId");
            lbl_UserNM.Text = LanguageManager.Instance.getLanguage("lblUSERNAME");
            lbl_Password.Text = LanguageManager.Instance.getLanguage("lblPassword");
            lbl_UserLV.Text = LanguageManager.Instance.getLanguage("lblisadmin");
            lbl_Department.Text = LanguageManager.Instance.getLanguage("lblDepartment");
            chk_CanLock.Text = LanguageManager.Instance.getLanguage("CAN_LOCK");
            chk_NotDelete.Text = LanguageManager.Instance.getLanguage("IS_Not_Delete");
        }

        private void setLanguageforGridControl(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            foreach (GridColumn col in ((GridView)grid.DefaultView).Columns)
            {
                // Four columns get explicit language keys; every other column, hidden ones
                // included, uses its field name as the key.
                if ("USERID" == col.FieldName) col.Caption = LanguageManager.Instance.getLanguage("lblId");
                else if ("USERNM" == col.FieldName) col.Caption = LanguageManager.Instance.getLanguage("lblUSERNAME");
                else if ("DEP_NAME" == col.FieldName) col.Caption = LanguageManager.Instance.getLanguage("lblDepartment");
                else if ("USERLV_NM" == col.FieldName) col.Caption = LanguageManager.Instance.getLanguage("lblisadmin");
                else col.Caption = LanguageManager.Instance.getLanguage(col.FieldName);
            }
        }

        public void changeLanguage()
        {
            // Reloading refreshes the grid captions, which getData sets in its finally block,
            // under the new language; a hidden form is left as it is.
            if (this.Visible)
            {
                getData(gridControl);
                setLanguageforControls();
            }
        }

        private DataTable getDataTable()
        {
            // setGridData always binds a DataView, so its Table is the last loaded list; before
            // the first load this is null and save and print do nothing.
            return null == gridControl.DataSource ? null : ((DataView)gridControl.DataSource).Table;
        }

        private void frmUserInfo_Shown(object sender, EventArgs e)
        {
            // The list is first loaded here, once the form is shown, not in the constructor.
            getData(gridControl);
            setLanguageforControls();
        }

        public void grdView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle, as when the list is empty, reaches selectRow's else branch and
            // clears the editors.
            selectRow(e.FocusedRowHandle);
        }

        /// <summary>
        /// 입력: the first Insert clears the entries, the second saves the new user.
        /// </summary>
        public void ucGridNavBar1_NavBarInsert()
        {
            // Any state other than 입력, including 수정 after a row was selected, clears the editors
            // first, so a loaded user is never saved as a new one by this button.
            if (inputState == AM_Enums.입력상태.입력)
            {
                saveData();
            }
            else
            {
                initControl();
                inputState = AM_Enums.입력상태.입력;
            }
        }

        /// <summary>
        /// 수정: saves the user loaded from the grid.
        /// </summary>
        public void ucGridNavBar1_NavBarModify()
        {
            // In NONE or 입력 this does nothing; a user must be loaded from the grid before Modify
            // saves.
            if (inputState == AM_Enums.입력상태.수정)
            {
                saveData();
            }
        }

        /// <summary>
        /// 삭제: the focused user, once confirmed; the logged-in user can't delete himself.
        /// </summary>
        public void ucGridNavBar1_NavBarDelete()
        {
            if (grdView.FocusedRowHandle < 0) return;
            // Compares the focused row's ID with the logged-in ID from the configuration; a match
            // returns silently, with no message.
            if (Config.Instance.configData.userID == grdView.GetFocusedRowCellValue("USERID").ToString()) return;

            if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("QUT_DELETE1"), "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
            {
                // getUserInfo supplies the company and current-user fields the procedure needs;
                // only sn, taken from the focused row, identifies the user to delete.
                User_info info = getUserInfo();
                info.sn = grdView.GetFocusedRowCellValue("SN").ToString().ToInt32();
                if (setUserInfo("3", info))
                {
                    getData(gridControl);
                }
            }
        }

        /// <summary>
        /// 인쇄: the user list through the report preview (Excel export).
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

            // When the report language differs from the current one, the culture is switched and
            // the preview's own grid is filled by a fresh load; otherwise the preview takes this
            // form's grid as it is.
            bool isSameCulture = Config.Instance.configData.languages == cultureName;
            string orgCultureName = Config.Instance.configData.languages;
            try
            {
                if (!isSameCulture)
                {
                    Common.SetCountry(cultureName);
                    getData(ReportManager.Instance.Preview.gridControl);
                }
                else
                {
                    ReportManager.Instance.Preview.gridControl = gridControl;
                }
                ReportManager.Instance.SetReportDataManagement(ReportCode.UserManagementExcel_frmUserManagementExcel, DateTime.Now.ToShortDateString());
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Restores the original culture even when loading or the report throws.
                if (!isSameCulture) Common.SetCountry(orgCultureName);
            }
        }

        private void getData(GridControl grid)
        {
            Common.ShowWaitForm(this);
            try
            {
                // The first table of the result is the user list; when none comes back, the grid
                // keeps the rows it had.
                DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_GetUser_Info, Net_DB.Net_DB_Manager, new object[] { "1", Config.Instance.configData.companyCD });
                if (null != ds && ds.Tables.Count > 0)
                {
                    setGridData(grid, ds.Tables[0].DefaultView);
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Captions are set in finally, so they are refreshed even when the load fails.
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        private void setGridData(GridControl grid, DataView dv)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;
            // The focused handle is remembered before rebinding so the same position is focused
            // again after the reload; it is the same row position, not matched by user.
            int iFocusedRowHandle = view.FocusedRowHandle;

            setDataProcess(dv);
            grid.DataSource = dv;
            // PopulateColumns rebuilds the columns from the view, including DEP_NAME and
            // USERLV_NM; the hidden columns still carry the codes and flags that selectRow reads.
            view.PopulateColumns();
            foreach (string hidden in new[] { "SN", "USERLV", "DEPARTMENT_CD", "USER_ACCESS_MENU", "CAN_LOCK", "IS_Not_Delete" })
                view.Columns[hidden].Visible = false;
            foreach (GridColumn col in view.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.ReadOnly = true;
            }

            if (iFocusedRowHandle >= 0 && view.RowCount > iFocusedRowHandle)
            {
                // When focus already sits on that handle, FocusedRowChanged does not fire, so
                // selectRow is called directly to show the reloaded values.
                if (view.FocusedRowHandle != iFocusedRowHandle)
                    view.FocusedRowHandle = iFocusedRowHandle;
                else
                    selectRow(iFocusedRowHandle);
            }
        }

        /// <summary>The names of each user's department and level, as the user list report prints them.</summary>
        private void setDataProcess(DataView dv)
        {
            DataTable dt = dv.Table;
            dt.Columns.Add("DEP_NAME");
            dt.Columns.Add("USERLV_NM");
            DataTable departments = lookUpEdit_Department.Properties.DataSource as DataTable;
            DataTable levels = lookUpEdit_UserLV.Properties.DataSource as DataTable;
            foreach (DataRow row in dt.Rows)
            {
                // A department row is matched on its first column against DEPARTMENT_CD and named
                // by its second; with no lookup table or no match the name is empty.
                DataRow dep = departments == null ? null : departments.AsEnumerable().FirstOrDefault(r => r[0].ToString() == row["DEPARTMENT_CD"].ToString());
                DataRow lv = levels.AsEnumerable().FirstOrDefault(r => r["CD"].ToString() == row["USERLV"].ToString());
                row["DEP_NAME"] = dep == null ? string.Empty : dep[1].ToString();
                // A level missing from the lookup shows its raw code, as the lookup itself does
                // for unknown levels.
                row["USERLV_NM"] = lv == null ? row["USERLV"].ToString() : lv["NM"].ToString();
            }
        }

        private void selectRow(int index)
        {
            // Any index outside the rows clears the editors and sets NONE through initControl
            // instead of loading a row.
            if (index >= 0 && index < grdView.RowCount)
            {
                txt_UserID.Text = grdView.GetRowCellValue(index, "USERID").ToString();
                txt_UserID.Properties.ReadOnly = true;
                txt_UserNM.Text = grdView.GetRowCellValue(index, "USERNM").ToString();
                // The stored password is never loaded; left empty, it passes checkData for a
                // change and is sent to setUserInfo as an empty string.
                txt_Password.Text = string.Empty;
                lookUpEdit_UserLV.EditValue = grdView.GetRowCellValue(index, "USERLV").ToString();
                lookUpEdit_Department.EditValue = grdView.GetRowCellValue(index, "DEPARTMENT_CD").ToString();
                chk_CanLock.Checked = "1" == grdView.GetRowCellValue(index, "CAN_LOCK").ToString();
                chk_NotDelete.Checked = "1" == grdView.GetRowCellValue(index, "IS_Not_Delete").ToString();
                setAccessMenu(grdView.GetRowCellValue(index, "USER_ACCESS_MENU").ToString());
                inputState = AM_Enums.입력상태.수정;
            }
            else
            {
                initControl();
            }
        }

        /// <summary>The menus of the access string checked; a string shorter than a menu's position allows that
        /// menu, as PermissionCheck reads it.</summary>
        private void setAccessMenu(string accessMenu)
        {
            // The list is filled once, on the first call, in menuCodes order; a menu whose
            // ACCESS_MENU_NAME_ text is empty is shown by its code.
            if (checkedListBoxControl_Menu.ItemCount == 0)
            {
                foreach (int code in menuCodes)
                {
                    string name = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_" + code);
                    checkedListBoxControl_Menu.Items.Add(code, string.Empty == name ? code.ToString() : name);
                }
            }
            foreach (CheckedListBoxItem item in checkedListBoxControl_Menu.Items)
            {
                int code = (int)item.Value;
                // Menu code n reads position n-1. Example: with "110", code 3 reads '0' and is
                // unchecked, while code 5 lies past the three characters and is checked.
                item.CheckState = accessMenu.Length < code || '1' == accessMenu[code - 1] ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        private string getAccessMenu()
        {
            // The string is as long as the largest menu code, and menu n is written at index n-1;
            // unchecked menus and codes not in the list stay '0'. Example: codes 1 to 4 with 1 and
            // 3 checked give "1010".
            char[] access = Enumerable.Repeat('0', menuCodes.Max()).ToArray();
            foreach (CheckedListBoxItem item in checkedListBoxControl_Menu.Items)
            {
                if (item.CheckState == CheckState.Checked) access[(int)item.Value - 1] = '1';
            }
            return new string(access);
        }

        private User_info getUserInfo()
        {
            User_info info = new User_info();
            info.companyCD = Config.Instance.configData.companyCD;
            info.curUuserID = Config.Instance.configData.userID;
            info.curUserSN = Common.VarUSERSN.ToInt32();
            info.userID = txt_UserID.Text.Trim();
            info.userNM = txt_UserNM.Text.Trim();
            // The password is taken untrimmed, unlike the ID and name, so surrounding spaces count
            // toward its length.
            info.pw = txt_Password.Text;
            // string.Concat turns a null EditValue into an empty string instead of throwing.
            info.userLV = string.Concat(lookUpEdit_UserLV.EditValue);
            info.departmentSN = string.Concat(lookUpEdit_Department.EditValue);
            info.userAccessMenu = getAccessMenu();
            info.can_lock = chk_CanLock.Checked ? "1" : "0";
            info.Not_Delete = chk_NotDelete.Checked ? "1" : "0";
            return info;
        }

        private void saveData()
        {
            DataTable dt = getDataTable();
            // Without a loaded list nothing is saved, as checkData needs the table for the
            // duplicate-ID check.
            if (null == dt) return;

            User_info info = getUserInfo();
            bool isNew = AM_Enums.입력상태.입력 == inputState;
            if (!isNew)
            {
                if (grdView.FocusedRowHandle < 0) return;
                // A change is written against the SN of the focused row, so it needs a focused
                // row.
                info.sn = grdView.GetFocusedRowCellValue("SN").ToString().ToInt32();
            }
            if (!checkData(info, dt, isNew)) return;

            if (setUserInfo(isNew ? "1" : "2", info))
            {
                getData(gridControl);
                DataTable saved = getDataTable();
                // After the reload the saved user is found by ID; quotes are doubled for the
                // Select filter, so an ID a'b becomes 'a''b'.
                DataRow[] found = saved.Select("USERID = '" + info.userID.Replace("'", "''") + "'");
                // The table index is turned into a grid handle; when the user isn't found the
                // handle is -1, and focusing it leads to selectRow clearing the editors.
                int iRowHandle = found.Length > 0 ? grdView.GetRowHandle(saved.Rows.IndexOf(found[0])) : -1;
                // As in setGridData, when focus is already on that handle no event fires, so the
                // row is loaded directly.
                if (grdView.FocusedRowHandle == iRowHandle)
                    selectRow(iRowHandle);
                else
                    grdView.FocusedRowHandle = iRowHandle;
            }
        }

        /// <summary>
        /// 사용자 정보 검증: an ID, not taken by another user; a password of six characters or more for a new user
        /// (an empty one keeps the password of a user that is changed).
        /// </summary>
        private bool checkData(User_info info, DataTable dt, bool isNew)
        {
            if (string.Empty == info.userID)
            {
                txt_UserID.Focus();
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_LOGIN_ID1"), "info", MessageBoxExButton.OK);
                return false;
            }
            // Duplicates are checked only for a new user and only against the loaded list; a
            // changed user keeps its read-only ID.
            if (isNew && dt.Select("USERID = '" + info.userID.Replace("'", "''") + "'").Length > 0)
            {
                txt_UserID.Focus();
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgEqualCode"), "info", MessageBoxExButton.OK);
                return false;
            }
            if (isNew && string.Empty == info.pw)
            {
                txt_Password.Focus();
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_LOGIN_PWD1"), "info", MessageBoxExButton.OK);
                return false;
            }
            // Applies to new and changed users alike: "12345" is refused and "123456" passes,
            // while an empty password reaches this point only for a change.
            if (string.Empty != info.pw && info.pw.Length < 6)
            {
                txt_Password.Focus();
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgPWLength", true), "info", MessageBoxExButton.OK);
                return false;
            }
            return true;
        }

        /// <summary>Saves the user ("1" add, "2" change, "3" delete); the password as the login checks it.</summary>
        private bool setUserInfo(string type, User_info info)
        {
            Common.ShowWaitForm(this);
            try
            {
                // An empty password is sent empty, not encrypted; any other is encrypted with the
                // AriaProvider before the query is built.
                string password = string.Empty == info.pw ? string.Empty : new AriaSecurity.AriaProvider().EncryptToString(info.pw);
                string query = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_SetUser_Info, type, info.curUuserID, info.curUserSN, info.sn,
                    info.companyCD, info.userID, info.userNM, password, info.userLV, info.userAccessMenu, info.departmentSN, info.can_lock, info.Not_Delete);
                Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Manager);
                // Success is judged by the connection-error flag after execute; an exception shows
                // its message and the method returns false.
                return !Net_Procedur.Instance.isErrorDBConnect();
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

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, LookAndFeel);
        }
    }
}
