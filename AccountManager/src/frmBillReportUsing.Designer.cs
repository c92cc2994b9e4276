namespace AccountManager
{
    partial class frmBillReportUsing
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 폼 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillReportUsing));
            this.plTop = new DevExpress.XtraEditors.PanelControl();
            this.buttonSearch = new DevExpress.XtraEditors.SimpleButton();
            this.ucDate11 = new ucDate1();
            this.splMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridControlNumber = new HideableGroupRowFooters.MyGridControl();
            this.grdViewNumber = new HideableGroupRowFooters.MyGridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.printGridControl = new HideableGroupRowFooters.MyGridControl();
            this.printGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ucGridNavBar1 = new ucGridNavBar();
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).BeginInit();
            this.plTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).BeginInit();
            this.splMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // plTop
            // 
            this.plTop.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("plTop.Appearance.Font")));
            this.plTop.Appearance.Options.UseFont = true;
            this.plTop.Controls.Add(this.buttonSearch);
            this.plTop.Controls.Add(this.ucDate11);
            resources.ApplyResources(this.plTop, "plTop");
            this.plTop.Name = "plTop";
            // 
            // buttonSearch
            // 
            this.buttonSearch.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("buttonSearch.Appearance.Font")));
            this.buttonSearch.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.buttonSearch, "buttonSearch");
            this.buttonSearch.Name = "buttonSearch";
            // 
            // ucDate11
            // 
            this.ucDate11.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucDate11.Appearance.Font")));
            this.ucDate11.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucDate11, "ucDate11");
            this.ucDate11.Name = "ucDate11";
            // 
            // splMain
            // 
            resources.ApplyResources(this.splMain, "splMain");
            this.splMain.Horizontal = false;
            this.splMain.Name = "splMain";
            // 
            // splMain.Panel1
            // 
            this.splMain.Panel1.Controls.Add(this.plTop);
            // 
            // splMain.Panel2
            // 
            this.splMain.Panel2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("splMain.Panel2.Appearance.Font")));
            this.splMain.Panel2.Appearance.Options.UseFont = true;
            this.splMain.Panel2.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("splMain.Panel2.AppearanceCaption.Font")));
            this.splMain.Panel2.AppearanceCaption.Options.UseFont = true;
            this.splMain.Panel2.Controls.Add(this.splitContainerControl1);
            this.splMain.Panel2.Controls.Add(this.ucGridNavBar1);
            this.splMain.SplitterPosition = 52;
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl2);
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl3);
            this.splitContainerControl1.SplitterPosition = 238;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControlNumber);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // gridControlNumber
            // 
            resources.ApplyResources(this.gridControlNumber, "gridControlNumber");
            this.gridControlNumber.MainView = this.grdViewNumber;
            this.gridControlNumber.Name = "gridControlNumber";
            this.gridControlNumber.TabStop = false;
            this.gridControlNumber.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewNumber});
            // 
            // grdViewNumber
            // 
            this.grdViewNumber.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.ColumnFilterButton.Font")));
            this.grdViewNumber.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdViewNumber.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.ColumnFilterButtonActive.Font")));
            this.grdViewNumber.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdViewNumber.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.CustomizationFormHint.Font")));
            this.grdViewNumber.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdViewNumber.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.DetailTip.Font")));
            this.grdViewNumber.Appearance.DetailTip.Options.UseFont = true;
            this.grdViewNumber.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.Empty.Font")));
            this.grdViewNumber.Appearance.Empty.Options.UseFont = true;
            this.grdViewNumber.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.EvenRow.Font")));
            this.grdViewNumber.Appearance.EvenRow.Options.UseFont = true;
            this.grdViewNumber.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.FilterCloseButton.Font")));
            this.grdViewNumber.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdViewNumber.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.FilterPanel.Font")));
            this.grdViewNumber.Appearance.FilterPanel.Options.UseFont = true;
            this.grdViewNumber.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.FixedLine.Font")));
            this.grdViewNumber.Appearance.FixedLine.Options.UseFont = true;
            this.grdViewNumber.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.FocusedCell.Font")));
            this.grdViewNumber.Appearance.FocusedCell.Options.UseFont = true;
            this.grdViewNumber.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.FocusedRow.Font")));
            this.grdViewNumber.Appearance.FocusedRow.Options.UseFont = true;
            this.grdViewNumber.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.FooterPanel.Font")));
            this.grdViewNumber.Appearance.FooterPanel.Options.UseFont = true;
            this.grdViewNumber.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.GroupButton.Font")));
            this.grdViewNumber.Appearance.GroupButton.Options.UseFont = true;
            this.grdViewNumber.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.GroupFooter.Font")));
            this.grdViewNumber.Appearance.GroupFooter.Options.UseFont = true;
            this.grdViewNumber.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.GroupPanel.Font")));
            this.grdViewNumber.Appearance.GroupPanel.Options.UseFont = true;
            this.grdViewNumber.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.GroupRow.Font")));
            this.grdViewNumber.Appearance.GroupRow.Options.UseFont = true;
            this.grdViewNumber.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.HeaderPanel.Font")));
            this.grdViewNumber.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdViewNumber.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.HideSelectionRow.Font")));
            this.grdViewNumber.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdViewNumber.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.HorzLine.Font")));
            this.grdViewNumber.Appearance.HorzLine.Options.UseFont = true;
            this.grdViewNumber.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.OddRow.Font")));
            this.grdViewNumber.Appearance.OddRow.Options.UseFont = true;
            this.grdViewNumber.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.Preview.Font")));
            this.grdViewNumber.Appearance.Preview.Options.UseFont = true;
            this.grdViewNumber.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.Row.Font")));
            this.grdViewNumber.Appearance.Row.Options.UseFont = true;
            this.grdViewNumber.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.RowSeparator.Font")));
            this.grdViewNumber.Appearance.RowSeparator.Options.UseFont = true;
            this.grdViewNumber.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.SelectedRow.Font")));
            this.grdViewNumber.Appearance.SelectedRow.Options.UseFont = true;
            this.grdViewNumber.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.TopNewRow.Font")));
            this.grdViewNumber.Appearance.TopNewRow.Options.UseFont = true;
            this.grdViewNumber.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.VertLine.Font")));
            this.grdViewNumber.Appearance.VertLine.Options.UseFont = true;
            this.grdViewNumber.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.ViewCaption.Font")));
            this.grdViewNumber.Appearance.ViewCaption.Options.UseFont = true;
            this.grdViewNumber.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.AppearancePrint.EvenRow.Font")));
            this.grdViewNumber.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdViewNumber.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.AppearancePrint.FilterPanel.Font")));
            this.grdViewNumber.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdViewNumber.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.AppearancePrint.FooterPanel.Font")));
            this.grdViewNumber.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdViewNumber.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.AppearancePrint.GroupFooter.Font")));
            this.grdViewNumber.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdViewNumber.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.AppearancePrint.GroupRow.Font")));
            this.grdViewNumber.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdViewNumber.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.AppearancePrint.HeaderPanel.Font")));
            this.grdViewNumber.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdViewNumber.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.AppearancePrint.Lines.Font")));
            this.grdViewNumber.AppearancePrint.Lines.Options.UseFont = true;
            this.grdViewNumber.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.AppearancePrint.OddRow.Font")));
            this.grdViewNumber.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdViewNumber.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.AppearancePrint.Preview.Font")));
            this.grdViewNumber.AppearancePrint.Preview.Options.UseFont = true;
            this.grdViewNumber.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.AppearancePrint.Row.Font")));
            this.grdViewNumber.AppearancePrint.Row.Options.UseFont = true;
            this.grdViewNumber.GridControl = this.gridControlNumber;
            this.grdViewNumber.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdViewNumber.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grdViewNumber.Name = "grdViewNumber";
            this.grdViewNumber.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.printGridControl);
            this.panelControl3.Controls.Add(this.gridControl);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // printGridControl
            // 
            this.printGridControl.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("printGridControl.EmbeddedNavigator.Appearance.Font")));
            this.printGridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.printGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3);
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
            this.printGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2});
            this.printGridView.GridControl = this.printGridControl;
            this.printGridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.printGridView.Name = "printGridView";
            this.printGridView.OptionsView.ShowFooter = true;
            this.printGridView.OptionsView.ShowGroupPanel = false;
            resources.ApplyResources(this.gridBand2, "gridBand2");
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("gridControl.EmbeddedNavigator.Appearance.Font")));
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3);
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
            this.grdView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.grdView.GridControl = this.gridControl;
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            resources.ApplyResources(this.gridBand1, "gridBand1");
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucGridNavBar1.Appearance.Font")));
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucGridNavBar1, "ucGridNavBar1");
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            // 
            // frmBillReportUsing
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("frmBillReportUsing.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splMain);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmBillReportUsing";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).EndInit();
            this.plTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).EndInit();
            this.splMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
