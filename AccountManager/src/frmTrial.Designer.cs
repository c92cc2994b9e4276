namespace AccountManager
{
    partial class frmTrial
    {
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrial));
            this.document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
            this.splitCt = new System.Windows.Forms.SplitContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ucDate11 = new AccountManager.ucDate1();
            this.ucDepartment1 = new AccountManager.ucDepartment();
            this.ucFCType1 = new AccountManager.ucFCType();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.myGridControl1 = new HideableGroupRowFooters.MyGridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.printGridControl = new HideableGroupRowFooters.MyGridControl();
            this.printGridView = new HideableGroupRowFooters.MyGridView();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.ucGridNavBar1 = new AccountManager.ucGridNavBar();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            this.splitCt.Panel1.SuspendLayout();
            this.splitCt.Panel2.SuspendLayout();
            this.splitCt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // document1
            // 
            this.document1.Caption = "dockPanel2";
            this.document1.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.document1.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            // 
            // splitCt
            // 
            resources.ApplyResources(this.splitCt, "splitCt");
            this.splitCt.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitCt.Name = "splitCt";
            // 
            // splitCt.Panel1
            // 
            this.splitCt.Panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.splitCt.Panel1.Controls.Add(this.panelControl1);
            // 
            // splitCt.Panel2
            // 
            this.splitCt.Panel2.Controls.Add(this.myGridControl1);
            this.splitCt.Panel2.Controls.Add(this.printGridControl);
            this.splitCt.Panel2.Controls.Add(this.gridControl);
            this.splitCt.Panel2.Controls.Add(this.ucGridNavBar1);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("panelControl1.Appearance.Font")));
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.ucDate11);
            this.panelControl1.Controls.Add(this.ucDepartment1);
            this.panelControl1.Controls.Add(this.ucFCType1);
            this.panelControl1.Controls.Add(this.simpleButton_Search);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // ucDate11
            // 
            this.ucDate11.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucDate11.Appearance.Font")));
            this.ucDate11.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucDate11, "ucDate11");
            this.ucDate11.Name = "ucDate11";
            // 
            // ucDepartment1
            // 
            this.ucDepartment1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucDepartment1.Appearance.Font")));
            this.ucDepartment1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucDepartment1, "ucDepartment1");
            this.ucDepartment1.Name = "ucDepartment1";
            // 
            // ucFCType1
            // 
            this.ucFCType1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucFCType1.Appearance.Font")));
            this.ucFCType1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucFCType1, "ucFCType1");
            this.ucFCType1.Name = "ucFCType1";
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton_Search.Appearance.Font")));
            this.simpleButton_Search.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButton_Search, "simpleButton_Search");
            this.simpleButton_Search.Name = "simpleButton_Search";
            // 
            // myGridControl1
            // 
            this.myGridControl1.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("myGridControl1.EmbeddedNavigator.Appearance.Font")));
            this.myGridControl1.EmbeddedNavigator.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.myGridControl1, "myGridControl1");
            this.myGridControl1.MainView = this.bandedGridView1;
            this.myGridControl1.Name = "myGridControl1";
            this.myGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.ColumnFilterButton.Font")));
            this.bandedGridView1.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.bandedGridView1.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.ColumnFilterButtonActive.Font")));
            this.bandedGridView1.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.bandedGridView1.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.CustomizationFormHint.Font")));
            this.bandedGridView1.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.bandedGridView1.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.DetailTip.Font")));
            this.bandedGridView1.Appearance.DetailTip.Options.UseFont = true;
            this.bandedGridView1.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.Empty.Font")));
            this.bandedGridView1.Appearance.Empty.Options.UseFont = true;
            this.bandedGridView1.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.EvenRow.Font")));
            this.bandedGridView1.Appearance.EvenRow.Options.UseFont = true;
            this.bandedGridView1.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.FilterCloseButton.Font")));
            this.bandedGridView1.Appearance.FilterCloseButton.Options.UseFont = true;
            this.bandedGridView1.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.FilterPanel.Font")));
            this.bandedGridView1.Appearance.FilterPanel.Options.UseFont = true;
            this.bandedGridView1.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.FixedLine.Font")));
            this.bandedGridView1.Appearance.FixedLine.Options.UseFont = true;
            this.bandedGridView1.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.FocusedCell.Font")));
            this.bandedGridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.bandedGridView1.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.FocusedRow.Font")));
            this.bandedGridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.bandedGridView1.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.FooterPanel.Font")));
            this.bandedGridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.bandedGridView1.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.GroupButton.Font")));
            this.bandedGridView1.Appearance.GroupButton.Options.UseFont = true;
            this.bandedGridView1.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.GroupFooter.Font")));
            this.bandedGridView1.Appearance.GroupFooter.Options.UseFont = true;
            this.bandedGridView1.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.GroupPanel.Font")));
            this.bandedGridView1.Appearance.GroupPanel.Options.UseFont = true;
            this.bandedGridView1.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.GroupRow.Font")));
            this.bandedGridView1.Appearance.GroupRow.Options.UseFont = true;
            this.bandedGridView1.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.HeaderPanel.Font")));
            this.bandedGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.bandedGridView1.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.HideSelectionRow.Font")));
            this.bandedGridView1.Appearance.HideSelectionRow.Options.UseFont = true;
            this.bandedGridView1.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.HorzLine.Font")));
            this.bandedGridView1.Appearance.HorzLine.Options.UseFont = true;
            this.bandedGridView1.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.OddRow.Font")));
            this.bandedGridView1.Appearance.OddRow.Options.UseFont = true;
            this.bandedGridView1.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.Preview.Font")));
            this.bandedGridView1.Appearance.Preview.Options.UseFont = true;
            this.bandedGridView1.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.Row.Font")));
            this.bandedGridView1.Appearance.Row.Options.UseFont = true;
            this.bandedGridView1.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.RowSeparator.Font")));
            this.bandedGridView1.Appearance.RowSeparator.Options.UseFont = true;
            this.bandedGridView1.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.SelectedRow.Font")));
            this.bandedGridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.bandedGridView1.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.TopNewRow.Font")));
            this.bandedGridView1.Appearance.TopNewRow.Options.UseFont = true;
            this.bandedGridView1.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.VertLine.Font")));
            this.bandedGridView1.Appearance.VertLine.Options.UseFont = true;
            this.bandedGridView1.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.ViewCaption.Font")));
            this.bandedGridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.bandedGridView1.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.AppearancePrint.EvenRow.Font")));
            this.bandedGridView1.AppearancePrint.EvenRow.Options.UseFont = true;
            this.bandedGridView1.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.AppearancePrint.FilterPanel.Font")));
            this.bandedGridView1.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.bandedGridView1.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.AppearancePrint.FooterPanel.Font")));
            this.bandedGridView1.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.bandedGridView1.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.AppearancePrint.GroupFooter.Font")));
            this.bandedGridView1.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.bandedGridView1.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.AppearancePrint.GroupRow.Font")));
            this.bandedGridView1.AppearancePrint.GroupRow.Options.UseFont = true;
            this.bandedGridView1.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.AppearancePrint.HeaderPanel.Font")));
            this.bandedGridView1.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.bandedGridView1.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.AppearancePrint.Lines.Font")));
            this.bandedGridView1.AppearancePrint.Lines.Options.UseFont = true;
            this.bandedGridView1.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.AppearancePrint.OddRow.Font")));
            this.bandedGridView1.AppearancePrint.OddRow.Options.UseFont = true;
            this.bandedGridView1.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.AppearancePrint.Preview.Font")));
            this.bandedGridView1.AppearancePrint.Preview.Options.UseFont = true;
            this.bandedGridView1.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.AppearancePrint.Row.Font")));
            this.bandedGridView1.AppearancePrint.Row.Options.UseFont = true;
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2});
            this.bandedGridView1.GridControl = this.myGridControl1;
            this.bandedGridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsView.ShowFooter = true;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gridBand2.AppearanceHeader.Font")));
            this.gridBand2.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.gridBand2, "gridBand2");
            // 
            // printGridControl
            // 
            this.printGridControl.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("printGridControl.EmbeddedNavigator.Appearance.Font")));
            this.printGridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.printGridControl, "printGridControl");
            this.printGridControl.MainView = this.printGridView;
            this.printGridControl.Name = "printGridControl";
            this.printGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.printGridView});
            // 
            // printGridView
            // 
            this.printGridView.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.ColumnFilterButton.Font")));
            this.printGridView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.printGridView.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.ColumnFilterButtonActive.Font")));
            this.printGridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.printGridView.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.CustomizationFormHint.Font")));
            this.printGridView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.printGridView.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.DetailTip.Font")));
            this.printGridView.Appearance.DetailTip.Options.UseFont = true;
            this.printGridView.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.Empty.Font")));
            this.printGridView.Appearance.Empty.Options.UseFont = true;
            this.printGridView.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.EvenRow.Font")));
            this.printGridView.Appearance.EvenRow.Options.UseFont = true;
            this.printGridView.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FilterCloseButton.Font")));
            this.printGridView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.printGridView.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FilterPanel.Font")));
            this.printGridView.Appearance.FilterPanel.Options.UseFont = true;
            this.printGridView.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FixedLine.Font")));
            this.printGridView.Appearance.FixedLine.Options.UseFont = true;
            this.printGridView.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FocusedCell.Font")));
            this.printGridView.Appearance.FocusedCell.Options.UseFont = true;
            this.printGridView.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FocusedRow.Font")));
            this.printGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.printGridView.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FooterPanel.Font")));
            this.printGridView.Appearance.FooterPanel.Options.UseFont = true;
            this.printGridView.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupButton.Font")));
            this.printGridView.Appearance.GroupButton.Options.UseFont = true;
            this.printGridView.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupFooter.Font")));
            this.printGridView.Appearance.GroupFooter.Options.UseFont = true;
            this.printGridView.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupPanel.Font")));
            this.printGridView.Appearance.GroupPanel.Options.UseFont = true;
            this.printGridView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupRow.Font")));
            this.printGridView.Appearance.GroupRow.Options.UseFont = true;
            this.printGridView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.HeaderPanel.Font")));
            this.printGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.printGridView.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.HideSelectionRow.Font")));
            this.printGridView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.printGridView.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.HorzLine.Font")));
            this.printGridView.Appearance.HorzLine.Options.UseFont = true;
            this.printGridView.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.OddRow.Font")));
            this.printGridView.Appearance.OddRow.Options.UseFont = true;
            this.printGridView.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.Preview.Font")));
            this.printGridView.Appearance.Preview.Options.UseFont = true;
            this.printGridView.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.Row.Font")));
            this.printGridView.Appearance.Row.Options.UseFont = true;
            this.printGridView.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.RowSeparator.Font")));
            this.printGridView.Appearance.RowSeparator.Options.UseFont = true;
            this.printGridView.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.SelectedRow.Font")));
            this.printGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.printGridView.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.TopNewRow.Font")));
            this.printGridView.Appearance.TopNewRow.Options.UseFont = true;
            this.printGridView.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.VertLine.Font")));
            this.printGridView.Appearance.VertLine.Options.UseFont = true;
            this.printGridView.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.ViewCaption.Font")));
            this.printGridView.Appearance.ViewCaption.Options.UseFont = true;
            this.printGridView.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.EvenRow.Font")));
            this.printGridView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.FilterPanel.Font")));
            this.printGridView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.FooterPanel.Font")));
            this.printGridView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.GroupFooter.Font")));
            this.printGridView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.printGridView.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.GroupRow.Font")));
            this.printGridView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.HeaderPanel.Font")));
            this.printGridView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.Lines.Font")));
            this.printGridView.AppearancePrint.Lines.Options.UseFont = true;
            this.printGridView.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.OddRow.Font")));
            this.printGridView.AppearancePrint.OddRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.Preview.Font")));
            this.printGridView.AppearancePrint.Preview.Options.UseFont = true;
            this.printGridView.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.Row.Font")));
            this.printGridView.AppearancePrint.Row.Options.UseFont = true;
            this.printGridView.GridControl = this.printGridControl;
            this.printGridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.printGridView.Name = "printGridView";
            this.printGridView.OptionsView.ShowFooter = true;
            this.printGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("gridControl.EmbeddedNavigator.Appearance.Font")));
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            // 
            // grdView
            // 
            this.grdView.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ColumnFilterButton.Font")));
            this.grdView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ColumnFilterButtonActive.Font")));
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdView.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.CustomizationFormHint.Font")));
            this.grdView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdView.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.DetailTip.Font")));
            this.grdView.Appearance.DetailTip.Options.UseFont = true;
            this.grdView.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Empty.Font")));
            this.grdView.Appearance.Empty.Options.UseFont = true;
            this.grdView.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.EvenRow.Font")));
            this.grdView.Appearance.EvenRow.Options.UseFont = true;
            this.grdView.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FilterCloseButton.Font")));
            this.grdView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdView.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FilterPanel.Font")));
            this.grdView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdView.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FixedLine.Font")));
            this.grdView.Appearance.FixedLine.Options.UseFont = true;
            this.grdView.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FocusedCell.Font")));
            this.grdView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FocusedRow.Font")));
            this.grdView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FooterPanel.Font")));
            this.grdView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupButton.Font")));
            this.grdView.Appearance.GroupButton.Options.UseFont = true;
            this.grdView.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupFooter.Font")));
            this.grdView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdView.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupPanel.Font")));
            this.grdView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupRow.Font")));
            this.grdView.Appearance.GroupRow.Options.UseFont = true;
            this.grdView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HeaderPanel.Font")));
            this.grdView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdView.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HideSelectionRow.Font")));
            this.grdView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HorzLine.Font")));
            this.grdView.Appearance.HorzLine.Options.UseFont = true;
            this.grdView.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.OddRow.Font")));
            this.grdView.Appearance.OddRow.Options.UseFont = true;
            this.grdView.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Preview.Font")));
            this.grdView.Appearance.Preview.Options.UseFont = true;
            this.grdView.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Row.Font")));
            this.grdView.Appearance.Row.Options.UseFont = true;
            this.grdView.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.RowSeparator.Font")));
            this.grdView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdView.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.SelectedRow.Font")));
            this.grdView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.TopNewRow.Font")));
            this.grdView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdView.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.VertLine.Font")));
            this.grdView.Appearance.VertLine.Options.UseFont = true;
            this.grdView.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ViewCaption.Font")));
            this.grdView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdView.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.EvenRow.Font")));
            this.grdView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdView.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.FilterPanel.Font")));
            this.grdView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.FooterPanel.Font")));
            this.grdView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.GroupFooter.Font")));
            this.grdView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.GroupRow.Font")));
            this.grdView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdView.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.HeaderPanel.Font")));
            this.grdView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Lines.Font")));
            this.grdView.AppearancePrint.Lines.Options.UseFont = true;
            this.grdView.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.OddRow.Font")));
            this.grdView.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdView.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Preview.Font")));
            this.grdView.AppearancePrint.Preview.Options.UseFont = true;
            this.grdView.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Row.Font")));
            this.grdView.AppearancePrint.Row.Options.UseFont = true;
            this.grdView.GridControl = this.gridControl;
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucGridNavBar1.Appearance.Font")));
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucGridNavBar1, "ucGridNavBar1");
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            // 
            // frmTrial
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("frmTrial.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitCt);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmTrial";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            this.splitCt.Panel1.ResumeLayout(false);
            this.splitCt.Panel2.ResumeLayout(false);
            this.splitCt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
