/*
 * Gives a DevExpress GridView a collapsible side panel that shows or hides grid columns, stores
 * named column layouts for each user and language, and forwards insert, edit, delete and print
 * clicks to the host. The host calls init once with a menu code, which wires the handlers, loads
 * the saved layout names and selects the configured print language. It then calls search with a
 * grid, which builds the checkbox list from that grid's visible columns and applies the selected
 * layout. A layout is a string of "1" and "0" characters read by position, so
 * gridColumnVisibleList and the checkbox items must stay index-aligned with the string. saveName
 * carries a typed layout name from the lookup's ProcessNewValue event to the save button and is
 * cleared whenever a layout is applied. Layouts are read, written and removed through the Common
 * user-setting calls, keyed by user ID plus a "menuCode_type_language" string.
 */
namespace Language {
    using AccountManager;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraVerticalGrid.Editors;
    using Utils;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Collapsible side panel for one grid. It toggles column visibility, keeps named column
    /// layouts per user, and raises insert, edit, delete and print events for the host to handle.
    /// </summary>
    public class ucGridNavBar : DevExpress.XtraEditors.XtraUserControl {
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Save;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Delete;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Refresh;

        /// <summary>
        /// Field names of the listed columns, in the same order as checkedListBoxControl items.
        /// Index i in one always means index i in the other and in the saved value string.
        /// </summary>
        private List<string> gridColumnVisibleList  = new List<string>();
        /// <summary>
        /// Fixed length of a saved layout value. Columns beyond 100 are never stored.
        /// </summary>
        private readonly int iValueLength           = 100;
        /// <summary>
        /// First part of the layout key. It stays NONE until init assigns it.
        /// </summary>
        private AccessMenuCode menuCode             = AccessMenuCode.NONE;
        /// <summary>
        /// Second part of the layout key. initColumn also compares against it to tell whether
        /// search was called for a different grid type.
        /// </summary>
        private string type                         = string.Empty;
        /// <summary>
        /// Grid whose columns are shown or hidden. It is null until search runs, and the check,
        /// delete and apply paths skip all column changes while it is null.
        /// </summary>
        private GridView gridView                   = null;
        /// <summary>
        /// Layout name typed into the lookup that is not in its list. ProcessNewValue sets it, save
        /// uses it before the selected name, and setCurrentVisibleValue clears it.
        /// </summary>
        private string saveName                     = string.Empty;
        /// <summary>
        /// Container released by Dispose when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the child controls. No handlers are attached until init, so buttons,
        /// checkboxes and the lookup do nothing before that call.
        /// </summary>
        public ucGridNavBar() {
            InitializeComponent();
        }

        /// <summary>
        /// menuCode must be set before getVisibleInfo, because the settings key is built from it.
        /// </summary>
        public void init(AccessMenuCode _menuCode) {
            // Handlers are attached first, so the lookup selection made inside getVisibleInfo
            // already raises EditValueChanged. setCurrentVisibleValue then returns early because
            // no grid has been set yet.
            registerEvent();
            menuCode = _menuCode;
            getVisibleInfo();
            // The print group's radio starts on the configured language.
            this.radioGroup1.EditValue           = Config.Instance.configData.languages;
        }

        /// <summary>
        /// initColumn must run before setCurrentVisibleValue, because the layout is applied by
        /// index into the freshly built column list.
        /// </summary>
        public void search(GridView gv, string _type = "") {
            // Stored before initColumn so that the check handler and the layout code act on this
            // grid.
            gridView = gv;
            initColumn(gv, _type);
            setCurrentVisibleValue();
        }

