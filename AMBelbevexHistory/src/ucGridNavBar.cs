/*
 * Side panel for a DevExpress grid screen. It lets the user choose which grid columns show, save
 * and recall those choices as named per-user layouts, send insert, modify, delete and print
 * requests to the host, and pick a print language plus optional mutually exclusive check boxes.
 * The host calls init once, then search or changeLanguage with the GridView; initColumn fills a
 * checked list whose item i matches gridColumnVisibleList[i], and setCurrentVisibleValue applies
 * the layout chosen in lookUpEdit. A layout is a 100-character string of 1s and 0s, one character
 * per list item, stored through Common under a key built from menu code, type and configured
 * language. Checking an item shows or hides its column, hides bands left with no visible column,
 * and re-packs VisibleIndex values against a snapshot taken in changeLanguage.
 */
namespace AccountManager
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Localization;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraNavBar;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Utils;

    /// <summary>
    /// InitializeComponent builds three NavBar groups: navBarGroup1 holds the column list and
    /// layout controls, navBarGroup2 the insert, modify and delete buttons, and navBarGroup3 the
    /// language radio group, the print button and any check boxes added by init_Ctrl_Chk. gridView,
    /// the two column lists, menuCode and type are shared by many methods below, so init must run
    /// before search or changeLanguage.
    /// </summary>
    public class ucGridNavBar : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Signature of NavBarChk: the Name of the check box that changed and its new Checked
        /// state.
        /// </summary>
        public delegate void NavBarCheckChangeEventHandler(string chkName, bool bstate);
        public delegate void NavBarEventHandler();
        /// <summary>
        /// Signature of NavBarPrint; the string is the radio group's EditValue, such as KOR, VIET,
        /// ENG, VIE/EN or VIE/KOR, not its caption.
        /// </summary>
        public delegate void NavBarPrintEventHandler(string cultureName);
        /// <summary>
        /// Signature of NavBarSizeChanged, which hands the wanted panel size to the host instead of
        /// the panel resizing itself.
        /// </summary>
        public delegate void NavBarSizeEventHandler(System.Drawing.Size size);

        /// <summary>
        /// Cleared by setNavGroupVisible when navBarGroup1 is hidden. Once false, the base-index
        /// snapshot, the VisibleIndex re-packing and checkGridColumnVisibleIndex are all skipped,
        /// and nothing in this class sets it back to true.
        /// </summary>
        private bool hasColumnVisible = true;
        /// <summary>
        /// Snapshot of (FieldName, VisibleIndex) for the columns that were visible when
        /// setListBaseColumnVisibleIndex ran. It stays null until changeLanguage calls that method,
        /// and until then resetGridColumnVisibleIndex returns at once.
        /// </summary>
        private List<KeyValuePair<string, int>> lstBaseColumnVisibleIndex;
        /// <summary>
        /// Field names of the listed columns, in the same order as the checkedListBoxControl items.
        /// Position i here names the column of list item i and of character i in a saved layout
        /// string.
        /// </summary>
        private List<string> gridColumnVisibleList = new List<string>();
        /// <summary>
        /// Length of every layout string that getCurrentVisibleValue builds; list items at position
        /// 100 or later are not stored.
        /// </summary>
        private readonly int iValueLength = 100;
        /// <summary>
        /// Type passed to search or changeLanguage. It is part of the settings key, and a new value
        /// makes initColumn rebuild the list.
        /// </summary>
        private string type = string.Empty;
        /// <summary>
        /// Text typed into lookUpEdit that is not yet in its list, set by
        /// lookUpEdit_ProcessNewValue. Save stores the layout under this name, setLookUpEditItems
        /// selects it after a reload, and setCurrentVisibleValue clears it.
        /// </summary>
        private string saveName = string.Empty;
        /// <summary>
        /// Spacing in pixels, used for check box placement, button widths and container heights.
        /// </summary>
        private int margin = 4;
        /// <summary>
        /// Menu passed to init. G56 gets two extra radio items, and the numeric value forms the
        /// first part of the settings key.
        /// </summary>
        private AccessMenuCode menuCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// Menu passed to setInsertRowOfGridView. Only G69, G70 and I55 turn on the description
        /// swap in resetGridSummaryValueIndex.
        /// </summary>
        private AccessMenuCode accessMenu;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Save;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Delete;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        /// <summary>
        /// Rows handed in by setInsertRowOfGridView. listBkInsertValue holds one saved description
        /// for each row, at the same position.
        /// </summary>
        private List<DataRow> listInsertRows = new List<DataRow>();
        private List<string> listBkInsertValue = new List<string>();
        private SimpleButton simpleButton_Refresh;
        /// <summary>
        /// Set as AutoScrollMinSize on all three group containers in init.
        /// </summary>
        private System.Drawing.Size MinSize = new System.Drawing.Size(100, 0);
        /// <summary>
        /// Only Height is read, by ResizeControls, as the height of the column group's container.
        /// init sets it first and ResizeControls replaces it.
        /// </summary>
        private System.Drawing.Size MaxSize = new System.Drawing.Size();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Raised by navBarControl_NavPaneStateChanged. When a handler is attached, the panel
        /// leaves its own size to the host.
        /// </summary>
        public event NavBarSizeEventHandler NavBarSizeChanged;

        /// <summary>
        /// NavBarInsert, NavBarModify and NavBarDelete take no arguments and are raised by
        /// simpleButton1, simpleButton2 and simpleButton3; with no handler attached, a click does
        /// nothing.
        /// </summary>
        public event NavBarEventHandler NavBarInsert;

        public event NavBarEventHandler NavBarModify;

        public event NavBarEventHandler NavBarDelete;

        /// <summary>
        /// Raised by simpleButton4 with the selected print language code.
        /// </summary>
        public event NavBarPrintEventHandler NavBarPrint;

        /// <summary>
        /// Raised on every CheckedChanged of a box built by init_Ctrl_Chk, including boxes
        /// unchecked by code in ucGridNavBar_CheckedChanged and show_Ctrl_Chk.
        /// </summary>
        public event NavBarCheckChangeEventHandler NavBarChk;

        public ucGridNavBar()
        {
            this.InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the panel once for a menu: fonts, scroll sizes, event wiring, G56 radio items,
        /// the saved layout list, the radio selection and Korean header fonts. It must run before
        /// search or changeLanguage, and only once, because registerEvent would attach every
        /// handler a second time. type is still empty here, so the first layout list is loaded
        /// under the key for an empty type.
        /// </summary>
        public void init(AccessMenuCode _menuCode)
        {
            Common.SetFont(this.navBarControl.Controls);

            this.navBarGroupControlContainer1.AutoScrollMinSize = this.MinSize;
            this.navBarGroupControlContainer2.AutoScrollMinSize = this.MinSize;
            this.navBarGroupControlContainer3.AutoScrollMinSize = this.MinSize;

            // Users at level 41 get no Edit group, so the insert, modify and delete buttons stay
            // out of view.
            if (BaseSingleton<GlobalData>.Instance.data.userLV == "41")
            {
                this.setNavGroupVisible("navBarGroup2", false);
            }

            // Starting value only; ResizeControls later replaces the height with Height - 240.
            // With the InitializeComponent height of 350, this line gives 350 - 32 = 318.
            MaxSize.Height = this.Height - margin * 8;
            MaxSize.Width = this.MinimumSize.Width;

            // Handlers go on before getVisibleInfo below, so selecting a layout there already runs
            // lookUpEdit_EditValueChanged. With no grid view bound yet, setCurrentVisibleValue
            // returns early.
            this.registerEvent();

            this.menuCode = _menuCode;

            // G56 adds two combined-language print choices, raising the radio item count from 3 to
            // 5; setLanguageforControls relies on those counts. The first Height assignment is
            // overwritten, so the group ends 140 pixels tall.
            if (this.menuCode == AccessMenuCode.G56)
            {
                RadioGroupItem item = new RadioGroupItem("VIE/EN", LanguageManager.Instance.getLanguage("Chit_report_CheckTwin", true));
                this.radioGroup1.Properties.Items.Add(item);
                this.radioGroup1.Height = 0x76;
                item = new RadioGroupItem("VIE/KOR", LanguageManager.Instance.getLanguage("Twince_Viet_Korean", true));
                this.radioGroup1.Properties.Items.Add(item);
                this.radioGroup1.Height = 140;
            }

            // Loads this user's saved layouts into lookUpEdit for the current key.
            this.getVisibleInfo();

            // The radio items' values are language codes, so the group starts on the configured
            // language.
            this.radioGroup1.EditValue = Config.Instance.configData.languages;

            // For Korean, each group header's fonts keep their size and style but switch to
            // Common.currentFont; setLanguageforControls repeats this on every language change.
            if (Config.Instance.configData.languages == "KOR")
            {
                this.navBarGroup1.Appearance.Font = new Font(Common.currentFont, this.navBarGroup1.Appearance.Font.Size, this.navBarGroup1.Appearance.Font.Style);
                this.navBarGroup1.AppearanceBackground.Font = new Font(Common.currentFont, this.navBarGroup1.AppearanceBackground.Font.Size, this.navBarGroup1.AppearanceBackground.Font.Style);
                this.navBarGroup1.AppearanceHotTracked.Font = new Font(Common.currentFont, this.navBarGroup1.AppearanceHotTracked.Font.Size, this.navBarGroup1.AppearanceHotTracked.Font.Style);
                this.navBarGroup1.AppearancePressed.Font = new Font(Common.currentFont, this.navBarGroup1.AppearancePressed.Font.Size, this.navBarGroup1.AppearancePressed.Font.Style);

                this.navBarGroup2.Appearance.Font = new Font(Common.currentFont, this.navBarGroup2.Appearance.Font.Size, this.navBarGroup2.Appearance.Font.Style);
                this.navBarGroup2.AppearanceBackground.Font = new Font(Common.currentFont, this.navBarGroup2.AppearanceBackground.Font.Size, this.navBarGroup2.AppearanceBackground.Font.Style);
                this.navBarGroup2.AppearanceHotTracked.Font = new Font(Common.currentFont, this.navBarGroup2.AppearanceHotTracked.Font.Size, this.navBarGroup2.AppearanceHotTracked.Font.Style);
                this.navBarGroup2.AppearancePressed.Font = new Font(Common.currentFont, this.navBarGroup2.AppearancePressed.Font.Size, this.navBarGroup2.AppearancePressed.Font.Style);

                this.navBarGroup3.Appearance.Font = new Font(Common.currentFont, this.navBarGroup3.Appearance.Font.Size, this.navBarGroup3.Appearance.Font.Style);
                this.navBarGroup3.AppearanceBackground.Font = new Font(Common.currentFont, this.navBarGroup3.AppearanceBackground.Font.Size, this.navBarGroup3.AppearanceBackground.Font.Style);
                this.navBarGroup3.AppearanceHotTracked.Font = new Font(Common.currentFont, this.navBarGroup3.AppearanceHotTracked.Font.Size, this.navBarGroup3.AppearanceHotTracked.Font.Style);
                this.navBarGroup3.AppearancePressed.Font = new Font(Common.currentFont, this.navBarGroup3.AppearancePressed.Font.Size, this.navBarGroup3.AppearancePressed.Font.Style);
            }

            // Fits the panel to the column list width plus 5 pixels; the InitializeComponent width
            // of 250 gives 255.
            this.Width = this.checkedListBoxControl.Width + 5;
        }

        private DevExpress.XtraEditors.CheckEdit[] chk;
        private DevExpress.XtraEditors.PanelControl panelCtrl_Chk = null;

        /// <summary>
        /// Builds one CheckEdit per argument, named by the argument's ToString and captioned
        /// through LanguageManager, and stacks them in a new panel placed below the radio group in
        /// the print group. The panel starts 8 pixels tall and grows by each box's height. If each
        /// box were 19 pixels tall, three boxes would sit at y 4, 23 and 42 in a panel 65 pixels
        /// tall.
        /// </summary>
        public void init_Ctrl_Chk(params object[] param)
        {
            this.chk = new DevExpress.XtraEditors.CheckEdit[param.Length];
            Point point = new Point(margin, margin);
            int num = point.Y;

            panelCtrl_Chk = new DevExpress.XtraEditors.PanelControl();
            panelCtrl_Chk.Location = new Point(margin / 2, radioGroup1.Bottom + margin);
            panelCtrl_Chk.Width = radioGroup1.Width;
            panelCtrl_Chk.Height = margin * 2;

            for (int i = 0; i < param.Length; i++)
            {
                this.chk[i] = new DevExpress.XtraEditors.CheckEdit();
                this.chk[i].Name = param[i].ToString();
                this.chk[i].Text = LanguageManager.Instance.getLanguage(param[i].ToString(), true);
                this.chk[i].Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);         
                this.chk[i].AutoSize = true;
                this.chk[i].Width = panelCtrl_Chk.Width;
                // Every box shares one handler, which reports the change and keeps at most one box
                // checked.
                this.chk[i].CheckedChanged += new EventHandler(ucGridNavBar_CheckedChanged);
                // The first box goes at (4, 4); each later box goes at the running offset num,
                // which grows by the preceding box's height.
                if (i == 0)
                {
                    this.chk[i].Location = point;
                    num += this.chk[i].Size.Height;
                }
                else
                {
                    this.chk[i].Location = new Point(point.X, num);
                    num += this.chk[i - 1].Size.Height;
                }
                panelCtrl_Chk.Height = panelCtrl_Chk.Height + this.chk[i].Size.Height;
                panelCtrl_Chk.Controls.Add(this.chk[i]);
                
            }

            panelCtrl_Chk.Visible = true;
            navBarGroupControlContainer3.Controls.Add(panelCtrl_Chk);
        }

        /// <summary>
        /// Shows only the boxes whose Name equals one of the arguments, unchecks each box it shows,
        /// hides the rest, and stacks the shown boxes again from the top. Names that match no box
        /// are ignored. Unchecking goes through Checked, so a box that was checked raises NavBarChk
        /// with false. init_Ctrl_Chk must run first, because panelCtrl_Chk is null before it.
        /// </summary>
        public void show_Ctrl_Chk(params object[] param)
        {
            Point point = new Point(margin, margin);
            panelCtrl_Chk.Height = margin * 2;
            int num = point.Y;
            for (int g = 0; g < panelCtrl_Chk.Controls.Count; g++)
            {
                panelCtrl_Chk.Controls[g].Visible = false;

                foreach (string str in param)                
                {
                    if (str == panelCtrl_Chk.Controls[g].Name)
                    {
                        ((DevExpress.XtraEditors.CheckEdit)panelCtrl_Chk.Controls[g]).Checked = false;
                        panelCtrl_Chk.Controls[g].Visible = true;
                        if (g == 0)
                        {
                            panelCtrl_Chk.Controls[g].Location = point;
                            num += panelCtrl_Chk.Controls[g].Size.Height;
                        }
                        else
                        {
                            panelCtrl_Chk.Controls[g].Location = new Point(point.X, num);
                            num += panelCtrl_Chk.Controls[g - 1].Size.Height;
                        }

                        // The panel height was reset to 8 above and grows only for boxes that are
                        // shown, so hidden boxes take no height.
                        panelCtrl_Chk.Height = panelCtrl_Chk.Height + panelCtrl_Chk.Controls[g].Size.Height;
                    }
                   
                }
                
            }
        }

        /// <summary>
        /// Lets the host turn the print button on or off, for example while no data is loaded.
        /// </summary>
        public void Enable_simpleButton4(bool isEnable)
        {
            this.simpleButton4.Enabled = isEnable;
        }

        /// <summary>
        /// Reports the change first. Then, if the box became checked, it unchecks every other box
        /// in the panel, so the boxes act like radio buttons that also allow none to be checked.
        /// Each box unchecked here raises this handler again with false, so NavBarChk sees the new
        /// box as true before any old box as false.
        /// </summary>
        private void ucGridNavBar_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit cb = (DevExpress.XtraEditors.CheckEdit)sender;

            if (this.NavBarChk != null)
            {
                this.NavBarChk(cb.Name, cb.Checked);
            }

            if (cb.Checked)
            {
                // The cast holds because init_Ctrl_Chk puts only CheckEdit controls into this
                // panel.
                foreach (DevExpress.XtraEditors.CheckEdit control in panelCtrl_Chk.Controls)
                {
                    if (!control.Name.Equals(cb.Name))
                    {
                        control.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the Checked state of the first box whose Name equals sName_Chk (ordinal,
        /// case-sensitive), or false when no box has that name. chk is assigned only by
        /// init_Ctrl_Chk, which must run first.
        /// </summary>
        public bool getResult_Chk(string sName_Chk)
        {
            bool b = false;
            foreach (DevExpress.XtraEditors.CheckEdit cb in this.chk)
            {
                if (cb.Name.Equals(sName_Chk))
                {
                    return cb.Checked;
                }
            }
            return b;
        }
        /// <summary>
        /// Takes the snapshot that resetGridColumnVisibleIndex and checkGridColumnVisibleIndex
        /// measure against. It lists only columns visible at this moment, each with its
        /// VisibleIndex. With no grid view, or with the column group hidden, it does nothing and
        /// any older snapshot stays.
        /// </summary>
        private void setListBaseColumnVisibleIndex()
        {
            if (this.gridView == null)
            {
                return;
            }

            if (!this.hasColumnVisible)
            {
                return;
            }

            this.lstBaseColumnVisibleIndex = new List<KeyValuePair<string, int>>();
            foreach (GridColumn column in this.gridView.Columns)
            {
                if (column.Visible)
                {
                    KeyValuePair<string, int> item = new KeyValuePair<string, int>(column.FieldName, column.VisibleIndex);
                    this.lstBaseColumnVisibleIndex.Add(item);
                }
            }
        }

        /// <summary>
        /// Looks up a field's snapshot VisibleIndex by exact name. A result of -1 means there is no
        /// snapshot or the field was not visible when it was taken.
        /// </summary>
        private int getBaseColumnVisibleIndex(string fieldName)
        {
            int num = -1;
            if ((this.lstBaseColumnVisibleIndex != null) && (this.lstBaseColumnVisibleIndex.Count > 0))
            {
                foreach (KeyValuePair<string, int> pair in this.lstBaseColumnVisibleIndex)
                {
                    if (pair.Key == fieldName)
                    {
                        num = pair.Value;
                        break;
                    }
                }
            }
            return num;
        }

        /// <summary>
        /// Keeps the rows and, for each row, the text CommonFunc.getLanguage returns for the
        /// DESCRIPTION_ prefix, or for DESCRIPTION2_ when that text is null or empty. The backups
        /// sit at the same positions as the rows, and resetGridSummaryValueIndex writes them back.
        /// Each call replaces the previous list.
        /// </summary>
        public void setInsertRowOfGridView(AccessMenuCode menu, List<DataRow> list)
        {
            this.accessMenu = menu;
            this.listInsertRows = list;
            this.listBkInsertValue.Clear();
            foreach (DataRow row in list)
            {
                string language = CommonFunc.getLanguage(row, "DESCRIPTION_");
                if (string.IsNullOrEmpty(language))
                {
                    language = CommonFunc.getLanguage(row, "DESCRIPTION2_");
                }
                this.listBkInsertValue.Add(language);
            }
        }

        /// <summary>
        /// Runs only for menus G69, G70 and I55. It moves each kept row's backed-up description
        /// into whichever description column the user sees and blanks the other column. Rows whose
        /// table lacks either column are left alone. Afterwards the width of each visible column is
        /// set through Common.SetWithForGird.
        /// </summary>
        private void resetGridSummaryValueIndex()
        {
            if (((this.accessMenu == AccessMenuCode.G69) || (this.accessMenu == AccessMenuCode.G70)) || (this.accessMenu == AccessMenuCode.I55))
            {
                if ((this.listInsertRows != null) && (this.listInsertRows.Count > 0))
                {
                    for (int i = 0; i < this.listInsertRows.Count; i++)
                    {
                        DataRow row = this.listInsertRows[i];
                        string str = this.listBkInsertValue[i];
                        string colNameLanguage = CommonFunc.getColNameLanguage(row.Table, "DESCRIPTION_");
                        string colName = CommonFunc.getColNameLanguage(row.Table, "DESCRIPTION2_");
                        if (row.Table.Columns.Contains(colNameLanguage) && row.Table.Columns.Contains(colName))
                        {
                            // Example: with DESCRIPTION_ hidden and DESCRIPTION2_ shown, the text
                            // goes into DESCRIPTION2_. When both are shown or both are hidden, it
                            // goes into DESCRIPTION_.
                            if (!this.gridView.Columns[colNameLanguage].Visible && this.gridView.Columns[colName].Visible)
                            {
                                row[colNameLanguage] = "";
                                row[colName] = str;
                            }
                            else
                            {
                                row[colNameLanguage] = str;
                                row[colName] = "";
                            }
                        }
                    }

                    foreach (GridColumn column in this.gridView.Columns)
                    {
                        if (column.Visible)
                        {
                            Common.SetWithForGird(this.gridView.GridControl.Font, column);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Re-packs VisibleIndex so visible columns keep their snapshot order with no gaps. Each
        /// snapshot entry whose column is now missing or hidden counts as a gap, and a visible
        /// column's new index is its snapshot index minus the gaps before it. With snapshot A0, B1,
        /// C2, D3 and B now hidden, the gaps are [1], so A stays 0, C becomes 2 - 1 = 1 and D
        /// becomes 3 - 1 = 2. Columns not in the snapshot keep their current index.
        /// </summary>
        private void resetGridColumnVisibleIndex()
        {
            if ((this.gridView == null) || (this.lstBaseColumnVisibleIndex == null))
            {
                return;
            }

            if (!this.hasColumnVisible)
            {
                return;
            }
 
            // Snapshot indexes of the columns that are gone or hidden now; each one shifts every
            // later visible column down by one.
            List<int> list = new List<int>();
            foreach (KeyValuePair<string, int> pair in this.lstBaseColumnVisibleIndex)
            {
                if ((this.gridView.Columns[pair.Key] == null) || !this.gridView.Columns[pair.Key].Visible)
                {
                    list.Add(pair.Value);
                }
            }
            foreach (GridColumn column in this.gridView.Columns)
            {
                if (column.Visible)
                {
                    int num3 = 0;
                    int baseColumnVisibleIndex = this.getBaseColumnVisibleIndex(column.FieldName);
                    if (baseColumnVisibleIndex > -1)
                    {
                        foreach (int num5 in list)
                        {
                            if (baseColumnVisibleIndex > num5)
                            {
                                num3++;
                            }
                        }
                        column.VisibleIndex = baseColumnVisibleIndex - num3;
                    }
                }
            }
        }

        /// <summary>
        /// Public resync for the host. It re-packs indexes, then sets each list item's check state
        /// from its column's Visible. The k-th non-SORT snapshot entry is paired with list item k,
        /// so the snapshot and the list must hold the same columns in the same order. After an item
        /// ends up unchecked on a banded view, bands with no visible column are hidden and all
        /// other bands are shown.
        /// </summary>
        public void checkGridColumnVisibleIndex()
        {
            if (!this.hasColumnVisible)
            {
                return;
            }

            if ((this.gridView != null) && (this.lstBaseColumnVisibleIndex != null))
            {
                this.resetGridColumnVisibleIndex();
                if (this.gridView != null)
                {
                    int itemIndex = 0;
                    foreach (KeyValuePair<string, int> pair in this.lstBaseColumnVisibleIndex)
                    {
                        // The check list leaves out SORT, so its items are counted without it.
                        if (pair.Key == "SORT")
                        {
                            continue;
                        }
                        CheckedListBoxItem item = this.checkedListBoxControl.Items[itemIndex++];
                        CheckState checkState = this.gridView.Columns[pair.Key].Visible ? CheckState.Checked : CheckState.Unchecked;
                        item.CheckState = checkState;
                        // Any view whose ViewName is not MyGridView is treated as banded and cast
                        // to BandedGridView, so it must be one or the cast throws.
                        if ((CheckState.Checked != checkState) && (this.gridView.BaseInfo.ViewName != "MyGridView"))
                        {
                            BandedGridView gridView = (BandedGridView)this.gridView;
                            if (gridView.Bands.Count > 0)
                            {
                                foreach (GridBand band in gridView.Bands)
                                {
                                    // A band is shown when at least one of its columns is visible.
                                    // It is hidden when none is, which includes a band with no
                                    // columns at all.
                                    bool flag2 = true;
                                    for (int i = 0; i < band.Columns.Count; i++)
                                    {
                                        if (band.Columns[i].Visible)
                                        {
                                            flag2 = false;
                                            break;
                                        }
                                    }
                                    if (flag2)
                                    {
                                        band.Visible = false;
                                    }
                                    else
                                    {
                                        band.Visible = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Binds the panel to a grid view. It rebuilds the column list only when _type differs from
        /// the last one or the list is empty, then applies the layout currently selected in
        /// lookUpEdit. No base-index snapshot is taken here, so re-packing stays off until
        /// changeLanguage runs.
        /// </summary>
        public void search(DevExpress.XtraGrid.Views.Grid.GridView gv, string _type = "")
        {
            this.gridView = gv;       
            this.initColumn(gv, _type);
            this.setCurrentVisibleValue();
        }
        
        /// <summary>
        /// Attaches every control handler. init calls it once; any further call would attach each
        /// handler again, and each event would then run twice.
        /// </summary>
        private void registerEvent()
        {
            this.SizeChanged += new EventHandler(this.ucGridNavBar_SizeChanged);
            this.navBarControl.NavPaneStateChanged += new System.EventHandler(this.navBarControl_NavPaneStateChanged);
            this.navBarControl.GroupExpanded += new NavBarGroupEventHandler(this.navBarControl_GroupExpanded);

            this.checkedListBoxControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.checkedListBoxControl_ItemCheck);
            this.lookUpEdit.EditValueChanged += new EventHandler(this.lookUpEdit_EditValueChanged);
            this.lookUpEdit.ProcessNewValue += new ProcessNewValueEventHandler(this.lookUpEdit_ProcessNewValue);
            this.lookUpEdit.KeyDown += new KeyEventHandler(this.lookUpEdit_KeyDown);
            this.simpleButton_Refresh.Click += new System.EventHandler(this.simpleButton_Refresh_Click);
            this.simpleButton_Save.Click += new System.EventHandler(this.simpleButton_Save_Click);
            this.simpleButton_Delete.Click += new System.EventHandler(this.simpleButton_Delete_Click);

     
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            this.simpleButton3.Click += new EventHandler(this.simpleButton3_Click);
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
        }
        
        /// <summary>
        /// Re-captions the groups, buttons and check boxes in the configured language and trims the
        /// print radio group to suit the company type. Each removal is guarded by an item count (3
        /// normally, 5 for G56 after init), so a later call finds fewer items and does not remove
        /// any again.
        /// </summary>
        private void setLanguageforControls()
        {
            if (Config.Instance.configData.languages == "KOR")
            {
                this.navBarGroup1.Appearance.Font = new Font(Common.currentFont, this.navBarGroup1.Appearance.Font.Size, this.navBarGroup1.Appearance.Font.Style);
                this.navBarGroup1.AppearanceBackground.Font = new Font(Common.currentFont, this.navBarGroup1.AppearanceBackground.Font.Size, this.navBarGroup1.AppearanceBackground.Font.Style);
                this.navBarGroup1.AppearanceHotTracked.Font = new Font(Common.currentFont, this.navBarGroup1.AppearanceHotTracked.Font.Size, this.navBarGroup1.AppearanceHotTracked.Font.Style);
                this.navBarGroup1.AppearancePressed.Font = new Font(Common.currentFont, this.navBarGroup1.AppearancePressed.Font.Size, this.navBarGroup1.AppearancePressed.Font.Style);

                this.navBarGroup2.Appearance.Font = new Font(Common.currentFont, this.navBarGroup2.Appearance.Font.Size, this.navBarGroup2.Appearance.Font.Style);
                this.navBarGroup2.AppearanceBackground.Font = new Font(Common.currentFont, this.navBarGroup2.AppearanceBackground.Font.Size, this.navBarGroup2.AppearanceBackground.Font.Style);
                this.navBarGroup2.AppearanceHotTracked.Font = new Font(Common.currentFont, this.navBarGroup2.AppearanceHotTracked.Font.Size, this.navBarGroup2.AppearanceHotTracked.Font.Style);
                this.navBarGroup2.AppearancePressed.Font = new Font(Common.currentFont, this.navBarGroup2.AppearancePressed.Font.Size, this.navBarGroup2.AppearancePressed.Font.Style);

                this.navBarGroup3.Appearance.Font = new Font(Common.currentFont, this.navBarGroup3.Appearance.Font.Size, this.navBarGroup3.Appearance.Font.Style);
                this.navBarGroup3.AppearanceBackground.Font = new Font(Common.currentFont, this.navBarGroup3.AppearanceBackground.Font.Size, this.navBarGroup3.AppearanceBackground.Font.Style);
                this.navBarGroup3.AppearanceHotTracked.Font = new Font(Common.currentFont, this.navBarGroup3.AppearanceHotTracked.Font.Size, this.navBarGroup3.AppearanceHotTracked.Font.Style);
                this.navBarGroup3.AppearancePressed.Font = new Font(Common.currentFont, this.navBarGroup3.AppearancePressed.Font.Size, this.navBarGroup3.AppearancePressed.Font.Style);
            }

            this.navBarGroup1.Caption = LanguageManager.Instance.getLanguage("NAVBAR_GROUP_1", true);          
            this.navBarGroup2.Caption = LanguageManager.Instance.getLanguage("NAVBAR_GROUP_2", true);          
            this.navBarGroup3.Caption = LanguageManager.Instance.getLanguage("NAVBAR_GROUP_3", true);           
            this.simpleButton1.Text = LanguageManager.Instance.getLanguage("btninsert", true) + "(I)";          
            this.simpleButton2.Text = LanguageManager.Instance.getLanguage("btnedit", true) + "(E)";           
            this.simpleButton3.Text = LanguageManager.Instance.getLanguage("btndelete", true) + "(D)";            
            this.simpleButton4.Text = LanguageManager.Instance.getLanguage("btnprint", true);
            this.simpleButton_Refresh.Text = LanguageManager.Instance.getLanguage("btnRefresh", true);
            this.simpleButton_Save.Text = LanguageManager.Instance.getLanguage("TIT_SAVE", true);
            this.simpleButton_Delete.Text = LanguageManager.Instance.getLanguage("btndelete", true);

            

            // For G56, the two items added in init sit at positions 3 and 4 and get their captions
            // here, and the print button moves to y 120.
            if (this.menuCode == AccessMenuCode.G56)
            {
                if (this.radioGroup1.Properties.Items.Count == 5)
                {
                    this.radioGroup1.Properties.Items[3].Description = LanguageManager.Instance.getLanguage("Chit_report_CheckTwin", true);
                    this.radioGroup1.Properties.Items[4].Description = LanguageManager.Instance.getLanguage("Twince_Viet_Korean", true);

                    this.simpleButton4.Location = new System.Drawing.Point(0, 120);
                }
            }

            // Company type 4 drops KOR. Without G56, removing position 0 leaves VIET, ENG. With
            // G56, removing position 4 and then position 0 leaves VIET, ENG, VIE/EN. Removing the
            // higher position first keeps the lower position pointing at the same item.
            if (Common.VarCOMPANY_TYPE == 4)
            {
                if (this.menuCode != AccessMenuCode.G56 && this.radioGroup1.Properties.Items.Count == 3)
                {
                    this.radioGroup1.Properties.Items.RemoveAt(0);
                    this.radioGroup1.Height = 60;

                    this.simpleButton4.Location = new System.Drawing.Point(0, 65);
                }
                if (this.menuCode == AccessMenuCode.G56 && this.radioGroup1.Properties.Items.Count == 5)
                {
                    this.radioGroup1.Properties.Items.RemoveAt(4);
                    this.radioGroup1.Properties.Items.RemoveAt(0);
                    this.radioGroup1.Height = 80;

                    this.simpleButton4.Location = new System.Drawing.Point(0, 10);
                }

                this.radioGroup1.Properties.Items[0].Description = LanguageManager.Instance.getLanguage("lblVIET", true);
                this.radioGroup1.Properties.Items[1].Description = LanguageManager.Instance.getLanguage("lblENG", true);
            }
            else if (Common.VarCOMPANY_TYPE == 5)
            {
                // Company type 5 keeps VIET alone: ENG (position 2) and then KOR (position 0) go,
                // or for G56 positions 4, 3, 2 and 0, highest first. The radio group gets height 0
                // and the print button moves up to y 10.
                if (this.radioGroup1.Properties.Items.Count == 3)
                {
                    this.radioGroup1.Properties.Items.RemoveAt(2);
                    this.radioGroup1.Properties.Items.RemoveAt(0);
                    this.radioGroup1.Height = 0;

                    this.simpleButton4.Location = new System.Drawing.Point(0, 10);
                }
                if (this.menuCode == AccessMenuCode.G56 && this.radioGroup1.Properties.Items.Count == 5)
                {
                    this.radioGroup1.Properties.Items.RemoveAt(4);
                    this.radioGroup1.Properties.Items.RemoveAt(3);
                    this.radioGroup1.Properties.Items.RemoveAt(2);
                    this.radioGroup1.Properties.Items.RemoveAt(0);
                    this.radioGroup1.Height = 0;

                    this.simpleButton4.Location = new System.Drawing.Point(0, 10);
                }
                this.radioGroup1.Properties.Items[0].Description = LanguageManager.Instance.getLanguage("lblVIET", true);
            }
            else
            {
                // Any other company type keeps KOR, VIET and ENG at positions 0 to 2; the G56
                // extras were captioned above.
                this.radioGroup1.Properties.Items[0].Description = LanguageManager.Instance.getLanguage("lblKOR", true);
                this.radioGroup1.Properties.Items[1].Description = LanguageManager.Instance.getLanguage("lblVIET", true);
                this.radioGroup1.Properties.Items[2].Description = LanguageManager.Instance.getLanguage("lblENG", true);
            }

            // Boxes built by init_Ctrl_Chk take their captions again from their names.
            if (this.panelCtrl_Chk != null)
            {
                foreach (DevExpress.XtraEditors.CheckEdit cb in this.chk)
                {
                    cb.Text = LanguageManager.Instance.getLanguage(cb.Name, true);
                }
            }
        }

        /// <summary>
        /// Full refresh after a language change, in this order: captions, grid view, snapshot of
        /// the columns visible now, forced column list rebuild, layout list for the key with the
        /// new language, then the selected layout applied. The snapshot is taken before
        /// setCurrentVisibleValue hides any column, so re-packing measures against the visibility
        /// the grid had on entry.
        /// </summary>
        public void changeLanguage(DevExpress.XtraGrid.Views.Grid.GridView gv, string _type = "")
        {
            this.setLanguageforControls();
            this.gridView = gv;
            this.setListBaseColumnVisibleIndex();
            this.initColumn(gv, _type, true);
            this.getVisibleInfo();
            this.setCurrentVisibleValue();
        }

        public void ucGridNavBar_SizeChanged(object sender, EventArgs e)
        {
            this.ResizeControls();
        }

        /// <summary>
        /// Lays out the groups from the panel's size. Every button becomes the panel width less 4,
        /// and the column container becomes Height - 240 tall (350 gives 110). The edit container
        /// gets the delete button's bottom plus one button height plus 4 (InitializeComponent
        /// values: 57 + 22 + 22 + 4 = 105). Without check boxes, the print container is sized the
        /// same way from the print button. With check boxes, the button goes 4 below the radio
        /// group and the check panel 4 below the button.
        /// </summary>
        private void ResizeControls()
        {
            int width = this.Width - margin;
            this.simpleButton1.Width = width;
            this.simpleButton2.Width = width;
            this.simpleButton3.Width = width;
            this.simpleButton4.Width = width;
            this.MaxSize.Height = this.Height - 240;

            this.navBarGroupControlContainer2.Height = this.simpleButton3.Bottom + this.simpleButton3.Height + margin;
            if (panelCtrl_Chk == null)
            {
                this.navBarGroupControlContainer3.Height = this.simpleButton4.Bottom + this.simpleButton4.Height + margin;
            }
            else
            {
                this.simpleButton4.Top = this.radioGroup1.Bottom + margin;
                this.panelCtrl_Chk.Top = this.simpleButton4.Bottom + margin;
                this.panelCtrl_Chk.Width = this.simpleButton4.Width;
            }

            this.navBarGroupControlContainer1.Height = this.MaxSize.Height;
        }

        /// <summary>
        /// Expanding uses the popup form width (250 in InitializeComponent); collapsing uses the
        /// fixed width 0x21. The current height is kept in both cases. If the host handles
        /// NavBarSizeChanged, it receives the size and this panel is not resized; otherwise the
        /// panel resizes itself.
        /// </summary>
        public void navBarControl_NavPaneStateChanged(object sender, EventArgs e)
        {
            Size size = new Size();
            DevExpress.XtraNavBar.NavBarControl navBarControl = (DevExpress.XtraNavBar.NavBarControl)sender;
            size.Height = this.Size.Height;
            if (navBarControl.OptionsNavPane.NavPaneState == DevExpress.XtraNavBar.NavPaneState.Expanded)
            {
                size.Width = navBarControl.OptionsNavPane.PopupFormSize.Width;
            }
            else
            {
                size.Width = 0x21;
            }

            if (this.NavBarSizeChanged != null)
            {
                this.NavBarSizeChanged(size);
            }
            else
            {
                base.Size = size;
            }
        }

        /// <summary>
        /// Each time the print group opens, the radio choice goes back to the configured language
        /// and any earlier pick is dropped.
        /// </summary>
        public void navBarControl_GroupExpanded(object sender, NavBarGroupEventArgs e)
        {
            if ("navBarGroup3" == e.Group.Name)
            {
                this.radioGroup1.EditValue = Config.Instance.configData.languages;
            }
        }

        /// <summary>
        /// Applies one list click. Item e.Index names its column through gridColumnVisibleList, and
        /// that column is shown when the new state is Checked and hidden otherwise. Banded views
        /// then update band visibility, the description swap runs, and VisibleIndex is re-packed. A
        /// click on a position past gridColumnVisibleList, or before a grid view is bound, changes
        /// nothing.
        /// </summary>
        public void checkedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if ((this.gridView != null) && (this.gridColumnVisibleList.Count > e.Index))
            {
                bool flag = CheckState.Checked == e.State;
                string str = this.gridColumnVisibleList[e.Index].ToString();
                this.gridView.Columns[str].Visible = flag;

                if (this.gridView.BaseInfo.ViewName != "MyGridView")
                {
                    BandedGridView gridView = (BandedGridView)this.gridView;
                    if (gridView.Bands.Count > 0)
                    {
                        foreach (GridBand band in gridView.Bands)
                        {
                            bool flag2 = true;
                            for (int i = 0; i < band.Columns.Count; i++)
                            {
                                if (band.Columns[i].Visible)
                                {
                                    flag2 = false;
                                    break;
                                }
                            }
                            if (flag2)
                            {
                                band.Visible = false;
                            }
                            else
                            {
                                band.Visible = true;
                            }
                        }
                    }
                }

                this.resetGridSummaryValueIndex();
                this.resetGridColumnVisibleIndex();
            }
        }

        /// <summary>
        /// Picking a layout in lookUpEdit applies it at once.
        /// </summary>
        public void lookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            this.setCurrentVisibleValue();
        }

        /// <summary>
        /// Remembers text typed into lookUpEdit that matches no saved name, so Save can store the
        /// layout under that name.
        /// </summary>
        public void lookUpEdit_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            this.saveName = e.DisplayValue.ToString();
        }

        public void lookUpEdit_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keyData = e.KeyData;
            if (keyData <= Keys.Escape)
            {
                switch (keyData)
                {
                    case Keys.Return:
                    case Keys.Escape:
                        return;
                }
            }
            else
            {
                switch (keyData)
                {
                    case Keys.Down:
                    case Keys.Delete:
                        break;

                    default:
                        return;
                }
            }
        }

        /// <summary>
        /// Re-applies the selected layout, undoing any checks changed since it was chosen.
        /// </summary>
        public void simpleButton_Refresh_Click(object sender, EventArgs e)
        {
            this.setCurrentVisibleValue();
        }

        /// <summary>
        /// Saves the current checks under the typed name or, if nothing was typed, overwrites the
        /// selected layout. Nothing happens when no name was typed and position 0, the Show All row
        /// added by setLookUpEditItems, is selected. The key has the form menu_type_language: a
        /// menu value of 12, type X and language VIET give 12_X_VIET. The list is then reloaded,
        /// and a typed name becomes the selection.
        /// </summary>
        public void simpleButton_Save_Click(object sender, EventArgs e)
        {
            if ((string.Empty == this.saveName) && (this.lookUpEdit.ItemIndex == 0))
            {
                return;
            }
            string key = (((int)this.menuCode).ToString() + "_" + this.type) + "_" + Config.Instance.configData.languages;
            string name = (string.Empty != this.saveName) ? this.saveName : this.lookUpEdit.EditValue.ToString();
            if ((string.Empty != key) && (string.Empty != name))
            {
                this.setVisibleInfo(key, name);
                this.getVisibleInfo();
            }
        }

        /// <summary>
        /// Removes the layout named by the current selection; a typed but unsaved name is not used.
        /// It then clears the selection and reloads, and when settings come back, row 0, the Show
        /// All row, is selected. The same guard as Save blocks the call while position 0 is
        /// selected. If the bound table has no rows afterwards, every list item is checked and
        /// every listed column is shown.
        /// </summary>
        public void simpleButton_Delete_Click(object sender, EventArgs e)
        {
            if ((string.Empty == this.saveName) && (this.lookUpEdit.ItemIndex == 0))
            {
                return;
            }
            string key = (((int)this.menuCode).ToString() + "_" + this.type) + "_" + Config.Instance.configData.languages;
            string name = this.lookUpEdit.EditValue.ToString();
            if ((string.Empty != key) && (string.Empty != name))
            {
                this.removeVisibleInfo(key, name);
                this.lookUpEdit.EditValue = "";
                this.getVisibleInfo();
            }

            DataTable dataSource = (DataTable)this.lookUpEdit.Properties.DataSource;
            if ((dataSource != null) && (dataSource.Rows.Count == 0))
            {
                for (int i = 0; i < this.checkedListBoxControl.Items.Count; i++)
                {
                    CheckedListBoxItem item = this.checkedListBoxControl.Items[i];
                    CheckState state = CheckState.Checked;
                    item.CheckState = state;
                    if (this.gridView != null)
                    {
                        bool flag2 = CheckState.Checked == state;
                        string str3 = this.gridColumnVisibleList[i].ToString();
                        this.gridView.Columns[str3].Visible = flag2;
                    }
                }
            }
        }

        public void simpleButton1_Click(object sender, EventArgs e)
        {
            if (this.NavBarInsert != null)
            {
                this.NavBarInsert();
            }
        }

        public void simpleButton2_Click(object sender, EventArgs e)
        {
            if (this.NavBarModify != null)
            {
                this.NavBarModify();
            }
        }

        public void simpleButton3_Click(object sender, EventArgs e)
        {
            if (this.NavBarDelete != null)
            {
                this.NavBarDelete();
            }
        }

        /// <summary>
        /// Sends the radio group's value, a language code such as KOR or VIE/EN, not its caption.
        /// </summary>
        public void simpleButton4_Click(object sender, EventArgs e)
        {
            if (this.NavBarPrint != null)
            {
                this.NavBarPrint(this.radioGroup1.EditValue.ToString());
            }
        }

        /// <summary>
        /// Stores the 100-character check string through Common for this user, under key and name.
        /// </summary>
        private void setVisibleInfo(string key, string name)
        {
            string currentVisibleValue = this.getCurrentVisibleValue();
            Common.setUserSettingInfo(Config.Instance.configData.userID, key, name, currentVisibleValue);
        }

        private void removeVisibleInfo(string key, string name)
        {
            Common.removeUserSettingInfo(Config.Instance.configData.userID, key, name);
        }

        /// <summary>
        /// Reloads the saved layouts for this user, menu, type and configured language. Nothing
        /// changes when the settings call returns null or a DataSet with no tables.
        /// </summary>
        public void getVisibleInfo()
        {
            string key = (((int)this.menuCode).ToString() + "_" + this.type) + "_" + Config.Instance.configData.languages;
            DataSet userSettingInfo = Common.getUserSettingInfo(Config.Instance.configData.userID, key, "");
            if ((userSettingInfo != null) && (userSettingInfo.Tables.Count > 0))
            {
                this.setLookUpEditItems(this.lookUpEdit, userSettingInfo.Tables[0].DefaultView);
            }
        }

        /// <summary>
        /// Applies the layout named in lookUpEdit. A stored value of ALL checks every item and
        /// shows every listed column. Otherwise, character i equal to 1 checks item i and shows its
        /// column, any other character unchecks and hides it, and items past the string's end keep
        /// their state: with value 101 and four items, items 0 and 2 show, item 1 hides and item 3
        /// is untouched. A name with no stored value changes no column. With a grid view bound, the
        /// description swap then runs and saveName is cleared.
        /// </summary>
        public void setCurrentVisibleValue()
        {
            string lookUpEditColumnVisibleInfo = this.lookUpEdit.EditValue.ToString();
            string str2 = this.getLookUpEditColumnVisibleInfo(lookUpEditColumnVisibleInfo);
            if (this.gridView == null)
            {
                return;
            }
            if (string.Empty != str2)
            {
                for (int i = 0; i < this.checkedListBoxControl.Items.Count; i++)
                {
                    if (this.gridView != null)
                    {
                        string str4 = this.gridColumnVisibleList[i].ToString();
                        CheckedListBoxItem item = this.checkedListBoxControl.Items[i];
                        if ("ALL" == str2)
                        {
                            item.CheckState = CheckState.Checked;
                            this.gridView.Columns[str4].Visible = true;
                        }
                        else if (str2.Length > i)
                        {
                            CheckState state = ("1" == str2[i].ToString()) ? CheckState.Checked : CheckState.Unchecked;
                            item.CheckState = state;
                            bool flag = CheckState.Checked == state;
                            this.gridView.Columns[str4].Visible = flag;
                            // Band visibility is recomputed only after a column was hidden, and
                            // only on banded views.
                            if (!flag && (this.gridView.BaseInfo.ViewName != "MyGridView"))
                            {
                                BandedGridView gridView = (BandedGridView)this.gridView;
                                if (gridView.Bands.Count > 0)
                                {
                                    foreach (GridBand band in gridView.Bands)
                                    {
                                        bool flag2 = true;
                                        for (int j = 0; j < band.Columns.Count; j++)
                                        {
                                            if (band.Columns[j].Visible)
                                            {
                                                flag2 = false;
                                                break;
                                            }
                                        }
                                        if (flag2)
                                        {
                                            band.Visible = false;
                                        }
                                        else
                                        {
                                            band.Visible = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                this.resetGridColumnVisibleIndex();
            }
            this.resetGridSummaryValueIndex();
            this.saveName = string.Empty;
        }

        /// <summary>
        /// Builds the string that Save stores: one character for each position 0 to 99, 1 for a
        /// checked item, 0 for an unchecked item or a position with no item. Three items that are
        /// checked, unchecked and checked give 101 followed by 97 zeros.
        /// </summary>
        private string getCurrentVisibleValue()
        {
            string str = string.Empty;
            for (int i = 0; i < this.iValueLength; i++)
            {
                if (this.checkedListBoxControl.Items.Count > i)
                {
                    CheckedListBoxItem item = this.checkedListBoxControl.Items[i];
                    if (item.CheckState == CheckState.Checked)
                    {
                        str = str + "1";
                    }
                    else
                    {
                        str = str + "0";
                    }
                }
                else
                {
                    str = str + "0";
                }
            }
            return str;
        }
        
        /// <summary>
        /// Fills the checked list and gridColumnVisibleList from the view's visible columns other
        /// than SORT, in the view's column order. The rebuild is skipped when _type is unchanged,
        /// bInit is false and both lists already hold items.
        /// </summary>
        private void initColumn(DevExpress.XtraGrid.Views.Grid.GridView gv, string _type, bool bInit = false)
        {
            if (gv == null)
            {
                return;
            }
            if (this.type != _type || bInit)
            {
                this.type = _type;
            }
            else if (gridColumnVisibleList.Count > 0 && this.checkedListBoxControl.Items.Count > 0)
            {
                return;
            }

            gridColumnVisibleList.Clear();
            this.checkedListBoxControl.Items.Clear();
           
            foreach (GridColumn column in gv.Columns)
            {
                if ((column.Visible) && (column.FieldName != "SORT"))
                {
                    string str = string.Empty;
                    // Each caption comes from the first matching pattern, so a longer name must be
                    // tested before a shorter one it contains: DESCRIPTION2 before DESCRIPTION,
                    // CSD_ACCTITLE_NM before ACCTITLE_NM, INPUT_QUANTITY before QUANTITY,
                    // THISYEARMONEY_USD before THISYEARMONEY. Most tests are substring matches;
                    // DEP_NAME_, MG_DESC_ and ACCOUNT_NUM must start the name, and DEP_MONTH must
                    // equal it.
                    if (column.FieldName.IndexOf("DESCRIPTION2") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("DESCRIPTION2", true);
                    }
                    else if (column.FieldName.IndexOf("DESCRIPTION") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("DESCRIPTION", true);
                    }
                    else if (column.FieldName.IndexOf("CSD_ACCTITLE_NM") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("CSD_ACCTITLE_NM", true);
                    }
                    else if (column.FieldName.IndexOf("ACCTITLE_NM") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("ACCTITLE_NM", true);
                    }
                    else if (column.FieldName.IndexOf("DEP_NAME_") == 0)
                    {
                        str = LanguageManager.Instance.getLanguage("DepartmentNM", true);
                    }
                    else if (column.FieldName.IndexOf("MG_DESC_") == 0)
                    {
                        str = LanguageManager.Instance.getLanguage("lblManagement_Name", true);
                    }
                    else if (column.FieldName.IndexOf("ACCOUNT_NUM") == 0)
                    {
                        str = LanguageManager.Instance.getLanguage("lblAccountNumber", true);
                    }
                    else if (column.FieldName.IndexOf("PRODUCTKIND_NM") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lblProductKind", true);
                    }
                    else if (column.FieldName.IndexOf("PRODUCTKIND_CD") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lblproductkind_cd", true);
                    }
                    else if (column.FieldName.IndexOf("UNIT_NM") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lblUNIT", true);
                    }
                    else if (column.FieldName.IndexOf("UNIT_PRICE_CC") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lblunitprice", true);
                    }
                    else if (column.FieldName.IndexOf("INPUT_QUANTITY") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("INPUT_QTY", true);
                    }
                    else if (column.FieldName.IndexOf("IN_QUANTITY") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lblINPUT_QUANTITY", true);
                    }
                    else if (column.FieldName.IndexOf("INPUT_AMOUNT_FC") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("AMOUNT_FC", true);
                    }
                    else if (column.FieldName.IndexOf("IN_AMOUNT_CC") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lblINPUT_AMOUNT", true);
                    }
                    else if (column.FieldName.IndexOf("OUTPUT_QUANTITY") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("OUTPUT_QTY", true);
                    }
                    else if (column.FieldName.IndexOf("STOCK_QUANTITY") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("STOCK_QTY", true);
                    }
                    else if (column.FieldName.IndexOf("OUT_QUANTITY") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lblOUTPUT_QUANTITY", true);
                    }
                    else if (column.FieldName.IndexOf("OUTPUT_AMOUNT_FC") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("AMOUNT_FC", true);
                    }
                    else if (column.FieldName.IndexOf("OUT_AMOUNT_CC") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lblOUTPUT_AMOUNT", true);
                    }
                    else if (column.FieldName.IndexOf(string.Format("DEP_NAME_{0}", Config.Instance.configData.languages)) > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("DEPARTMENT_NAME", true);
                    }
                    else if (column.FieldName.IndexOf("BALANCE_MONEY") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lblBalanceValue", true);
                    }
                    else if (column.FieldName.IndexOf("FC_ACQMONEY") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("ACQMONEY", true) + "(USD)";
                    }
                    else if (column.FieldName.IndexOf("QUANTITY") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lblQUANTITY", true);
                    }
                    else if (column.FieldName.IndexOf("STORE_NM") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lblstore_nm", true);
                    }
                    else if (column.FieldName.IndexOf("CHIT_NO_IN") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lblCHITNUMBER", true);
                    }
                    else if (column.FieldName.IndexOf("CHIT_YMD_IN") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("CHIT_YMD1", true);
                    }
                    else if (column.FieldName.IndexOf("STATE") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lblState", true);
                    }
                    else if (column.FieldName.IndexOf("CULTURE_NM_" + Config.Instance.configData.languages) > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("CountryOfOrigin", true);
                    }
                    else if (column.FieldName.IndexOf("DEP_RATE") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("RATIO", true);
                    }
                    else if (column.FieldName.IndexOf("DEP_MONEY") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("DEPMONTHMONEY", true);
                    }
                    else if (column.FieldName.IndexOf("ACCU_MOENY") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("ACCUMONEY", true);
                    }
                    else if (column.FieldName.IndexOf("CHIT_NO_OUT") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lblCHITNUMBER", true);
                    }
                    else if (column.FieldName.IndexOf("CHIT_YMD_OUT") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("CHIT_YMD1", true);
                    }
                    else if (column.FieldName.IndexOf("REASON_SELL") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("ReasonSell", true);
                    }
                    else if (column.FieldName.IndexOf("FADEP_NM_" + Config.Instance.configData.languages) > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lbl_DepFixed", true);
                    }
                    else if (column.FieldName.IndexOf("FAEX_NM_" + Config.Instance.configData.languages) > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lbl_ExpenseFixed", true);
                    }
                    else if (column.FieldName.IndexOf("FA_ACC_NM_KOR") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("FA_ACC_NM", true);
                    }
                    else if (column.FieldName.IndexOf("FA_ACC_NM_ENG") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("FA_ACC_NM", true);
                    }
                    else if (column.FieldName.IndexOf("FA_ACC_NM_VIET") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("FA_ACC_NM", true);
                    }
                    else if (column.FieldName == "DEP_MONTH")
                    {
                        str = LanguageManager.Instance.getLanguage("DEPMONTH", true);
                    }
                    else if (column.FieldName.IndexOf("ACQ_MONEY") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("ACQMONEY", true) + "(VND)";
                    }
                    else if (column.FieldName.IndexOf("FADEP_ACC_CD") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lbl_DepFixed", true) + LanguageManager.Instance.getLanguage("lblcode", true);
                    }
                    else if (column.FieldName.IndexOf("FAEX_ACC_CD") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lbl_ExpenseFixed_CD", true);
                    }
                    else if (column.FieldName.IndexOf(string.Format("ITEM_NM_{0}", Config.Instance.configData.languages)) > -1)
                    {
                        // Item names in the configured language keep the grid column's own
                        // caption.
                        str = column.Caption;
                    }
                    else if (column.FieldName.IndexOf("ITEM_NM_NO") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lblcode", true);
                    }
                    else if (column.FieldName.IndexOf("ITEM_NM_DESC") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lbldescription", true);
                    }
                    else if (column.FieldName.IndexOf("THISYEARMONEY_USD") > -1)
                    {
                        str = string.Format("{0}(USD)", LanguageManager.Instance.getLanguage("lblthisyearmoney_BS", true));
                    }
                    else if (column.FieldName.IndexOf("LASTYEARMONEY_USD") > -1)
                    {
                        str = string.Format("{0}(USD)", LanguageManager.Instance.getLanguage("lbllastyearmoney_BS", true));
                    }
                    else if (column.FieldName.IndexOf("THISYEARMONEY") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lblthisyearmoney_BS", true);
                    }
                    else if (column.FieldName.IndexOf("LASTYEARMONEY") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lbllastyearmoney_BS", true);
                    }
                    else if (column.FieldName.IndexOf(LanguageManager.Instance.getLanguage("lblMONTH", true)) > -1)
                    {
                        // A field name that contains the localized month word becomes its own
                        // caption when it also contains a number from 1 to 12, a space and that
                        // word. With no such number, the caption stays empty.
                        for (int i = 1; i <= 12; i++)
                        {
                            if (column.FieldName.IndexOf(i.ToString() + " " + LanguageManager.Instance.getLanguage("lblMONTH", true)) > -1)
                            {
                                str = column.FieldName;
                            }
                        }
                    }
                    else if (column.FieldName.IndexOf("PERSONAL_TAX_CODE") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("PERSONAL_TAX_CODE", true);
                    }
                    else if (column.FieldName.IndexOf("PERSONAL_INSURANCE_CODE") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("PERSONAL_INSURANCE_CODE", true);
                    }
                    else if (column.FieldName.IndexOf("CODE") > -1)
                    {
                        // This branch and the DESC, ITEM and TITLE branches below match broad
                        // substrings, so any field containing them that no earlier test caught
                        // gets a cash-flow caption.
                        str = LanguageManager.Instance.getLanguage("CASH_FLOW_CODE", true);
                    }
                    else if (column.FieldName.IndexOf("DESC") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("CASH_FLOW_DESC", true);
                    }
                    else if (column.FieldName.IndexOf("ITEM") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("CASH_FLOW_ITEM", true);
                    }
                    else if (column.FieldName.IndexOf("PREPERIOD") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("CASH_FLOW_PREPERIOD", true);
                    }
                    else if (column.FieldName.IndexOf("PREPERIOD_FC") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("CASH_FLOW_PREPERIOD_FC", true);
                    }
                    else if (column.FieldName.IndexOf("THISPERIOD") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("CASH_FLOW_THISPERIOD", true);
                    }
                    else if (column.FieldName.IndexOf("THISPERIOD_FC") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("CASH_FLOW_THISPERIOD_FC", true);
                    }
                    else if (column.FieldName.IndexOf("TITLE") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("CASH_FLOW_TITLE", true);
                    }
                    else if (column.FieldName.IndexOf("OPEN_AMOUNT_FC") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("AMOUNT_FC", true);
                    }
                    else if (column.FieldName.IndexOf("OPEN_AMOUNT") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("ACC_MONEY", true);
                    }
                    else if (column.FieldName.IndexOf("STOCK_AMOUNT_FC") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("AMOUNT_FC", true);
                    }
                    else if (column.FieldName.IndexOf("ACC_NM") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lblACCTITLE_NM", true);
                    }
                    else if (column.FieldName.IndexOf("COR_ACC_CD") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("CSD_ACC_CD", true);
                    }
                    else if (column.FieldName.IndexOf("BASE_AMOUNT_FC") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("AMOUNT_FC", true);
                    }
                    else if (column.FieldName.IndexOf("AVE_AMOUNT") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("AVE_UNIT_PRICE", true);
                    }
                    else if (column.FieldName.IndexOf("BANK_EXCHANGE_RATE") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lblTransactionRate", true);
                    }
                    else if (column.FieldName.IndexOf("DIFF_DEBIT_AMOUNT") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lbLoss", true);
                    }
                    else if (column.FieldName.IndexOf("DIFF_CREDIT_AMOUNT") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("lbProfit", true);
                    }
                    else if (column.FieldName.IndexOf("EXCHANGE_RATE") > -1)
                    {
                        str = LanguageManager.Instance.getLanguage("EX_RATE", true);
                    }
                    else
                    {
                        // Any other field is looked up in LanguageManager by its own name.
                        str = LanguageManager.Instance.getLanguage(column.FieldName, true);
                    }
                    // Items start unchecked; search and changeLanguage call setCurrentVisibleValue
                    // after this to set the real states.
                    bool flag = false;
                    this.gridColumnVisibleList.Add(column.FieldName);
                    this.checkedListBoxControl.Items.Add(str, flag);
                }
            }
        }

        /// <summary>
        /// Finds the VALUE of the row whose NAME equals name exactly; if several rows match, the
        /// last one wins. With no table or no match it returns an empty string, which
        /// setCurrentVisibleValue treats as no layout.
        /// </summary>
        private string getLookUpEditColumnVisibleInfo(string name)
        {
            string str = string.Empty;
            DataTable dataSource = (DataTable)this.lookUpEdit.Properties.DataSource;
            if (dataSource != null)
            {
                foreach (DataRow row in dataSource.Rows)
                {
                    if (row["NAME"].ToString() == name)
                    {
                        str = row["VALUE"].ToString();
                    }
                }
            }

            return str;
        }

        /// <summary>
        /// Inserts a Show All row (KEY_NAME and VALUE both ALL) at the top of the settings table,
        /// so the table needs KEY_NAME, NAME and VALUE columns. It binds the table with NAME as
        /// both display and value member. For the selection, a pending typed name wins. Otherwise,
        /// with a current value and more rows than just Show All, the last row is picked; with a
        /// current value and only Show All, the selection is left as is; with no current value,
        /// Show All is picked.
        /// </summary>
        private void setLookUpEditItems(LookUpEdit lookUpEdit, DataView dataView)
        {
            if (dataView == null)
            {
                return;
            }
            DataRow row = dataView.Table.NewRow();
            row["KEY_NAME"] = "ALL";
            row["NAME"] = LanguageManager.Instance.getLanguage("ShowAll", true);
            row["VALUE"] = "ALL";
            dataView.Table.Rows.InsertAt(row, 0);
            lookUpEdit.DataBindings.Clear();
            lookUpEdit.Properties.DataSource = dataView.Table;
            lookUpEdit.Properties.ForceInitialize();
            lookUpEdit.Properties.PopulateColumns();
            lookUpEdit.Properties.DisplayMember = "NAME";
            lookUpEdit.Properties.ValueMember = "NAME";
            lookUpEdit.Properties.ShowHeader = false;
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.SortColumnIndex = 1;

            // PopulateColumns made one drop-down column per table column; all are hidden except
            // NAME.
            for (int i = 0; i < lookUpEdit.Properties.Columns.Count; i++)
            {
                LookUpColumnInfo info = lookUpEdit.Properties.Columns[i];
                string fieldName = info.FieldName;
                if ("NAME" != fieldName)
                {
                    info.Visible = false;
                }
            }
            if (dataView.Table.Rows.Count > 0)
            {
                if (string.Empty != this.saveName)
                {
                    lookUpEdit.EditValue = this.saveName;
                }
                else if (string.Empty != lookUpEdit.EditValue.ToString())
                {
                    if (dataView.Table.Rows.Count != 1)
                    {
                        lookUpEdit.EditValue = dataView.Table.Rows[dataView.Table.Rows.Count - 1]["NAME"].ToString();
                    }
                }
                else
                {
                    lookUpEdit.EditValue = dataView.Table.Rows[0]["NAME"].ToString();
                }
            }
        }

        /// <summary>
        /// Flips the navigation pane between expanded and collapsed.
        /// </summary>
        public void changeNavPaneState()
        {
            if (this.navBarControl.OptionsNavPane.NavPaneState == DevExpress.XtraNavBar.NavPaneState.Expanded)
            {
                this.navBarControl.OptionsNavPane.NavPaneState = DevExpress.XtraNavBar.NavPaneState.Collapsed;
            }
            else
            {
                this.navBarControl.OptionsNavPane.NavPaneState = DevExpress.XtraNavBar.NavPaneState.Expanded;
            }
        }

        /// <summary>
        /// Shows or hides a group found by its Name; an unknown name does nothing. Hiding
        /// navBarGroup1 also clears hasColumnVisible, and showing the group again does not set it
        /// back.
        /// </summary>
        public void setNavGroupVisible(string name, bool bVisible)
        {
            DevExpress.XtraNavBar.NavBarGroup navBarGroup = this.navBarControl.Groups[name];
            if (navBarGroup != null)
            {
                navBarGroup.Visible = bVisible;

                if (name == "navBarGroup1" && !bVisible)
                {
                    hasColumnVisible = false;
                }
            }
        }

        /// <summary>
        /// Walks the control tree depth first and sets Enabled on every control with this Name. The
        /// children of a matching control are not searched.
        /// </summary>
        public void setControlEnable(System.Windows.Forms.Control control, string name, bool enable)
        {
            foreach(System.Windows.Forms.Control c in control.Controls)
            {
                if(name == c.Name)
                {
                    c.Enabled = enable;
                }
                else
                {
                    setControlEnable(c, name, enable);
                }
            }
        }
        /// <summary>
        /// Same walk as setControlEnable, but sets Visible.
        /// </summary>
        public void setControlVisible(System.Windows.Forms.Control control, string name, bool visible)
        {
            foreach (System.Windows.Forms.Control c in control.Controls)
            {
                if (name == c.Name)
                {
                    c.Visible = visible;
                }
                else
                {
                    setControlVisible(c, name, visible);
                }
            }
        }

        /// <summary>
        /// Same walk as setControlEnable, but sets Text.
        /// </summary>
        public void setControlText(System.Windows.Forms.Control control, string name, string text)
        {
            foreach (System.Windows.Forms.Control c in control.Controls)
            {
                if (name == c.Name)
                {
                    c.Text = text;
                }
                else
                {
                    setControlText(c, name, text);
                }
            }
        }

        /// <summary>
        /// Expands the group with this Name and focuses the first control in its container, if
        /// there is one; unknown names are ignored.
        /// </summary>
        public void showGroup(string name)
        {
            DevExpress.XtraNavBar.NavBarGroup navBarGroup = this.navBarControl.Groups[name];
            if (navBarGroup != null)
            {
                navBarGroup.Expanded = true;

                if (navBarGroup.ControlContainer.Controls.Count > 0)
                {
                    navBarGroup.ControlContainer.Controls[0].Focus();
                }
            }
        }

        /// <summary>
        /// Shows or hides the three edit buttons independently of one another.
        /// </summary>
        public void VisibleSetting(bool bInsert, bool bUpdate, bool bDelete)
        {
            this.simpleButton1.Visible = bInsert;
            this.simpleButton2.Visible = bUpdate;
            this.simpleButton3.Visible = bDelete;
        }

        /// <summary>
        /// Removes the first field name equal to colName, ignoring case. Only gridColumnVisibleList
        /// changes; the checkedListBoxControl items are left as they are.
        /// </summary>
        public void removeColumnVisible(string colName)
        {
            int index = -1;
            if (this.gridColumnVisibleList != null && this.gridColumnVisibleList.Count > 0)
            {
                for (int i = 0; i < gridColumnVisibleList.Count; i++)
                {
                    if (string.Compare(this.gridColumnVisibleList[i], colName, true) == 0)
                    {
                        index = i;
                        break;
                    }
                }

                if (index > -1)
                {
                    this.gridColumnVisibleList.RemoveAt(index);
                }
            }
        }
        /// <summary>
        /// Appends colName unless a case-insensitive match is already present. Like
        /// removeColumnVisible, it changes only gridColumnVisibleList.
        /// </summary>
        public void addColumnVisible(string colName)
        {
            bool find = false;
            if (this.gridColumnVisibleList != null)
            {
                if (this.gridColumnVisibleList.Count > 0)
                {
                    for (int i = 0; i < gridColumnVisibleList.Count; i++)
                    {
                        if (string.Compare(this.gridColumnVisibleList[i], colName, true) == 0)
                        {
                            find = true;
                            break;
                        }
                    }
                }

                if (!find)
                {
                    this.gridColumnVisibleList.Add(colName);
                }
            }
        }

        /// <summary>
        /// A changed Width raises SizeChanged, which runs ResizeControls to re-lay out the buttons
        /// and containers.
        /// </summary>
        public void SetWidth(int width)
        {
            this.Width = width;
            this.Invalidate();
        }

        /// <summary>
        /// Same walk as setControlEnable, but calls Focus on each control with this Name.
        /// </summary>
        public void setControlFocus(System.Windows.Forms.Control control, string name)
        {
            foreach (System.Windows.Forms.Control c in control.Controls)
            {
                if (name == c.Name)
                {
                    c.Focus();
                }
                else
                {
                    setControlFocus(c, name);
                }
            }
        }

        /// <summary>
        /// Builds the layout: the pane's group order is Edit, Print, Column Visible, with Print
        /// active and expanded. The captions and radio descriptions set here are replaced when
        /// setLanguageforControls runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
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
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit.Properties)).BeginInit();
            this.navBarGroupControlContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup3;
            this.navBarControl.AllowDrop = false;
            this.navBarControl.Appearance.Background.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarControl.Appearance.Background.Options.UseFont = true;
            this.navBarControl.Appearance.Button.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarControl.Appearance.Button.Options.UseFont = true;
            this.navBarControl.Appearance.ButtonDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarControl.Appearance.ButtonDisabled.Options.UseFont = true;
            this.navBarControl.Appearance.ButtonHotTracked.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarControl.Appearance.ButtonHotTracked.Options.UseFont = true;
            this.navBarControl.Appearance.ButtonPressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarControl.Appearance.ButtonPressed.Options.UseFont = true;
            this.navBarControl.Appearance.GroupBackground.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarControl.Appearance.GroupBackground.Options.UseFont = true;
            this.navBarControl.Appearance.GroupHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarControl.Appearance.GroupHeader.Options.UseFont = true;
            this.navBarControl.Appearance.GroupHeaderActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarControl.Appearance.GroupHeaderActive.Options.UseFont = true;
            this.navBarControl.Appearance.GroupHeaderHotTracked.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarControl.Appearance.GroupHeaderHotTracked.Options.UseFont = true;
            this.navBarControl.Appearance.GroupHeaderPressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarControl.Appearance.GroupHeaderPressed.Options.UseFont = true;
            this.navBarControl.Appearance.Hint.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarControl.Appearance.Hint.Options.UseFont = true;
            this.navBarControl.Appearance.Item.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarControl.Appearance.Item.Options.UseFont = true;
            this.navBarControl.Appearance.ItemActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarControl.Appearance.ItemActive.Options.UseFont = true;
            this.navBarControl.Appearance.ItemDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarControl.Appearance.ItemDisabled.Options.UseFont = true;
            this.navBarControl.Appearance.ItemHotTracked.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarControl.Appearance.ItemHotTracked.Options.UseFont = true;
            this.navBarControl.Appearance.ItemPressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarControl.Appearance.ItemPressed.Options.UseFont = true;
            this.navBarControl.Appearance.LinkDropTarget.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarControl.Appearance.LinkDropTarget.Options.UseFont = true;
            this.navBarControl.Appearance.NavigationPaneHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarControl.Appearance.NavigationPaneHeader.Options.UseFont = true;
            this.navBarControl.Appearance.NavPaneContentButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarControl.Appearance.NavPaneContentButton.Options.UseFont = true;
            this.navBarControl.Appearance.NavPaneContentButtonHotTracked.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarControl.Appearance.NavPaneContentButtonHotTracked.Options.UseFont = true;
            this.navBarControl.Appearance.NavPaneContentButtonPressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarControl.Appearance.NavPaneContentButtonPressed.Options.UseFont = true;
            this.navBarControl.Appearance.NavPaneContentButtonReleased.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarControl.Appearance.NavPaneContentButtonReleased.Options.UseFont = true;
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer3);
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup2,
            this.navBarGroup3,
            this.navBarGroup1});
            this.navBarControl.Location = new System.Drawing.Point(0, 0);
            this.navBarControl.Margin = new System.Windows.Forms.Padding(0);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 250;
            this.navBarControl.OptionsNavPane.PopupFormSize = new System.Drawing.Size(250, 500);
            this.navBarControl.OptionsNavPane.ShowOverflowButton = false;
            this.navBarControl.OptionsNavPane.ShowOverflowPanel = false;
            this.navBarControl.OptionsNavPane.ShowSplitter = false;
            this.navBarControl.Padding = new System.Windows.Forms.Padding(3);
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(250, 350);
            this.navBarControl.StoreDefaultPaintStyleName = true;
            this.navBarControl.TabIndex = 1;
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarGroup3.Appearance.Options.UseFont = true;
            this.navBarGroup3.AppearanceBackground.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarGroup3.AppearanceBackground.Options.UseFont = true;
            this.navBarGroup3.AppearanceHotTracked.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarGroup3.AppearanceHotTracked.Options.UseFont = true;
            this.navBarGroup3.AppearancePressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarGroup3.AppearancePressed.Options.UseFont = true;
            this.navBarGroup3.Caption = "Print";
            this.navBarGroup3.ControlContainer = this.navBarGroupControlContainer3;
            this.navBarGroup3.Expanded = true;
            this.navBarGroup3.GroupClientHeight = 80;
            this.navBarGroup3.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup3.Name = "navBarGroup3";
            // 
            // navBarGroupControlContainer3
            // 
            this.navBarGroupControlContainer3.Controls.Add(this.radioGroup1);
            this.navBarGroupControlContainer3.Controls.Add(this.simpleButton4);
            this.navBarGroupControlContainer3.Name = "navBarGroupControlContainer3";
            this.navBarGroupControlContainer3.Size = new System.Drawing.Size(250, 228);
            this.navBarGroupControlContainer3.TabIndex = 2;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioGroup1.Location = new System.Drawing.Point(0, 0);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.Appearance.Options.UseFont = true;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("KOR", "한국어"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("VIET", "베트남어"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ENG", "영어")});
            this.radioGroup1.Size = new System.Drawing.Size(250, 88);
            this.radioGroup1.TabIndex = 2;
            // 
            // simpleButton4
            // 
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new System.Drawing.Point(0, 93);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(247, 22);
            this.simpleButton4.TabIndex = 3;
            this.simpleButton4.Text = "인쇄";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.checkedListBoxControl);
            this.navBarGroupControlContainer1.Controls.Add(this.panelControl1);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(250, 188);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // checkedListBoxControl
            // 
            this.checkedListBoxControl.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.checkedListBoxControl.Appearance.Options.UseFont = true;
            this.checkedListBoxControl.CheckOnClick = true;
            this.checkedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxControl.Location = new System.Drawing.Point(0, 54);
            this.checkedListBoxControl.Name = "checkedListBoxControl";
            this.checkedListBoxControl.Size = new System.Drawing.Size(250, 134);
            this.checkedListBoxControl.TabIndex = 6;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_Refresh);
            this.panelControl1.Controls.Add(this.simpleButton_Delete);
            this.panelControl1.Controls.Add(this.lookUpEdit);
            this.panelControl1.Controls.Add(this.simpleButton_Save);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(250, 54);
            this.panelControl1.TabIndex = 3;
            // 
            // simpleButton_Refresh
            // 
            this.simpleButton_Refresh.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton_Refresh.Appearance.Options.UseFont = true;
            this.simpleButton_Refresh.Location = new System.Drawing.Point(11, 30);
            this.simpleButton_Refresh.Name = "simpleButton_Refresh";
            this.simpleButton_Refresh.Size = new System.Drawing.Size(69, 18);
            this.simpleButton_Refresh.TabIndex = 3;
            this.simpleButton_Refresh.Text = "새로고침";
            // 
            // simpleButton_Delete
            // 
            this.simpleButton_Delete.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton_Delete.Appearance.Options.UseFont = true;
            this.simpleButton_Delete.Location = new System.Drawing.Point(176, 30);
            this.simpleButton_Delete.Name = "simpleButton_Delete";
            this.simpleButton_Delete.Size = new System.Drawing.Size(69, 18);
            this.simpleButton_Delete.TabIndex = 5;
            this.simpleButton_Delete.Text = "삭제";
            // 
            // lookUpEdit
            // 
            this.lookUpEdit.EditValue = "";
            this.lookUpEdit.Location = new System.Drawing.Point(11, 6);
            this.lookUpEdit.Name = "lookUpEdit";
            this.lookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lookUpEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lookUpEdit.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit.Properties.AppearanceFocused.Options.UseFont = true;
            this.lookUpEdit.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookUpEdit.Size = new System.Drawing.Size(234, 20);
            this.lookUpEdit.TabIndex = 2;
            // 
            // simpleButton_Save
            // 
            this.simpleButton_Save.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton_Save.Appearance.Options.UseFont = true;
            this.simpleButton_Save.Location = new System.Drawing.Point(93, 30);
            this.simpleButton_Save.Name = "simpleButton_Save";
            this.simpleButton_Save.Size = new System.Drawing.Size(69, 18);
            this.simpleButton_Save.TabIndex = 4;
            this.simpleButton_Save.Text = "저장";
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this.simpleButton3);
            this.navBarGroupControlContainer2.Controls.Add(this.simpleButton2);
            this.navBarGroupControlContainer2.Controls.Add(this.simpleButton1);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(250, 188);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new System.Drawing.Point(3, 57);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(244, 22);
            this.simpleButton3.TabIndex = 4;
            this.simpleButton3.Text = "삭제";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(3, 30);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(244, 22);
            this.simpleButton2.TabIndex = 3;
            this.simpleButton2.Text = "수정";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(3, 3);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(244, 22);
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Text = "추가";
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.navBarGroup2.Appearance.Options.UseFont = true;
            this.navBarGroup2.AppearanceBackground.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarGroup2.AppearanceBackground.Options.UseFont = true;
            this.navBarGroup2.AppearanceHotTracked.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarGroup2.AppearanceHotTracked.Options.UseFont = true;
            this.navBarGroup2.AppearancePressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarGroup2.AppearancePressed.Options.UseFont = true;
            this.navBarGroup2.Caption = "Edit";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.GroupClientHeight = 80;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.navBarGroup1.Appearance.Options.UseFont = true;
            this.navBarGroup1.AppearanceBackground.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarGroup1.AppearanceBackground.Options.UseFont = true;
            this.navBarGroup1.AppearanceHotTracked.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarGroup1.AppearanceHotTracked.Options.UseFont = true;
            this.navBarGroup1.AppearancePressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarGroup1.AppearancePressed.Options.UseFont = true;
            this.navBarGroup1.Caption = "Column Visible";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.GroupClientHeight = 80;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // ucGridNavBar
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.navBarControl);
            this.Name = "ucGridNavBar";
            this.Size = new System.Drawing.Size(250, 350);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit.Properties)).EndInit();
            this.navBarGroupControlContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
