namespace AccountManager
{
    partial class ucGridNavBar
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            // 
            // navBarControl.Appearance
            // 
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
            this.navBarGroup3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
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

        #endregion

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
    }
}
