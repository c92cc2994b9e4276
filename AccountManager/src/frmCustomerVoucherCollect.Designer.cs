namespace AccountManager
{
    partial class frmCustomerVoucherCollect
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerVoucherCollect));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.ucFCType1 = new ucFCType();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.lblCUSTOMER = new DevExpress.XtraEditors.LabelControl();
            this.ckSelectedAll = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_btncancel2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_COLLECT = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit1_Customer = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.gp_LiabilitiesVoucher = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckSelectedAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gp_LiabilitiesVoucher)).BeginInit();
            this.gp_LiabilitiesVoucher.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.dateTimePicker2);
            this.panelControl1.Controls.Add(this.dateTimePicker1);
            this.panelControl1.Controls.Add(this.ucFCType1);
            this.panelControl1.Controls.Add(this.simpleButton_Search);
            this.panelControl1.Controls.Add(this.lblCUSTOMER);
            this.panelControl1.Controls.Add(this.ckSelectedAll);
            this.panelControl1.Controls.Add(this.simpleButton_btncancel2);
            this.panelControl1.Controls.Add(this.simpleButton_COLLECT);
            this.panelControl1.Controls.Add(this.lookUpEdit1_Customer);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1008, 116);
            this.panelControl1.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(645, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 15);
            this.label1.TabIndex = 31;
            this.label1.Text = "~";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(385, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 15);
            this.label2.TabIndex = 30;
            this.label2.Text = "DATE";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(709, 13);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(141, 22);
            this.dateTimePicker2.TabIndex = 19;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "d/M/y";
            this.dateTimePicker1.Enabled = false;
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(482, 13);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(141, 22);
            this.dateTimePicker1.TabIndex = 18;
            // 
            // ucFCType1
            // 
            this.ucFCType1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ucFCType1.Appearance.Options.UseFont = true;
            this.ucFCType1.Location = new System.Drawing.Point(5, 5);
            this.ucFCType1.Name = "ucFCType1";
            this.ucFCType1.Size = new System.Drawing.Size(358, 30);
            this.ucFCType1.TabIndex = 17;
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton_Search.Appearance.Options.UseFont = true;
            this.simpleButton_Search.Location = new System.Drawing.Point(709, 41);
            this.simpleButton_Search.Name = "simpleButton_Search";
            this.simpleButton_Search.Size = new System.Drawing.Size(142, 30);
            this.simpleButton_Search.TabIndex = 16;
            this.simpleButton_Search.Text = "검색 Search";
            // 
            // lblCUSTOMER
            // 
            this.lblCUSTOMER.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblCUSTOMER.Location = new System.Drawing.Point(6, 57);
            this.lblCUSTOMER.Name = "lblCUSTOMER";
            this.lblCUSTOMER.Size = new System.Drawing.Size(70, 14);
            this.lblCUSTOMER.TabIndex = 14;
            this.lblCUSTOMER.Text = "CUSTOMER";
            // 
            // ckSelectedAll
            // 
            this.ckSelectedAll.Location = new System.Drawing.Point(3, 90);
            this.ckSelectedAll.Name = "ckSelectedAll";
            this.ckSelectedAll.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ckSelectedAll.Properties.Appearance.Options.UseFont = true;
            this.ckSelectedAll.Properties.Caption = "SelectedAll";
            this.ckSelectedAll.Size = new System.Drawing.Size(125, 19);
            this.ckSelectedAll.TabIndex = 11;
            // 
            // simpleButton_btncancel2
            // 
            this.simpleButton_btncancel2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton_btncancel2.Appearance.Options.UseFont = true;
            this.simpleButton_btncancel2.Location = new System.Drawing.Point(709, 79);
            this.simpleButton_btncancel2.Name = "simpleButton_btncancel2";
            this.simpleButton_btncancel2.Size = new System.Drawing.Size(142, 30);
            this.simpleButton_btncancel2.TabIndex = 9;
            this.simpleButton_btncancel2.Text = "Cancel";
            // 
            // simpleButton_COLLECT
            // 
            this.simpleButton_COLLECT.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton_COLLECT.Appearance.Options.UseFont = true;
            this.simpleButton_COLLECT.Location = new System.Drawing.Point(553, 79);
            this.simpleButton_COLLECT.Name = "simpleButton_COLLECT";
            this.simpleButton_COLLECT.Size = new System.Drawing.Size(142, 30);
            this.simpleButton_COLLECT.TabIndex = 9;
            this.simpleButton_COLLECT.Text = "ok";
            // 
            // lookUpEdit1_Customer
            // 
            this.lookUpEdit1_Customer.EditValue = "sa";
            this.lookUpEdit1_Customer.Location = new System.Drawing.Point(157, 51);
            this.lookUpEdit1_Customer.Name = "lookUpEdit1_Customer";
            this.lookUpEdit1_Customer.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit1_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit1_Customer.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit1_Customer.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lookUpEdit1_Customer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit1_Customer.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit1_Customer.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit1_Customer.Properties.AppearanceFocused.Options.UseFont = true;
            this.lookUpEdit1_Customer.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit1_Customer.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lookUpEdit1_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1_Customer.Properties.DisplayMember = "CUSTOMER_NM";
            this.lookUpEdit1_Customer.Properties.NullText = "";
            this.lookUpEdit1_Customer.Properties.PopupFormMinSize = new System.Drawing.Size(538, 0);
            this.lookUpEdit1_Customer.Properties.ValueMember = "CUSTOMER_CD";
            this.lookUpEdit1_Customer.Properties.View = this.searchLookUpEdit1View;
            this.lookUpEdit1_Customer.Size = new System.Drawing.Size(538, 20);
            this.lookUpEdit1_Customer.TabIndex = 13;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.DetailHeight = 500;
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.Location = new System.Drawing.Point(2, 22);
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1004, 589);
            this.gridControl.TabIndex = 11;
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
            // gp_LiabilitiesVoucher
            // 
            this.gp_LiabilitiesVoucher.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gp_LiabilitiesVoucher.AppearanceCaption.Options.UseFont = true;
            this.gp_LiabilitiesVoucher.Controls.Add(this.gridControl);
            this.gp_LiabilitiesVoucher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gp_LiabilitiesVoucher.Location = new System.Drawing.Point(0, 116);
            this.gp_LiabilitiesVoucher.Name = "gp_LiabilitiesVoucher";
            this.gp_LiabilitiesVoucher.Size = new System.Drawing.Size(1008, 613);
            this.gp_LiabilitiesVoucher.TabIndex = 12;
            this.gp_LiabilitiesVoucher.Text = "Chứng từ phải thu";
            // 
            // frmCustomerVoucherCollect
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.gp_LiabilitiesVoucher);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmCustomerVoucherCollect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckSelectedAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gp_LiabilitiesVoucher)).EndInit();
            this.gp_LiabilitiesVoucher.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit ckSelectedAll;
        private DevExpress.XtraEditors.SimpleButton simpleButton_btncancel2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_COLLECT;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private DevExpress.XtraEditors.GroupControl gp_LiabilitiesVoucher;
        private DevExpress.XtraEditors.SearchLookUpEdit lookUpEdit1_Customer;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl lblCUSTOMER;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private ucFCType ucFCType1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
