namespace AccountManager
{
    partial class frmInquiryHistory_Voucher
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
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1051, 621);
            this.gridControl.TabIndex = 0;
            this.gridControl.TabStop = false;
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
            this.grdView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            this.grdView.ColumnPanelRowHeight = 35;
            this.grdView.GridControl = this.gridControl;
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView.Name = "grdView";
            this.grdView.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.buttonCancel);
            this.groupControl1.Controls.Add(this.buttonOK);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(0, 621);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(1051, 46);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "groupControl1";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonCancel.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonCancel.Appearance.Options.UseFont = true;
            this.buttonCancel.Location = new System.Drawing.Point(537, 8);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(104, 30);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonOK.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonOK.Appearance.Options.UseFont = true;
            this.buttonOK.Location = new System.Drawing.Point(409, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(104, 30);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            // 
            // frmInquiryHistory_Voucher
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1051, 667);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.groupControl1);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmInquiryHistory_Voucher";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create_Voucher";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmInquiryHistory_Voucher_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
    }
}
