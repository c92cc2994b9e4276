/*
 * Side panel that sits beside a grid and controls it. It has three collapsible groups: one shows
 * or hides grid columns and saves named visibility presets, one has insert/modify/delete buttons,
 * and one picks a print language and has optional check boxes. The host calls init once, then
 * search(gridView, type) on each load; this fills checkedListBoxControl from the visible columns
 * and applies the selected preset. Presets are stored per user under the key
 * "menuCode_type_language" as a string of '1'/'0' flags. gridColumnVisibleList and the check list
 * items are paired by index, and lstBaseColumnVisibleIndex holds a snapshot of column order that
 * is used to close gaps when columns are hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AccountManager
{
    public partial class ucGridNavBar : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Raised with the width and height the panel wants after the navigation pane collapses or
        /// expands, so the host can resize its layout.
        /// </summary>
        public delegate void NavBarSizeEventHandler(Size size);
        public delegate void NavBarEventHandler();
        /// <summary>
        /// Receives radioGroup1.EditValue as text, for example "KOR", "VIET" or "ENG", or "VIE/EN"
        /// / "VIE/KOR" when the CHIT menu added its two extra items.
        /// </summary>
        public delegate void NavBarPrintEventHandler(string cultureName);
        /// <summary>
        /// chkName is the Name given to the check box in init_Ctrl_Chk (the raw argument text, not
        /// its translation); bstate is its new Checked value.
        /// </summary>
        public delegate void NavBarCheckChangeEventHandler(string chkName, bool bstate);

        /// <summary>
        /// When nobody subscribes, navBarControl_NavPaneStateChanged assigns the size to this
        /// control itself instead.
        /// </summary>
        public event NavBarSizeEventHandler NavBarSizeChanged;
        /// <summary>
        /// Raised with no arguments by simpleButton1; NavBarModify and NavBarDelete below are
        /// raised the same way by simpleButton2 and simpleButton3, and an unsubscribed event makes
        /// the click do nothing.
        /// </summary>
        public event NavBarEventHandler NavBarInsert;
        public event NavBarEventHandler NavBarModify;
        public event NavBarEventHandler NavBarDelete;
        /// <summary>
        /// Raised by simpleButton4 with the selected radio value; the button can be disabled
        /// through Enable_simpleButton4.
        /// </summary>
        public event NavBarPrintEventHandler NavBarPrint;
        public event NavBarCheckChangeEventHandler NavBarChk;

        #region 1. declare
        //2016-09-05 동적으로 생성된 체크박스의 현재 VISIBLE 인덱스값을 저장해 두는 변수
        List<KeyValuePair<string, int>> lstBaseColumnVisibleIndex = null;
        /// <summary>
        /// Becomes false only when setNavGroupVisible hides navBarGroup1. After that, the snapshot
        /// and reorder methods return at once and the grid's column order is left to the host.
        /// </summary>
        bool hasColumnVisible = true; //컬럼 Visible선택 여부
        /// <summary>
        /// Holds the check boxes built by init_Ctrl_Chk and stays null until then, so getResult_Chk
        /// needs init_Ctrl_Chk to have run first.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit[] chk = null;
        /// <summary>
        /// Created by init_Ctrl_Chk inside the print group; whether it is null decides which layout
        /// branch ResizeControls takes.
        /// </summary>
        DevExpress.XtraEditors.PanelControl panelCtrl_Chk = null;

        /// <summary>
        /// Field names of the columns listed in checkedListBoxControl, in the same order: item i of
        /// the check list stands for gridColumnVisibleList[i], and ItemCheck,
        /// setCurrentVisibleValue and the Delete handler all rely on this pairing.
        /// </summary>
        List<string> gridColumnVisibleList = new List<string>();
        /// <summary>
        /// Fixed length of a stored preset. getCurrentVisibleValue pads with '0' up to 100
        /// characters, so check list items past the 100th are never saved.
        /// </summary>
        readonly int iValueLength = 100;
        /// <summary>
        /// Set by init. It forms the first part of every preset key and turns on the two extra CHIT
        /// print-language items.
        /// </summary>
        private AccessMenuCode menuCode = AccessMenuCode.NONE;

        /// <summary>
        /// Second part of the preset key. initColumn sets it, and a change of value forces the
        /// check list to be rebuilt.
        /// </summary>
        private string type = string.Empty;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView = null;
        private string saveName = string.Empty;
        /// <summary>
        /// Spacing in pixels (4) used for check box placement, panel padding and container heights.
        /// </summary>
        private int margin = 4;
        /// <summary>
        /// Applied as AutoScrollMinSize to all three group containers: 100 px wide, no minimum
        /// height.
        /// </summary>
        private Size MinSize = new Size(100, 0);
        /// <summary>
        /// Only Height is read here; it becomes the height of the column-visibility container in
        /// ResizeControls.
        /// </summary>
        private Size MaxSize;

        /// <summary>
        /// Set by setInsertRowOfGridView. Only the three ledger menus make
        /// resetGridSummaryValueIndex do anything.
        /// </summary>
        AccessMenuCode accessMenu = AccessMenuCode.NONE;
        /// <summary>
        /// The caller's own list is kept (a reference, not a copy), so resetGridSummaryValueIndex
        /// writes into those DataRows directly.
        /// </summary>
        private List<DataRow> listInsertRows = new List<System.Data.DataRow>();
        /// <summary>
        /// listBkInsertValue[i] is the description text saved for listInsertRows[i]; the two lists
        /// must keep the same length and order.
        /// </summary>
        private List<String> listBkInsertValue = new List<string>();  //BS 다국어 저장 및 설정 추가 구분 문자
        #endregion

        #region 2. Constructor
        /// <summary>
        /// Builds only the designer controls. No handlers are attached until init calls
        /// registerEvent, so buttons and the check list do nothing before init.
        /// </summary>
        public ucGridNavBar()
        {
            InitializeComponent();
        }
        #endregion

        #region 3. Control Event
        /// <summary>
        /// Must be called once before search or changeLanguage. Each call runs registerEvent again,
        /// which attaches every handler another time. It sets up scrolling, hides Edit for BS-level
        /// users, adds the CHIT print items, loads the stored presets, selects the configured
        /// language and sets the width.
        /// </summary>
        public void init(AccessMenuCode _menuCode)
        {
            Common.SetFont(this.navBarControl.Controls);
            this.navBarGroupControlContainer1.AutoScrollMinSize = MinSize;
            this.navBarGroupControlContainer2.AutoScrollMinSize = MinSize;
            this.navBarGroupControlContainer3.AutoScrollMinSize = MinSize;

            // Users at level Common.USER_LV[4] lose the whole Edit group (insert/modify/delete).
            if (GlobalData.Instance.data.userLV == Common.USER_LV[4])//BS
            {
                setNavGroupVisible("navBarGroup2", false); //EDIT 버튼들 invisible 처리
            }

            // Starting height for the column container, for example 350 - 4*8 = 318.
            // ResizeControls later replaces it with Height - 240.
            MaxSize.Height = this.Height - (margin * 8);
            MaxSize.Width = this.MinimumSize.Width;

            // Handlers are attached before menuCode is assigned. This is fine because none of them
            // fires until the user acts or the size changes.
            registerEvent();

            menuCode = _menuCode;

            #region   2014.02.06 언어 설정 추가     new하게 생성한건 다시 지워줘야 컨트롤레이아웃이 적용됨.  
            //2014-09-30 To언어ID별 번역: 생성식 아님//MDAC 메뉴(030323) 신규 등록으로 인한 언어 설정 추가(베트남어 화면 보기/한베 양식보기)
            if (menuCode == AccessMenuCode.CHIT)
            {
                // The CHIT menu raises the item count from 3 to 5 (KOR, VIET, ENG, VIE/EN,
                // VIE/KOR). setLanguageforControls detects this count and trims or relabels by
                // index 3 and 4. The final height of 140 leaves room for five rows.
                DevExpress.XtraEditors.Controls.RadioGroupItem rgItem1 = new DevExpress.XtraEditors.Controls.RadioGroupItem("VIE/EN", LanguageManager.Instance.getLanguage("Chit_report_CheckTwin"));
                this.radioGroup1.Properties.Items.Add(rgItem1);
                this.radioGroup1.Height = 118;
                DevExpress.XtraEditors.Controls.RadioGroupItem rgItem2 = new DevExpress.XtraEditors.Controls.RadioGroupItem("VIE/KOR", LanguageManager.Instance.getLanguage("Twince_Viet_Korean")); //BS
                this.radioGroup1.Properties.Items.Add(rgItem2);
                this.radioGroup1.Height = 140;

            }
            #endregion ---------------------------------------------------------------
            // menuCode is already set here but type may still be empty, so this first load uses a
            // key such as "<code>__KOR" with an empty middle part.
            getVisibleInfo();
            // Preselects the configured language; the value must equal one of the item values
            // ("KOR", "VIET", "ENG", ...) for an item to show as selected.
            this.radioGroup1.EditValue = Config.Instance.configData.languages;

            // For Korean, every group header appearance is rebuilt in Common.currentFont with the
            // old size and style kept, so a bold 9 pt header stays bold 9 pt. The same block runs
            // in setLanguageforControls.
            if (Config.Instance.configData.languages == "KOR")
            {
                navBarGroup1.Appearance.Font = new Font(Common.currentFont, navBarGroup1.Appearance.Font.Size, navBarGroup1.Appearance.Font.Style);
                navBarGroup1.AppearanceBackground.Font = new Font(Common.currentFont, navBarGroup1.AppearanceBackground.Font.Size, navBarGroup1.AppearanceBackground.Font.Style);
                navBarGroup1.AppearanceHotTracked.Font = new Font(Common.currentFont, navBarGroup1.AppearanceHotTracked.Font.Size, navBarGroup1.AppearanceHotTracked.Font.Style);
                navBarGroup1.AppearancePressed.Font = new Font(Common.currentFont, navBarGroup1.AppearancePressed.Font.Size, navBarGroup1.AppearancePressed.Font.Style);

                navBarGroup2.Appearance.Font = new Font(Common.currentFont, navBarGroup2.Appearance.Font.Size, navBarGroup2.Appearance.Font.Style);
                navBarGroup2.AppearanceBackground.Font = new Font(Common.currentFont, navBarGroup2.AppearanceBackground.Font.Size, navBarGroup2.AppearanceBackground.Font.Style);
                navBarGroup2.AppearanceHotTracked.Font = new Font(Common.currentFont, navBarGroup2.AppearanceHotTracked.Font.Size, navBarGroup2.AppearanceHotTracked.Font.Style);
                navBarGroup2.AppearancePressed.Font = new Font(Common.currentFont, navBarGroup2.AppearancePressed.Font.Size, navBarGroup2.AppearancePressed.Font.Style);

                navBarGroup3.Appearance.Font = new Font(Common.currentFont, navBarGroup3.Appearance.Font.Size, navBarGroup3.Appearance.Font.Style);
                navBarGroup3.AppearanceBackground.Font = new Font(Common.currentFont, navBarGroup3.AppearanceBackground.Font.Size, navBarGroup3.AppearanceBackground.Font.Style);
                navBarGroup3.AppearanceHotTracked.Font = new Font(Common.currentFont, navBarGroup3.AppearanceHotTracked.Font.Size, navBarGroup3.AppearanceHotTracked.Font.Style);
                navBarGroup3.AppearancePressed.Font = new Font(Common.currentFont, navBarGroup3.AppearancePressed.Font.Size, navBarGroup3.AppearancePressed.Font.Style);
            }

            // Changing the width raises SizeChanged, which ResizeControls (attached above) uses to
            // stretch the buttons to the new width.
            this.Width = this.checkedListBoxControl.Width + 5;
        }

        /// <summary>
        /// Builds one CheckEdit per argument in a new panel below the radio group. Name is the
        /// argument text and Text is its translation. The boxes act as a single-choice set through
        /// ucGridNavBar_CheckedChanged. The panel starts 8 px tall (margin*2) and grows by each
        /// box's height.
        /// </summary>
        public void init_Ctrl_Chk(params object[] param)
        {
            chk = new DevExpress.XtraEditors.CheckEdit[param.Length];

            Point location = new Point(margin, margin);
            int iHeight = location.Y;

            panelCtrl_Chk = new PanelControl();
            // Placed 2 px from the left edge and 4 px below the radio group; ResizeControls moves
            // it below the print button later.
            panelCtrl_Chk.Location = new Point(margin / 2, this.radioGroup1.Bottom + margin);
            panelCtrl_Chk.Width = this.radioGroup1.Width;
            panelCtrl_Chk.Height = margin * 2;

            for (int i = 0; i < param.Length; i++)
            {
                chk[i] = new DevExpress.XtraEditors.CheckEdit();
                chk[i].Name = param[i].ToString();
                chk[i].Text = LanguageManager.Instance.getLanguage(param[i].ToString());
                chk[i].Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
                chk[i].AutoSize = true;
                chk[i].Width = panelCtrl_Chk.Width;
                // Every box shares one handler; that handler forwards the change to NavBarChk and
                // unchecks the other boxes.
                chk[i].CheckedChanged += new EventHandler(ucGridNavBar_CheckedChanged);

                // Stacking example with 19 px boxes: box 0 at y=4, then iHeight=23; box 1 at y=23,
                // iHeight=42; box 2 at y=42. Each later box advances by the height of the box
                // before it.
                if (i == 0)
                {
                    chk[i].Location = location;
                    iHeight += chk[i].Size.Height;
                }
                else
                {
                    chk[i].Location = new Point(location.X, iHeight);
                    iHeight += chk[i - 1].Size.Height;
                }

                panelCtrl_Chk.Height += chk[i].Size.Height;
                panelCtrl_Chk.Controls.Add(chk[i]);
            }

            panelCtrl_Chk.Visible = true;
            this.navBarGroupControlContainer3.Controls.Add(panelCtrl_Chk);
        }

        /// <summary>
        /// Shows only the boxes whose Name equals one of the arguments, unchecks them and stacks
        /// them again from y=4. Every other box is hidden. init_Ctrl_Chk must have run, because
        /// panelCtrl_Chk is dereferenced at once, and every argument must be a string, because the
        /// foreach casts it.
        /// </summary>
        public void show_Ctrl_Chk(params object[] param)
        {
            Point location = new Point(margin, margin);
            // The panel height goes back to 8 px and grows only by each box that is shown again.
            panelCtrl_Chk.Height = margin * 2;
            int iHeight = location.Y;

            for (int i = 0; i < panelCtrl_Chk.Controls.Count; i++)
            {
                panelCtrl_Chk.Controls[i].Visible = false;
                foreach (string s in param)
                {
                    if (s == panelCtrl_Chk.Controls[i].Name)
                    {
                        ((DevExpress.XtraEditors.CheckEdit)panelCtrl_Chk.Controls[i]).Checked = false;
                        panelCtrl_Chk.Controls[i].Visible = true;
                        if (i == 0)
                        {
                            panelCtrl_Chk.Controls[i].Location = location;
                            iHeight += panelCtrl_Chk.Controls[i].Size.Height;
                        }
                        else
                        {
                            panelCtrl_Chk.Controls[i].Location = new Point(location.X, iHeight);
                            iHeight += panelCtrl_Chk.Controls[i - 1].Size.Height;
                        }
                        panelCtrl_Chk.Height += panelCtrl_Chk.Controls[i].Size.Height;
                    }
                }
            }
        }

        public void Enable_simpleButton4(bool isEnable)
        {
            this.simpleButton4.Enabled = isEnable;
        }

        /// <summary>
        /// Notifies the host first, then unchecks every other box, so at most one stays checked
        /// while all may be clear. Unchecking a box that was checked runs this handler again and
        /// reports it to NavBarChk as false.
        /// </summary>
        void ucGridNavBar_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit chk = (DevExpress.XtraEditors.CheckEdit)sender;
            if (null != NavBarChk)
            {
                NavBarChk(chk.Name, chk.Checked);
            }

            if (chk.Checked)
            {
                // The cast is sound only because panelCtrl_Chk holds nothing but the CheckEdits
                // added by init_Ctrl_Chk.
                foreach (DevExpress.XtraEditors.CheckEdit temp in panelCtrl_Chk.Controls)
                {
                    if (!temp.Name.Equals(chk.Name))
                        temp.Checked = false;
                }
            }
        }

        /// <summary>
        /// Searches the boxes by Name and returns the first match's Checked value, or false when no
        /// box has that name. chk must already exist.
        /// </summary>
        public bool getResult_Chk(string sName_Chk)
        {
            bool result = false;

            foreach (DevExpress.XtraEditors.CheckEdit ce in this.chk)
            {
                if (ce.Name.Equals(sName_Chk))
                {
                    return ce.Checked;
                }
            }
            return result;
        }
        #endregion

        #region 4. KeyDown Event
        //2016-09-05 그리드 뷰의 컬럼 정보중 Visible 상태과 VisibleIndex를 검색시 마다 저장하는 메서드
        private void setListBaseColumnVisibleIndex() 
        {
            // Records (FieldName, VisibleIndex) for every column visible at this moment;
            // resetGridColumnVisibleIndex later uses this order as the baseline. Within this class
            // it is called from changeLanguage only. Until then lstBaseColumnVisibleIndex stays
            // null, and both reorder methods return without doing anything.
            if (null == gridView || !this.hasColumnVisible)
                return;

            // A fresh list each time, so columns hidden when the snapshot is taken are left out of
            // the baseline entirely.
            this.lstBaseColumnVisibleIndex = new List<KeyValuePair<string, int>>();

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
            {
                if (column.Visible)
                {
                    KeyValuePair<string, int> kvp = new KeyValuePair<string, int>(column.FieldName, column.VisibleIndex);
                    this.lstBaseColumnVisibleIndex.Add(kvp);
                }
            }
        }

        /// <summary>
        /// Returns the snapshot VisibleIndex for fieldName, or -1 when the field is absent or no
        /// snapshot exists; the first matching entry wins.
        /// </summary>
        int getBaseColumnVisibleIndex(string fieldName)
        {
            int index = -1;
            if(null != this.lstBaseColumnVisibleIndex && this.lstBaseColumnVisibleIndex.Count > 0)
            {
                foreach (KeyValuePair<string, int> kvp in this.lstBaseColumnVisibleIndex)
                {
                    if (kvp.Key == fieldName)
                    {
                        index = kvp.Value;
                        break;
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// Keeps the menu and the caller's rows. For each row it saves the localized DESCRIPTION_
        /// value, or the DESCRIPTION2_ value when that one is empty. resetGridSummaryValueIndex
        /// later moves this saved text into whichever description column is visible.
        /// </summary>
        public void setInsertRowOfGridView(AccessMenuCode menu, List<DataRow> list)
        {
            accessMenu = menu;
            listInsertRows = list;
            
            // Cleared before the list is refilled so that index i still matches row i of the new
            // list.
            listBkInsertValue.Clear();
            String sValue;
            foreach (DataRow row in list)
            {
                sValue = CommonFunc.getLanguage(row, "DESCRIPTION_");
                if (string.IsNullOrEmpty(sValue)) sValue = CommonFunc.getLanguage(row, "DESCRIPTION2_"); //BS
                
                listBkInsertValue.Add(sValue);
            }
        }

        void resetGridSummaryValueIndex()
        {
            // Only the account ledger, account detail ledger and customer detail ledger menus run
            // this. Each saved row gets its description in one column and an empty string in the
            // other: DESCRIPTION2_ when DESCRIPTION_ is hidden and DESCRIPTION2_ is visible,
            // otherwise DESCRIPTION_. gridView must hold both columns whenever the row's table
            // does, because Columns[name] is used without a null check.
            if (accessMenu == AccessMenuCode.ACCOUNT_LEDGER ||
                accessMenu == AccessMenuCode.ACCOUNT_DETAIL_LEDGER ||
                accessMenu == AccessMenuCode.CUSTOMER_DETAIL_LEDGER)
            {
                if (null != listInsertRows && listInsertRows.Count > 0)
                {
                    for (int i = 0; i < listInsertRows.Count; i++)  //BS
                    {
                        DataRow row = listInsertRows[i];
                        string value = listBkInsertValue[i];

                        string colName = CommonFunc.getColNameLanguage(row.Table, "DESCRIPTION_");

                        string colName2 = CommonFunc.getColNameLanguage(row.Table, "DESCRIPTION2_");

                        if (row.Table.Columns.Contains(colName) && row.Table.Columns.Contains(colName2))
                        {
                            if (!gridView.Columns[colName].Visible && gridView.Columns[colName2].Visible)
                            {
                                row[colName] = string.Empty;
                                row[colName2] = value;
                            }
                            else
                            {
                                row[colName] = value;
                                row[colName2] = string.Empty;
                            }
                        }
                    }

                    // After the text has moved, each visible column is passed to
                    // Common.SetWithForGird with the grid control's font.
                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView.Columns)
                    {
                        if (col.Visible)
                        {
                            Common.SetWithForGird(gridView.GridControl.Font, col);
                        }
                    }
                }
            }

        }

        //그리드 뷰의 컬럼 선택시 다시 컬럼순서 인덱스 번호를 재정비 하는 메서드
        public void resetGridColumnVisibleIndex() 
        {
            // Closes the gaps left by hidden columns while keeping the snapshot order. First it
            // collects the snapshot positions of columns that are now hidden or gone. Each visible
            // column in the snapshot is then moved down by the number of those positions below its
            // own. Example with snapshot A0 B1 C2 D3 and B hidden: the list is [1], A stays 0, C
            // becomes 1, D becomes 2. Visible columns not in the snapshot keep their current
            // index.
            if (!this.hasColumnVisible)
                return;

            if (null==gridView || null==lstBaseColumnVisibleIndex)
                return;

            List<int> invisibleColumnList = new List<int>();

            foreach(KeyValuePair<string,int> kvp in lstBaseColumnVisibleIndex)
            {
                    // A null column here means the field has left the grid since the snapshot; it
                    // counts as hidden so later columns still close the gap.
                    if (null == gridView.Columns[kvp.Key] || !gridView.Columns[kvp.Key].Visible)
                    {
                        invisibleColumnList.Add(kvp.Value);
                    }
            }

            foreach(DevExpress.XtraGrid.Columns.GridColumn col in gridView.Columns)
            {
                if (col.Visible)
                {
                    int deduction = 0;
                    int current = getBaseColumnVisibleIndex(col.FieldName);
                    if (current > -1)
                    {
                        foreach (int offset in invisibleColumnList)
                        {
                            if (current > offset)
                                deduction++;
                        }
                        col.VisibleIndex = current - deduction;
                    }
                }
            }
        }

        // 2016-09-06 그리드에 차지만 그리드 Band 형태가 아니기에 주로 1차원 배열형태의 모습을 취하는 메소드 : 이거 이 메소드를 사용해서 그리드뷰의 증빙일자의 Visible을 조절하면 나머지 항목들도 값의 수정이 있을 수 있음으로 
        public void checkGridColumnVisibleIndex()
        {
            // Reorders the columns, then sets each check list item from its column's Visible
            // state. It walks the snapshot in order and skips SORT, the same filter initColumn
            // uses. This pairing holds only while the snapshot and the check list were built from
            // the same set of visible columns, as changeLanguage does.
            if (!this.hasColumnVisible)
                return;

            if (null == gridView || null == this.lstBaseColumnVisibleIndex)
                return;

            resetGridColumnVisibleIndex();  //컬럼순서 인덱스 초기화

            if (null != gridView)
            {
                int itemIndex = 0;
                foreach (KeyValuePair<string, int> kvp in this.lstBaseColumnVisibleIndex)
                {
                    if (kvp.Key == "SORT") continue;  // the check list leaves out SORT
                    // itemIndex advances only on entries other than SORT, so item n stays paired
                    // with the n-th listed field.
                    DevExpress.XtraEditors.Controls.CheckedListBoxItem item = checkedListBoxControl.Items[itemIndex++];
                    System.Windows.Forms.CheckState checkState = gridView.Columns[kvp.Key].Visible ? CheckState.Checked : CheckState.Unchecked;
                    item.CheckState = checkState;

                    bool check = (System.Windows.Forms.CheckState.Checked == checkState) ? true : false;

                    if (!check)
                    {
                        // Any view whose ViewName is not "MyGridView" is cast to BandedGridView,
                        // so another kind of view under a different name would fail this cast.
                        if (gridView.BaseInfo.ViewName != "MyGridView") //그리드 형태가 Band형식의 여부
                        {
                            DevExpress.XtraGrid.Views.BandedGrid.BandedGridView view = (DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)gridView;
                            if (view.Bands.Count > 0)
                            {
                                // Every band is checked again, not only the one holding this
                                // column. A band with no visible column is hidden, and a band with
                                // at least one visible column is shown.
                                foreach (DevExpress.XtraGrid.Views.BandedGrid.GridBand gb in view.Bands)
                                {
                                    bool vsbl = true;
                                    for (int i = 0; i < gb.Columns.Count; i++)
                                    {
                                        if (gb.Columns[i].Visible)
                                        {
                                            vsbl = false;
                                            break;
                                        }
                                    }

                                    if (vsbl) gb.Visible = false;
                                    else gb.Visible = true;
                                }
                            }
                        }
                    }
                }
            }
        }


        //검색시 각 뷰에 레이아웃 컬럼 정보 초기화
        public void search(DevExpress.XtraGrid.Views.Grid.GridView gv, string _type = "")
        {
            // Called for each search. It remembers the view, rebuilds the check list only when the
            // type changed or the list is empty, and then applies the preset selected in
            // lookUpEdit. initColumn has to run first, because setCurrentVisibleValue reads
            // gridColumnVisibleList by index.
            gridView = gv;
            initColumn(gv, _type);
            setCurrentVisibleValue();
        }

        /// <summary>
        /// Attaches every UI handler in one place. init calls it, and each further call attaches
        /// them all again.
        /// </summary>
        private void registerEvent()
        {
            this.SizeChanged += new EventHandler(ucGridNavBar_SizeChanged);
            this.navBarControl.NavPaneStateChanged += new EventHandler(navBarControl_NavPaneStateChanged);
            this.navBarControl.GroupExpanded += new DevExpress.XtraNavBar.NavBarGroupEventHandler(navBarControl_GroupExpanded);
            this.checkedListBoxControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(checkedListBoxControl_ItemCheck);
            this.lookUpEdit.EditValueChanged += new EventHandler(lookUpEdit_EditValueChanged);
            this.lookUpEdit.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(lookUpEdit_ProcessNewValue);
            this.lookUpEdit.KeyDown += new KeyEventHandler(lookUpEdit_KeyDown);
            this.simpleButton_Refresh.Click += new EventHandler(simpleButton_Refresh_Click);
            this.simpleButton_Save.Click += new EventHandler(simpleButton_Save_Click);
            this.simpleButton_Delete.Click += new EventHandler(simpleButton_Delete_Click);
            this.simpleButton1.Click += new EventHandler(simpleButton1_Click);
            this.simpleButton2.Click += new EventHandler(simpleButton2_Click);
            this.simpleButton3.Click += new EventHandler(simpleButton3_Click);
            this.simpleButton4.Click += new EventHandler(simpleButton4_Click);
        }

        /// <summary>
        /// Relabels groups, buttons and print items for the current language and trims the radio
        /// items to suit the company type. The count checks (3 or 5 items) make sure the trimming
        /// happens only once. When removing, higher indexes go first so the lower ones have not
        /// shifted yet.
        /// </summary>
        private void setLanguageforControls()
        {
            if (Config.Instance.configData.languages == "KOR")
            {
                navBarGroup1.Appearance.Font = new Font(Common.currentFont, navBarGroup1.Appearance.Font.Size, navBarGroup1.Appearance.Font.Style);
                navBarGroup1.AppearanceBackground.Font = new Font(Common.currentFont, navBarGroup1.AppearanceBackground.Font.Size, navBarGroup1.AppearanceBackground.Font.Style);
                navBarGroup1.AppearanceHotTracked.Font = new Font(Common.currentFont, navBarGroup1.AppearanceHotTracked.Font.Size, navBarGroup1.AppearanceHotTracked.Font.Style);
                navBarGroup1.AppearancePressed.Font = new Font(Common.currentFont, navBarGroup1.AppearancePressed.Font.Size, navBarGroup1.AppearancePressed.Font.Style);

                navBarGroup2.Appearance.Font = new Font(Common.currentFont, navBarGroup2.Appearance.Font.Size, navBarGroup2.Appearance.Font.Style);
                navBarGroup2.AppearanceBackground.Font = new Font(Common.currentFont, navBarGroup2.AppearanceBackground.Font.Size, navBarGroup2.AppearanceBackground.Font.Style);
                navBarGroup2.AppearanceHotTracked.Font = new Font(Common.currentFont, navBarGroup2.AppearanceHotTracked.Font.Size, navBarGroup2.AppearanceHotTracked.Font.Style);
                navBarGroup2.AppearancePressed.Font = new Font(Common.currentFont, navBarGroup2.AppearancePressed.Font.Size, navBarGroup2.AppearancePressed.Font.Style);

                navBarGroup3.Appearance.Font = new Font(Common.currentFont, navBarGroup3.Appearance.Font.Size, navBarGroup3.Appearance.Font.Style);
                navBarGroup3.AppearanceBackground.Font = new Font(Common.currentFont, navBarGroup3.AppearanceBackground.Font.Size, navBarGroup3.AppearanceBackground.Font.Style);
                navBarGroup3.AppearanceHotTracked.Font = new Font(Common.currentFont, navBarGroup3.AppearanceHotTracked.Font.Size, navBarGroup3.AppearanceHotTracked.Font.Style);
                navBarGroup3.AppearancePressed.Font = new Font(Common.currentFont, navBarGroup3.AppearancePressed.Font.Size, navBarGroup3.AppearancePressed.Font.Style);
            }

            navBarGroup1.Caption = LanguageManager.Instance.getLanguage("NAVBAR_GROUP_1");
            navBarGroup2.Caption = LanguageManager.Instance.getLanguage("NAVBAR_GROUP_2");
            navBarGroup3.Caption = LanguageManager.Instance.getLanguage("NAVBAR_GROUP_3");

            simpleButton1.Text = LanguageManager.Instance.getLanguage("btninsert") + "(I)";
            simpleButton2.Text = LanguageManager.Instance.getLanguage("btnedit") + "(E)";
            simpleButton3.Text = LanguageManager.Instance.getLanguage("btndelete") + "(D)";
            simpleButton4.Text = LanguageManager.Instance.getLanguage("btnprint");
            simpleButton_Refresh.Text = LanguageManager.Instance.getLanguage("btnRefresh");
            simpleButton_Save.Text = LanguageManager.Instance.getLanguage("TIT_SAVE");
            simpleButton_Delete.Text = LanguageManager.Instance.getLanguage("btndelete");

            //2014-09-30 To언어ID별 번역: 생성식 아님 //MDAC 메뉴(030323) 신규 등록으로 인한 언어 설정 추가(베트남어 화면 보기/한베 양식보기)
            if (menuCode == AccessMenuCode.CHIT)
            {
                // More than four items means init added the CHIT pair at indexes 3 and 4. They are
                // retranslated, and the print button moves to y=120 below the taller radio group.
                if (radioGroup1.Properties.Items.Count > 4)
                {
                    radioGroup1.Properties.Items[3].Description = LanguageManager.Instance.getLanguage("Chit_report_CheckTwin");
                    radioGroup1.Properties.Items[4].Description = LanguageManager.Instance.getLanguage("Twince_Viet_Korean");

                    this.simpleButton4.Location = new System.Drawing.Point(0, 120);
                }
            }

            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET_ENG)
            {
                // VIET_ENG without CHIT: the 3 items KOR, VIET, ENG lose index 0 and become VIET,
                // ENG. A later call sees 2 items and leaves them alone.
                if (menuCode != AccessMenuCode.CHIT && this.radioGroup1.Properties.Items.Count == 3)
                {
                    this.radioGroup1.Properties.Items.RemoveAt(0);
                    this.radioGroup1.Height = 60;
                    this.simpleButton4.Location = new System.Drawing.Point(0, 65);
                }
                //2014-09-30 To언어ID별 번역: 생성식 아님//MDAC 메뉴(030323) 신규 등록으로 인한 언어 설정 추가(베트남어 화면 보기/한베 양식보기)
                if (menuCode == AccessMenuCode.CHIT)
                {
                    // VIET_ENG with CHIT: removing index 4 (VIE/KOR) and then 0 (KOR) from the 5
                    // items leaves VIET, ENG, VIE/EN.
                    if (this.radioGroup1.Properties.Items.Count == 5)
                    {
                        this.radioGroup1.Properties.Items.RemoveAt(4);
                        this.radioGroup1.Properties.Items.RemoveAt(0);
                        this.radioGroup1.Height = 80;
                        this.simpleButton4.Location = new System.Drawing.Point(0, 10);
                    }
                }
                // After either VIET_ENG trim, index 0 is VIET and index 1 is ENG, so these two
                // labels fit both menus.
                radioGroup1.Properties.Items[0].Description = LanguageManager.Instance.getLanguage("lblVIET");
                radioGroup1.Properties.Items[1].Description = LanguageManager.Instance.getLanguage("lblENG");
            }
            else if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET)
            {
                // VIET: removing ENG (index 2) and then KOR (index 0) leaves only VIET. Height 0
                // hides the radio strip and the button moves to the top.
                if (this.radioGroup1.Properties.Items.Count == 3)
                {
                    this.radioGroup1.Properties.Items.RemoveAt(2);
                    this.radioGroup1.Properties.Items.RemoveAt(0);
                    this.radioGroup1.Height = 0;
                    this.simpleButton4.Location = new System.Drawing.Point(0, 10);
                }

                //2014-09-30 To언어ID별 번역: 생성식 아님//MDAC 메뉴(030323) 신규 등록으로 인한 언어 설정 추가(베트남어 화면 보기/한베 양식보기)
                if (menuCode == AccessMenuCode.CHIT)
                {
                    // VIET with CHIT: removing indexes 4, 3, 2 and 0 in that order leaves only
                    // VIET out of the 5 items.
                    if (this.radioGroup1.Properties.Items.Count == 5)
                    {
                        this.radioGroup1.Properties.Items.RemoveAt(4);
                        this.radioGroup1.Properties.Items.RemoveAt(3);
                        this.radioGroup1.Properties.Items.RemoveAt(2);
                        this.radioGroup1.Properties.Items.RemoveAt(0);
                        this.radioGroup1.Height = 0;
                        this.simpleButton4.Location = new System.Drawing.Point(0, 10);
                    }
                }

                radioGroup1.Properties.Items[0].Description = LanguageManager.Instance.getLanguage("lblVIET");
            }
            else
            {
                // Other company types keep KOR, VIET, ENG at indexes 0 to 2. Any CHIT pair at 3
                // and 4 was already relabelled above.
                radioGroup1.Properties.Items[0].Description = LanguageManager.Instance.getLanguage("lblKOR");
                radioGroup1.Properties.Items[1].Description = LanguageManager.Instance.getLanguage("lblVIET");
                radioGroup1.Properties.Items[2].Description = LanguageManager.Instance.getLanguage("lblENG");
            }

            // The dynamic check boxes are retranslated from their Name, the key that init_Ctrl_Chk
            // first translated.
            if (null != panelCtrl_Chk)
            {
                foreach (DevExpress.XtraEditors.CheckEdit ce in this.chk)
                {
                    ce.Text = LanguageManager.Instance.getLanguage(ce.Name);
                }
            }
        }

        /// <summary>
        /// Order matters here. Relabel the controls; take the visibility snapshot before any preset
        /// changes it; rebuild the check list with translated captions (bInit forces this); reload
        /// the presets, whose key includes the language; then apply the selected preset. Rebuilt
        /// items start unchecked, and setCurrentVisibleValue sets them.
        /// </summary>
        public void changeLanguage(DevExpress.XtraGrid.Views.Grid.GridView gv, string _type = "")
        {
            setLanguageforControls();
            gridView = gv;
            setListBaseColumnVisibleIndex();
            initColumn(gv, _type, true); // data유지하지 않고 단순 언어만 변경
            getVisibleInfo();
            setCurrentVisibleValue();
        }

        public void ucGridNavBar_SizeChanged(object sender, EventArgs e)
        {
            ResizeControls();
        }

        /// <summary>
        /// The four buttons are stretched to Width - 4, and the column container gets Height - 240
        /// (a 350 px panel leaves 110 px). The Edit container ends 4 px below simpleButton3 plus
        /// one more button height: with the designer values, 57+22+22+4 = 105.
        /// </summary>
        private void ResizeControls()
        {
            int controlWidth = this.Width - margin;

            this.simpleButton1.Width = controlWidth;
            this.simpleButton2.Width = controlWidth;
            this.simpleButton3.Width = controlWidth;
            this.simpleButton4.Width = controlWidth;

            MaxSize.Height = this.Height - 240;

            this.navBarGroupControlContainer2.Height = (this.simpleButton3.Bottom + this.simpleButton3.Height + margin);
            // Without check boxes, the print container is sized from the button in the same way.
            // With them, the button sits 4 px under the radio group and the panel 4 px under the
            // button, as wide as the button.
            if (null == panelCtrl_Chk)
                this.navBarGroupControlContainer3.Height = (this.simpleButton4.Bottom + this.simpleButton4.Height + margin);
            else
            {
                this.simpleButton4.Top = (this.radioGroup1.Bottom + margin);
                this.panelCtrl_Chk.Top = (this.simpleButton4.Bottom + margin);
                this.panelCtrl_Chk.Width = (this.simpleButton4.Width);
            }
            this.navBarGroupControlContainer1.Height = MaxSize.Height;
        }

        /// <summary>
        /// Expanded uses PopupFormSize.Width (250 in the designer), and collapsed uses a fixed 33
        /// px strip. The height never changes. A NavBarSizeChanged subscriber takes over the
        /// resizing entirely.
        /// </summary>
        public void navBarControl_NavPaneStateChanged(object sender, EventArgs e)
        {
            DevExpress.XtraNavBar.NavBarControl nb = (DevExpress.XtraNavBar.NavBarControl)sender;

            Size size = new Size();
            size.Height = this.Size.Height;

            if (nb.OptionsNavPane.NavPaneState == DevExpress.XtraNavBar.NavPaneState.Expanded)
            {
                size.Width = nb.OptionsNavPane.PopupFormSize.Width;
            }
            else
            {
                size.Width = 33;
            }

            if (null != NavBarSizeChanged)
            {
                NavBarSizeChanged(size);
            }
            else
            {
                this.Size = size;
            }
        }
        /// <summary>
        /// Each time the Print group opens, the radio resets to the configured language, dropping
        /// any earlier choice.
        /// </summary>
        public void navBarControl_GroupExpanded(object sender, DevExpress.XtraNavBar.NavBarGroupEventArgs e)
        {
            if("navBarGroup3" == e.Group.Name)
            {
                this.radioGroup1.EditValue = Config.Instance.configData.languages;
            }
        }

        /// <summary>
        /// Turns a user's check into a column change: e.Index selects the field in
        /// gridColumnVisibleList, the column's Visible follows the new state, bands are shown or
        /// hidden, and description text and column order are then recomputed. Indexes past the end
        /// of the list are ignored.
        /// </summary>
        public void checkedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (null != gridView)
            {
                if (gridColumnVisibleList.Count > e.Index)
                {
                    // Only Checked counts as visible; Unchecked and Indeterminate both hide the
                    // column.
                    bool check = (System.Windows.Forms.CheckState.Checked == e.State) ? true : false;
                    string fieldName = gridColumnVisibleList[e.Index].ToString();
                    gridView.Columns[fieldName].Visible = check;

                    if (gridView.BaseInfo.ViewName != "MyGridView") //그리드 형태가 Band형식의 여부
                    {
                        DevExpress.XtraGrid.Views.BandedGrid.BandedGridView view = (DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)gridView;
                        if (view.Bands.Count > 0)
                        {
                            foreach (DevExpress.XtraGrid.Views.BandedGrid.GridBand gb in view.Bands)
                            {
                                bool vsbl = true;
                                for (int i = 0; i < gb.Columns.Count; i++)
                                {
                                    if (gb.Columns[i].Visible)
                                    {
                                        vsbl = false;
                                        break;
                                    }
                                }

                                if (vsbl) gb.Visible = false;
                                else gb.Visible = true;
                            }
                        }
                    }

                    // Description text is moved first, then column indexes are compacted, matching
                    // the order in setCurrentVisibleValue.
                    resetGridSummaryValueIndex();  //FF 긴 화면
                    resetGridColumnVisibleIndex(); //컬럼순서 인덱스 초기화
                }
            }
        }

        public void lookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Picking a different preset name applies that preset's flags to the grid at once.
            setCurrentVisibleValue();
        }

        public void lookUpEdit_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            // Text typed into the lookup that is not in the list is kept as a new preset name.
            // Save prefers it, and setCurrentVisibleValue clears it.
            this.saveName = e.DisplayValue.ToString();
        }

        public void lookUpEdit_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter:
                    break;

                case Keys.Escape:
                    break;

                case Keys.Down:
                    break;

                case Keys.Delete:
                    break;
                case Keys.F3:
                    break;
            }
        }

        public void simpleButton_Refresh_Click(object sender, EventArgs e)
        {
            // Applies the selected preset again, which undoes any manual checks made since.
            setCurrentVisibleValue();
        }

        public void simpleButton_Save_Click(object sender, EventArgs e)
        {
            // Nothing is saved when no new name was typed and the row at index 0 is selected, the
            // ALL entry that setLookUpEditItems inserts. The key has the form "<menu
            // code>_<type>_<language>", and a typed name wins over the selected one.
            if (string.Empty == this.saveName && this.lookUpEdit.ItemIndex == 0) return;
            string key = ((int)menuCode).ToString() + "_" + type + "_" + Config.Instance.configData.languages;
            string name = (string.Empty != this.saveName) ? this.saveName : this.lookUpEdit.EditValue.ToString();

            if (string.Empty != key && string.Empty != name)
            {
                setVisibleInfo(key, name);
                // Reloading lets setLookUpEditItems select the name just saved, because saveName
                // still holds it.
                getVisibleInfo();
            }
        }

        public void simpleButton_Delete_Click(object sender, EventArgs e)
        {
            // Uses the same guard and key as Save, but always deletes the selected name, not one
            // that was typed.
            if (string.Empty == this.saveName && this.lookUpEdit.ItemIndex == 0) return;
            string key = ((int)menuCode).ToString() + "_" + type + "_" + Config.Instance.configData.languages;
            string name = this.lookUpEdit.EditValue.ToString();

            if (string.Empty != key && string.Empty != name)
            {
                removeVisibleInfo(key, name);
                // Clearing the selection leaves an empty EditValue. When saveName is empty too,
                // setLookUpEditItems then falls to its last branch and selects row 0, the ALL
                // entry.
                this.lookUpEdit.EditValue = string.Empty;
                getVisibleInfo();
            }

            System.Data.DataTable dt = (System.Data.DataTable)this.lookUpEdit.Properties.DataSource;

            // When the data source has no rows at all, every item is checked and every listed
            // column is shown, using the index pairing with gridColumnVisibleList.
            if (dt != null && dt.Rows.Count == 0)
            {
                for (int i = 0; i < this.checkedListBoxControl.Items.Count; i++)
                {
                    DevExpress.XtraEditors.Controls.CheckedListBoxItem item = this.checkedListBoxControl.Items[i];
                    System.Windows.Forms.CheckState checkState = System.Windows.Forms.CheckState.Checked;
                    item.CheckState = checkState;

                    if (null != gridView)
                    {
                        bool check = (System.Windows.Forms.CheckState.Checked == checkState) ? true : false;
                        string fieldName = gridColumnVisibleList[i].ToString();
                        gridView.Columns[fieldName].Visible = check;
                    }
                }
            }
        }

        public void simpleButton1_Click(object sender, EventArgs e)
        {
            if (null != NavBarInsert)
            {
                NavBarInsert();
            }
        }

        public void simpleButton2_Click(object sender, EventArgs e)
        {
            if (null != NavBarModify)
            {
                NavBarModify();
            }
        }

        public void simpleButton3_Click(object sender, EventArgs e)
        {
            if (null != NavBarDelete)
            {
                NavBarDelete();
            }
        }

        public void simpleButton4_Click(object sender, EventArgs e)
        {
            if (null != NavBarPrint)
            {
                // The value sent is the radio item's value, for example "VIET", not its visible
                // caption.
                NavBarPrint(this.radioGroup1.EditValue.ToString());
            }
        }
        #endregion

        #region 5. Common Function
        /// <summary>
        /// Saves the current 100-character flag string under (user, key, name) through
        /// Common.setUserSettingInfo.
        /// </summary>
        private void setVisibleInfo(string key, string name)
        {
            string value = getCurrentVisibleValue();
            Common.setUserSettingInfo(Config.Instance.configData.userID, key, name, value);
        }

        private void removeVisibleInfo(string key, string name)
        {
            Common.removeUserSettingInfo(Config.Instance.configData.userID, key, name);
        }

        /// <summary>
        /// Loads the current user's presets for the same key format that Save and Delete use. The
        /// lookup is rebound only when a DataSet with at least one table comes back; otherwise it
        /// keeps its previous data source.
        /// </summary>
        public void getVisibleInfo()
        {
            string key = ((int)menuCode).ToString() + "_" + type + "_" + Config.Instance.configData.languages;
            System.Data.DataSet ds = Common.getUserSettingInfo(Config.Instance.configData.userID, key);

            if (null != ds && ds.Tables.Count > 0)
            {
                setLookUpEditItems(this.lookUpEdit, ds.Tables[0].DefaultView);
            }
        }

        /// <summary>
        /// Finds the flag string stored for the selected name. "ALL" checks every item and shows
        /// every listed column. Otherwise character i controls item i and its column: '1' shows it,
        /// any other character hides it, and items past the string's end stay as they are. Example:
        /// "1010" over four items shows 0 and 2 and hides 1 and 3.
        /// </summary>
        public void setCurrentVisibleValue()
        {
            string name = this.lookUpEdit.EditValue.ToString();
            string value = getLookUpEditColumnVisibleInfo(name);

            // Without a view nothing is applied, so search or changeLanguage must have set
            // gridView first.
            if (null == gridView)
                return;

            // An empty result means no row matched the name. The grid is left unchanged, but the
            // description move still runs and saveName is still cleared.
            if (string.Empty != value)
            {
                for (int i = 0; i < this.checkedListBoxControl.Items.Count; i++)
                {
                    if (null != gridView)
                    {
                        string fieldName = gridColumnVisibleList[i].ToString();
                        DevExpress.XtraEditors.Controls.CheckedListBoxItem item = this.checkedListBoxControl.Items[i];

                        if ("ALL" == value)
                        {
                            item.CheckState = System.Windows.Forms.CheckState.Checked;
                            gridView.Columns[fieldName].Visible = true;
                        }
                        else if (value.Length > i)
                        {
                            System.Windows.Forms.CheckState checkState = ("1" == value[i].ToString()) ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
                            item.CheckState = checkState;
                            bool check = (System.Windows.Forms.CheckState.Checked == checkState) ? true : false;
                            gridView.Columns[fieldName].Visible = check;

                            if (!check)
                            {
                                if (gridView.BaseInfo.ViewName != "MyGridView") //그리드 형태가 Band형식의 여부
                                {
                                    DevExpress.XtraGrid.Views.BandedGrid.BandedGridView view = (DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)gridView;
                                    if (view.Bands.Count > 0)
                                    {
                                        foreach (DevExpress.XtraGrid.Views.BandedGrid.GridBand gb in view.Bands)
                                        {
                                            bool vsbl = true;
                                            for (int j = 0; j < gb.Columns.Count; j++)
                                            {
                                                if (gb.Columns[j].Visible)
                                                {
                                                    vsbl = false;
                                                    break;
                                                }
                                            }

                                            if (vsbl) gb.Visible = false;
                                            else gb.Visible = true;
                                        }
                                    }
                                }
                            }

                        }
                    }
                }

                // Indexes are compacted only after a preset was actually applied.
                resetGridColumnVisibleIndex(); //2016-09-05 컬럼순서 인덱스 초기화
            }
            
            resetGridSummaryValueIndex();  //합계필드.... 

            // Cleared so a later Save uses the selected name unless new text is typed.
            this.saveName = string.Empty;
        }

        /// <summary>
        /// Builds exactly 100 characters from the items in order. Example: three items checked,
        /// unchecked, checked give "101" followed by 97 zeros.
        /// </summary>
        private string getCurrentVisibleValue()
        {
            string value = string.Empty;

            for (int i = 0; i < iValueLength; i++)
            {
                if (this.checkedListBoxControl.Items.Count > i)
                {
                    DevExpress.XtraEditors.Controls.CheckedListBoxItem item = this.checkedListBoxControl.Items[i];
                    if (item.CheckState == System.Windows.Forms.CheckState.Checked) value += "1";
                    else value += "0";
                }
                else
                {
                    value += "0";
                }
            }
            return value;
        }

        /// <summary>
        /// Fills the check list with the visible columns of gv. It rebuilds when the type changes
        /// or bInit is set. With the same type it keeps the existing list if both the list and the
        /// items are filled, and rebuilds if either is empty.
        /// </summary>
        private void initColumn(DevExpress.XtraGrid.Views.Grid.GridView gv, string _type, bool bInit = false)
        {
            if (null == gv) return;

            if (type != _type || bInit)
            {
                type = _type;
            }
            else if (gridColumnVisibleList.Count > 0 && this.checkedListBoxControl.Items.Count > 0)
            {
                return;
            }

            // Both lists are cleared together so the index pairing starts over.
            gridColumnVisibleList.Clear();
            this.checkedListBoxControl.Items.Clear();

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gv.Columns)
            {
                if (column.Visible)
                {
                    // SORT is never listed; checkGridColumnVisibleIndex skips it too so both walks
                    // stay aligned.
                    if (column.FieldName == "SORT")  //2016-10-21 불필요한 정렬순서정보 제외
                    {
                        continue;
                    }

                    // The caption comes from the first matching test in the chain below. Most
                    // tests are substring matches (IndexOf > -1) and a few are prefix matches (==
                    // 0), so order matters. DESCRIPTION2 must come before DESCRIPTION,
                    // CSD_ACCTITLE_NM before ACCTITLE_NM, and THISYEARMONEY_USD before
                    // THISYEARMONEY. A field that matches none is translated by its own name.
                    string format = string.Empty;

                    if ((column.FieldName.IndexOf("DESCRIPTION2")) > -1) //BS
                        format = LanguageManager.Instance.getLanguage("DESCRIPTION2");
                    
                    else if ((column.FieldName.IndexOf("DESCRIPTION")) > -1)
                        format = LanguageManager.Instance.getLanguage("DESCRIPTION");

                    else if ((column.FieldName.IndexOf("CSD_ACCTITLE_NM")) > -1)  //2015-07-08 구조 확인되지 않음
                        format = LanguageManager.Instance.getLanguage("CSD_ACCTITLE_NM");

                    else if ((column.FieldName.IndexOf("ACCTITLE_NM")) > -1)
                        format = LanguageManager.Instance.getLanguage("ACCTITLE_NM");

                    else if ((column.FieldName.IndexOf("DEP_NAME_")) == 0) //2013-11-07  코드값은 앞에 KEY_NAME 명시 되어 있가
                        format = LanguageManager.Instance.getLanguage("DepartmentNM");

                    else if ((column.FieldName.IndexOf("MG_DESC_")) == 0) //2013-11-07  코드값은 앞에 KEY_NAME 명시 되어 있가
                        format = LanguageManager.Instance.getLanguage("lblManagement_Name");

                    else if ((column.FieldName.IndexOf("ACCOUNT_NUM")) == 0) //2013-11-07  코드값은 앞에 KEY_NAME 명시 되어 있가
                        format = LanguageManager.Instance.getLanguage("lblAccountNumber");

                    else if ((column.FieldName.IndexOf("PRODUCTKIND_NM")) > -1)
                        format = LanguageManager.Instance.getLanguage("lblProductKind");

                    else if ((column.FieldName.IndexOf("PRODUCTKIND_CD")) > -1)
                        format = LanguageManager.Instance.getLanguage("lblproductkind_cd");

                    else if ((column.FieldName.IndexOf("UNIT_NM")) > -1)
                        format = LanguageManager.Instance.getLanguage("lblUNIT");

                    else if ((column.FieldName.IndexOf("UNIT_PRICE_CC")) > -1)
                        format = LanguageManager.Instance.getLanguage("lblunitprice");

                    else if ((column.FieldName.IndexOf("INPUT_QUANTITY")) > -1)
                        format = LanguageManager.Instance.getLanguage("INPUT_QTY");

                    else if ((column.FieldName.IndexOf("IN_QUANTITY")) > -1)
                        format = LanguageManager.Instance.getLanguage("lblINPUT_QUANTITY");

                    else if ((column.FieldName.IndexOf("INPUT_AMOUNT_FC")) > -1)
                        format = LanguageManager.Instance.getLanguage("AMOUNT_FC");

                    else if ((column.FieldName.IndexOf("IN_AMOUNT_CC")) > -1)
                        format = LanguageManager.Instance.getLanguage("lblINPUT_AMOUNT");

                    else if ((column.FieldName.IndexOf("OUTPUT_QUANTITY")) > -1)
                        format = LanguageManager.Instance.getLanguage("OUTPUT_QTY");

                    else if ((column.FieldName.IndexOf("STOCK_QUANTITY")) > -1)
                        format = LanguageManager.Instance.getLanguage("STOCK_QTY");

                    else if ((column.FieldName.IndexOf("OUT_QUANTITY")) > -1)
                        format = LanguageManager.Instance.getLanguage("lblOUTPUT_QUANTITY");

                    else if ((column.FieldName.IndexOf("OUTPUT_AMOUNT_FC")) > -1)
                        format = LanguageManager.Instance.getLanguage("AMOUNT_FC");

                    else if ((column.FieldName.IndexOf("OUT_AMOUNT_CC")) > -1)
                        format = LanguageManager.Instance.getLanguage("lblOUTPUT_AMOUNT");

                    else if ((column.FieldName.IndexOf("DEP_NAME_" + Config.Instance.configData.languages)) > -1) //2013-11-07  코드값은 앞에 KEY_NAME 명시 되어 있가
                        format = LanguageManager.Instance.getLanguage("DEPARTMENT_NAME");

                    else if ((column.FieldName.IndexOf("BALANCE_MONEY")) > -1)
                        format = LanguageManager.Instance.getLanguage("lblBalanceValue");

                    else if ((column.FieldName.IndexOf("FC_ACQMONEY")) > -1)
                        format = LanguageManager.Instance.getLanguage("ACQMONEY") + "(USD)";

                    else if ((column.FieldName.IndexOf("QUANTITY")) > -1)
                        format = LanguageManager.Instance.getLanguage("lblQUANTITY");

                    else if ((column.FieldName.IndexOf("STORE_NM")) > -1)
                        format = LanguageManager.Instance.getLanguage("lblstore_nm");

                    else if ((column.FieldName.IndexOf("CHIT_NO_IN")) > -1)
                        format = LanguageManager.Instance.getLanguage("lblCHITNUMBER");

                    else if ((column.FieldName.IndexOf("CHIT_YMD_IN")) > -1)
                        format = LanguageManager.Instance.getLanguage("CHIT_YMD1");

                    else if ((column.FieldName.IndexOf("STATE")) > -1)
                        format = LanguageManager.Instance.getLanguage("lblState");

                    else if ((column.FieldName.IndexOf("CULTURE_NM_" + Config.Instance.configData.languages)) > -1) //2013-11-07  코드값은 앞에 KEY_NAME 명시 되어 있가
                        format = LanguageManager.Instance.getLanguage("CountryOfOrigin");

                    else if ((column.FieldName.IndexOf("DEP_RATE")) > -1)
                        format = LanguageManager.Instance.getLanguage("RATIO");//2013-10-04 CASH_RATE => DEP_RATE로 필드명 통일

                    else if ((column.FieldName.IndexOf("DEP_MONEY")) > -1)
                        format = LanguageManager.Instance.getLanguage("DEPMONTHMONEY");

                    else if ((column.FieldName.IndexOf("ACCU_MOENY")) > -1)
                        format = LanguageManager.Instance.getLanguage("ACCUMONEY");

                    else if ((column.FieldName.IndexOf("CHIT_NO_OUT")) > -1)
                        format = LanguageManager.Instance.getLanguage("lblCHITNUMBER");

                    else if ((column.FieldName.IndexOf("CHIT_YMD_OUT")) > -1)
                        format = LanguageManager.Instance.getLanguage("CHIT_YMD1");

                    else if ((column.FieldName.IndexOf("REASON_SELL")) > -1)
                        format = LanguageManager.Instance.getLanguage("ReasonSell");

                    else if ((column.FieldName.IndexOf("FADEP_NM_" + Config.Instance.configData.languages)) > -1)
                        format = LanguageManager.Instance.getLanguage("lbl_DepFixed");

                    else if ((column.FieldName.IndexOf("FAEX_NM_" + Config.Instance.configData.languages)) > -1)
                        format = LanguageManager.Instance.getLanguage("lbl_ExpenseFixed");

                    else if ((column.FieldName.IndexOf("FA_ACC_NM_KOR")) > -1)
                        format = LanguageManager.Instance.getLanguage("FA_ACC_NM");

                    else if ((column.FieldName.IndexOf("FA_ACC_NM_ENG")) > -1)
                        format = LanguageManager.Instance.getLanguage("FA_ACC_NM");

                    else if ((column.FieldName.IndexOf("FA_ACC_NM_VIET")) > -1)
                        format = LanguageManager.Instance.getLanguage("FA_ACC_NM");

                    else if (column.FieldName == "DEP_MONTH") //2013-12-12 DEP_MONTH는 계산된 내부 데이테이블 

                        format = LanguageManager.Instance.getLanguage("DEPMONTH");

                    else if ((column.FieldName.IndexOf("ACQ_MONEY")) > -1)
                        format = LanguageManager.Instance.getLanguage("ACQMONEY") + "(VND)";

                    else if ((column.FieldName.IndexOf("FADEP_ACC_CD")) > -1)
                        format = LanguageManager.Instance.getLanguage("lbl_DepFixed") + LanguageManager.Instance.getLanguage("lblcode");

                    else if ((column.FieldName.IndexOf("FAEX_ACC_CD")) > -1)
                        format = LanguageManager.Instance.getLanguage("lbl_ExpenseFixed_CD");

                    else if ((column.FieldName.IndexOf("ITEM_NM_" + Config.Instance.configData.languages)) > -1)
                        format = column.Caption;

                    else if ((column.FieldName.IndexOf("ITEM_NM_NO")) > -1)
                        format = LanguageManager.Instance.getLanguage("lblcode");

                    else if ((column.FieldName.IndexOf("ITEM_NM_DESC")) > -1)
                        format = LanguageManager.Instance.getLanguage("lbldescription");

                    else if ((column.FieldName.IndexOf("THISYEARMONEY_USD")) > -1) //2014-12-19.. dsg_bs_monthlist용 추가
                        format = string.Format("{0}(USD)", LanguageManager.Instance.getLanguage("lblthisyearmoney_BS"));

                    else if ((column.FieldName.IndexOf("LASTYEARMONEY_USD")) > -1) //2014-12-19.. dsg_bs_monthlist용 추가
                        format = string.Format("{0}(USD)", LanguageManager.Instance.getLanguage("lbllastyearmoney_BS"));

                    else if ((column.FieldName.IndexOf("THISYEARMONEY")) > -1) //2014-12-19.. dsg_bs_monthlist용 추가
                        format = LanguageManager.Instance.getLanguage("lblthisyearmoney_BS");

                    else if ((column.FieldName.IndexOf("LASTYEARMONEY")) > -1) //2014-12-19.. dsg_bs_monthlist용 추가
                        format = LanguageManager.Instance.getLanguage("lbllastyearmoney_BS");

                    else if ((column.FieldName.IndexOf(LanguageManager.Instance.getLanguage("lblMONTH"))) > -1) //2014-12-23. 컴비별 컬럼명 변경에 의한 추가
                    {
                        // Applies to fields containing the translated month word. The field name
                        // itself becomes the caption when it contains "<n> <month word>" for some
                        // n from 1 to 12; otherwise the caption stays an empty string.
                        for (int i = 1; i <= 12; i++)
                        {
                            if ((column.FieldName.IndexOf(i.ToString() + " " + LanguageManager.Instance.getLanguage("lblMONTH"))) > -1)
                            {
                                format = column.FieldName;
                            }
                        }
                    }
                    else if ((column.FieldName.IndexOf("PERSONAL_TAX_CODE")) > -1)
                    {
                        format = LanguageManager.Instance.getLanguage("PERSONAL_TAX_CODE");
                    }

                    else if ((column.FieldName.IndexOf("PERSONAL_INSURANCE_CODE")) > -1)
                    {
                        format = LanguageManager.Instance.getLanguage("PERSONAL_INSURANCE_CODE");
                    }

                    //2016-09-12 현금관리 변수에 의한 화면 문서화 작업
                    else if ((column.FieldName.IndexOf("CODE")) > -1)
                    {
                        // Broad fallbacks for the cash-flow screen: any remaining field containing
                        // CODE, DESC, ITEM, TITLE and so on gets that screen's label, because the
                        // more specific names were tested earlier.
                        format = LanguageManager.Instance.getLanguage("CASH_FLOW_CODE");
                    }

                    else if ((column.FieldName.IndexOf("DESC")) > -1)
                    {
                        format = LanguageManager.Instance.getLanguage("CASH_FLOW_DESC");
                    }

                    else if ((column.FieldName.IndexOf("ITEM")) > -1)
                    {
                        format = LanguageManager.Instance.getLanguage("CASH_FLOW_ITEM");
                    }

                    else if ((column.FieldName.IndexOf("PREPERIOD")) > -1)
                    {
                        format = LanguageManager.Instance.getLanguage("CASH_FLOW_PREPERIOD");
                    }

                    else if ((column.FieldName.IndexOf("PREPERIOD_FC")) > -1)
                    {
                        format = LanguageManager.Instance.getLanguage("CASH_FLOW_PREPERIOD_FC");
                    }

                    else if ((column.FieldName.IndexOf("THISPERIOD")) > -1)
                    {
                        format = LanguageManager.Instance.getLanguage("CASH_FLOW_THISPERIOD");
                    }

                    else if ((column.FieldName.IndexOf("THISPERIOD_FC")) > -1)
                    {
                        format = LanguageManager.Instance.getLanguage("CASH_FLOW_THISPERIOD_FC");
                    }

                    else if ((column.FieldName.IndexOf("TITLE")) > -1)
                    {
                        format = LanguageManager.Instance.getLanguage("CASH_FLOW_TITLE");
                    }

                    else if ((column.FieldName.IndexOf("OPEN_AMOUNT_FC")) > -1)
                    {
                        format = LanguageManager.Instance.getLanguage("AMOUNT_FC");
                    }

                    else if ((column.FieldName.IndexOf("OPEN_AMOUNT")) > -1)
                    {
                        format = LanguageManager.Instance.getLanguage("ACC_MONEY");
                    }

                    else if ((column.FieldName.IndexOf("STOCK_AMOUNT_FC")) > -1)
                    {
                        format = LanguageManager.Instance.getLanguage("AMOUNT_FC");
                    }

                    else if ((column.FieldName.IndexOf("ACC_NM")) > -1)
                    {
                        format = LanguageManager.Instance.getLanguage("lblACCTITLE_NM");
                    }

                    else if ((column.FieldName.IndexOf("COR_ACC_CD")) > -1)
                    {
                        format = LanguageManager.Instance.getLanguage("CSD_ACC_CD");
                    }

                    else if ((column.FieldName.IndexOf("BASE_AMOUNT_FC")) > -1)
                    {
                        format = LanguageManager.Instance.getLanguage("AMOUNT_FC");
                    }

                    else if ((column.FieldName.IndexOf("AVE_AMOUNT")) > -1)
                    {
                        format = LanguageManager.Instance.getLanguage("AVE_UNIT_PRICE");
                    }

                    else if ((column.FieldName.IndexOf("BANK_EXCHANGE_RATE")) > -1)
                    {
                        format = LanguageManager.Instance.getLanguage("lblTransactionRate");
                    }

                    else if ((column.FieldName.IndexOf("DIFF_DEBIT_AMOUNT")) > -1)
                    {
                        format = LanguageManager.Instance.getLanguage("lbLoss");
                    }

                    else if ((column.FieldName.IndexOf("DIFF_CREDIT_AMOUNT")) > -1)
                    {
                        format = LanguageManager.Instance.getLanguage("lbProfit");
                    }

                    else if ((column.FieldName.IndexOf("EXCHANGE_RATE")) > -1)
                    {
                        format = LanguageManager.Instance.getLanguage("EX_RATE");
                    }

                    else
                        format = LanguageManager.Instance.getLanguage(column.FieldName);

                    // Items start unchecked; setCurrentVisibleValue or checkGridColumnVisibleIndex
                    // sets their state afterwards.
                    bool check = false;

                    // The field name and its item are added together so that index i means the
                    // same column in both lists.
                    gridColumnVisibleList.Add(column.FieldName);
                    this.checkedListBoxControl.Items.Add(format, check);
                }
            }
        }

        /// <summary>
        /// Returns the VALUE of the last row whose NAME equals name, because the loop does not stop
        /// at a match. It returns an empty string when there is no match or no data source.
        /// </summary>
        private string getLookUpEditColumnVisibleInfo(string name)
        {
            string key = string.Empty;
            System.Data.DataTable dt = (System.Data.DataTable)this.lookUpEdit.Properties.DataSource;

            if (null != dt)
            {
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    if (row["NAME"].ToString() == name)
                    {
                        key = row["VALUE"].ToString();
                    }
                }
            }

            return key;
        }

        /// <summary>
        /// Inserts an ALL row at position 0 of the underlying table, binds the table, and shows
        /// only the NAME column. NAME is both the display and the value member, so EditValue is
        /// always a preset name. The table must have KEY_NAME, NAME and VALUE columns.
        /// </summary>
        private void setLookUpEditItems(DevExpress.XtraEditors.LookUpEdit lookUpEdit, System.Data.DataView dataView)
        {
            if (null == dataView) return;

            System.Data.DataRow newrow = dataView.Table.NewRow();

            newrow["KEY_NAME"] = "ALL";
            newrow["NAME"] = LanguageManager.Instance.getLanguage("ShowAll");
            newrow["VALUE"] = "ALL";
            dataView.Table.Rows.InsertAt(newrow, 0);

            lookUpEdit.DataBindings.Clear();
            lookUpEdit.Properties.DataSource = dataView.Table;
            lookUpEdit.Properties.ForceInitialize();
            lookUpEdit.Properties.PopulateColumns();
            lookUpEdit.Properties.DisplayMember = "NAME";
            lookUpEdit.Properties.ValueMember = "NAME";
            lookUpEdit.Properties.ShowHeader = false;
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.SortColumnIndex = 1;

            for (int i = 0; i < lookUpEdit.Properties.Columns.Count; i++)
            {
                DevExpress.XtraEditors.Controls.LookUpColumnInfo lookUpColumn = lookUpEdit.Properties.Columns[i];
                string fieldName = lookUpColumn.FieldName;

                if ("NAME" != fieldName)
                {
                    lookUpColumn.Visible = false;
                }
            }

            // Selection rules: a name just typed and saved is selected. Otherwise, if something is
            // selected and there is more than the ALL row, the last row is selected. If nothing is
            // selected, row 0 (ALL) is selected. With only the ALL row and an existing selection,
            // the selection is left as it is.
            if (dataView.Table.Rows.Count > 0)
            {
                if (string.Empty != this.saveName)
                {
                    this.lookUpEdit.EditValue = this.saveName;
                }
                else if (string.Empty != this.lookUpEdit.EditValue.ToString())
                {
                    if (dataView.Table.Rows.Count != 1)
                    {
                        string value = dataView.Table.Rows[dataView.Table.Rows.Count - 1]["NAME"].ToString();
                        this.lookUpEdit.EditValue = value;
                    }
                }
                else
                {
                    this.lookUpEdit.EditValue = dataView.Table.Rows[0]["NAME"].ToString();
                }
            }
        }

        /// <summary>
        /// Toggles the pane, which raises NavPaneStateChanged and so resizes the panel through
        /// navBarControl_NavPaneStateChanged.
        /// </summary>
        public void changeNavPaneState()
        {
            if (DevExpress.XtraNavBar.NavPaneState.Expanded == this.navBarControl.OptionsNavPane.NavPaneState)
            {
                this.navBarControl.OptionsNavPane.NavPaneState = DevExpress.XtraNavBar.NavPaneState.Collapsed;
            }
            else
            {
                this.navBarControl.OptionsNavPane.NavPaneState = DevExpress.XtraNavBar.NavPaneState.Expanded;
            }
        }

        /// <summary>
        /// Looks the group up by name and does nothing if it is not found. Hiding navBarGroup1 also
        /// sets hasColumnVisible to false, and showing the group again does not set it back.
        /// </summary>
        public void setNavGroupVisible(string name, bool bVisible)
        {
            DevExpress.XtraNavBar.NavBarGroup group = this.navBarControl.Groups[name];

            if (null != group)
            {
                group.Visible = bVisible;
                if (name == "navBarGroup1" && !bVisible) this.hasColumnVisible = false;
            }
        }

        /// <summary>
        /// Searches the control tree depth-first. Every control with a matching Name is changed and
        /// the search does not go into its children; other controls are searched in turn.
        /// setControlVisible, setControlText and setControlFocus below work the same way.
        /// </summary>
        public void setControlEnable(Control control, string name, bool enable)
        {
            foreach (Control ctrl in control.Controls)
            {
                if (name == ctrl.Name)
                {
                    ctrl.Enabled = enable;
                }
                else
                {
                    setControlEnable(ctrl, name, enable);
                }
            }
        }

        public void setControlVisible(Control control, string name, bool visible)
        {
            foreach (Control ctrl in control.Controls)
            {
                if (name == ctrl.Name)
                {
                    ctrl.Visible = visible;
                }
                else
                {
                    setControlVisible(ctrl, name, visible);
                }
            }
        }

        public void setControlText(Control control, string name, string text)
        {
            foreach (Control ctrl in control.Controls)
            {
                if (name == ctrl.Name)
                {
                    ctrl.Text = text;
                }
                else
                {
                    setControlText(ctrl, name, text);
                }
            }
        }

        /// <summary>
        /// Expands the named group and focuses the first control in its container, if the group
        /// exists and the container has any controls.
        /// </summary>
        public void showGroup(string name)
        {
            DevExpress.XtraNavBar.NavBarGroup group = this.navBarControl.Groups[name];

            if (null != group)
            {
                group.Expanded = true;

                if (group.ControlContainer.Controls.Count > 0)
                {
                    group.ControlContainer.Controls[0].Focus();
                }
            }
        }

        /// <summary>
        /// Changes only visibility. The buttons keep fixed positions, so hiding a middle button
        /// leaves a gap.
        /// </summary>
        public void VisibleSetting(bool bInsert, bool bUpdate, bool bDelete)
        {
            this.simpleButton1.Visible = bInsert;
            this.simpleButton2.Visible = bUpdate;
            this.simpleButton3.Visible = bDelete;
        }
        #endregion

        #region 그리드 컬럼 visible 정보 공통정보 처리
        /// <summary>
        /// Removes the first case-insensitive match from gridColumnVisibleList. The check list
        /// items keep their positions, and ItemCheck and setCurrentVisibleValue pair them with this
        /// list by index.
        /// </summary>
        public void removeColumnVisible(string colName)
        {
            int delIdx = -1;
            if (null != this.gridColumnVisibleList && this.gridColumnVisibleList.Count > 0)
            {
                for (int i = 0; i < this.gridColumnVisibleList.Count; i++)
                {
                    if (String.Compare(this.gridColumnVisibleList[i], colName, true) == 0)
                    {
                        delIdx = i;
                        break;
                    }
                }

                if (delIdx > -1)
                    this.gridColumnVisibleList.RemoveAt(delIdx);
            }
        }

        /// <summary>
        /// Appends colName at the end only if no case-insensitive match is already listed; no check
        /// list item is added.
        /// </summary>
        public void addColumnVisible(string colName)
        {
            bool bIns = false;

            if (null != this.gridColumnVisibleList)
            {
                if (null != this.gridColumnVisibleList && this.gridColumnVisibleList.Count > 0)
                {
                    for (int i = 0; i < this.gridColumnVisibleList.Count; i++)
                    {
                        if (String.Compare(this.gridColumnVisibleList[i], colName, true) == 0)
                        {
                            bIns = true;
                            break;
                        }
                    }
                }

                if (!bIns)
                    this.gridColumnVisibleList.Add(colName);
            }
        }
        /// <summary>
        /// A new width raises SizeChanged, so ResizeControls resizes the buttons before the
        /// repaint.
        /// </summary>
        public void SetWidth(int width)
        {
            this.Width = width;
            this.Invalidate();
        }

        public void setControlFocus(Control control, string name)
        {
            foreach (Control ctrl in control.Controls)
            {
                if (name == ctrl.Name)
                {
                    ctrl.Focus();
                }
                else
                {
                    setControlFocus(ctrl, name);
                }
            }
        }
        #endregion
    }
}
