namespace AccountManager
{
    partial class frmInventoryAmountManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInventoryAmountManager));
            this.splitCt = new System.Windows.Forms.SplitContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_Product = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtProductKindNM = new DevExpress.XtraEditors.TextEdit();
            this.txtProductKindPercent = new DevExpress.XtraEditors.TextEdit();
            this.ucGridNavBar1 = new ucGridNavBar();
            this.splitCt.Panel1.SuspendLayout();
            this.splitCt.Panel2.SuspendLayout();
            this.splitCt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductKindNM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductKindPercent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitCt
            // 
            this.splitCt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCt.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitCt.Location = new System.Drawing.Point(0, 0);
            this.splitCt.Margin = new System.Windows.Forms.Padding(0);
            this.splitCt.Name = "splitCt";
            this.splitCt.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitCt.Panel1
            // 
            this.splitCt.Panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.splitCt.Panel1.Controls.Add(this.panelControl1);
            this.splitCt.Panel1MinSize = 40;
            // 
            // splitCt.Panel2
            // 
            this.splitCt.Panel2.Controls.Add(this.panelControl3);
            this.splitCt.Panel2.Controls.Add(this.panelControl2);
            this.splitCt.Panel2.Controls.Add(this.ucGridNavBar1);
            this.splitCt.Panel2MinSize = 0;
            this.splitCt.Size = new System.Drawing.Size(1152, 639);
            this.splitCt.SplitterDistance = 42;
            this.splitCt.SplitterWidth = 3;
            this.splitCt.TabIndex = 3;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_Search);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1152, 42);
            this.panelControl1.TabIndex = 5;
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton_Search.Appearance.Options.UseFont = true;
            this.simpleButton_Search.Location = new System.Drawing.Point(1020, 12);
            this.simpleButton_Search.Name = "simpleButton_Search";
            this.simpleButton_Search.Size = new System.Drawing.Size(120, 23);
            this.simpleButton_Search.TabIndex = 55;
            this.simpleButton_Search.Text = "검색";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gridControl);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(250, 66);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(902, 528);
            this.panelControl3.TabIndex = 10;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.Location = new System.Drawing.Point(2, 2);
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(898, 524);
            this.gridControl.TabIndex = 8;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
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
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.groupControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(250, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(902, 66);
            this.panelControl2.TabIndex = 9;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.simpleButton_Product);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtProductKindNM);
            this.groupControl1.Controls.Add(this.txtProductKindPercent);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(898, 62);
            this.groupControl1.TabIndex = 51;
            this.groupControl1.Text = "groupControl1";
            // 
            // simpleButton_Product
            // 
            this.simpleButton_Product.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton_Product.Appearance.Options.UseFont = true;
            this.simpleButton_Product.Location = new System.Drawing.Point(689, 24);
            this.simpleButton_Product.Name = "simpleButton_Product";
            this.simpleButton_Product.Size = new System.Drawing.Size(120, 23);
            this.simpleButton_Product.TabIndex = 54;
            this.simpleButton_Product.Text = "검색";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.labelControl3.Location = new System.Drawing.Point(629, 29);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(13, 14);
            this.labelControl3.TabIndex = 53;
            this.labelControl3.Text = "%";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.labelControl2.Location = new System.Drawing.Point(304, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 52;
            this.labelControl2.Text = "labelControl2";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.labelControl1.Location = new System.Drawing.Point(12, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 51;
            this.labelControl1.Text = "labelControl1";
            // 
            // txtProductKindNM
            // 
            this.txtProductKindNM.Location = new System.Drawing.Point(124, 26);
            this.txtProductKindNM.Name = "txtProductKindNM";
            this.txtProductKindNM.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtProductKindNM.Properties.Appearance.Options.UseFont = true;
            this.txtProductKindNM.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProductKindNM.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProductKindNM.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtProductKindNM.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtProductKindNM.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtProductKindNM.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProductKindNM.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtProductKindNM.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtProductKindNM.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtProductKindNM.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProductKindNM.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtProductKindNM.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtProductKindNM.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtProductKindNM.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProductKindNM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtProductKindNM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtProductKindNM.Properties.MaxLength = 100;
            this.txtProductKindNM.Properties.ReadOnly = true;
            this.txtProductKindNM.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtProductKindNM.Size = new System.Drawing.Size(141, 20);
            this.txtProductKindNM.TabIndex = 48;
            // 
            // txtProductKindPercent
            // 
            this.txtProductKindPercent.EditValue = "";
            this.txtProductKindPercent.Location = new System.Drawing.Point(475, 26);
            this.txtProductKindPercent.Name = "txtProductKindPercent";
            this.txtProductKindPercent.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtProductKindPercent.Properties.Appearance.Options.UseFont = true;
            this.txtProductKindPercent.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProductKindPercent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProductKindPercent.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtProductKindPercent.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtProductKindPercent.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtProductKindPercent.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProductKindPercent.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtProductKindPercent.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtProductKindPercent.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtProductKindPercent.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProductKindPercent.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtProductKindPercent.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtProductKindPercent.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtProductKindPercent.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProductKindPercent.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtProductKindPercent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtProductKindPercent.Properties.MaxLength = 100;
            this.txtProductKindPercent.Properties.ReadOnly = true;
            this.txtProductKindPercent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtProductKindPercent.Size = new System.Drawing.Size(148, 20);
            this.txtProductKindPercent.TabIndex = 50;
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            this.ucGridNavBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucGridNavBar1.Location = new System.Drawing.Point(0, 0);
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            this.ucGridNavBar1.Size = new System.Drawing.Size(250, 594);
            this.ucGridNavBar1.TabIndex = 0;
            // 
            // frmInventoryAmountManager
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1152, 639);
            this.Controls.Add(this.splitCt);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmInventoryAmountManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.splitCt.Panel1.ResumeLayout(false);
            this.splitCt.Panel2.ResumeLayout(false);
            this.splitCt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductKindNM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductKindPercent.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitCt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private ucGridNavBar ucGridNavBar1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtProductKindPercent;
        private DevExpress.XtraEditors.TextEdit txtProductKindNM;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Product;
    }
}
