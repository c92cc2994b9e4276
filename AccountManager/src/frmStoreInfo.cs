/*
 * Maintains the warehouse table through one form. The grid lists every store from getStore_Info;
 * focusing a row copies it into the entry group and puts the form in 수정 state, and the navigation
 * bar's Insert, Modify and Delete buttons act according to inputState. Saves and deletes go
 * through setStoreInfo and then reload the grid with getData, which refocuses storeCD, so a store
 * just saved ends up selected. The kind and address look-ups are bound once in the constructor,
 * and getDataSimple and toInfo are static, so they need no open form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// 창고관리 (menu Menu_StoreInfo): the warehouses with their kind, address and contacts; new, modify and
    /// delete as the other basic screens do (setStore_Info). Opened with a store code it is a picker: a double-click
    /// raises SelectStore with the row and closes the window. getDataSimple reads one warehouse for the input screens.
    /// </summary>
    public partial class frmStoreInfo : XtraForm
    {
        /// <summary>
        /// SelectStore is raised only from a double-click and carries a Store_Info built by toInfo
        /// from the focused grid row.
        /// </summary>
        public delegate void StoreInfoEventHandler(Store_Info info);
        public event StoreInfoEventHandler SelectStore;

        /// <summary>
        /// Code of the store to focus after each reload; empty means no refocus. It is set by the
        /// second constructor and updated after each successful save.
        /// </summary>
        private string storeCD = string.Empty;
        /// <summary>
        /// Decides what the navigation bar buttons do: initControl resets it to NONE, the first
        /// Insert sets 입력, and selecting a grid row sets 수정.
        /// </summary>
        private AM_Enums.입력상태 inputState = AM_Enums.입력상태.NONE;

        private ucGridNavBar ucGridNavBar1;
        private GroupControl gbox_MustEntry;
        private TextEdit txt_StoreCD, txt_StoreNM, txt_Address, txt_Contact, txt_Tel1, txt_Tel2, txt_Tel3, txt_Remark;
        private LookUpEdit lookUpEdit_StoreKind, lookUpEdit_AddressDO;
        private CheckEdit chk_IsUse;
        private Label[] labels;
        private HideableGroupRowFooters.MyGridControl gridControl1;
        private HideableGroupRowFooters.MyGridView grdView;

        public frmStoreInfo()
        {
            InitializeComponent();
            Common.SetFont(this);
            // Both look-ups are bound once here, before Load; bindLookUp uses the first column as
            // value and the second as display, whatever those columns are called.
            bindLookUp(lookUpEdit_StoreKind, getTable(Net_Procedur.Instance.execute(Net_Define.Net_GetStoreKind_Info, Net_DB.Net_DB_Company, new object[] { "9", string.Empty })));
            bindLookUp(lookUpEdit_AddressDO, Net_Procedur.Instance.executeTable(Net_Procedur.Instance.getSQLQuery("getAddress", "VIET"), Net_DB.Net_DB_Company));
            // getData runs before setLanguageforControls; grid captions are set inside getData
            // itself because PopulateColumns recreates the columns on every reload.
            this.Load += (s, e) => { getData(); setLanguageforControls(); };
            this.grdView.DoubleClick += grdView_DoubleClick;
            // Every focus change, including one made by getData's refocus loop, copies the row
            // into the entry fields; a negative handle clears them instead.
            this.grdView.FocusedRowChanged += (s, e) => selectRow(e.FocusedRowHandle);
            ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
            ucGridNavBar1.NavBarModify += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarModify);
            ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
            ucGridNavBar1.init(AccessMenuCode.STORE_INFO);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup3", false);
            ucGridNavBar1.showGroup("navBarGroup2");
            // Called last so the form opens in NONE state with an empty, editable code field and
            // IsUse checked.
            initControl();
        }

        /// <param name="storeCD">the store to focus ("" = none)</param>
        public frmStoreInfo(string storeCD) : this()
        {
            // A null code becomes empty, which getData treats as "focus nothing".
            this.storeCD = storeCD ?? string.Empty;
        }

        private static DataTable getTable(DataSet ds)
        {
            return (ds != null && ds.Tables.Count > 0) ? ds.Tables[0] : null;
        }

        /// <summary>A look-up of a code / name table (its first two columns), the name shown.</summary>
        private static void bindLookUp(LookUpEdit lue, DataTable table)
        {
            // A missing table leaves the look-up without a data source, so it offers no choices.
            if (table == null) return;
            lue.Properties.ValueMember = table.Columns[0].ColumnName;
            lue.Properties.DisplayMember = table.Columns[1].ColumnName;
            lue.Properties.DataSource = table;
            lue.Properties.NullText = string.Empty;
        }

        /// <summary>
        /// Editors are laid out two per row: index i goes to column i % 2 (x offset 0 or 400) and
        /// row i / 2 (y = 28 + 26 per row), so txt_Address at i = 4 sits at (144, 80) with its
        /// label at (10, 82). labels[i] belongs to editors[i], and setLanguageforControls fills the
        /// labels in that same order.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucGridNavBar1 = new ucGridNavBar();
            this.gbox_MustEntry = new GroupControl();
            this.txt_StoreCD = new TextEdit();
            this.txt_StoreNM = new TextEdit();
            this.lookUpEdit_StoreKind = new LookUpEdit();
            this.lookUpEdit_AddressDO = new LookUpEdit();
            this.txt_Address = new TextEdit();
            this.txt_Contact = new TextEdit();
            this.txt_Tel1 = new TextEdit();
            this.txt_Tel2 = new TextEdit();
            this.txt_Tel3 = new TextEdit();
            this.txt_Remark = new TextEdit();
            this.chk_IsUse = new CheckEdit();
            this.gridControl1 = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.SuspendLayout();
            this.ucGridNavBar1.Dock = DockStyle.Left;
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            this.ucGridNavBar1.Size = new Size(250, 420);
            // 
            // gbox_MustEntry: two columns of label + editor
            // 
            Control[] editors = { txt_StoreCD, txt_StoreNM, lookUpEdit_StoreKind, lookUpEdit_AddressDO, txt_Address, txt_Contact,
                                  txt_Tel1, txt_Tel2, txt_Tel3, txt_Remark, chk_IsUse };
            string[] names = { "txt_StoreCD", "txt_StoreNM", "lookUpEdit_StoreKind", "lookUpEdit_AddressDO", "txt_Address", "txt_Contact",
                               "txt_Tel1", "txt_Tel2", "txt_Tel3", "txt_Remark", "chk_IsUse" };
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
            this.gbox_MustEntry.Size = new Size(800, 190);
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.grdView;
            this.gridControl1.Name = "gridControl1";
            this.grdView.GridControl = this.gridControl1;
            this.grdView.Name = "grdView";
            this.grdView.OptionsBehavior.Editable = false;
            this.ClientSize = new Size(1050, 500);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.gbox_MustEntry);
            this.Controls.Add(this.ucGridNavBar1);
            this.KeyPreview = true;
            this.Name = "frmStoreInfo";
            this.Text = "frmStoreInfo";
            this.ResumeLayout(false);
        }

        private void setLanguageforControls()
        {
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_31");
            ucGridNavBar1.changeLanguage(grdView);
            gbox_MustEntry.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("MustEntry");
            string[] keys = { "STORE_CD", "STORE_NM", "STORE_KIND_CD", "ADDRESS_DO", "ADDRESS", "CONTACT_CD", "STORE_TEL1", "STORE_TEL2",
                              "STORE_TEL3", "REMARK", "ISUSE" };
            // keys follows the editors' order in InitializeComponent, so keys[i] captions the
            // label of editors[i]; adding an editor means adding its key at the same position.
            for (int i = 0; i < keys.Length; i++) labels[i].Text = BaseSingleton<LanguageManager>.Instance.getLanguage(keys[i]);
        }

        private static DataTable getStores(string type, string filter)
        {
            // The list kind and the filter are passed straight to getStore_Info as its two
            // parameters; a DataSet without tables gives null.
            return getTable(BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetStore_Info, Net_DB.Net_DB_Company, new object[] { type, filter }));
        }

        private void getData()
        {
            try
            {
                DataTable dt = getStores("1", string.Empty);
                if (dt == null) return;
                // Bound through DefaultView so getDataTable can cast DataSource back to DataView
                // and reach the table for the duplicate-code check.
                this.gridControl1.DataSource = dt.DefaultView;
                this.grdView.PopulateColumns();
                foreach (GridColumn col in this.grdView.Columns)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName);
                // Every row is compared; setting FocusedRowHandle fires FocusedRowChanged, so the
                // matching store is loaded into the entries and the form enters 수정 state.
                for (int i = 0; i < this.grdView.RowCount; i++)
                    if (storeCD != string.Empty && this.grdView.GetRowCellValue(i, "STORE_CD") + "" == storeCD)
                        this.grdView.FocusedRowHandle = i;
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
        }

        private DataTable getDataTable()
        {
            // Null before the first successful getData; saveData then returns without saving
            // anything.
            return null == gridControl1.DataSource ? null : ((DataView)gridControl1.DataSource).Table;
        }

        private void initControl()
        {
            inputState = AM_Enums.입력상태.NONE;
            foreach (TextEdit t in new[] { txt_StoreCD, txt_StoreNM, txt_Address, txt_Contact, txt_Tel1, txt_Tel2, txt_Tel3, txt_Remark }) t.Text = string.Empty;
            // The code becomes editable again because a new store needs one typed in; selectRow
            // locks it.
            txt_StoreCD.Properties.ReadOnly = false;
            lookUpEdit_StoreKind.EditValue = lookUpEdit_AddressDO.EditValue = null;
            chk_IsUse.Checked = true;
        }

        private void selectRow(int index)
        {
            DataRow row = index >= 0 ? grdView.GetDataRow(index) : null;
            if (row == null) { initControl(); return; }
            Store_Info info = toInfo(row);
            txt_StoreCD.Text = info.StoreCD;
            // The code is locked while editing an existing store, since it identifies the record
            // sent with type "2".
            txt_StoreCD.Properties.ReadOnly = true;
            txt_StoreNM.Text = info.StoreNM;
            lookUpEdit_StoreKind.EditValue = info.StoreKindCD;
            lookUpEdit_AddressDO.EditValue = info.AddressDO;
            txt_Address.Text = info.Address;
            txt_Contact.Text = info.ContactCD;
            txt_Tel1.Text = info.StoreTel1;
            txt_Tel2.Text = info.StoreTel2;
            txt_Tel3.Text = info.StoreTel3;
            txt_Remark.Text = info.Remark;
            // Any value other than "0", including an empty one, shows as in use.
            chk_IsUse.Checked = "0" != info.IsUse;
            inputState = AM_Enums.입력상태.수정;
        }

        /// <summary>입력: the first Insert clears the entries, the second saves the new store.</summary>
        public void ucGridNavBar1_NavBarInsert()
        {
            // The second press saves; when validation fails the state stays 입력, so the next Insert
            // tries to save again with the corrected fields.
            if (inputState == AM_Enums.입력상태.입력) saveData("1");
            else
            {
                initControl();
                inputState = AM_Enums.입력상태.입력;
            }
        }

        /// <summary>수정: saves the store loaded from the grid.</summary>
        public void ucGridNavBar1_NavBarModify()
        {
            // After a first Insert the state is 입력, so Modify does nothing until a grid row is
            // selected again.
            if (inputState == AM_Enums.입력상태.수정) saveData("2");
        }

        /// <summary>삭제: a store that no product names, once confirmed.</summary>
        public void ucGridNavBar1_NavBarDelete()
        {
            if (grdView.FocusedRowHandle < 0) return;
            string cd = grdView.GetFocusedRowCellValue("STORE_CD").ToString();
            // The first cell of isUseStore's result is read as a count; a missing table or an
            // empty result is treated as unused, so deletion goes on.
            DataTable used = getTable(Net_Procedur.Instance.execute(Net_Procedur.Instance.getSQLQuery("isUseStore", cd), Net_DB.Net_DB_Company));
            if (used != null && used.Rows.Count > 0 && "0" != used.Rows[0][0].ToString())
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_DATA_USED", true), MessageBoxExButton.OK);
                return;
            }
            if (BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("QUT_DELETE1"), "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
            {
                // The record to delete is built from the focused grid row, not from the entry
                // fields, so unsaved edits there do not change what is sent.
                Store_Info info = toInfo(grdView.GetDataRow(grdView.FocusedRowHandle));
                // A successful delete reloads; storeCD still holds the last saved code, so that
                // store is refocused if it is still listed.
                if (setStoreInfo("3", info)) getData();
            }
        }

        private void saveData(string type)
        {
            DataTable dt = getDataTable();
            // Without grid data there is nothing to check duplicates against, so nothing is saved.
            if (null == dt) return;
            Store_Info info = new Store_Info();
            info.StoreCD = txt_StoreCD.Text.Trim();
            info.StoreNM = txt_StoreNM.Text.Trim();
            // string.Concat turns a null EditValue into an empty string, so an unchosen kind or
            // province is sent as "".
            info.StoreKindCD = string.Concat(lookUpEdit_StoreKind.EditValue);
            info.AddressDO = string.Concat(lookUpEdit_AddressDO.EditValue);
            info.Address = txt_Address.Text.Trim();
            info.ContactCD = txt_Contact.Text.Trim();
            info.StoreTel1 = txt_Tel1.Text.Trim();
            info.StoreTel2 = txt_Tel2.Text.Trim();
            info.StoreTel3 = txt_Tel3.Text.Trim();
            info.Remark = txt_Remark.Text.Trim();
            info.IsUse = chk_IsUse.Checked ? "1" : "0";

            // 저장 정보 체크: a code not taken by another store, a name
            if (string.Empty == info.StoreCD || ("1" == type && dt.Select("STORE_CD = '" + info.StoreCD.Replace("'", "''") + "'").Length > 0))
            {
                // An empty code is refused. For type "1" a code already in the loaded table counts
                // as a duplicate; the Select expression doubles single quotes, so code A'1 is
                // looked up as STORE_CD = 'A''1'. Type "2" skips the duplicate test because the
                // code field is read-only while editing.
                txt_StoreCD.Focus();
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgEqualCode", true), "info", MessageBoxExButton.OK);
                return;
            }
            // A name that is blank after Trim stops the save with the name field focused.
            if (string.Empty == info.StoreNM)
            {
                txt_StoreNM.Focus();
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ERR_EXCEL_DATA1"), "info", MessageBoxExButton.OK);
                return;
            }
            if (setStoreInfo(type, info))
            {
                // storeCD is set before the reload so getData's loop refocuses the store just
                // saved.
                storeCD = info.StoreCD;
                getData();
            }
        }

        /// <summary>setStore_Info: "1" add, "2" change, "3" delete.</summary>
        private bool setStoreInfo(string type, Store_Info info)
        {
            try
            {
                // The values go in this fixed order after the type: user ID, VarUSERSN as an
                // integer, then the store fields. A delete (type "3") sends the full record as
                // well.
                string sql = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_SetStore_Info, type, Config.Instance.configData.userID,
                    StringEx.ToInt32(Common.VarUSERSN), info.StoreCD, string.Empty, info.StoreNM, info.StoreKindCD, info.AddressDO, info.Address,
                    info.ContactCD, info.StoreTel1, info.StoreTel2, info.StoreTel3, info.Remark, info.IsUse, string.Empty);
                Net_Procedur.Instance.execute(sql, Net_DB.Net_DB_Company);
                // true only when execute returned without throwing; on an exception the message is
                // shown and false returned, so callers skip the reload.
                return true;
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            return false;
        }

        void grdView_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = this.grdView.GetFocusedDataRow();
            // When the form was not opened as a picker nobody subscribes, and a double-click does
            // nothing.
            if (row == null || SelectStore == null) return;
            SelectStore(toInfo(row));
            this.Close();
        }

        private static Store_Info toInfo(DataRow row)
        {
            Store_Info info = new Store_Info();
            DataColumnCollection c = row.Table.Columns;
            // A missing column reads as empty, so rows from any store list kind convert without
            // error.
            Func<string, string> v = name => c.Contains(name) ? row[name].ToString() : string.Empty;
            info.StoreCD = v("STORE_CD");
            info.StoreNM = v("STORE_NM");
            info.StoreKindCD = v("STORE_KIND_CD");
            info.AddressDO = v("ADDRESS_DO");
            info.Address = v("ADDRESS");
            info.ContactCD = v("CONTACT_CD");
            info.StoreTel1 = v("STORE_TEL1");
            info.StoreTel2 = v("STORE_TEL2");
            info.StoreTel3 = v("STORE_TEL3");
            info.Remark = v("REMARK");
            info.IsUse = v("ISUSE");
            return info;
        }

        /// <summary>
        /// One warehouse by code; type is the list kind getStore_Info is asked for. Always returns
        /// an instance: when no row matches, the fields stay empty.
        /// </summary>
        public static Store_Info getDataSimple(string cd, string type)
        {
            // A null code is looked up as an empty one; quotes are doubled the same way as in
            // saveData.
            string filter = "STORE_CD = '" + (cd ?? string.Empty).Replace("'", "''") + "'";
            DataTable dt = getStores(type, filter);
            if (dt != null && dt.Rows.Count > 0)
                return toInfo(dt.Rows[0]);
            Store_Info info = new Store_Info();
            info.StoreCD = info.StoreNM = string.Empty;
            return info;
        }
    }
}
