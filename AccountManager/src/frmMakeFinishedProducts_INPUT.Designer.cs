namespace AccountManager
{
    partial class frmMakeFinishedProducts_INPUT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMakeFinishedProducts_INPUT));
            this.gC_Products = new DevExpress.XtraEditors.GroupControl();
            this.grdControl_Product = new HideableGroupRowFooters.MyGridControl();
            this.grdView_Product = new HideableGroupRowFooters.MyGridView();
            this.gC_Materials = new DevExpress.XtraEditors.GroupControl();
            this.grdControl_Material = new HideableGroupRowFooters.MyGridControl();
            this.grdView_Material = new HideableGroupRowFooters.MyGridView();
            this.pl_Control = new DevExpress.XtraEditors.PanelControl();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gC_Products)).BeginInit();
            this.gC_Products.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl_Product)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_Product)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_Materials)).BeginInit();
            this.gC_Materials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl_Material)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_Material)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pl_Control)).BeginInit();
            this.pl_Control.SuspendLayout();
            this.SuspendLayout();
            // 
            // gC_Products
            // 
            this.gC_Products.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gC_Products.Appearance.Options.UseFont = true;
            this.gC_Products.Controls.Add(this.grdControl_Product);
            this.gC_Products.Location = new System.Drawing.Point(21, 12);
            this.gC_Products.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gC_Products.Name = "gC_Products";
            this.gC_Products.Size = new System.Drawing.Size(880, 234);
            this.gC_Products.TabIndex = 1;
            this.gC_Products.Text = "Thành phẩm";
            // 
            // grdControl_Product
            // 
            this.grdControl_Product.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdControl_Product.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdControl_Product.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdControl_Product.Location = new System.Drawing.Point(2, 21);
            this.grdControl_Product.MainView = this.grdView_Product;
            this.grdControl_Product.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdControl_Product.Name = "grdControl_Product";
            this.grdControl_Product.Size = new System.Drawing.Size(876, 211);
            this.grdControl_Product.TabIndex = 0;
            this.grdControl_Product.TabStop = false;
            this.grdControl_Product.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_Product});
            // 
            // grdView_Product
            // 
            this.grdView_Product.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdView_Product.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdView_Product.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdView_Product.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.DetailTip.Options.UseFont = true;
            this.grdView_Product.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.Empty.Options.UseFont = true;
            this.grdView_Product.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.EvenRow.Options.UseFont = true;
            this.grdView_Product.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdView_Product.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.FilterPanel.Options.UseFont = true;
            this.grdView_Product.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.FixedLine.Options.UseFont = true;
            this.grdView_Product.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView_Product.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView_Product.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.FooterPanel.Options.UseFont = true;
            this.grdView_Product.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.GroupButton.Options.UseFont = true;
            this.grdView_Product.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.GroupFooter.Options.UseFont = true;
            this.grdView_Product.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.GroupPanel.Options.UseFont = true;
            this.grdView_Product.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.GroupRow.Options.UseFont = true;
            this.grdView_Product.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdView_Product.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView_Product.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.HorzLine.Options.UseFont = true;
            this.grdView_Product.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.OddRow.Options.UseFont = true;
            this.grdView_Product.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.Preview.Options.UseFont = true;
            this.grdView_Product.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.Row.Options.UseFont = true;
            this.grdView_Product.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.RowSeparator.Options.UseFont = true;
            this.grdView_Product.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView_Product.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.TopNewRow.Options.UseFont = true;
            this.grdView_Product.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.VertLine.Options.UseFont = true;
            this.grdView_Product.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.Appearance.ViewCaption.Options.UseFont = true;
            this.grdView_Product.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdView_Product.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdView_Product.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdView_Product.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdView_Product.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdView_Product.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdView_Product.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.AppearancePrint.Lines.Options.UseFont = true;
            this.grdView_Product.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdView_Product.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.AppearancePrint.Preview.Options.UseFont = true;
            this.grdView_Product.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Product.AppearancePrint.Row.Options.UseFont = true;
            this.grdView_Product.GridControl = this.grdControl_Product;
            this.grdView_Product.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView_Product.Name = "grdView_Product";
            this.grdView_Product.OptionsView.ShowGroupPanel = false;
            // 
            // gC_Materials
            // 
            this.gC_Materials.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gC_Materials.Appearance.Options.UseFont = true;
            this.gC_Materials.Controls.Add(this.grdControl_Material);
            this.gC_Materials.Location = new System.Drawing.Point(23, 252);
            this.gC_Materials.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gC_Materials.Name = "gC_Materials";
            this.gC_Materials.Size = new System.Drawing.Size(876, 339);
            this.gC_Materials.TabIndex = 2;
            this.gC_Materials.Text = "Định mức NVL cho thành phẩm";
            // 
            // grdControl_Material
            // 
            this.grdControl_Material.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdControl_Material.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdControl_Material.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdControl_Material.Location = new System.Drawing.Point(2, 21);
            this.grdControl_Material.MainView = this.grdView_Material;
            this.grdControl_Material.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdControl_Material.Name = "grdControl_Material";
            this.grdControl_Material.Size = new System.Drawing.Size(872, 316);
            this.grdControl_Material.TabIndex = 2;
            this.grdControl_Material.TabStop = false;
            this.grdControl_Material.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_Material});
            // 
            // grdView_Material
            // 
            this.grdView_Material.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdView_Material.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdView_Material.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdView_Material.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.DetailTip.Options.UseFont = true;
            this.grdView_Material.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.Empty.Options.UseFont = true;
            this.grdView_Material.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.EvenRow.Options.UseFont = true;
            this.grdView_Material.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdView_Material.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.FilterPanel.Options.UseFont = true;
            this.grdView_Material.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.FixedLine.Options.UseFont = true;
            this.grdView_Material.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView_Material.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView_Material.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.FooterPanel.Options.UseFont = true;
            this.grdView_Material.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.GroupButton.Options.UseFont = true;
            this.grdView_Material.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.GroupFooter.Options.UseFont = true;
            this.grdView_Material.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.GroupPanel.Options.UseFont = true;
            this.grdView_Material.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.GroupRow.Options.UseFont = true;
            this.grdView_Material.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdView_Material.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView_Material.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.HorzLine.Options.UseFont = true;
            this.grdView_Material.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.OddRow.Options.UseFont = true;
            this.grdView_Material.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.Preview.Options.UseFont = true;
            this.grdView_Material.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.Row.Options.UseFont = true;
            this.grdView_Material.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.RowSeparator.Options.UseFont = true;
            this.grdView_Material.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView_Material.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.TopNewRow.Options.UseFont = true;
            this.grdView_Material.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.VertLine.Options.UseFont = true;
            this.grdView_Material.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.Appearance.ViewCaption.Options.UseFont = true;
            this.grdView_Material.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdView_Material.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdView_Material.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdView_Material.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdView_Material.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdView_Material.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdView_Material.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.AppearancePrint.Lines.Options.UseFont = true;
            this.grdView_Material.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdView_Material.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.AppearancePrint.Preview.Options.UseFont = true;
            this.grdView_Material.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_Material.AppearancePrint.Row.Options.UseFont = true;
            this.grdView_Material.GridControl = this.grdControl_Material;
            this.grdView_Material.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView_Material.Name = "grdView_Material";
            this.grdView_Material.OptionsView.ShowGroupPanel = false;
            // 
            // pl_Control
            // 
            this.pl_Control.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.pl_Control.Appearance.Options.UseFont = true;
            this.pl_Control.Controls.Add(this.btn_Close);
            this.pl_Control.Controls.Add(this.btn_OK);
            this.pl_Control.Location = new System.Drawing.Point(25, 597);
            this.pl_Control.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pl_Control.Name = "pl_Control";
            this.pl_Control.Size = new System.Drawing.Size(872, 63);
            this.pl_Control.TabIndex = 3;
            // 
            // btn_Close
            // 
            this.btn_Close.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Close.Appearance.Options.UseFont = true;
            this.btn_Close.Location = new System.Drawing.Point(537, 15);
            this.btn_Close.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(120, 32);
            this.btn_Close.TabIndex = 12;
            this.btn_Close.TabStop = false;
            this.btn_Close.Text = "Đóng";
            // 
            // btn_OK
            // 
            this.btn_OK.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_OK.Appearance.Options.UseFont = true;
            this.btn_OK.Location = new System.Drawing.Point(143, 15);
            this.btn_OK.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(120, 32);
            this.btn_OK.TabIndex = 12;
            this.btn_OK.TabStop = false;
            this.btn_OK.Text = "Đồng ý";
            // 
            // frmMakeFinishedProducts_INPUT
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 675);
            this.Controls.Add(this.pl_Control);
            this.Controls.Add(this.gC_Materials);
            this.Controls.Add(this.gC_Products);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.Name = "frmMakeFinishedProducts_INPUT";
            this.Text = "frmMakeFinishedProducts";
            ((System.ComponentModel.ISupportInitialize)(this.gC_Products)).EndInit();
            this.gC_Products.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdControl_Product)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_Product)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_Materials)).EndInit();
            this.gC_Materials.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdControl_Material)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_Material)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pl_Control)).EndInit();
            this.pl_Control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gC_Products;
        private DevExpress.XtraEditors.GroupControl gC_Materials;
        private DevExpress.XtraEditors.PanelControl pl_Control;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private HideableGroupRowFooters.MyGridControl grdControl_Product;
        private HideableGroupRowFooters.MyGridView grdView_Product;
        private HideableGroupRowFooters.MyGridControl grdControl_Material;
        private HideableGroupRowFooters.MyGridView grdView_Material;
    }
}
