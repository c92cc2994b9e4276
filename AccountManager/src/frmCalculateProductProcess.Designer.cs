namespace AccountManager
{
    partial class frmCalculateProductProcess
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalculateProductProcess));
            this.xTab_Process = new DevExpress.XtraTab.XtraTabControl();
            this.tab_IncompleteProduct = new DevExpress.XtraTab.XtraTabPage();
            this.btnCalculate = new DevExpress.XtraEditors.SimpleButton();
            this.gC_Result = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Result = new HideableGroupRowFooters.MyGridControl();
            this.gridView__Result = new HideableGroupRowFooters.MyGridView();
            this.gC_IncompleteDefine = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Incomplete = new HideableGroupRowFooters.MyGridControl();
            this.grdView_Incomplete = new HideableGroupRowFooters.MyGridView();
            this.tab_CalculateProduct = new DevExpress.XtraTab.XtraTabPage();
            this.gc_ProductPrice = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_ProductPrice = new HideableGroupRowFooters.MyGridControl();
            this.gridView_ProductPrice = new HideableGroupRowFooters.MyGridView();
            this.tab_ConfirmInventory = new DevExpress.XtraTab.XtraTabPage();
            this.gc_InventoryInfo = new DevExpress.XtraEditors.GroupControl();
            this.dataGridViewProduct = new HideableGroupRowFooters.MyGridControl();
            this.grdViewProduct = new HideableGroupRowFooters.MyGridView();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnNextFinish = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xTab_Process)).BeginInit();
            this.xTab_Process.SuspendLayout();
            this.tab_IncompleteProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gC_Result)).BeginInit();
            this.gC_Result.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Result)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView__Result)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_IncompleteDefine)).BeginInit();
            this.gC_IncompleteDefine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Incomplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_Incomplete)).BeginInit();
            this.tab_CalculateProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ProductPrice)).BeginInit();
            this.gc_ProductPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ProductPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_ProductPrice)).BeginInit();
            this.tab_ConfirmInventory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_InventoryInfo)).BeginInit();
            this.gc_InventoryInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // xTab_Process
            // 
            this.xTab_Process.Location = new System.Drawing.Point(16, 13);
            this.xTab_Process.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.xTab_Process.Name = "xTab_Process";
            this.xTab_Process.SelectedTabPage = this.tab_IncompleteProduct;
            this.xTab_Process.Size = new System.Drawing.Size(1104, 567);
            this.xTab_Process.TabIndex = 0;
            this.xTab_Process.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab_IncompleteProduct,
            this.tab_CalculateProduct,
            this.tab_ConfirmInventory});
            // 
            // tab_IncompleteProduct
            // 
            this.tab_IncompleteProduct.Controls.Add(this.btnCalculate);
            this.tab_IncompleteProduct.Controls.Add(this.gC_Result);
            this.tab_IncompleteProduct.Controls.Add(this.gC_IncompleteDefine);
            this.tab_IncompleteProduct.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tab_IncompleteProduct.Name = "tab_IncompleteProduct";
            this.tab_IncompleteProduct.Size = new System.Drawing.Size(1098, 539);
            this.tab_IncompleteProduct.Text = "IncompleteProduct";
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(856, 229);
            this.btnCalculate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(233, 25);
            this.btnCalculate.TabIndex = 30;
            this.btnCalculate.Text = "Calculate price";
            // 
            // gC_Result
            // 
            this.gC_Result.Controls.Add(this.gridControl_Result);
            this.gC_Result.Location = new System.Drawing.Point(3, 269);
            this.gC_Result.Name = "gC_Result";
            this.gC_Result.Size = new System.Drawing.Size(1089, 267);
            this.gC_Result.TabIndex = 32;
            this.gC_Result.Text = "Result of incomplete product";
            // 
            // gridControl_Result
            // 
            this.gridControl_Result.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl_Result.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl_Result.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl_Result.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridControl_Result.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl_Result.Location = new System.Drawing.Point(5, 24);
            this.gridControl_Result.MainView = this.gridView__Result;
            this.gridControl_Result.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridControl_Result.Name = "gridControl_Result";
            this.gridControl_Result.Size = new System.Drawing.Size(1081, 238);
            this.gridControl_Result.TabIndex = 29;
            this.gridControl_Result.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView__Result});
            // 
            // gridView__Result
            // 
            this.gridView__Result.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView__Result.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridView__Result.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView__Result.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.DetailTip.Options.UseFont = true;
            this.gridView__Result.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.Empty.Options.UseFont = true;
            this.gridView__Result.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.EvenRow.Options.UseFont = true;
            this.gridView__Result.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView__Result.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView__Result.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.FixedLine.Options.UseFont = true;
            this.gridView__Result.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView__Result.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView__Result.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView__Result.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.GroupButton.Options.UseFont = true;
            this.gridView__Result.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView__Result.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView__Result.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.GroupRow.Options.UseFont = true;
            this.gridView__Result.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView__Result.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView__Result.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.HorzLine.Options.UseFont = true;
            this.gridView__Result.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.OddRow.Options.UseFont = true;
            this.gridView__Result.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.Preview.Options.UseFont = true;
            this.gridView__Result.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.Row.Options.UseFont = true;
            this.gridView__Result.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView__Result.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView__Result.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView__Result.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.VertLine.Options.UseFont = true;
            this.gridView__Result.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView__Result.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.AppearancePrint.EvenRow.Options.UseFont = true;
            this.gridView__Result.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.gridView__Result.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.gridView__Result.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.gridView__Result.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.AppearancePrint.GroupRow.Options.UseFont = true;
            this.gridView__Result.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.gridView__Result.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.AppearancePrint.Lines.Options.UseFont = true;
            this.gridView__Result.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.AppearancePrint.OddRow.Options.UseFont = true;
            this.gridView__Result.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.AppearancePrint.Preview.Options.UseFont = true;
            this.gridView__Result.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView__Result.AppearancePrint.Row.Options.UseFont = true;
            this.gridView__Result.GridControl = this.gridControl_Result;
            this.gridView__Result.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView__Result.Name = "gridView__Result";
            this.gridView__Result.OptionsBehavior.Editable = false;
            this.gridView__Result.OptionsView.ShowFooter = true;
            this.gridView__Result.OptionsView.ShowGroupPanel = false;
            // 
            // gC_IncompleteDefine
            // 
            this.gC_IncompleteDefine.Controls.Add(this.gridControl_Incomplete);
            this.gC_IncompleteDefine.Location = new System.Drawing.Point(3, 3);
            this.gC_IncompleteDefine.Name = "gC_IncompleteDefine";
            this.gC_IncompleteDefine.Size = new System.Drawing.Size(1089, 208);
            this.gC_IncompleteDefine.TabIndex = 31;
            this.gC_IncompleteDefine.Text = "Define imcomplete";
            // 
            // gridControl_Incomplete
            // 
            this.gridControl_Incomplete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl_Incomplete.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl_Incomplete.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl_Incomplete.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridControl_Incomplete.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl_Incomplete.Location = new System.Drawing.Point(5, 24);
            this.gridControl_Incomplete.MainView = this.grdView_Incomplete;
            this.gridControl_Incomplete.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridControl_Incomplete.Name = "gridControl_Incomplete";
            this.gridControl_Incomplete.Size = new System.Drawing.Size(1081, 171);
            this.gridControl_Incomplete.TabIndex = 28;
            this.gridControl_Incomplete.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_Incomplete});
            // 
            // grdView_Incomplete
            // 
            this.grdView_Incomplete.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.DetailTip.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.Empty.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.EvenRow.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.FilterPanel.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.FixedLine.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.FooterPanel.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.GroupButton.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.GroupFooter.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.GroupPanel.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.GroupRow.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.HorzLine.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.OddRow.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.Preview.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.Row.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.RowSeparator.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.TopNewRow.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.VertLine.Options.UseFont = true;
            this.grdView_Incomplete.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.Appearance.ViewCaption.Options.UseFont = true;
            this.grdView_Incomplete.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdView_Incomplete.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdView_Incomplete.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdView_Incomplete.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdView_Incomplete.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdView_Incomplete.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdView_Incomplete.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.AppearancePrint.Lines.Options.UseFont = true;
            this.grdView_Incomplete.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdView_Incomplete.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.AppearancePrint.Preview.Options.UseFont = true;
            this.grdView_Incomplete.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Incomplete.AppearancePrint.Row.Options.UseFont = true;
            this.grdView_Incomplete.GridControl = this.gridControl_Incomplete;
            this.grdView_Incomplete.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView_Incomplete.Name = "grdView_Incomplete";
            this.grdView_Incomplete.OptionsView.ShowFooter = true;
            this.grdView_Incomplete.OptionsView.ShowGroupPanel = false;
            // 
            // tab_CalculateProduct
            // 
            this.tab_CalculateProduct.Controls.Add(this.gc_ProductPrice);
            this.tab_CalculateProduct.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tab_CalculateProduct.Name = "tab_CalculateProduct";
            this.tab_CalculateProduct.Size = new System.Drawing.Size(1098, 539);
            this.tab_CalculateProduct.Text = "CalculateProduct";
            // 
            // gc_ProductPrice
            // 
            this.gc_ProductPrice.Controls.Add(this.gridControl_ProductPrice);
            this.gc_ProductPrice.Location = new System.Drawing.Point(3, 3);
            this.gc_ProductPrice.Name = "gc_ProductPrice";
            this.gc_ProductPrice.Size = new System.Drawing.Size(1089, 533);
            this.gc_ProductPrice.TabIndex = 33;
            this.gc_ProductPrice.Text = "Product price";
            // 
            // gridControl_ProductPrice
            // 
            this.gridControl_ProductPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_ProductPrice.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl_ProductPrice.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl_ProductPrice.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridControl_ProductPrice.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl_ProductPrice.Location = new System.Drawing.Point(2, 21);
            this.gridControl_ProductPrice.MainView = this.gridView_ProductPrice;
            this.gridControl_ProductPrice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridControl_ProductPrice.Name = "gridControl_ProductPrice";
            this.gridControl_ProductPrice.Size = new System.Drawing.Size(1085, 510);
            this.gridControl_ProductPrice.TabIndex = 29;
            this.gridControl_ProductPrice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_ProductPrice});
            // 
            // gridView_ProductPrice
            // 
            this.gridView_ProductPrice.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.DetailTip.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.Empty.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.EvenRow.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.FixedLine.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.GroupButton.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.GroupRow.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.HorzLine.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.OddRow.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.Preview.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.Row.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.VertLine.Options.UseFont = true;
            this.gridView_ProductPrice.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_ProductPrice.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.AppearancePrint.EvenRow.Options.UseFont = true;
            this.gridView_ProductPrice.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.gridView_ProductPrice.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.gridView_ProductPrice.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.gridView_ProductPrice.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.AppearancePrint.GroupRow.Options.UseFont = true;
            this.gridView_ProductPrice.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.gridView_ProductPrice.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.AppearancePrint.Lines.Options.UseFont = true;
            this.gridView_ProductPrice.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.AppearancePrint.OddRow.Options.UseFont = true;
            this.gridView_ProductPrice.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.AppearancePrint.Preview.Options.UseFont = true;
            this.gridView_ProductPrice.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView_ProductPrice.AppearancePrint.Row.Options.UseFont = true;
            this.gridView_ProductPrice.GridControl = this.gridControl_ProductPrice;
            this.gridView_ProductPrice.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView_ProductPrice.Name = "gridView_ProductPrice";
            this.gridView_ProductPrice.OptionsBehavior.Editable = false;
            this.gridView_ProductPrice.OptionsView.ShowFooter = true;
            this.gridView_ProductPrice.OptionsView.ShowGroupPanel = false;
            // 
            // tab_ConfirmInventory
            // 
            this.tab_ConfirmInventory.Controls.Add(this.gc_InventoryInfo);
            this.tab_ConfirmInventory.Name = "tab_ConfirmInventory";
            this.tab_ConfirmInventory.Size = new System.Drawing.Size(1098, 539);
            this.tab_ConfirmInventory.Text = "Confirm inventory info";
            // 
            // gc_InventoryInfo
            // 
            this.gc_InventoryInfo.Controls.Add(this.dataGridViewProduct);
            this.gc_InventoryInfo.Location = new System.Drawing.Point(5, 3);
            this.gc_InventoryInfo.Name = "gc_InventoryInfo";
            this.gc_InventoryInfo.Size = new System.Drawing.Size(1089, 533);
            this.gc_InventoryInfo.TabIndex = 34;
            this.gc_InventoryInfo.Text = "Inventory info";
            // 
            // dataGridViewProduct
            // 
            this.dataGridViewProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewProduct.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.dataGridViewProduct.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.dataGridViewProduct.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dataGridViewProduct.Font = new System.Drawing.Font("Verdana", 9F);
            this.dataGridViewProduct.Location = new System.Drawing.Point(2, 21);
            this.dataGridViewProduct.MainView = this.grdViewProduct;
            this.dataGridViewProduct.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dataGridViewProduct.Name = "dataGridViewProduct";
            this.dataGridViewProduct.Size = new System.Drawing.Size(1085, 510);
            this.dataGridViewProduct.TabIndex = 29;
            this.dataGridViewProduct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewProduct});
            // 
            // grdViewProduct
            // 
            this.grdViewProduct.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdViewProduct.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdViewProduct.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdViewProduct.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.DetailTip.Options.UseFont = true;
            this.grdViewProduct.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.Empty.Options.UseFont = true;
            this.grdViewProduct.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.EvenRow.Options.UseFont = true;
            this.grdViewProduct.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdViewProduct.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.FilterPanel.Options.UseFont = true;
            this.grdViewProduct.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.FixedLine.Options.UseFont = true;
            this.grdViewProduct.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.FocusedCell.Options.UseFont = true;
            this.grdViewProduct.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.FocusedRow.Options.UseFont = true;
            this.grdViewProduct.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.FooterPanel.Options.UseFont = true;
            this.grdViewProduct.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.GroupButton.Options.UseFont = true;
            this.grdViewProduct.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.GroupFooter.Options.UseFont = true;
            this.grdViewProduct.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.GroupPanel.Options.UseFont = true;
            this.grdViewProduct.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.GroupRow.Options.UseFont = true;
            this.grdViewProduct.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdViewProduct.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdViewProduct.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.HorzLine.Options.UseFont = true;
            this.grdViewProduct.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.OddRow.Options.UseFont = true;
            this.grdViewProduct.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.Preview.Options.UseFont = true;
            this.grdViewProduct.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.Row.Options.UseFont = true;
            this.grdViewProduct.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.RowSeparator.Options.UseFont = true;
            this.grdViewProduct.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.SelectedRow.Options.UseFont = true;
            this.grdViewProduct.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.TopNewRow.Options.UseFont = true;
            this.grdViewProduct.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.VertLine.Options.UseFont = true;
            this.grdViewProduct.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.ViewCaption.Options.UseFont = true;
            this.grdViewProduct.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdViewProduct.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdViewProduct.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdViewProduct.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdViewProduct.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdViewProduct.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdViewProduct.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.AppearancePrint.Lines.Options.UseFont = true;
            this.grdViewProduct.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdViewProduct.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.AppearancePrint.Preview.Options.UseFont = true;
            this.grdViewProduct.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.AppearancePrint.Row.Options.UseFont = true;
            this.grdViewProduct.GridControl = this.dataGridViewProduct;
            this.grdViewProduct.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdViewProduct.Name = "grdViewProduct";
            this.grdViewProduct.OptionsView.ShowFooter = true;
            this.grdViewProduct.OptionsView.ShowGroupPanel = false;
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(719, 586);
            this.btnBack.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(100, 25);
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = "<< Back";
            // 
            // btnNextFinish
            // 
            this.btnNextFinish.Location = new System.Drawing.Point(846, 586);
            this.btnNextFinish.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnNextFinish.Name = "btnNextFinish";
            this.btnNextFinish.Size = new System.Drawing.Size(100, 25);
            this.btnNextFinish.TabIndex = 2;
            this.btnNextFinish.Text = "Next >>";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1015, 586);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // frmCalculateProductProcess
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1136, 623);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNextFinish);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.xTab_Process);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCalculateProductProcess";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCalculateProductProcess";
            ((System.ComponentModel.ISupportInitialize)(this.xTab_Process)).EndInit();
            this.xTab_Process.ResumeLayout(false);
            this.tab_IncompleteProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gC_Result)).EndInit();
            this.gC_Result.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Result)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView__Result)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_IncompleteDefine)).EndInit();
            this.gC_IncompleteDefine.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Incomplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_Incomplete)).EndInit();
            this.tab_CalculateProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_ProductPrice)).EndInit();
            this.gc_ProductPrice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ProductPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_ProductPrice)).EndInit();
            this.tab_ConfirmInventory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_InventoryInfo)).EndInit();
            this.gc_InventoryInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewProduct)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xTab_Process;
        private DevExpress.XtraTab.XtraTabPage tab_IncompleteProduct;
        private DevExpress.XtraTab.XtraTabPage tab_CalculateProduct;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraEditors.SimpleButton btnNextFinish;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnCalculate;
        private HideableGroupRowFooters.MyGridControl gridControl_Result;
        private HideableGroupRowFooters.MyGridView gridView__Result;
        private HideableGroupRowFooters.MyGridControl gridControl_Incomplete;
        private HideableGroupRowFooters.MyGridView grdView_Incomplete;
        private DevExpress.XtraEditors.GroupControl gC_Result;
        private DevExpress.XtraEditors.GroupControl gC_IncompleteDefine;
        private DevExpress.XtraEditors.GroupControl gc_ProductPrice;
        private HideableGroupRowFooters.MyGridControl gridControl_ProductPrice;
        private HideableGroupRowFooters.MyGridView gridView_ProductPrice;
        private DevExpress.XtraTab.XtraTabPage tab_ConfirmInventory;
        private DevExpress.XtraEditors.GroupControl gc_InventoryInfo;
        private HideableGroupRowFooters.MyGridControl dataGridViewProduct;
        private HideableGroupRowFooters.MyGridView grdViewProduct;
    }
}
