namespace AccountManager
{
    partial class frmManufacturingCostStatement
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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManufacturingCostStatement));
            this.ucGridNavBar1 = new AccountManager.ucGridNavBar();
            this.document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
            this.splitCt = new System.Windows.Forms.SplitContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pl_Search = new DevExpress.XtraEditors.PanelControl();
            this.ucType41 = new AccountManager.ucType4();
            this.ucDepartment1 = new AccountManager.ucDepartment();
            this.ucDate31 = new AccountManager.ucDate3();
            this.ucFCType1 = new AccountManager.ucFCType();
            this.btnSer = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            this.splitCt.Panel1.SuspendLayout();
            this.splitCt.Panel2.SuspendLayout();
            this.splitCt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pl_Search)).BeginInit();
            this.pl_Search.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // ucGridNavBar1
            // 
            resources.ApplyResources(this.ucGridNavBar1, "ucGridNavBar1");
            this.ucGridNavBar1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucGridNavBar1.Appearance.Font")));
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            // 
            // document1
            // 
            this.document1.Caption = "dockPanel2";
            this.document1.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
            this.document1.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.False;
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
            this.splitCt.Panel2.Controls.Add(this.gridControl);
            this.splitCt.Panel2.Controls.Add(this.ucGridNavBar1);
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("panelControl1.Appearance.Font")));
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.pl_Search);
            this.panelControl1.Name = "panelControl1";
            // 
            // pl_Search
            // 
            this.pl_Search.Controls.Add(this.ucType41);
            this.pl_Search.Controls.Add(this.ucDepartment1);
            this.pl_Search.Controls.Add(this.ucDate31);
            this.pl_Search.Controls.Add(this.ucFCType1);
            this.pl_Search.Controls.Add(this.btnSer);
            resources.ApplyResources(this.pl_Search, "pl_Search");
            this.pl_Search.Name = "pl_Search";
            // 
            // ucType41
            // 
            resources.ApplyResources(this.ucType41, "ucType41");
            this.ucType41.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucType41.Appearance.Font")));
            this.ucType41.Appearance.Options.UseFont = true;
            this.ucType41.Name = "ucType41";
            // 
            // ucDepartment1
            // 
            resources.ApplyResources(this.ucDepartment1, "ucDepartment1");
            this.ucDepartment1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucDepartment1.Appearance.Font")));
            this.ucDepartment1.Appearance.Options.UseFont = true;
            this.ucDepartment1.Name = "ucDepartment1";
            // 
            // ucDate31
            // 
            resources.ApplyResources(this.ucDate31, "ucDate31");
            this.ucDate31.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucDate31.Appearance.Font")));
            this.ucDate31.Appearance.Options.UseFont = true;
            this.ucDate31.Name = "ucDate31";
            // 
            // ucFCType1
            // 
            resources.ApplyResources(this.ucFCType1, "ucFCType1");
            this.ucFCType1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucFCType1.Appearance.Font")));
            this.ucFCType1.Appearance.Options.UseFont = true;
            this.ucFCType1.Name = "ucFCType1";
            // 
            // btnSer
            // 
            resources.ApplyResources(this.btnSer, "btnSer");
            this.btnSer.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSer.Appearance.Font")));
            this.btnSer.Appearance.Options.UseFont = true;
            this.btnSer.Name = "btnSer";
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            // 
            // gridControl.EmbeddedNavigator
            // 
            this.gridControl.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("gridControl.EmbeddedNavigator.Appearance.Font")));
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            // 
            // grdView
            // 
            // 
            // grdView.Appearance.ColumnFilterButton
            // 
            this.grdView.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ColumnFilterButton.Font")));
            this.grdView.Appearance.ColumnFilterButton.Options.UseFont = true;
            // 
            // grdView.Appearance.ColumnFilterButtonActive
            // 
            this.grdView.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ColumnFilterButtonActive.Font")));
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            // 
            // grdView.Appearance.CustomizationFormHint
            // 
            this.grdView.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.CustomizationFormHint.Font")));
            this.grdView.Appearance.CustomizationFormHint.Options.UseFont = true;
            // 
            // grdView.Appearance.DetailTip
            // 
            this.grdView.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.DetailTip.Font")));
            this.grdView.Appearance.DetailTip.Options.UseFont = true;
            // 
            // grdView.Appearance.Empty
            // 
            this.grdView.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Empty.Font")));
            this.grdView.Appearance.Empty.Options.UseFont = true;
            // 
            // grdView.Appearance.EvenRow
            // 
            this.grdView.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.EvenRow.Font")));
            this.grdView.Appearance.EvenRow.Options.UseFont = true;
            // 
            // grdView.Appearance.FilterCloseButton
            // 
            this.grdView.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FilterCloseButton.Font")));
            this.grdView.Appearance.FilterCloseButton.Options.UseFont = true;
            // 
            // grdView.Appearance.FilterPanel
            // 
            this.grdView.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FilterPanel.Font")));
            this.grdView.Appearance.FilterPanel.Options.UseFont = true;
            // 
            // grdView.Appearance.FixedLine
            // 
            this.grdView.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FixedLine.Font")));
            this.grdView.Appearance.FixedLine.Options.UseFont = true;
            // 
            // grdView.Appearance.FocusedCell
            // 
            this.grdView.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FocusedCell.Font")));
            this.grdView.Appearance.FocusedCell.Options.UseFont = true;
            // 
            // grdView.Appearance.FocusedRow
            // 
            this.grdView.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FocusedRow.Font")));
            this.grdView.Appearance.FocusedRow.Options.UseFont = true;
            // 
            // grdView.Appearance.FooterPanel
            // 
            this.grdView.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FooterPanel.Font")));
            this.grdView.Appearance.FooterPanel.Options.UseFont = true;
            // 
            // grdView.Appearance.GroupButton
            // 
            this.grdView.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupButton.Font")));
            this.grdView.Appearance.GroupButton.Options.UseFont = true;
            // 
            // grdView.Appearance.GroupFooter
            // 
            this.grdView.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupFooter.Font")));
            this.grdView.Appearance.GroupFooter.Options.UseFont = true;
            // 
            // grdView.Appearance.GroupPanel
            // 
            this.grdView.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupPanel.Font")));
            this.grdView.Appearance.GroupPanel.Options.UseFont = true;
            // 
            // grdView.Appearance.GroupRow
            // 
            this.grdView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupRow.Font")));
            this.grdView.Appearance.GroupRow.Options.UseFont = true;
            // 
            // grdView.Appearance.HeaderPanel
            // 
            this.grdView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HeaderPanel.Font")));
            this.grdView.Appearance.HeaderPanel.Options.UseFont = true;
            // 
            // grdView.Appearance.HideSelectionRow
            // 
            this.grdView.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HideSelectionRow.Font")));
            this.grdView.Appearance.HideSelectionRow.Options.UseFont = true;
            // 
            // grdView.Appearance.HorzLine
            // 
            this.grdView.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HorzLine.Font")));
            this.grdView.Appearance.HorzLine.Options.UseFont = true;
            // 
            // grdView.Appearance.OddRow
            // 
            this.grdView.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.OddRow.Font")));
            this.grdView.Appearance.OddRow.Options.UseFont = true;
            // 
            // grdView.Appearance.Preview
            // 
            this.grdView.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Preview.Font")));
            this.grdView.Appearance.Preview.Options.UseFont = true;
            // 
            // grdView.Appearance.Row
            // 
            this.grdView.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Row.Font")));
            this.grdView.Appearance.Row.Options.UseFont = true;
            // 
            // grdView.Appearance.RowSeparator
            // 
            this.grdView.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.RowSeparator.Font")));
            this.grdView.Appearance.RowSeparator.Options.UseFont = true;
            // 
            // grdView.Appearance.SelectedRow
            // 
            this.grdView.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.SelectedRow.Font")));
            this.grdView.Appearance.SelectedRow.Options.UseFont = true;
            // 
            // grdView.Appearance.TopNewRow
            // 
            this.grdView.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.TopNewRow.Font")));
            this.grdView.Appearance.TopNewRow.Options.UseFont = true;
            // 
            // grdView.Appearance.VertLine
            // 
            this.grdView.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.VertLine.Font")));
            this.grdView.Appearance.VertLine.Options.UseFont = true;
            // 
            // grdView.Appearance.ViewCaption
            // 
            this.grdView.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ViewCaption.Font")));
            this.grdView.Appearance.ViewCaption.Options.UseFont = true;
            // 
            // grdView.AppearancePrint.EvenRow
            // 
            this.grdView.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.EvenRow.Font")));
            this.grdView.AppearancePrint.EvenRow.Options.UseFont = true;
            // 
            // grdView.AppearancePrint.FilterPanel
            // 
            this.grdView.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.FilterPanel.Font")));
            this.grdView.AppearancePrint.FilterPanel.Options.UseFont = true;
            // 
            // grdView.AppearancePrint.FooterPanel
            // 
            this.grdView.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.FooterPanel.Font")));
            this.grdView.AppearancePrint.FooterPanel.Options.UseFont = true;
            // 
            // grdView.AppearancePrint.GroupFooter
            // 
            this.grdView.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.GroupFooter.Font")));
            this.grdView.AppearancePrint.GroupFooter.Options.UseFont = true;
            // 
            // grdView.AppearancePrint.GroupRow
            // 
            this.grdView.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.GroupRow.Font")));
            this.grdView.AppearancePrint.GroupRow.Options.UseFont = true;
            // 
            // grdView.AppearancePrint.HeaderPanel
            // 
            this.grdView.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.HeaderPanel.Font")));
            this.grdView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            // 
            // grdView.AppearancePrint.Lines
            // 
            this.grdView.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Lines.Font")));
            this.grdView.AppearancePrint.Lines.Options.UseFont = true;
            // 
            // grdView.AppearancePrint.OddRow
            // 
            this.grdView.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.OddRow.Font")));
            this.grdView.AppearancePrint.OddRow.Options.UseFont = true;
            // 
            // grdView.AppearancePrint.Preview
            // 
            this.grdView.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Preview.Font")));
            this.grdView.AppearancePrint.Preview.Options.UseFont = true;
            // 
            // grdView.AppearancePrint.Row
            // 
            this.grdView.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Row.Font")));
            this.grdView.AppearancePrint.Row.Options.UseFont = true;
            this.grdView.GridControl = this.gridControl;
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // frmManufacturingCostStatement
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("frmManufacturingCostStatement.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.splitCt);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmManufacturingCostStatement";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            this.splitCt.Panel1.ResumeLayout(false);
            this.splitCt.Panel2.ResumeLayout(false);
            this.splitCt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pl_Search)).EndInit();
            this.pl_Search.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ucGridNavBar ucGridNavBar1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        private System.Windows.Forms.SplitContainer splitCt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl pl_Search;
        private DevExpress.XtraEditors.SimpleButton btnSer;
        private ucFCType ucFCType1;
        private ucDate3 ucDate31;
        private ucDepartment ucDepartment1;
        private ucType4 ucType41;
        public HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
    }
}
