namespace AccountManager
{
    partial class frmCompany_BankAccount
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompany_BankAccount));
            this.gbox_BankAccount = new DevExpress.XtraEditors.GroupControl();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.GridView = new HideableGroupRowFooters.MyGridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnMinus = new DevExpress.XtraEditors.SimpleButton();
            this.btnPlus = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gbox_BankAccount)).BeginInit();
            this.gbox_BankAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbox_BankAccount
            // 
            this.gbox_BankAccount.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_BankAccount.Appearance.Options.UseFont = true;
            this.gbox_BankAccount.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_BankAccount.AppearanceCaption.Options.UseFont = true;
            this.gbox_BankAccount.Controls.Add(this.gridControl);
            this.gbox_BankAccount.Controls.Add(this.panelControl3);
            this.gbox_BankAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbox_BankAccount.Location = new System.Drawing.Point(0, 0);
            this.gbox_BankAccount.Name = "gbox_BankAccount";
            this.gbox_BankAccount.Size = new System.Drawing.Size(1008, 462);
            this.gbox_BankAccount.TabIndex = 3;
            this.gbox_BankAccount.Text = "Bank Account";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.Location = new System.Drawing.Point(2, 22);
            this.gridControl.MainView = this.GridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1004, 395);
            this.gridControl.TabIndex = 21;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.GridView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.GridView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.GridView.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.DetailTip.Options.UseFont = true;
            this.GridView.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.Empty.Options.UseFont = true;
            this.GridView.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.EvenRow.Options.UseFont = true;
            this.GridView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.GridView.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.FilterPanel.Options.UseFont = true;
            this.GridView.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.FixedLine.Options.UseFont = true;
            this.GridView.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.FocusedCell.Options.UseFont = true;
            this.GridView.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.FocusedRow.Options.UseFont = true;
            this.GridView.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.FooterPanel.Options.UseFont = true;
            this.GridView.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.GroupButton.Options.UseFont = true;
            this.GridView.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.GroupFooter.Options.UseFont = true;
            this.GridView.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.GroupPanel.Options.UseFont = true;
            this.GridView.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.GroupRow.Options.UseFont = true;
            this.GridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.GridView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.GridView.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.HorzLine.Options.UseFont = true;
            this.GridView.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.OddRow.Options.UseFont = true;
            this.GridView.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.Preview.Options.UseFont = true;
            this.GridView.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.Row.Options.UseFont = true;
            this.GridView.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.RowSeparator.Options.UseFont = true;
            this.GridView.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.SelectedRow.Options.UseFont = true;
            this.GridView.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.TopNewRow.Options.UseFont = true;
            this.GridView.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.VertLine.Options.UseFont = true;
            this.GridView.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.Appearance.ViewCaption.Options.UseFont = true;
            this.GridView.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.GridView.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.GridView.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.GridView.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.GridView.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.GridView.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.GridView.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.AppearancePrint.Lines.Options.UseFont = true;
            this.GridView.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.AppearancePrint.OddRow.Options.UseFont = true;
            this.GridView.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.AppearancePrint.Preview.Options.UseFont = true;
            this.GridView.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.GridView.AppearancePrint.Row.Options.UseFont = true;
            this.GridView.GridControl = this.gridControl;
            this.GridView.Name = "GridView";
            this.GridView.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.buttonSave);
            this.panelControl3.Controls.Add(this.btnMinus);
            this.panelControl3.Controls.Add(this.btnPlus);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 417);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1004, 43);
            this.panelControl3.TabIndex = 0;
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonSave.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.buttonSave.Appearance.Options.UseFont = true;
            this.buttonSave.Location = new System.Drawing.Point(624, 9);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(116, 26);
            this.buttonSave.TabIndex = 84;
            this.buttonSave.Text = "Save";
            // 
            // btnMinus
            // 
            this.btnMinus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnMinus.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btnMinus.Appearance.Options.UseFont = true;
            this.btnMinus.Location = new System.Drawing.Point(445, 9);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(116, 26);
            this.btnMinus.TabIndex = 1;
            this.btnMinus.Text = "-";
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // btnPlus
            // 
            this.btnPlus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPlus.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btnPlus.Appearance.Options.UseFont = true;
            this.btnPlus.Location = new System.Drawing.Point(266, 9);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(116, 26);
            this.btnPlus.TabIndex = 0;
            this.btnPlus.Text = "+";
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // frmCompany_BankAccount
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 462);
            this.Controls.Add(this.gbox_BankAccount);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmCompany_BankAccount";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.gbox_BankAccount)).EndInit();
            this.gbox_BankAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gbox_BankAccount;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnMinus;
        private DevExpress.XtraEditors.SimpleButton btnPlus;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView GridView;
    }
}
