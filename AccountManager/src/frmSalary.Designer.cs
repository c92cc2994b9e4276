namespace AccountManager
{
    public partial class frmSalary
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalary));
            this.splMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_Salary_YearMonth = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.myGridView1 = new HideableGroupRowFooters.MyGridView();
            this.gridControl_2 = new HideableGroupRowFooters.MyGridControl();
            this.grdView_2 = new HideableGroupRowFooters.MyGridView();
            this.myGridView3 = new HideableGroupRowFooters.MyGridView();
            this.ucGridNavBar1 = new AccountManager.ucGridNavBar();
            this.gridSplitContainer1 = new DevExpress.XtraGrid.GridSplitContainer();

            ((System.ComponentModel.ISupportInitialize)(this.splMain)).BeginInit();
            this.splMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Salary_YearMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1)).BeginInit();
            this.gridSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splMain
            // 
            splMain.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            splMain.Appearance.Options.UseFont = true;
            splMain.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            splMain.AppearanceCaption.Options.UseFont = true;
            this.splMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splMain.Horizontal = false;
            this.splMain.Location = new System.Drawing.Point(0, 0);
            this.splMain.Name = "splMain";
            this.splMain.Panel1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.splMain.Panel1.Appearance.Options.UseFont = true;
            this.splMain.Panel1.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.splMain.Panel1.AppearanceCaption.Options.UseFont = true;
            this.splMain.Panel1.Controls.Add(this.panelControl1);
            this.splMain.Panel1.Text = "Panel1";
            this.splMain.Panel2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.splMain.Panel2.Appearance.Options.UseFont = true;
            this.splMain.Panel2.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.splMain.Panel2.AppearanceCaption.Options.UseFont = true;
            this.splMain.Panel2.Controls.Add(this.splitContainerControl1);
            this.splMain.Panel2.Controls.Add(this.ucGridNavBar1);
            this.splMain.Panel2.Text = "Panel2";
            this.splMain.Size = new System.Drawing.Size(1008, 730);
            this.splMain.SplitterPosition = 43;
            this.splMain.TabIndex = 3;
            this.splMain.Text = "splitContainerControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.lookUpEdit_Salary_YearMonth);
            this.panelControl1.Controls.Add(this.simpleButton_Search);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1008, 43);
            this.panelControl1.TabIndex = 29;
            // 
            // lookUpEdit_Salary_YearMonth
            // 
            this.lookUpEdit_Salary_YearMonth.Location = new System.Drawing.Point(110, 8);
            this.lookUpEdit_Salary_YearMonth.Name = "lookUpEdit_Salary_YearMonth";
            this.lookUpEdit_Salary_YearMonth.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_Salary_YearMonth.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Salary_YearMonth.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_Salary_YearMonth.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lookUpEdit_Salary_YearMonth.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_Salary_YearMonth.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Salary_YearMonth.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_Salary_YearMonth.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lookUpEdit_Salary_YearMonth.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_Salary_YearMonth.Properties.AppearanceFocused.Options.UseFont = true;
            this.lookUpEdit_Salary_YearMonth.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_Salary_YearMonth.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lookUpEdit_Salary_YearMonth.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEdit_Salary_YearMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Salary_YearMonth.Properties.NullText = "";
            this.lookUpEdit_Salary_YearMonth.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookUpEdit_Salary_YearMonth.Properties.ValidateOnEnterKey = true;
            this.lookUpEdit_Salary_YearMonth.Size = new System.Drawing.Size(100, 20);
            this.lookUpEdit_Salary_YearMonth.TabIndex = 28;
            this.lookUpEdit_Salary_YearMonth.Popup += new System.EventHandler(this.lookUpEdit_Salary_YearMonth_Popup);
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton_Search.Appearance.Options.UseFont = true;
            this.simpleButton_Search.Location = new System.Drawing.Point(216, 7);
            this.simpleButton_Search.Name = "simpleButton_Search";
            this.simpleButton_Search.Size = new System.Drawing.Size(100, 24);
            this.simpleButton_Search.TabIndex = 26;
            this.simpleButton_Search.Text = "검색";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(4, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 19);
            this.label1.TabIndex = 27;
            this.label1.Text = "급여일";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(250, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl_2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(758, 682);
            this.splitContainerControl1.SplitterPosition = 130;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";

#region grid view
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(758, 547);
            this.gridControl.TabIndex = 4;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView,
            this.myGridView1});
            // 
            // grdView
            // 
            this.grdView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdView.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.DetailTip.Options.UseFont = true;
            this.grdView.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.Empty.Options.UseFont = true;
            this.grdView.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.EvenRow.Options.UseFont = true;
            this.grdView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdView.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdView.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FixedLine.Options.UseFont = true;
            this.grdView.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.GroupButton.Options.UseFont = true;
            this.grdView.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdView.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.GroupRow.Options.UseFont = true;
            this.grdView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.HorzLine.Options.UseFont = true;
            this.grdView.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.OddRow.Options.UseFont = true;
            this.grdView.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.Preview.Options.UseFont = true;
            this.grdView.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.Row.Options.UseFont = true;
            this.grdView.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdView.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdView.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.VertLine.Options.UseFont = true;
            this.grdView.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdView.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdView.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdView.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.Lines.Options.UseFont = true;
            this.grdView.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdView.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.Preview.Options.UseFont = true;
            this.grdView.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.Row.Options.UseFont = true;
            this.grdView.GridControl = this.gridControl;
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ColumnAutoWidth = false;
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // myGridView1
            // 
            this.myGridView1.GridControl = this.gridControl;
            this.myGridView1.Name = "myGridView1";

            // 
            // gridControl_2
            // 
            this.gridControl_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_2.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl_2.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl_2.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl_2.Location = new System.Drawing.Point(0, 0);
            this.gridControl_2.MainView = this.grdView_2;
            this.gridControl_2.Name = "gridControl_2";
            this.gridControl_2.Size = new System.Drawing.Size(758, 130);
            this.gridControl_2.TabIndex = 4;
            this.gridControl_2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_2,
            this.myGridView3});
            // 
            // grdView_2
            // 
            this.grdView_2.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdView_2.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdView_2.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdView_2.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.DetailTip.Options.UseFont = true;
            this.grdView_2.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.Empty.Options.UseFont = true;
            this.grdView_2.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.EvenRow.Options.UseFont = true;
            this.grdView_2.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdView_2.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.FilterPanel.Options.UseFont = true;
            this.grdView_2.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.FixedLine.Options.UseFont = true;
            this.grdView_2.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView_2.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView_2.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.FooterPanel.Options.UseFont = true;
            this.grdView_2.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.GroupButton.Options.UseFont = true;
            this.grdView_2.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.GroupFooter.Options.UseFont = true;
            this.grdView_2.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.GroupPanel.Options.UseFont = true;
            this.grdView_2.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.GroupRow.Options.UseFont = true;
            this.grdView_2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdView_2.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView_2.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.HorzLine.Options.UseFont = true;
            this.grdView_2.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.OddRow.Options.UseFont = true;
            this.grdView_2.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.Preview.Options.UseFont = true;
            this.grdView_2.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.Row.Options.UseFont = true;
            this.grdView_2.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.RowSeparator.Options.UseFont = true;
            this.grdView_2.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView_2.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.TopNewRow.Options.UseFont = true;
            this.grdView_2.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.VertLine.Options.UseFont = true;
            this.grdView_2.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.Appearance.ViewCaption.Options.UseFont = true;
            this.grdView_2.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdView_2.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdView_2.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdView_2.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdView_2.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdView_2.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdView_2.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.AppearancePrint.Lines.Options.UseFont = true;
            this.grdView_2.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdView_2.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.AppearancePrint.Preview.Options.UseFont = true;
            this.grdView_2.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_2.AppearancePrint.Row.Options.UseFont = true;
            this.grdView_2.GridControl = this.gridControl_2;
            this.grdView_2.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView_2.Name = "grdView_2";
            this.grdView_2.OptionsView.ShowGroupPanel = false;
            // 
            // myGridView3
            // 
            this.myGridView3.GridControl = this.gridControl_2;
            this.myGridView3.Name = "myGridView3";
#endregion
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            this.ucGridNavBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucGridNavBar1.Location = new System.Drawing.Point(0, 0);
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            this.ucGridNavBar1.Size = new System.Drawing.Size(250, 682);
            this.ucGridNavBar1.TabIndex = 0;
            // 
            // gridSplitContainer1
            // 
            this.gridSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSplitContainer1.Grid = null;
            this.gridSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.gridSplitContainer1.Name = "gridSplitContainer1";
            this.gridSplitContainer1.Size = new System.Drawing.Size(794, 524);
            this.gridSplitContainer1.TabIndex = 0;
            // 
            // frmSalary
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.splMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmSalary";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).EndInit();
            this.splMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Salary_YearMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1)).EndInit();
            this.gridSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splMain;
        private DevExpress.XtraGrid.GridSplitContainer gridSplitContainer1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private HideableGroupRowFooters.MyGridView myGridView1;
        private HideableGroupRowFooters.MyGridControl gridControl_2;
        private HideableGroupRowFooters.MyGridView grdView_2;
        private HideableGroupRowFooters.MyGridView myGridView3;
        private ucGridNavBar ucGridNavBar1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Salary_YearMonth;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private System.Windows.Forms.Label label1;
    }

}
