/*
 * Keeps the chart of accounts for the current decision in a grid with an entry panel, and also
 * works as an account picker. getData loads the accounts into the grid. Focusing a row copies it
 * into the editors through selectRow and puts the form in 수정 state, while the first Insert press
 * clears the editors and puts it in 입력 state. saveData checks the editors, takes the level and
 * parent from the loaded table and calls setAccount, after which getData reloads and refocuses the
 * saved code through the accountCD field. Delete checks usage first and reuses setAccount with
 * type "3". A double-click hands the focused row to SelectAccountCode subscribers and closes the
 * form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// 계정코드 관리 (menu TSAccitemAdd): the chart of accounts of the current decision; a sub-account is added under
    /// its parent (the longest code it starts with), names and postability are changed, an account the user added
    /// and no voucher uses is deleted (setAcclist_Info). Opened from the voucher entry it is a picker: a double-click
    /// raises SelectAccountCode with the account and closes the window.
    /// </summary>
    public partial class frmAccountCodeInfo : XtraForm
    {
        /// <summary>
        /// Subscribers receive the focused grid row as an AccountCode_Info built by toInfo. The
        /// event is raised only from grdView_DoubleClick.
        /// </summary>
        public delegate void AccountCodeInfoEventHandler(AccountCode_Info info);
        public event AccountCodeInfoEventHandler SelectAccountCode;

        /// <summary>
        /// The code to focus after each load. It is set by the second constructor and by a
        /// successful save, and getData compares it with ACC_CD as text. Empty means getData
        /// focuses no row by code.
        /// </summary>
        private string accountCD = string.Empty;
        /// <summary>
        /// Drives the nav bar buttons: NONE after initControl, 입력 after the first Insert press, and
        /// 수정 once a grid row is loaded. saveData treats 입력 as an add and any other state as a
        /// change.
        /// </summary>
        private AM_Enums.입력상태 inputState = AM_Enums.입력상태.NONE;

        private ucGridNavBar ucGridNavBar1;
        private GroupControl gbox_MustEntry;
        private TextEdit txt_AccCD, txt_Kor, txt_Eng, txt_Viet;
        private CheckEdit chk_IsAbleInput;
        /// <summary>
        /// One label per editor, created in InitializeComponent in the editors' order and captioned
        /// by index in setLanguageforControls, so the two arrays must stay aligned.
        /// </summary>
        private Label[] labels;
        private HideableGroupRowFooters.MyGridControl gridControl1;
        private HideableGroupRowFooters.MyGridView grdView;

        public frmAccountCodeInfo()
        {
            InitializeComponent();
            Common.SetFont(this);
            // Loading waits for Load. The other constructor assigns accountCD after this body has
            // run, so it is already set when getData searches for it.
            this.Load += (s, e) => { getData(); setLanguageforControls(); };
            this.grdView.DoubleClick += grdView_DoubleClick;
            // Every focus change reloads the editors, including the one getData causes when it
            // focuses accountCD. A negative handle clears them instead.
            this.grdView.FocusedRowChanged += (s, e) => selectRow(e.FocusedRowHandle);
            ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
            ucGridNavBar1.NavBarModify += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarModify);
            ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
            // init receives the menu code, and the calls after it leave only navBarGroup2 showing.
            // The three handlers above are what its buttons raise.
            ucGridNavBar1.init(AccessMenuCode.ACCOUNT_CODE_INFO);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup3", false);
            ucGridNavBar1.showGroup("navBarGroup2");
            // The form starts in NONE with empty editors, so Modify does nothing until a row is
            // focused.
            initControl();
        }

        /// <param name="accountCD">the account to focus ("" = none)</param>
        public frmAccountCodeInfo(string accountCD) : this()
        {
            // A null argument is stored as empty, which getData treats as no row to focus.
            this.accountCD = accountCD ?? string.Empty;
        }

        /// <summary>
        /// Builds the controls in code, two editors per row. Column x is (i % 2) * 400 and row y is
        /// 28 + (i / 2) * 26, so editor 3 (txt_Eng) sits at x 544, y 54 and its label at x 410, y
        /// 56. The Fill grid is added before the Top group and the Left bar, so those two are
        /// docked first and the grid takes the space left over.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucGridNavBar1 = new ucGridNavBar();
            this.gbox_MustEntry = new GroupControl();
            this.txt_AccCD = new TextEdit();
            this.txt_Kor = new TextEdit();
            this.txt_Eng = new TextEdit();
            this.txt_Viet = new TextEdit();
            this.chk_IsAbleInput = new CheckEdit();
            this.gridControl1 = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.SuspendLayout();
            this.ucGridNavBar1.Dock = DockStyle.Left;
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            this.ucGridNavBar1.Size = new Size(250, 480);
            Control[] editors = { txt_AccCD, chk_IsAbleInput, txt_Kor, txt_Eng, txt_Viet };
            string[] names = { "txt_AccCD", "chk_IsAbleInput", "txt_Kor", "txt_Eng", "txt_Viet" };
            this.labels = new Label[editors.Length];
            for (int i = 0; i < editors.Length; i++)
            {
                int x = (i % 2) * 400, y = 28 + (i / 2) * 26;
                this.labels[i] = new Label { Location = new Point(x + 10, y + 2), Size = new Size(130, 20) };
                editors[i].Name = names[i];
                editors[i].Location = new Point(x + 144, y);
                editors[i].Size = new Size(240, 20);
                editors[i].TabIndex = i + 1;
                this.gbox_MustEntry.Controls.Add(this.labels[i]);
                this.gbox_MustEntry.Controls.Add(editors[i]);
            }
            this.gbox_MustEntry.Dock = DockStyle.Top;
            this.gbox_MustEntry.Name = "gbox_MustEntry";
            this.gbox_MustEntry.Size = new Size(800, 110);
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.grdView;
            this.gridControl1.Name = "gridControl1";
            this.grdView.GridControl = this.gridControl1;
            this.grdView.Name = "grdView";
            this.grdView.OptionsBehavior.Editable = false;
            this.ClientSize = new Size(1050, 560);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.gbox_MustEntry);
            this.Controls.Add(this.ucGridNavBar1);
            this.KeyPreview = true;
            this.Name = "frmAccountCodeInfo";
            this.Text = "frmAccountCodeInfo";
            this.ResumeLayout(false);
        }

        private void setLanguageforControls()
        {
            // The window title comes from the menu-name key built from the enum's integer value.
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_" + (int)AccessMenuCode.ACCOUNT_CODE_INFO);
            ucGridNavBar1.changeLanguage(grdView);
            gbox_MustEntry.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("MustEntry");
            string[] keys = { "ACC_CD", "ISABLEINPUT", "lblKOR", "lblENG", "lblVIET" };
            // keys[i] captions labels[i], so this key order must match the editor order set in
            // InitializeComponent: code, postability, then the three names.
            for (int i = 0; i < keys.Length; i++) labels[i].Text = BaseSingleton<LanguageManager>.Instance.getLanguage(keys[i]);
        }

        private void getData()
        {
            try
            {
                // Net_GetAcclist_Info receives "1", the configured languages and the current
                // decision. A null result, or one with no tables, leaves the grid as it was.
                DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_GetAcclist_Info, Net_DB.Net_DB_Company,
                    new object[] { "1", Config.Instance.configData.languages, BaseSingleton<GlobalData>.Instance.data.decision });
                if (ds == null || ds.Tables.Count == 0) return;
                // The grid is bound to the table's DefaultView, and getDataTable casts the source
                // back to a DataView.
                this.gridControl1.DataSource = ds.Tables[0].DefaultView;
                this.grdView.PopulateColumns();
                foreach (GridColumn col in this.grdView.Columns)
                {
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName);
                    // PopulateColumns makes a column for every field, and only these five stay
                    // visible. The name columns that selectRow reads remain in the data but are
                    // hidden.
                    col.Visible = new[] { "ACC_CD", "ACCTITLE_NM", "LEVEL", "ISABLEINPUT", "ISUSERADD" }.Contains(col.FieldName);
                }
                // Every row is compared, and the last match is the one left focused. Setting
                // FocusedRowHandle raises FocusedRowChanged, which fills the editors through
                // selectRow.
                for (int i = 0; i < this.grdView.RowCount; i++)
                    if (accountCD != string.Empty && this.grdView.GetRowCellValue(i, "ACC_CD") + "" == accountCD)
                        this.grdView.FocusedRowHandle = i;
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
        }

        private DataTable getDataTable()
        {
            // Returns null until getData has bound data, which makes saveData do nothing before
            // the first load.
            return null == gridControl1.DataSource ? null : ((DataView)gridControl1.DataSource).Table;
        }

        private void initControl()
        {
            inputState = AM_Enums.입력상태.NONE;
            txt_AccCD.Text = txt_Kor.Text = txt_Eng.Text = txt_Viet.Text = string.Empty;
            // The code can be typed only for a new entry. selectRow locks it, because a change
            // never alters the code.
            txt_AccCD.Properties.ReadOnly = false;
            // New accounts default to postable.
            chk_IsAbleInput.Checked = true;
        }

        private void selectRow(int index)
        {
            // Group rows and an empty grid give a negative handle. Both clear the editors instead
            // of reading a row.
            DataRow row = index >= 0 ? grdView.GetDataRow(index) : null;
            if (row == null) { initControl(); return; }
            txt_AccCD.Text = row["ACC_CD"].ToString();
            txt_AccCD.Properties.ReadOnly = true;
            txt_Kor.Text = row["ACCTITLE_NM_KOR"].ToString();
            txt_Eng.Text = row["ACCTITLE_NM_ENG"].ToString();
            txt_Viet.Text = row["ACCTITLE_NM_VIET"].ToString();
            // ISABLEINPUT is compared as text, so only the exact string "1" checks the box.
            chk_IsAbleInput.Checked = "1" == row["ISABLEINPUT"].ToString();
            inputState = AM_Enums.입력상태.수정;
        }

        /// <summary>입력: the first Insert clears the entries, the second adds the account.</summary>
        public void ucGridNavBar1_NavBarInsert()
        {
            // A focus change between the two presses calls selectRow, which switches the state to
            // 수정. The next Insert then clears the entries again instead of saving.
            if (inputState == AM_Enums.입력상태.입력) saveData();
            else
            {
                initControl();
                inputState = AM_Enums.입력상태.입력;
            }
        }

        /// <summary>수정: saves the names and postability of the account loaded from the grid.</summary>
        public void ucGridNavBar1_NavBarModify()
        {
            // Outside 수정, for example right after the first Insert, the button does nothing.
            if (inputState == AM_Enums.입력상태.수정) saveData();
        }

        /// <summary>삭제: an account the user added that no voucher uses, once confirmed.</summary>
        public void ucGridNavBar1_NavBarDelete()
        {
            // The focused row, not the editors, decides what is deleted.
            DataRow row = grdView.FocusedRowHandle >= 0 ? grdView.GetDataRow(grdView.FocusedRowHandle) : null;
            if (row == null) return;
            DataSet used = Net_Procedur.Instance.execute(Net_Define.Net_IsUseAcc, Net_DB.Net_DB_Company, new object[] { row["ACC_CD"].ToString() });
            // The account counts as used when the usage query returns a first cell other than "0".
            // No result or no rows counts as unused.
            bool isUsed = used != null && used.Tables.Count > 0 && used.Tables[0].Rows.Count > 0 && "0" != used.Tables[0].Rows[0][0].ToString();
            // An account whose ISUSERADD is not "1" is refused with the same message as a used
            // one.
            if ("1" != row["ISUSERADD"].ToString() || isUsed)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_DATA_USED", true), MessageBoxExButton.OK);
                return;
            }
            if (BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("QUT_DELETE1"), "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
            {
                // toInfo sends the row's stored values. The grid reloads only when setAccount did
                // not throw.
                if (setAccount("3", toInfo(row))) getData();
            }
        }

        private void saveData()
        {
            DataTable dt = getDataTable();
            // With nothing loaded there is no table to validate against, so the press is ignored.
            if (null == dt) return;
            bool isNew = AM_Enums.입력상태.입력 == inputState;
            AccountCode_Info info = new AccountCode_Info();
            info.AccountCD = txt_AccCD.Text.Trim();
            info.AccTitleNM_KOR = txt_Kor.Text.Trim();
            info.AccTitleNM_ENG = txt_Eng.Text.Trim();
            info.AccTitleNM_VIET = txt_Viet.Text.Trim();
            info.IsAbleInput = chk_IsAbleInput.Checked ? "1" : "0";
            info.Decision = BaseSingleton<GlobalData>.Instance.data.decision;

            // 상위 계정: the longest account code the new code starts with
            DataRow parent = dt.AsEnumerable().Where(r => info.AccountCD.Length > r["ACC_CD"].ToString().Length && info.AccountCD.StartsWith(r["ACC_CD"].ToString()))
                .OrderByDescending(r => r["ACC_CD"].ToString().Length).FirstOrDefault();
            // Checks run in order: empty code first, then, for a new account only, a code already
            // present, then a code with no shorter existing prefix. For example, "11211" with
            // "1121" and "112" present takes "1121" as parent, while a code that no row is a
            // prefix of yields NoHaveAccountCode. Single quotes are doubled so the filter stays
            // valid.
            string codeMessage = string.Empty == info.AccountCD ? "InputAccountCode" : !isNew ? null
                : dt.Select("ACC_CD = '" + info.AccountCD.Replace("'", "''") + "'").Length > 0 ? "MsgEqualCode" : parent == null ? "NoHaveAccountCode" : null;
            if (null != codeMessage)
            {
                txt_AccCD.Focus();
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage(codeMessage, true), "info", MessageBoxExButton.OK);
                return;
            }
            // At least one of the three names must be filled. The focus goes to the Vietnamese
            // box.
            if (string.Empty == info.AccTitleNM_KOR && string.Empty == info.AccTitleNM_ENG && string.Empty == info.AccTitleNM_VIET)
            {
                txt_Viet.Focus();
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgMg_Language"), MessageBoxExButton.OK);
                return;
            }
            // In a change the row with this code is read back; it exists because the locked code
            // was loaded from the grid. For a new account the parent row gives the base level.
            DataRow current = isNew ? parent : dt.Select("ACC_CD = '" + info.AccountCD.Replace("'", "''") + "'")[0];
            // A new account gets its parent's LEVEL plus one, so a parent at 3 gives 4. A change
            // keeps the stored LEVEL.
            info.Level = StringEx.ToInt32(current["LEVEL"].ToString()) + (isNew ? 1 : 0);
            info.IsUserAdd = isNew ? "1" : current["ISUSERADD"].ToString();
            // A new account copies its English name into the Japanese and Chinese names. A change
            // keeps the stored ones, which this form has no editors for.
            info.AccTitleNM_JAPAN = isNew ? info.AccTitleNM_ENG : current["ACCTITLE_NM_JAPAN"].ToString();
            info.AccTitleNM_CHINA = isNew ? info.AccTitleNM_ENG : current["ACCTITLE_NM_CHINA"].ToString();
            if (setAccount(isNew ? "1" : "2", info))
            {
                // Storing the code lets getData refocus the saved row after the reload.
                accountCD = info.AccountCD;
                getData();
            }
        }

        /// <summary>setAcclist_Info: "1" add, "2" change, "3" delete.</summary>
        private bool setAccount(string type, AccountCode_Info info)
        {
            try
            {
                // The type, the configured user ID, Common.VarUSERSN parsed to an int and the
                // account fields are passed in this fixed order to build the statement.
                string sql = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_SetAcclist_Info, type, Config.Instance.configData.userID,
                    StringEx.ToInt32(Common.VarUSERSN), info.AccountCD, string.Empty, info.IsAbleInput, info.Level, info.IsUserAdd, info.Decision,
                    info.AccTitleNM_KOR, info.AccTitleNM_ENG, info.AccTitleNM_VIET, info.AccTitleNM_JAPAN, info.AccTitleNM_CHINA, string.Empty);
                // The result is not read; only an exception marks failure.
                Net_Procedur.Instance.execute(sql, Net_DB.Net_DB_Company);
                return true;
            }
            catch (Exception ex)
            {
                // On failure the exception message is shown and false is returned, so callers skip
                // the reload.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            return false;
        }

        /// <summary>
        /// Copies a grid row into the shape used by setAccount and SelectAccountCode. Decision
        /// comes from the current global decision, not from the row.
        /// </summary>
        private static AccountCode_Info toInfo(DataRow row)
        {
            AccountCode_Info info = new AccountCode_Info();
            info.AccountCD = row["ACC_CD"].ToString();
            info.AccTitleNM_KOR = row["ACCTITLE_NM_KOR"].ToString();
            info.AccTitleNM_ENG = row["ACCTITLE_NM_ENG"].ToString();
            info.AccTitleNM_VIET = row["ACCTITLE_NM_VIET"].ToString();
            info.AccTitleNM_JAPAN = row["ACCTITLE_NM_JAPAN"].ToString();
            info.AccTitleNM_CHINA = row["ACCTITLE_NM_CHINA"].ToString();
            info.IsAbleInput = row["ISABLEINPUT"].ToString();
            info.IsUserAdd = row["ISUSERADD"].ToString();
            info.Level = StringEx.ToInt32(row["LEVEL"].ToString());
            info.Decision = BaseSingleton<GlobalData>.Instance.data.decision;
            return info;
        }

        void grdView_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = this.grdView.GetFocusedDataRow();
            // With no subscriber, a double-click does nothing and the form stays open.
            if (row == null || SelectAccountCode == null) return;
            SelectAccountCode(toInfo(row));
            // The form closes only after every subscriber has run.
            this.Close();
        }
    }
}
