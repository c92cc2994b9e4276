/*
 * A DevExpress navigation-pane side bar for a tree list. It raises insert, modify, delete, print
 * and resize events to its host, and lets the user show or hide the tree's columns. Column
 * visibility is kept as named presets per user, stored as strings of '1'/'0' flags through Common
 * under a key built from the menu code, a type string and the configured language. The host must
 * call init first to set the menu code and wire the handlers, then search with the tree list, and
 * changeLanguage after a language switch to relabel and rebuild the column list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace AccountManager
{
    public class ucTreeNavBar : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Raised with no data by the three edit-group buttons, through simpleButton1_Click,
        /// simpleButton2_Click and simpleButton3_Click; with no subscriber a click does nothing.
        /// </summary>
        public delegate void NavBarEventHandler();
        public event NavBarEventHandler NavBarInsert;
        public event NavBarEventHandler NavBarModify;
        public event NavBarEventHandler NavBarDelete;

        /// <summary>
        /// Raised when the nav pane expands or collapses; if the host subscribes, it must apply the
        /// size itself, because the control then does not resize itself.
        /// </summary>
        public delegate void NavBarSizeEventHandler(Size size);
        public event NavBarSizeEventHandler NavBarSizeChanged;

        /// <summary>
        /// Receives the selected print radio item's value, one of the item values set up in
        /// InitializeComponent, so the host can choose the print language.
        /// </summary>
        public delegate void NavBarPrintEventHandler(string cultureName);
        public event NavBarPrintEventHandler NavBarPrint;

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Save;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Delete;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Refresh;

        /// <summary>
        /// Field names of the listed tree columns, kept index-for-index with
        /// checkedListBoxControl.Items; both are cleared and refilled together in initColumn, so
        /// item i always maps to column gridColumnVisibleList[i].
        /// </summary>
        private List<string> gridColumnVisibleList = new List<string>();

        /// <summary>
        /// Fixed length of a saved visibility string: getCurrentVisibleValue always writes exactly
        /// this many flags, so only the first 100 listed columns can be stored.
        /// </summary>
        private readonly int iValueLength = 100;
        private AccessMenuCode menuCode = AccessMenuCode.NONE;
        /// <summary>
        /// Part of the settings key; set to null by changeLanguage so the next initColumn treats
        /// the type as changed.
        /// </summary>
        private string type = string.Empty;

        private DevExpress.XtraTreeList.TreeList treeList = null;

        /// <summary>
        /// Pixel spacing used for the button widths and container heights in ResizeControls and for
        /// the height in init.
        /// </summary>
        private int margin = 4;
        private Size MinSize = new Size(100, 0);
        private Size MaxSize = new Size();
        /// <summary>
        /// Name typed as a new lookup entry (set in lookUpEdit_ProcessNewValue); Save prefers it
        /// over the selected entry, and setCurrentVisibleValue resets it to empty.
        /// </summary>
        private string saveName = string.Empty;

        public ucTreeNavBar()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three nav groups ("Edit" with three action buttons, "Print" with a language
        /// radio group and a print button, "Column Visible" with the preset lookup, its buttons and
        /// the checked column list). Captions and button texts set here are overwritten by
        /// setLanguageforControls.
        /// </summary>
        private void InitializeComponent()
        {
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.checkedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_Refresh = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_Save = new DevExpress.XtraEditors.SimpleButton();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer2.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit.Properties)).BeginInit();
            this.navBarGroupControlContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup2;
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
            this.navBarControl.TabIndex = 1;
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarGroup2.Appearance.Options.UseFont = true;
            this.navBarGroup2.AppearanceBackground.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarGroup2.AppearanceBackground.Options.UseFont = true;
            this.navBarGroup2.AppearanceHotTracked.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarGroup2.AppearanceHotTracked.Options.UseFont = true;
            this.navBarGroup2.AppearancePressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarGroup2.AppearancePressed.Options.UseFont = true;
            this.navBarGroup2.Caption = "Edit";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.GroupClientHeight = 80;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this.simpleButton3);
            this.navBarGroupControlContainer2.Controls.Add(this.simpleButton2);
            this.navBarGroupControlContainer2.Controls.Add(this.simpleButton1);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(250, 230);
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
            this.simpleButton_Refresh.Location = new System.Drawing.Point(11, 31);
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
            this.simpleButton_Save.Location = new System.Drawing.Point(99, 31);
            this.simpleButton_Save.Name = "simpleButton_Save";
            this.simpleButton_Save.Size = new System.Drawing.Size(69, 18);
            this.simpleButton_Save.TabIndex = 4;
            this.simpleButton_Save.Text = "저장";
            // 
            // navBarGroupControlContainer3
            // 
            this.navBarGroupControlContainer3.Controls.Add(this.radioGroup1);
            this.navBarGroupControlContainer3.Controls.Add(this.simpleButton4);
            this.navBarGroupControlContainer3.Name = "navBarGroupControlContainer3";
            this.navBarGroupControlContainer3.Size = new System.Drawing.Size(250, 188);
            this.navBarGroupControlContainer3.TabIndex = 2;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioGroup1.Location = new System.Drawing.Point(0, 0);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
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
            this.simpleButton4.Location = new System.Drawing.Point(3, 93);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(244, 22);
            this.simpleButton4.TabIndex = 3;
            this.simpleButton4.Text = "인쇄";
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarGroup3.Appearance.Options.UseFont = true;
            this.navBarGroup3.AppearanceBackground.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarGroup3.AppearanceBackground.Options.UseFont = true;
            this.navBarGroup3.AppearanceHotTracked.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarGroup3.AppearanceHotTracked.Options.UseFont = true;
            this.navBarGroup3.AppearancePressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.navBarGroup3.AppearancePressed.Options.UseFont = true;
            this.navBarGroup3.Caption = "Print";
            this.navBarGroup3.ControlContainer = this.navBarGroupControlContainer3;
            this.navBarGroup3.GroupClientHeight = 80;
            this.navBarGroup3.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup3.Name = "navBarGroup3";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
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
            // ucTreeNavBar
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.navBarControl);
            this.Name = "ucTreeNavBar";
            this.Size = new System.Drawing.Size(250, 350);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer2.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit.Properties)).EndInit();
            this.navBarGroupControlContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Must run once before use: it subscribes every handler, so a second call would attach
        /// them again and each event would run its handler twice.
        /// </summary>
        public void init(AccessMenuCode _menuCode)
        {
            navBarGroupControlContainer1.AutoScrollMinSize = MinSize;
            navBarGroupControlContainer2.AutoScrollMinSize = MinSize;
            navBarGroupControlContainer3.AutoScrollMinSize = MinSize;

            // At this user level the Edit group is hidden, so its insert/modify/delete buttons
            // cannot be reached.
            if (GlobalData.Instance.data.userLV == Common.USER_LV[4])
            {
                setNavGroupVisible("navBarGroup2", false);
            }

            MaxSize.Height = Height - (margin * 8);
            MaxSize.Width = MinimumSize.Width;

            registerEvent();

            // menuCode is assigned before getVisibleInfo because the settings key begins with it;
            // loading earlier would query the key for AccessMenuCode.NONE.
            menuCode = _menuCode;
            getVisibleInfo();

            // Starts the print radio group on the configured language.
            radioGroup1.EditValue = Config.Instance.configData.languages;
            this.Width = checkedListBoxControl.Width + 5;
        }
        /// <summary>
        /// Binds the tree list whose columns the checked list controls, rebuilds the list if
        /// needed, then applies the preset currently selected in the lookup.
        /// </summary>
        public void search(DevExpress.XtraTreeList.TreeList _treeList, string _type = "")
        {
            this.treeList = _treeList;
            initColumn(_treeList, _type);
            setCurrentVisibleValue();
        }
        private void registerEvent()
        {
            this.SizeChanged += new EventHandler(ucTreeNavBar_SizeChanged);

            this.navBarControl.NavPaneStateChanged += new EventHandler(navBarControl_NavPaneStateChanged);
            this.navBarControl.GroupExpanded += new NavBarGroupEventHandler(navBarControl_GroupExpanded);

            checkedListBoxControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(checkedListBoxControl_ItemCheck);

            lookUpEdit.EditValueChanged += new EventHandler(lookUpEdit_EditValueChanged);
            lookUpEdit.ProcessNewValue += new ProcessNewValueEventHandler(lookUpEdit_ProcessNewValue);
            lookUpEdit.KeyDown += new KeyEventHandler(lookUpEdit_KeyDown);

            simpleButton_Refresh.Click += new EventHandler(simpleButton_Refresh_Click);
            simpleButton_Save.Click += new EventHandler(simpleButton_Save_Click);
            simpleButton_Delete.Click += new EventHandler(simpleButton_Delete_Click);

            this.simpleButton1.Click += new EventHandler(simpleButton1_Click);
            this.simpleButton2.Click += new EventHandler(simpleButton2_Click);
            this.simpleButton3.Click += new EventHandler(simpleButton3_Click);
            this.simpleButton4.Click += new EventHandler(simpleButton4_Click);
        }
        /// <summary>
        /// Sets widths, captions and button texts from LanguageManager, and trims the print
        /// language choices to the company type.
        /// </summary>
        private void setLanguageforControls()
        {
            if (Config.Instance.configData.languages == "VIET")
            {
                navBarControl.Width = 250;
                panelControl1.Width = 250;
            }
            else
            {
                navBarControl.Width = 286;
                panelControl1.Width = 286;
            }

            navBarGroup1.Caption = LanguageManager.Instance.getLanguage("NAVBAR_GROUP_1");
            navBarGroup2.Caption = LanguageManager.Instance.getLanguage("NAVBAR_GROUP_2");
            navBarGroup3.Caption = LanguageManager.Instance.getLanguage("NAVBAR_GROUP_3");

            this.simpleButton1.Text = LanguageManager.Instance.getLanguage("btninsert") + "(I)";
            this.simpleButton2.Text = LanguageManager.Instance.getLanguage("btnedit") + "(E)";
            this.simpleButton3.Text = LanguageManager.Instance.getLanguage("btndelete") + "(D)";
            this.simpleButton4.Text = LanguageManager.Instance.getLanguage("btnprint");

            this.simpleButton_Refresh.Text = LanguageManager.Instance.getLanguage("btnRefresh");
            this.simpleButton_Save.Text = LanguageManager.Instance.getLanguage("TIT_SAVE");
            this.simpleButton_Delete.Text = LanguageManager.Instance.getLanguage("btndelete");

            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET_ENG)
            {
                // The Count == 3 guard makes the removal happen only once, so repeated language
                // changes keep the remaining two items instead of removing more.
                if (radioGroup1.Properties.Items.Count == 3)
                {
                    radioGroup1.Properties.Items.RemoveAt(0);
                    radioGroup1.Height = 60;
                    this.simpleButton4.Location = new System.Drawing.Point(0, 65);
                }

                radioGroup1.Properties.Items[0].Description = LanguageManager.Instance.getLanguage("lblVIET");
                radioGroup1.Properties.Items[1].Description = LanguageManager.Instance.getLanguage("lblENG");
            }
            else if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET)
            {
                if (radioGroup1.Properties.Items.Count == 3)
                {
                    // Index 2 is removed before index 0 so the first removal does not shift the
                    // second index; the one item left at index 0 is the VIET item, and height 0
                    // hides the radio group while the print button moves up.
                    radioGroup1.Properties.Items.RemoveAt(2);
                    radioGroup1.Properties.Items.RemoveAt(0);
                    radioGroup1.Height = 0;
                    this.simpleButton4.Location = new System.Drawing.Point(0, 10);
                }

                radioGroup1.Properties.Items[0].Description = LanguageManager.Instance.getLanguage("lblVIET");
            }
            else
            {
                // Relies on all three designer items still being present, which holds because
                // neither removal branch runs for this company type.
                radioGroup1.Properties.Items[0].Description = LanguageManager.Instance.getLanguage("lblKOR");
                radioGroup1.Properties.Items[1].Description = LanguageManager.Instance.getLanguage("lblVIET");
                radioGroup1.Properties.Items[2].Description = LanguageManager.Instance.getLanguage("lblENG");
            }


        }
        /// <summary>
        /// Setting type to null guarantees that initColumn sees a change even when _type is
        /// unchanged (null differs from ""). Presets are then reloaded under the new language key
        /// and the column captions are rebuilt in the new language.
        /// </summary>
        public void changeLanguage(DevExpress.XtraTreeList.TreeList _treeList, string _type = "")
        {
            setLanguageforControls();

            this.type = null;
            search(_treeList, _type);
        }
        /// <summary>
        /// Keeps the nav pane popup as tall as the control while keeping its current width, then
        /// lays out the buttons and containers again.
        /// </summary>
        public void ucTreeNavBar_SizeChanged(object sender, EventArgs e)
        {
            Size size = new Size();
            size.Height = this.Size.Height;
            size.Width = navBarControl.OptionsNavPane.PopupFormSize.Width;
            navBarControl.OptionsNavPane.PopupFormSize = size;

            ResizeControls();
        }
        /// <summary>
        /// Widths of the four full-width buttons follow the control width minus margin. The edit
        /// and print containers get their heights from their last buttons' positions, and the
        /// column-visibility container gets the height left after reserving 240 pixels.
        /// </summary>
        private void ResizeControls()
        {
            int iAvaliableSize = this.Width - margin;

            this.simpleButton1.Width = iAvaliableSize;
            this.simpleButton2.Width = iAvaliableSize;
            this.simpleButton3.Width = iAvaliableSize;
            this.simpleButton4.Width = iAvaliableSize;


            this.MaxSize.Height = Height - 240;

            navBarGroupControlContainer2.Height = this.simpleButton3.Bottom + this.simpleButton3.Height + margin;
            navBarGroupControlContainer3.Height = this.simpleButton4.Bottom + this.simpleButton4.Height + margin;
            navBarGroupControlContainer1.Height = MaxSize.Height;
        }
        /// <summary>
        /// The collapsed pane gets a fixed width of 50; the expanded width comes from the popup
        /// form size, which ucTreeNavBar_SizeChanged keeps in step with the control height.
        /// </summary>
        public void navBarControl_NavPaneStateChanged(object sender, EventArgs e)
        {
            DevExpress.XtraNavBar.NavBarControl navControl = (NavBarControl)sender;

            Size size = new Size();
            size.Height = this.Size.Height;

            if (navControl.OptionsNavPane.NavPaneState == NavPaneState.Expanded)
            {
                size.Width = navControl.OptionsNavPane.PopupFormSize.Width;
            }
            else
            {
                size.Width = 50;
            }

            if (null != this.NavBarSizeChanged)
            {
                this.NavBarSizeChanged(size);
            }
            else
            {
                this.Size = size;
            }
        }
        public void navBarControl_GroupExpanded(object sender, NavBarGroupEventArgs e)
        {
            // Opening the Print group resets the radio selection to the configured language, so a
            // choice left from an earlier print does not carry over.
            if ("navBarGroup3" == e.Group.Name)
            {
                radioGroup1.EditValue = Config.Instance.configData.languages;
            }
        }
        /// <summary>
        /// Applies one checkbox change directly to the matching tree column. The bounds check skips
        /// indexes beyond the field-name list, and nothing happens before search has set treeList.
        /// </summary>
        public void checkedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (null != this.treeList)
            {
                if (gridColumnVisibleList.Count > e.Index)
                {
                    bool bool_visible = (CheckState.Checked == e.State) ? true : false;
                    string str_columnName = gridColumnVisibleList[e.Index].ToString();
                    treeList.Columns[str_columnName].Visible = bool_visible;
                }
            }
        }
        public void lookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            setCurrentVisibleValue();
        }
        /// <summary>
        /// Keeps the text of a new entry typed into the lookup, so Save can store the current
        /// checks under that new preset name.
        /// </summary>
        public void lookUpEdit_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            saveName = e.DisplayValue.ToString();
        }
        public void lookUpEdit_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter:
                    {
                        break;
                    }
                case Keys.Escape:
                    {
                        break;
                    }
                case Keys.Down:
                    {
                        break;
                    }
                case Keys.Delete:
                    {
                        break;
                    }
                case Keys.F3:
                    {
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }
        public void simpleButton_Refresh_Click(object sender, EventArgs e)
        {
            setCurrentVisibleValue();
        }
        /// <summary>
        /// Returns early when no new name was typed and the first lookup row is selected;
        /// setLookUpEditItems always inserts the show-all row at index 0, and that row is not saved
        /// over.
        /// </summary>
        public void simpleButton_Save_Click(object sender, EventArgs e)
        {
            if (string.Empty == saveName && 0 == lookUpEdit.ItemIndex) return;

            // Key format is menuCode as an int, type and language joined by underscores; for
            // example a menu code of 7 with type "A" in KOR gives "7_A_KOR".
            string str_keys = ((int)this.menuCode).ToString() + "_" + this.type + "_" + Config.Instance.configData.languages;
            string str_name = (string.Empty != this.saveName ? this.saveName : lookUpEdit.EditValue.ToString());

            if (string.Empty != str_keys && string.Empty != str_name)
            {
                // Stores the current checkbox flags under this key and name, then reloads the
                // presets. Because saveName is still set during the reload, setLookUpEditItems
                // selects the newly saved name.
                setVisibleInfo(str_keys, str_name);
                getVisibleInfo();
            }
        }
        public void simpleButton_Delete_Click(object sender, EventArgs e)
        {
            // The name comes from the selected lookup value, not from saveName, so a typed but
            // unsaved name is not what gets deleted.
            if (string.Empty == saveName && 0 == lookUpEdit.ItemIndex) return;

            string str_keys = ((int)this.menuCode).ToString() + "_" + this.type + "_" + Config.Instance.configData.languages;
            string str_name = (lookUpEdit.EditValue).ToString();

            if (string.Empty != str_keys && string.Empty != str_name)
            {
                removeVisibleInfo(str_keys, str_name);
				// EditValue is cleared before the reload so that setLookUpEditItems falls back to
				// the first row, the show-all entry.
				lookUpEdit.EditValue = string.Empty;
                getVisibleInfo();
            }

            DataTable _dataTable = (DataTable)lookUpEdit.Properties.DataSource;
            if (null != _dataTable && _dataTable.Rows.Count == 0)
            {
                for (int i = 0; i < checkedListBoxControl.Items.Count; i++)
                {
                    DevExpress.XtraEditors.Controls.CheckedListBoxItem _checkedListBoxItem = checkedListBoxControl.Items[i];

                    CheckState _checkState = CheckState.Checked;
                    _checkedListBoxItem.CheckState = _checkState;
                    if (null != this.treeList)
                    {
                        bool bool_visible = (CheckState.Checked == _checkState) ? true : false;
                        string str_columnName = gridColumnVisibleList[i].ToString();
                        treeList.Columns[str_columnName].Visible = bool_visible;
                    }
                }
            }

        }
        public void simpleButton1_Click(object sender, EventArgs e)
        {
            if (null != this.NavBarInsert)
            {
                this.NavBarInsert();
            }
        }
        public void simpleButton2_Click(object sender, EventArgs e)
        {
            if (null != this.NavBarModify)
            {
                this.NavBarModify();
            }
        }
        public void simpleButton3_Click(object sender, EventArgs e)
        {
            if (null != this.NavBarDelete)
            {
                this.NavBarDelete();
            }
        }
        /// <summary>
        /// Passes the radio group's selected item value, such as "KOR", as the culture name.
        /// </summary>
        public void simpleButton4_Click(object sender, EventArgs e)
        {
            if (null != this.NavBarPrint)
            {
                this.NavBarPrint(radioGroup1.EditValue.ToString());
            }
        }
        //UI 설정 정보 관리
        private void setVisibleInfo(string key, string name)
        {
            // The stored value is the fixed-length flag string built from the current checkbox
            // states.
            string value = getCurrentVisibleValue();
            Common.setUserSettingInfo(Config.Instance.configData.userID, key, name, value);
        }

        private void removeVisibleInfo(string key, string name)
        {
            Common.removeUserSettingInfo(Config.Instance.configData.userID, key, name);
        }

        /// <summary>
        /// Loads every preset for the current menu, type and language key and fills the lookup from
        /// the first returned table; a null result or one with no tables leaves the lookup
        /// unchanged.
        /// </summary>
        public void getVisibleInfo()
        {
            string str_keys = ((int)this.menuCode).ToString() + "_" + this.type + "_" + Config.Instance.configData.languages;
            DataSet ds = Common.getUserSettingInfo(Config.Instance.configData.userID, str_keys, "");
            if (null != ds)
            {
                if (ds.Tables.Count > 0)
                {
                    setLookUpEditItems(lookUpEdit, ds.Tables[0].DefaultView);
                }
            }
        }
        /// <summary>
        /// Applies the preset selected in the lookup to both the checkboxes and the tree columns.
        /// The value "ALL" checks and shows every column; any other value is read one character per
        /// item, where '1' means shown. For example "1011" with three items shows columns 0 and 2
        /// and hides column 1. Items beyond the string length, and every item when no preset
        /// matches (empty value), are left unchanged.
        /// </summary>
        private void setCurrentVisibleValue()
        {
            string str_columnValue = lookUpEdit.EditValue.ToString();
            string str_visibleColumnValue = getLookUpEditColumnVisibleInfo(str_columnValue);

            if (null == treeList) return;

            if (string.Empty != str_visibleColumnValue)
            {
                for (int i = 0; i < checkedListBoxControl.Items.Count; i++)
                {
                    if (null != treeList)
                    {
                        string str_columnName = gridColumnVisibleList[i].ToString();
                        DevExpress.XtraEditors.Controls.CheckedListBoxItem _checkedListBoxItem = checkedListBoxControl.Items[i];

                        if ("ALL" == str_visibleColumnValue)
                        {
                            _checkedListBoxItem.CheckState = CheckState.Checked;
                            treeList.Columns[str_columnName].Visible = true;
                        }
                        else if (str_visibleColumnValue.Length > i)
                        {
                            CheckState _checkState = ("1" == str_visibleColumnValue[i].ToString()) ? CheckState.Checked : CheckState.Unchecked;
                            _checkedListBoxItem.CheckState = _checkState;
                            bool bool_visible = (CheckState.Checked == _checkState) ? true : false;
                            treeList.Columns[str_columnName].Visible = bool_visible;
                        }
                    }
                }
            }

            // Clearing saveName here ends any pending new-name entry whenever a preset is applied,
            // including after a selection change or refresh.
            saveName = string.Empty;
        }
        /// <summary>
        /// Builds one flag per position for iValueLength positions: '1' for a checked item and '0'
        /// for an unchecked one, then '0' padding. For example three items checked, unchecked,
        /// checked give "101" followed by 97 zeros.
        /// </summary>
        private string getCurrentVisibleValue()
        {
            string returnValue = string.Empty;

            for (int i = 0; i < iValueLength; i++)
            {
                if (checkedListBoxControl.Items.Count > i)
                {
                    DevExpress.XtraEditors.Controls.CheckedListBoxItem _checkedListBoxItem = checkedListBoxControl.Items[i];
                    if (_checkedListBoxItem.CheckState == CheckState.Checked)
                        returnValue = returnValue + "1";
                    else
                        returnValue = returnValue + "0";
                }
                else
                {
                    returnValue = returnValue + "0";
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Rebuilds the checked list from the tree's currently visible columns. When the type
        /// changes, the presets for the new key are reloaded first. When the type is unchanged and
        /// both lists are already filled, it returns without rebuilding, so columns hidden through
        /// the list are not dropped from it. Every rebuilt item starts checked.
        /// </summary>
        private void initColumn(DevExpress.XtraTreeList.TreeList _treeList, string _type)
        {
            if (null == _treeList) return;

            if (this.type != _type)
            {
                this.type = _type;
                getVisibleInfo();
            }
            else if (gridColumnVisibleList.Count > 0 && checkedListBoxControl.Items.Count > 0)
            {
                return;
            }

            gridColumnVisibleList.Clear();
            checkedListBoxControl.Items.Clear();

            foreach (TreeListColumn _treeListColumn in _treeList.Columns)
            {
                if (_treeListColumn.Visible)
                {
                    // The SORT column is never offered in the list, so it is not part of the flag
                    // positions.
                    if (_treeListColumn.FieldName == "SORT")
                    {
                        continue;
                    }

                    string str_columnLanguage = string.Empty;
                    // Order of these checks matters because the tests are substring matches:
                    // DESCRIPTION2 is tested before DESCRIPTION, and CSD_ACCTITLE_NM before
                    // ACCTITLE_NM, otherwise the longer names would take the shorter names'
                    // captions. DEP_NAME_ and MG_DESC_ must be prefixes, and any other field name
                    // is used as its own language key.
                    if (_treeListColumn.FieldName.IndexOf("DESCRIPTION2") > -1) str_columnLanguage = LanguageManager.Instance.getLanguage("DESCRIPTION2");
                    else if (_treeListColumn.FieldName.IndexOf("DESCRIPTION") > -1) str_columnLanguage = LanguageManager.Instance.getLanguage("DESCRIPTION");
                    else if (_treeListColumn.FieldName.IndexOf("CSD_ACCTITLE_NM") > -1) str_columnLanguage = LanguageManager.Instance.getLanguage("CSD_ACCTITLE_NM");
                    else if (_treeListColumn.FieldName.IndexOf("ACCTITLE_NM") > -1) str_columnLanguage = LanguageManager.Instance.getLanguage("ACCTITLE_NM");
                    else if (_treeListColumn.FieldName.IndexOf("DEP_NAME_") == 0) str_columnLanguage = LanguageManager.Instance.getLanguage("DepartmentNM");
                    else if (_treeListColumn.FieldName.IndexOf("MG_DESC_") == 0) str_columnLanguage = LanguageManager.Instance.getLanguage("lblManagement_Name");
                    else if (_treeListColumn.FieldName.IndexOf("PRODUCTKIND_NM") > -1) str_columnLanguage = LanguageManager.Instance.getLanguage("lblProductKind");
                    else if (_treeListColumn.FieldName.IndexOf("PRODUCTKIND_CD") > -1) str_columnLanguage = LanguageManager.Instance.getLanguage("lblproductkind_cd");
                    else if (_treeListColumn.FieldName.IndexOf("UNIT_NM") > -1) str_columnLanguage = LanguageManager.Instance.getLanguage("lblUNIT");
                    else if (_treeListColumn.FieldName.IndexOf("UNIT_PRICE_CC") > -1) str_columnLanguage = LanguageManager.Instance.getLanguage("lblunitprice");
                    else if (_treeListColumn.FieldName.IndexOf("IN_QUANTITY") > -1) str_columnLanguage = LanguageManager.Instance.getLanguage("lblINPUT_QUANTITY");
                    else if (_treeListColumn.FieldName.IndexOf("IN_AMOUNT_CC") > -1) str_columnLanguage = LanguageManager.Instance.getLanguage("lblINPUT_AMOUNT");
                    else if (_treeListColumn.FieldName.IndexOf("OUT_QUANTITY") > -1) str_columnLanguage = LanguageManager.Instance.getLanguage("lblOUTPUT_QUANTITY");
                    else if (_treeListColumn.FieldName.IndexOf("OUT_AMOUNT_CC") > -1) str_columnLanguage = LanguageManager.Instance.getLanguage("lblOUTPUT_AMOUNT");
                    else str_columnLanguage = LanguageManager.Instance.getLanguage(_treeListColumn.FieldName);

                    bool bool_visible = true;
                    gridColumnVisibleList.Add(_treeListColumn.FieldName);
                    checkedListBoxControl.Items.Add(str_columnLanguage, bool_visible);
                }
            }
        }
        /// <summary>
        /// Finds the VALUE stored for the preset named name; with duplicate names the last matching
        /// row wins, and with no data source or no match it returns an empty string.
        /// </summary>
        private string getLookUpEditColumnVisibleInfo(string name)
        {
            string returnValue = string.Empty;
            DataTable _dataTable = (DataTable)lookUpEdit.Properties.DataSource;
            if (null != _dataTable)
            {
                foreach (DataRow _dataRow in _dataTable.Rows)
                {
                    if (_dataRow["NAME"].ToString() == name)
                    {
                        returnValue = _dataRow["VALUE"].ToString();
                    }
                }
            }

            return returnValue;
        }
        /// <summary>
        /// The table behind dataView must have KEY_NAME, NAME and VALUE columns. Each call inserts
        /// a show-all row at position 0 directly into that table, whose VALUE "ALL" is what
        /// setCurrentVisibleValue recognizes.
        /// </summary>
        private void setLookUpEditItems(LookUpEdit lookUpEdit, DataView dataView)
        {
            if (null == dataView) return;

            DataRow dataRow = dataView.Table.NewRow();
            dataRow["KEY_NAME"] = "ALL";
            dataRow["NAME"] = LanguageManager.Instance.getLanguage("ShowAll");
            dataRow["VALUE"] = "ALL";
            dataView.Table.Rows.InsertAt(dataRow, 0);

            lookUpEdit.DataBindings.Clear();
            lookUpEdit.Properties.DataSource = dataView.Table;
            lookUpEdit.Properties.ForceInitialize();
            lookUpEdit.Properties.PopulateColumns();
            lookUpEdit.Properties.DisplayMember = "NAME";
            // Value and display member are both NAME, so EditValue holds the preset name that
            // getLookUpEditColumnVisibleInfo looks up.
            lookUpEdit.Properties.ValueMember = "NAME";
            lookUpEdit.Properties.ShowHeader = false;
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.SortColumnIndex = 1;

            for (int i = 0; i < lookUpEdit.Properties.Columns.Count; i++)
            {
                LookUpColumnInfo col = lookUpEdit.Properties.Columns[i];
                string fieldName = col.FieldName;

                // Only the NAME column stays visible in the dropdown; the stored flag string and
                // key are hidden.
                if ("NAME" != fieldName)
                {
                    col.Visible = false;
                }
            }

            if (dataView.Table.Rows.Count > 0)
            {
                // Selection after a reload: a pending typed name wins; otherwise an empty
                // selection falls back to the first row, and an existing selection is kept.
                if (string.Empty != saveName)
                {
                    lookUpEdit.EditValue = saveName;
                }
                else if (string.Empty == lookUpEdit.EditValue.ToString())
                {
                    lookUpEdit.EditValue = dataView.Table.Rows[0]["NAME"].ToString();
                }
            }

        }

        /// <summary>
        /// Toggles the pane between expanded and collapsed, which raises NavPaneStateChanged and so
        /// the size handling above.
        /// </summary>
        public void changeNavPaneState()
        {
            if (NavPaneState.Expanded == navBarControl.OptionsNavPane.NavPaneState)
            {
                navBarControl.OptionsNavPane.NavPaneState = NavPaneState.Collapsed;
            }
            else
            {
                navBarControl.OptionsNavPane.NavPaneState = NavPaneState.Expanded;
            }
        }
        /// <summary>
        /// Groups are found by their Name, such as "navBarGroup2"; the null check skips a name that
        /// matches no group.
        /// </summary>
        public void setNavGroupVisible(string name, bool bVisible)
        {
            NavBarGroup _navBarGroup = navBarControl.Groups[name];
            if (null != _navBarGroup)
            {
                _navBarGroup.Visible = bVisible;
            }
        }
        /// <summary>
        /// Searches depth-first through all nested controls and sets Enabled on every control whose
        /// Name matches. It does not search inside a control that matches.
        /// </summary>
        public void setControlEnable(Control control, string name, bool enable)
        {
            foreach (Control con in control.Controls)
            {
                if (name == con.Name)
                {
                    con.Enabled = enable;
                }
                else
                {
                    setControlEnable(con, name, enable);
                }
            }
        }
        /// <summary>
        /// Expands the named group; a name that matches no group is ignored.
        /// </summary>
        public void showGroup(string name)
        {
            NavBarGroup _navBarGroup = navBarControl.Groups[name];
            if (null != _navBarGroup)
            {
                _navBarGroup.Expanded = true;
            }
        }
    }
}