        /// <summary>
        /// Every handler this control uses is attached here and none in InitializeComponent.
        /// </summary>
        private void registerEvent() {
            this.SizeChanged                    += new EventHandler(this.ucGridNavBar_SizeChanged);
            this.navBarControl.NavPaneStateChanged  += new EventHandler(this.navBarControl_NavPaneStateChanged);
            this.navBarControl.GroupExpanded        += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.navBarControl_GroupExpanded);
            this.checkedListBoxControl.ItemCheck        += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.checkedListBoxControl_ItemCheck);
            this.lookUpEdit.EditValueChanged        += new EventHandler(this.lookUpEdit_EditValueChanged);
            this.lookUpEdit.ProcessNewValue         += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.lookUpEdit_ProcessNewValue);
            this.lookUpEdit.KeyDown                 += new KeyEventHandler(this.lookUpEdit_KeyDown);
            this.simpleButton_Refresh.Click         += new EventHandler(this.simpleButton_Refresh_Click);
            this.simpleButton_Save.Click            += new EventHandler(this.simpleButton_Save_Click);
            this.simpleButton_Delete.Click          += new EventHandler(this.simpleButton_Delete_Click);
            this.simpleButton1.Click                += new EventHandler(this.simpleButton1_Click);
            this.simpleButton2.Click                += new EventHandler(this.simpleButton2_Click);
            this.simpleButton3.Click                += new EventHandler(this.simpleButton3_Click);
            this.simpleButton4.Click                += new EventHandler(this.simpleButton4_Click);
        }

        /// <summary>
        /// Replaces the designer captions with localized text. Radio items 0, 1 and 2 match the
        /// order ko-KR, vi-VN and en-US used in InitializeComponent. changeLanguage is its only
        /// caller, so the designer captions stay in place until the first language change.
        /// </summary>
        private void setLanguageforControls() {
            this.navBarGroup1.Caption           = LanguageManager.Instance.getLanguage("NAVBAR_GROUP_1");
            this.navBarGroup2.Caption           = LanguageManager.Instance.getLanguage("NAVBAR_GROUP_2");
            this.navBarGroup3.Caption           = LanguageManager.Instance.getLanguage("NAVBAR_GROUP_3");
            this.simpleButton1.Text             = LanguageManager.Instance.getLanguage("btninsert");
            this.simpleButton2.Text             = LanguageManager.Instance.getLanguage("btnedit");
            this.simpleButton3.Text             = LanguageManager.Instance.getLanguage("btndelete");
            this.simpleButton4.Text             = LanguageManager.Instance.getLanguage("btnprint");
            this.simpleButton_Refresh.Text      = LanguageManager.Instance.getLanguage("btnRefresh");
            this.simpleButton_Save.Text         = LanguageManager.Instance.getLanguage("TIT_SAVE");
            // The layout delete button reuses the "btndelete" text of the row delete button.
            this.simpleButton_Delete.Text       = LanguageManager.Instance.getLanguage("btndelete");
            this.radioGroup1.Properties.Items[0].Description   = LanguageManager.Instance.getLanguage("lblKOR");
            this.radioGroup1.Properties.Items[1].Description   = LanguageManager.Instance.getLanguage("lblVIET");
            this.radioGroup1.Properties.Items[2].Description   = LanguageManager.Instance.getLanguage("lblENG");
        }

        /// <summary>
        /// Clearing type and both column lists makes initColumn rebuild the list. The column list is then rebuilt with
        /// captions in the new language, and the layouts saved for that language are reloaded.
        /// </summary>
        public void changeLanguage(GridView gv, string _type = "") {
            setLanguageforControls();
            type = string.Empty;
            this.gridColumnVisibleList.Clear();
            this.checkedListBoxControl.Items.Clear();
            // With an empty _type, type was just cleared to the same empty value, so initColumn
            // sees no change and does not reload. The layouts are therefore reloaded here. With a
            // non-empty _type, initColumn detects the change and reloads them itself.
            if (string.Empty == _type) this.getVisibleInfo();
            search(gv, _type);
        }

        /// <summary>
        /// Keeps the popup as tall as this control while keeping its current width.
        /// </summary>
        public void ucGridNavBar_SizeChanged(object sender, EventArgs e) {
            // Only the height follows this control. The width stays at whatever PopupFormSize
            // already held, which is 250 from the designer in the code shown.
            Size size               = new Size();
            size.Height             = base.Size.Height;
            size.Width              = this.navBarControl.OptionsNavPane.PopupFormSize.Width;
            this.navBarControl.OptionsNavPane.PopupFormSize     = size;
        }

        /// <summary>
        /// A collapsed pane is narrowed to 33 pixels. If the host subscribes to NavBarSizeChanged
        /// it does the resizing; otherwise this control resizes itself.
        /// </summary>
        public void navBarControl_NavPaneStateChanged(object sender, EventArgs e) {
            // The handler is attached only to navBarControl, so sender is that control.
            DevExpress.XtraNavBar.NavBarControl   navBarControl            = (DevExpress.XtraNavBar.NavBarControl)sender;
            Size size           = new Size();
            size.Height         = base.Size.Height;
            if (DevExpress.XtraNavBar.NavPaneState.Expanded == navBarControl.OptionsNavPane.NavPaneState) {
                // For example, with the control 400 pixels high, expanding gives 250 by 400 from
                // the designer popup width, and collapsing gives 33 by 400.
                size.Width      = navBarControl.OptionsNavPane.PopupFormSize.Width;
            } else {
                size.Width      = 33;
            }
            if (null != this.NavBarSizeChanged) {
                this.NavBarSizeChanged.Invoke(size);
            } else {
                base.Size       = size;
            }
        }

        /// <summary>
        /// Re-selects the configured language each time the print group opens, so an earlier
        /// unprinted choice does not carry over.
        /// </summary>
        public void navBarControl_GroupExpanded(object sender, DevExpress.XtraNavBar.NavBarGroupEventArgs e) {
            // The group is matched by its designer Name, not its caption, so localized captions do
            // not break this test.
            if ("navBarGroup3" == e.Group.Name) {
                this.radioGroup1.EditValue = Config.Instance.configData.languages;
            }
        }

        /// <summary>
        /// e.Index is the item's position in the checkbox list. The field name at the same position
        /// in gridColumnVisibleList picks the grid column. For example, unchecking item 2 hides the
        /// column named by gridColumnVisibleList[2].
        /// </summary>
        public void checkedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e) {
            if (null != this.gridView) {
                // Guards against check events for items that have no matching field name.
                if (this.gridColumnVisibleList.Count > e.Index) {
                    bool isChecked      = (CheckState.Checked == e.State) ? true : false;
                    string gridFieldName = this.gridColumnVisibleList[e.Index].ToString();
                    this.gridView.Columns[gridFieldName].Visible = isChecked;
                }
            }
        }

        /// <summary>
        /// Choosing a layout in the lookup applies it to the grid at once.
        /// </summary>
        public void lookUpEdit_EditValueChanged(object sender, EventArgs e) {
            setCurrentVisibleValue();
        }

        /// <summary>
        /// Fires when typed text is not an existing layout name. That text becomes the name for the
        /// next save.
        /// </summary>
        public void lookUpEdit_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e) {
            // The typed text is not added to the list here. It appears there only after a save
            // writes it and reloads the list.
            this.saveName = e.DisplayValue.ToString();
        }

        public void lookUpEdit_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyData) {
            case Keys.Return:
                break;
            case Keys.Escape:
                break;
            case Keys.Down:
                break;
            case Keys.Delete:
                break;
            case Keys.F3: {
                break;
                    }
            }
        }

        /// <summary>
        /// Re-applies the selected layout, which discards checkbox changes made since, and clears
        /// any typed name.
        /// </summary>
        public void simpleButton_Refresh_Click(object sender, EventArgs e) {
            setCurrentVisibleValue();
        }

        /// <summary>
        /// Nothing is saved when no new name was typed and the first row, the "show all" entry, is
        /// selected.
        /// </summary>
        public void simpleButton_Save_Click(object sender, EventArgs e) {
            // Index 0 is the "show all" row added by setLookUpEditItems. A pending typed name lets
            // the save go ahead even while that row is selected.
            if (string.Empty == this.saveName && 0 == this.lookUpEdit.ItemIndex) return;
            // Layouts are stored per user under menuCode_type_language. For example, menuCode 12,
            // type "A" and language "ko-KR" give "12_A_ko-KR".
            string key = ((int)menuCode).ToString() + "_" + type + "_" + Config.Instance.configData.languages;
            // A typed new name takes precedence over the selected one. Saving under an existing
            // name passes the same key and name again.
            string name = string.Empty != this.saveName ? this.saveName : this.lookUpEdit.EditValue.ToString();
            // With no selection, ItemIndex is not 0, so the guard above passes. EditValue is then
            // empty, and this test stops the save.
            if ((string.Empty != key) && ((string.Empty != name))) {
                this.setVisibleInfo(key, name);
                // The list is reloaded so the new name appears. setLookUpEditItems selects it
                // while saveName is still set.
                this.getVisibleInfo();
            }
        }

        /// <summary>
        /// Deletes the selected layout for the current key. The "show all" row is not stored, so it
        /// never reaches removeVisibleInfo from index 0.
        /// </summary>
        public void simpleButton_Delete_Click(object sender, EventArgs e) {
            // The "show all" entry at index 0 cannot be deleted.
            if (string.Empty == this.saveName && 0 == this.lookUpEdit.ItemIndex) return;
            string key  = ((int)menuCode).ToString() + "_" + type + "_" + Config.Instance.configData.languages;
            // The selected entry is deleted, not a pending typed name.
            string name = this.lookUpEdit.EditValue.ToString();
            if ((key != string.Empty) && (name != string.Empty)) {
                this.removeVisibleInfo(key, name);
                // Clearing the value before the reload lets setLookUpEditItems fall back to the
                // first row when no typed name is pending. Selecting that row applies "ALL"
                // through EditValueChanged.
                this.lookUpEdit.EditValue = string.Empty;
                this.getVisibleInfo();
            }
            // When no layouts remain for the key, every column is checked and shown again.
            DataTable dataTable = (DataTable)this.lookUpEdit.Properties.DataSource;
            if ((null != dataTable) && (0 == dataTable.Rows.Count)) {
                for (int i = 0; i < checkedListBoxControl.Items.Count; i++) {
                    DevExpress.XtraEditors.Controls.CheckedListBoxItem checkedListBoxItem = this.checkedListBoxControl.Items[i];
                    CheckState checkState   = CheckState.Checked;
                    checkedListBoxItem.CheckState   = checkState;
                    if (null != this.gridView) {
                        bool isChecked = (CheckState.Checked == checkState) ? true : false;
                        // Position i here and in gridColumnVisibleList names the same column.
                        string gridFieldName = this.gridColumnVisibleList[i].ToString();
                        this.gridView.Columns[gridFieldName].Visible = isChecked;
                    }
                }
            }
        }

        /// <summary>
        /// Each action button only raises its event. When the host has not subscribed, a click does
        /// nothing.
        /// </summary>
        public void simpleButton1_Click(object sender, EventArgs e) {
            if (null != this.NavBarInsert) {
                this.NavBarInsert();
            }
        }

        public void simpleButton2_Click(object sender, EventArgs e) {
            if (null != this.NavBarModify) {
                this.NavBarModify();
            }
        }

        public void simpleButton3_Click(object sender, EventArgs e) {
            if (null != this.NavBarDelete) {
                this.NavBarDelete();
            }
        }

        /// <summary>
        /// Passes the selected culture name, one of "ko-KR", "vi-VN" or "en-US", as set up in the
        /// radio items.
        /// </summary>
        public void simpleButton4_Click(object sender, EventArgs e) {
            if (null != this.NavBarPrint) {
                // GroupExpanded resets the radio on every opening of the print group. Unless the
                // user picks another item, this passes the configured language.
                this.NavBarPrint(this.radioGroup1.EditValue.ToString());
            }
        }

        /// <summary>
        /// Snapshots the current checkboxes as the 100-character value for this key and name.
        /// </summary>
        private void setVisibleInfo(string key, string name) {
            // The value is taken from the checkboxes, not from the grid's actual column
            // visibility. Positions follow gridColumnVisibleList order, so a saved layout fits
            // only a grid with the same visible columns in the same order.
            string value                = this.getCurrentVisibleValue();
            // Keyed by the configured user ID, so each user keeps separate layouts under the same
            // key and name.
            Common.setUserSettingInfo(Config.Instance.configData.userID, key, name, value);
        }

        private void removeVisibleInfo(string key, string name) {
            // Removes one name under the user and key. Other names under the key stay.
            Common.removeUserSettingInfo(Config.Instance.configData.userID, key, name);
        }

        /// <summary>
        /// Public, so the host can reload the list itself. The key uses the current type. Before
        /// any search, type is empty, so menuCode 12 with language "en-US" gives "12__en-US".
        /// </summary>
        public void getVisibleInfo() {
            string key                  = ((int)menuCode).ToString() + "_" + type + "_" + Config.Instance.configData.languages;
            DataSet dataSet             = Common.getUserSettingInfo(Config.Instance.configData.userID, key);
            // A null result or a result with no tables leaves the lookup list as it was.
            if ((null != dataSet) && (dataSet.Tables.Count > 0)) {
                // setLookUpEditItems inserts its "show all" row into this fetched table, so the
                // bound table holds one more row than the store returned.
                this.setLookUpEditItems(this.lookUpEdit, dataSet.Tables[0].DefaultView);
            }
        }

        /// <summary>
        /// Applies the layout selected in the lookup. "ALL" checks every column. Otherwise
        /// character i of the value, "1" or "0", sets column i.
        /// </summary>
        private void setCurrentVisibleValue() {
            // EditValue is the layout name, because the lookup's value member is NAME.
            string name                 = this.lookUpEdit.EditValue.ToString();
            string value                = this.getLookUpEditColumnVisibleInfo(name);
            // The lookup value is read before this null check, so an early return skips clearing
            // saveName.
            if (null == this.gridView) return;
            // An unknown name gives an empty value and changes nothing.
            if (string.Empty != value) {
                for (int i = 0; i < checkedListBoxControl.Items.Count; i++) {
                    if (null != this.gridView) {
                        // A check event or layout position i always refers to the field name at
                        // index i.
                        string gridFieldName        = this.gridColumnVisibleList[i].ToString();
                        DevExpress.XtraEditors.Controls.CheckedListBoxItem checkedListBoxItem = this.checkedListBoxControl.Items[i];
                        if ("ALL" == value) {
                            checkedListBoxItem.CheckState   = CheckState.Checked;
                            this.gridView.Columns[gridFieldName].Visible = true;
                        } else if (value.Length > i) {
                            // Any character other than "1" unchecks the column.
                            CheckState checkState   = ("1" == value[i].ToString()) ? CheckState.Checked : CheckState.Unchecked;
                            checkedListBoxItem.CheckState   = checkState;
                            bool isChecked    = (CheckState.Checked == checkState) ? true : false;
                            this.gridView.Columns[gridFieldName].Visible = isChecked;
                        }

                    }
                }
            }
            // A typed name is consumed once a layout has been applied.
            this.saveName               = string.Empty;
        }

        /// <summary>
        /// Builds one character per position: "1" for a checked item, "0" otherwise, padded with
        /// "0" up to iValueLength. For example, three items checked, unchecked, checked give "101"
        /// followed by 97 zeros.
        /// </summary>
        private string getCurrentVisibleValue() {
            // Loops a fixed iValueLength times rather than once per item. With 120 items only the
            // first 100 are stored, and with 3 items positions 3 to 99 become "0".
            string currentVisibleState  = string.Empty;
            for (int i = 0; i < this.iValueLength; i++) {
                if (checkedListBoxControl.Items.Count > i) {
                    DevExpress.XtraEditors.Controls.CheckedListBoxItem checkedListBoxItem = this.checkedListBoxControl.Items[i];
                    if (checkedListBoxItem.CheckState == CheckState.Checked)
                        currentVisibleState += "1";
                    else
                        currentVisibleState += "0";
                } else {
                    currentVisibleState += "0";
                }
            }
            return currentVisibleState;
        }

        /// <summary>
        /// Lists only the columns visible at the time of the call, except SORT, and checks them
        /// all. Hidden columns never appear, so layout positions depend on this set and order.
        /// </summary>
        private void initColumn(GridView gv, string _type) {
            // A null grid leaves the existing lists and layouts untouched.
            if (null == gv)     return;
            // A new type also reloads the layouts saved under its key.
            if (type != _type) {
                type            = _type;
                this.getVisibleInfo();
            } else {
                // Repeated calls for the same type keep the existing items, so positions stay
                // fixed even if the grid's visible columns changed in between.
                if ((this.gridColumnVisibleList.Count > 0) && (this.checkedListBoxControl.Items.Count > 0)) {
                    // UI 에 보여주기 위해 한번만 체크함
                    return;
                }
            }
            // Both lists are cleared together to keep their indices aligned.
            this.gridColumnVisibleList.Clear();
            this.checkedListBoxControl.Items.Clear();
            // Items follow the order of gv.Columns, and that order sets each column's position in
            // a saved value.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gv.Columns) {
                if (col.Visible) {
                    // SORT is skipped, so it takes no position in a saved value.
                    if ("SORT" == col.FieldName) continue;
                    // Substring tests are ordered longest first. DESCRIPTION2 must be tested
                    // before DESCRIPTION, and CSD_ACCTITLE_NM before ACCTITLE_NM, or the shorter
                    // name would match first.
                    string text                 = string.Empty;
                    // 기본
                    if (-1 < col.FieldName.IndexOf("DESCRIPTION2"))              text = LanguageManager.Instance.getLanguage("DESCRIPTION2");
                    else if (-1 < col.FieldName.IndexOf("DESCRIPTION"))         text = LanguageManager.Instance.getLanguage("DESCRIPTION");
                    else if (-1 < col.FieldName.IndexOf("CSD_ACCTITLE_NM"))     text = LanguageManager.Instance.getLanguage("CSD_ACCTITLE_NM");
                    else if (-1 < col.FieldName.IndexOf("ACCTITLE_NM"))         text = LanguageManager.Instance.getLanguage("ACCTITLE_NM");
                    else if (0 == col.FieldName.IndexOf("DEP_NAME_"))           text = LanguageManager.Instance.getLanguage("DepartmentNM");
                    else if (0 == col.FieldName.IndexOf("MG_DESC_"))            text = LanguageManager.Instance.getLanguage("lblManagement_Name");
                    else if (0 == col.FieldName.IndexOf("ACCOUNT_NUM"))         text = LanguageManager.Instance.getLanguage("lblAccountNumber");
                    else                                                        text = LanguageManager.Instance.getLanguage(col.FieldName);
                    // Each listed column is visible at this point, so its item starts checked. The
                    // caption goes into the checkbox list and the field name into
                    // gridColumnVisibleList, both at the same index.
                    bool isChecked              = true;
                    this.gridColumnVisibleList.Add(col.FieldName);
                    this.checkedListBoxControl.Items.Add(text, isChecked);
                }
            }
        }

        /// <summary>
        /// If several rows share the name, the last match wins. No match returns an empty string.
        /// </summary>
        private string getLookUpEditColumnVisibleInfo(string name) {
            // Matches on the NAME column. The "show all" row sits at index 0 with value "ALL", so
            // a saved layout that has the same localized name comes later and wins.
            string info                 = string.Empty;
            DataTable dataTable           = (DataTable)this.lookUpEdit.Properties.DataSource;
            if (null != dataTable) {
                foreach (DataRow dr in dataTable.Rows) {
                    if (dr["NAME"].ToString() == name)
                        info            = dr["VALUE"].ToString();
                }
            }
            return info;
        }

        /// <summary>
        /// Inserts the "show all" row at index 0 with value "ALL". The save and delete guards rely
        /// on ItemIndex 0 being this row.
        /// </summary>
        private void setLookUpEditItems(DevExpress.XtraEditors.LookUpEdit lookUpEdit, DataView dataView) {
            // A null view leaves the lookup bound to its previous table.
            if (null == dataView) return;
            // NewRow and the assignments below need the store's first table to have KEY_NAME, NAME
            // and VALUE columns.
            DataRow retRow              = dataView.Table.NewRow();
            retRow["KEY_NAME"]          = "ALL";
            retRow["NAME"]              = LanguageManager.Instance.getLanguage("ShowAll");
            retRow["VALUE"]             = "ALL";
            dataView.Table.Rows.InsertAt(retRow, 0);
            lookUpEdit.DataBindings.Clear();
            lookUpEdit.Properties.DataSource        = dataView.Table;
            lookUpEdit.Properties.ForceInitialize();                                  
            // Creates one lookup column per table column. The loop below then hides every column
            // except NAME.
            lookUpEdit.Properties.PopulateColumns();
            lookUpEdit.Properties.DisplayMember     = "NAME";                       
            // Value and display are both NAME, so EditValue is the layout name itself. Names act
            // as the identifier within one key.
            lookUpEdit.Properties.ValueMember       = "NAME";                    
            lookUpEdit.Properties.ShowHeader        = false;
            lookUpEdit.Properties.NullText          = string.Empty;
            // Sorts by column index 1 of the populated columns.
            lookUpEdit.Properties.SortColumnIndex   = 1; 
            for (int i = 0; i < lookUpEdit.Properties.Columns.Count; i++) {
                DevExpress.XtraEditors.Controls.LookUpColumnInfo lookUpColumnInfo = lookUpEdit.Properties.Columns[i];
                string fieldName        = lookUpColumnInfo.FieldName;
                if ("NAME" != fieldName) {
                    lookUpColumnInfo.Visible        = false;
                }
            }
            if (dataView.Table.Rows.Count > 0) {
                // A just-saved name is selected. Otherwise an empty selection falls back to the
                // first row.
                if (this.saveName != string.Empty) {
                    // After a save this selects the just-written name. If it differs from the
                    // current value, EditValueChanged applies it and clears saveName.
                    lookUpEdit.EditValue    = this.saveName;
                } else {
                    // The designer sets EditValue to "", so the first load selects row 0, the
                    // "show all" entry.
                    if (string.Empty == lookUpEdit.EditValue.ToString()) {
                        lookUpEdit.EditValue = dataView.Table.Rows[0]["NAME"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Switches between the two states. Any state other than Expanded becomes Expanded.
        /// </summary>
        public void changeNavPaneState() {
            if (this.navBarControl.OptionsNavPane.NavPaneState == NavPaneState.Expanded) {
                this.navBarControl.OptionsNavPane.NavPaneState  = NavPaneState.Collapsed;
            } else {
                this.navBarControl.OptionsNavPane.NavPaneState  = NavPaneState.Expanded;
            }
        }

        /// <summary>
        /// Groups are looked up by designer Name: "navBarGroup1" for columns, "navBarGroup2" for
        /// edit actions and "navBarGroup3" for print. A name that matches no group is ignored.
        /// </summary>
        public void setNavGroupVisible(string name, bool bVisible) {
            DevExpress.XtraNavBar.NavBarGroup navBarGroup               = this.navBarControl.Groups[name];
            if (null != navBarGroup) {
                navBarGroup.Visible = bVisible;
            }
        }

        /// <summary>
        /// Searches recursively through nested controls. It sets every control with that name but
        /// does not descend into a matching control.
        /// </summary>
        public void setControlEnable(Control control, string name, bool enable) {
            foreach (Control ctl in control.Controls) {
                if (ctl.Name == name) {
                    ctl.Enabled = enable;
                } else {
                    setControlEnable(ctl, name, enable);
                }
            }
        }

        /// <summary>
        /// Same recursive search as setControlEnable, setting Text instead.
        /// </summary>
        public void setControlText(Control control, string name, string text) {
            foreach (Control ctl in control.Controls) {
                if (ctl.Name == name) {
                    ctl.Text    = text;
                } else {
                    setControlText(ctl, name, text);
                }
            }
        }

        /// <summary>
        /// Looks up the group by the same designer names as setNavGroupVisible, and ignores a name
        /// with no group.
        /// </summary>
        public void showGroup(string name) {
            DevExpress.XtraNavBar.NavBarGroup navBarGroup   = this.navBarControl.Groups[name];
            if (null != navBarGroup) {
                navBarGroup.Expanded    = true;
            }
        }

        /// <summary>
        /// Releases the components container when disposing, then lets the base control dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the three groups with their containers, adding them in the order Edit, Print,
        /// Column Visible, with Edit active and expanded. Every control's Name here is what
        /// setControlEnable, setControlText and the group lookups match against. The radio items
        /// carry culture names as values and display text as descriptions.
        /// </summary>
        private void InitializeComponent() {
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.checkedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_Refresh = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_Save = new DevExpress.XtraEditors.SimpleButton();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit.Properties)).BeginInit();
            this.navBarGroupControlContainer2.SuspendLayout();
            this.navBarGroupControlContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            base.SuspendLayout();
            this.navBarControl.ActiveGroup = this.navBarGroup2;
            this.navBarControl.AllowDrop = false;
            this.navBarControl.Appearance.Background.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarControl.Appearance.Background.Options.UseFont = true;
            this.navBarControl.Appearance.Button.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarControl.Appearance.Button.Options.UseFont = true;
            this.navBarControl.Appearance.ButtonDisabled.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarControl.Appearance.ButtonDisabled.Options.UseFont = true;
            this.navBarControl.Appearance.ButtonHotTracked.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarControl.Appearance.ButtonHotTracked.Options.UseFont = true;
            this.navBarControl.Appearance.ButtonPressed.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarControl.Appearance.ButtonPressed.Options.UseFont = true;
            this.navBarControl.Appearance.GroupBackground.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarControl.Appearance.GroupBackground.Options.UseFont = true;
            this.navBarControl.Appearance.GroupHeader.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarControl.Appearance.GroupHeader.Options.UseFont = true;
            this.navBarControl.Appearance.GroupHeaderActive.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarControl.Appearance.GroupHeaderActive.Options.UseFont = true;
            this.navBarControl.Appearance.GroupHeaderHotTracked.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarControl.Appearance.GroupHeaderHotTracked.Options.UseFont = true;
            this.navBarControl.Appearance.GroupHeaderPressed.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarControl.Appearance.GroupHeaderPressed.Options.UseFont = true;
            this.navBarControl.Appearance.Hint.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarControl.Appearance.Hint.Options.UseFont = true;
            this.navBarControl.Appearance.Item.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarControl.Appearance.Item.Options.UseFont = true;
            this.navBarControl.Appearance.ItemActive.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarControl.Appearance.ItemActive.Options.UseFont = true;
            this.navBarControl.Appearance.ItemDisabled.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarControl.Appearance.ItemDisabled.Options.UseFont = true;
            this.navBarControl.Appearance.ItemHotTracked.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarControl.Appearance.ItemHotTracked.Options.UseFont = true;
            this.navBarControl.Appearance.ItemPressed.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarControl.Appearance.ItemPressed.Options.UseFont = true;
            this.navBarControl.Appearance.LinkDropTarget.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarControl.Appearance.LinkDropTarget.Options.UseFont = true;
            this.navBarControl.Appearance.NavigationPaneHeader.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarControl.Appearance.NavigationPaneHeader.Options.UseFont = true;
            this.navBarControl.Appearance.NavPaneContentButton.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarControl.Appearance.NavPaneContentButton.Options.UseFont = true;
            this.navBarControl.Appearance.NavPaneContentButtonHotTracked.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarControl.Appearance.NavPaneContentButtonHotTracked.Options.UseFont = true;
            this.navBarControl.Appearance.NavPaneContentButtonPressed.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarControl.Appearance.NavPaneContentButtonPressed.Options.UseFont = true;
            this.navBarControl.Appearance.NavPaneContentButtonReleased.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarControl.Appearance.NavPaneContentButtonReleased.Options.UseFont = true;
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer3);
            this.navBarControl.Dock = DockStyle.Left;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.navBarGroup2, this.navBarGroup3, this.navBarGroup1 });
            this.navBarControl.Location = new System.Drawing.Point(0, 0);
            this.navBarControl.Margin = new Padding(0);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 250;
            this.navBarControl.OptionsNavPane.PopupFormSize = new System.Drawing.Size(250, 500);
            this.navBarControl.Padding = new Padding(3);
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(250, 400);
            this.navBarControl.TabIndex = 1;
            this.navBarGroup1.Appearance.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarGroup1.Appearance.Options.UseFont = true;
            this.navBarGroup1.AppearanceBackground.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarGroup1.AppearanceBackground.Options.UseFont = true;
            this.navBarGroup1.AppearanceHotTracked.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarGroup1.AppearanceHotTracked.Options.UseFont = true;
            this.navBarGroup1.AppearancePressed.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarGroup1.AppearancePressed.Options.UseFont = true;
            this.navBarGroup1.Caption = "Column Visible";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.GroupClientHeight = 80;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroupControlContainer1.Controls.Add(this.checkedListBoxControl);
            this.navBarGroupControlContainer1.Controls.Add(this.panelControl1);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(250, 0xe8);
            this.navBarGroupControlContainer1.TabIndex = 0;
            this.checkedListBoxControl.Appearance.Font = new System.Drawing.Font("Verdana", 9f);
            this.checkedListBoxControl.Appearance.Options.UseFont = true;
            this.checkedListBoxControl.CheckOnClick = true;
            this.checkedListBoxControl.Dock = DockStyle.Fill;
            this.checkedListBoxControl.Location = new System.Drawing.Point(0, 0x3e);
            this.checkedListBoxControl.Name = "checkedListBoxControl";
            this.checkedListBoxControl.Size = new System.Drawing.Size(250, 170);
            this.checkedListBoxControl.TabIndex = 4;
            this.panelControl1.Controls.Add(this.simpleButton_Refresh);
            this.panelControl1.Controls.Add(this.simpleButton_Delete);
            this.panelControl1.Controls.Add(this.lookUpEdit);
            this.panelControl1.Controls.Add(this.simpleButton_Save);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(250, 0x3e);
            this.panelControl1.TabIndex = 3;
            this.simpleButton_Refresh.Appearance.Font = new System.Drawing.Font("Verdana", 9f);
            this.simpleButton_Refresh.Appearance.Options.UseFont = true;
            this.simpleButton_Refresh.Location = new System.Drawing.Point(0x2d, 0x23);
            this.simpleButton_Refresh.Name = "simpleButton_Refresh";
            this.simpleButton_Refresh.Size = new System.Drawing.Size(60, 20);
            this.simpleButton_Refresh.TabIndex = 4;
            this.simpleButton_Refresh.Text = "새로고침";
            this.simpleButton_Delete.Appearance.Font = new System.Drawing.Font("Verdana", 9f);
            this.simpleButton_Delete.Appearance.Options.UseFont = true;
            this.simpleButton_Delete.Location = new System.Drawing.Point(0xb1, 0x23);
            this.simpleButton_Delete.Name = "simpleButton_Delete";
            this.simpleButton_Delete.Size = new System.Drawing.Size(60, 20);
            this.simpleButton_Delete.TabIndex = 3;
            this.simpleButton_Delete.Text = "삭제";
            this.lookUpEdit.EditValue = "";
            this.lookUpEdit.Location = new System.Drawing.Point(10, 7);
            this.lookUpEdit.Name = "lookUpEdit";
            this.lookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9f);
            this.lookUpEdit.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9f);
            this.lookUpEdit.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lookUpEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9f);
            this.lookUpEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9f);
            this.lookUpEdit.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lookUpEdit.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9f);
            this.lookUpEdit.Properties.AppearanceFocused.Options.UseFont = true;
            this.lookUpEdit.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9f);
            this.lookUpEdit.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lookUpEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.lookUpEdit.Properties.TextEditStyle = TextEditStyles.Standard;
            this.lookUpEdit.Size = new System.Drawing.Size(0xe3, 0x16);
            this.lookUpEdit.TabIndex = 2;
            this.simpleButton_Save.Appearance.Font = new System.Drawing.Font("Verdana", 9f);
            this.simpleButton_Save.Appearance.Options.UseFont = true;
            this.simpleButton_Save.Location = new System.Drawing.Point(0x6f, 0x23);
            this.simpleButton_Save.Name = "simpleButton_Save";
            this.simpleButton_Save.Size = new System.Drawing.Size(60, 20);
            this.simpleButton_Save.TabIndex = 1;
            this.simpleButton_Save.Text = "저장";
            this.navBarGroupControlContainer2.Controls.Add(this.simpleButton3);
            this.navBarGroupControlContainer2.Controls.Add(this.simpleButton2);
            this.navBarGroupControlContainer2.Controls.Add(this.simpleButton1);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(250, 0xe8);
            this.navBarGroupControlContainer2.TabIndex = 1;
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Verdana", 9f);
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new System.Drawing.Point(3, 0x41);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(0xf4, 0x19);
            this.simpleButton3.TabIndex = 6;
            this.simpleButton3.Text = "삭제";
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Verdana", 9f);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(3, 0x22);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(0xf4, 0x19);
            this.simpleButton2.TabIndex = 5;
            this.simpleButton2.Text = "수정";
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Verdana", 9f);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(3, 3);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(0xf4, 0x19);
            this.simpleButton1.TabIndex = 4;
            this.simpleButton1.Text = "추가";
            this.navBarGroupControlContainer3.Controls.Add(this.radioGroup1);
            this.navBarGroupControlContainer3.Controls.Add(this.simpleButton4);
            this.navBarGroupControlContainer3.Name = "navBarGroupControlContainer3";
            this.navBarGroupControlContainer3.Size = new System.Drawing.Size(250, 0xe8);
            this.navBarGroupControlContainer3.TabIndex = 2;
            this.radioGroup1.Dock = DockStyle.Top;
            this.radioGroup1.Location = new System.Drawing.Point(0, 0);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9f);
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.Appearance.Options.UseFont = true;
            this.radioGroup1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9f);
            this.radioGroup1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.radioGroup1.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9f);
            this.radioGroup1.Properties.AppearanceFocused.Options.UseFont = true;
            this.radioGroup1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9f);
            this.radioGroup1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.radioGroup1.Properties.GlyphAlignment = HorzAlignment.Default;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("ko-KR", "한국어"), new DevExpress.XtraEditors.Controls.RadioGroupItem("vi-VN", "베트남어"), new DevExpress.XtraEditors.Controls.RadioGroupItem("en-US", "영어") });
            this.radioGroup1.Size = new System.Drawing.Size(250, 100);
            this.radioGroup1.TabIndex = 4;
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Verdana", 9f);
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new System.Drawing.Point(0, 0x6a);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(250, 0x19);
            this.simpleButton4.TabIndex = 3;
            this.simpleButton4.Text = "인쇄";
            this.navBarGroup2.Appearance.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarGroup2.Appearance.Options.UseFont = true;
            this.navBarGroup2.AppearanceBackground.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarGroup2.AppearanceBackground.Options.UseFont = true;
            this.navBarGroup2.AppearanceHotTracked.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarGroup2.AppearanceHotTracked.Options.UseFont = true;
            this.navBarGroup2.AppearancePressed.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarGroup2.AppearancePressed.Options.UseFont = true;
            this.navBarGroup2.Caption = "Edit";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.GroupClientHeight = 80;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            this.navBarGroup3.Appearance.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarGroup3.Appearance.Options.UseFont = true;
            this.navBarGroup3.AppearanceBackground.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarGroup3.AppearanceBackground.Options.UseFont = true;
            this.navBarGroup3.AppearanceHotTracked.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarGroup3.AppearanceHotTracked.Options.UseFont = true;
            this.navBarGroup3.AppearancePressed.Font = new System.Drawing.Font("Verdana", 9f);
            this.navBarGroup3.AppearancePressed.Options.UseFont = true;
            this.navBarGroup3.Caption = "Print";
            this.navBarGroup3.ControlContainer = this.navBarGroupControlContainer3;
            this.navBarGroup3.GroupClientHeight = 80;
            this.navBarGroup3.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup3.Name = "navBarGroup3";
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9f);
            this.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.navBarControl);
            base.Name = "ucGridNavBar";
            base.Size = new System.Drawing.Size(250, 400);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit.Properties)).EndInit();
            this.navBarGroupControlContainer2.ResumeLayout(false);
            this.navBarGroupControlContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            base.ResumeLayout(false);
        }

// 이벤트 정의
        public event NavBarSizeEventHandler NavBarSizeChanged;

        /// <summary>
        /// Raised by the first button in the Edit group.
        /// </summary>
        public event NavBarEventHandler NavBarInsert;

        /// <summary>
        /// Raised by the second button in the Edit group.
        /// </summary>
        public event NavBarEventHandler NavBarModify;

        /// <summary>
        /// Raised by the third button in the Edit group. It is separate from the layout delete
        /// button.
        /// </summary>
        public event NavBarEventHandler NavBarDelete;

        /// <summary>
        /// Raised by the print button with the selected radio value.
        /// </summary>
        public event NavBarPrintEventHandler NavBarPrint;

        /// <summary>
        /// Delegate with no arguments, used by the insert, edit and delete events.
        /// </summary>
        public delegate void NavBarEventHandler();
        /// <summary>
        /// size is the width and height the host should give this control.
        /// </summary>
        public delegate void NavBarSizeEventHandler(Size size);
        /// <summary>
        /// cultureName is the value of the selected radio item.
        /// </summary>
        public delegate void NavBarPrintEventHandler(string cultureName);
    }
}
