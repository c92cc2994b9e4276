namespace AccountManager
{
    partial class frmTransferHistory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.ucType12 = new ucType1();
            this.ucDate11 = new ucDate1();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ButtonCreateTransaction_Voucher = new DevExpress.XtraEditors.SimpleButton();
            this.gC_TransferFrom = new DevExpress.XtraEditors.GroupControl();
            this.cboxBankInfo = new DevExpress.XtraEditors.LookUpEdit();
            this.lblACCOUNT_NUM = new DevExpress.XtraEditors.LabelControl();
            this.gridControlPrint = new HideableGroupRowFooters.MyGridControl();
            this.grdViewPrint = new HideableGroupRowFooters.MyGridView();
            this.splitCt = new System.Windows.Forms.SplitContainer();
            this.ucGridNavBar1 = new ucGridNavBar();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gC_TransferFrom)).BeginInit();
            this.gC_TransferFrom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboxBankInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewPrint)).BeginInit();
            this.splitCt.Panel1.SuspendLayout();
            this.splitCt.Panel2.SuspendLayout();
            this.splitCt.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSearch
            // 
            this.buttonSearch.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonSearch.Appearance.Options.UseFont = true;
            this.buttonSearch.Location = new System.Drawing.Point(424, 41);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(121, 32);
            this.buttonSearch.TabIndex = 3;
            this.buttonSearch.Text = "Search";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.Location = new System.Drawing.Point(363, 0);
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1125, 576);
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
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // ucType12
            // 
            this.ucType12.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ucType12.Appearance.Options.UseFont = true;
            this.ucType12.Location = new System.Drawing.Point(424, 5);
            this.ucType12.Name = "ucType12";
            this.ucType12.Size = new System.Drawing.Size(391, 30);
            this.ucType12.TabIndex = 2;
            // 
            // ucDate11
            // 
            this.ucDate11.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ucDate11.Appearance.Options.UseFont = true;
            this.ucDate11.Location = new System.Drawing.Point(2, 5);
            this.ucDate11.Name = "ucDate11";
            this.ucDate11.Size = new System.Drawing.Size(416, 30);
            this.ucDate11.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.ButtonCreateTransaction_Voucher);
            this.panelControl1.Controls.Add(this.gC_TransferFrom);
            this.panelControl1.Controls.Add(this.ucType12);
            this.panelControl1.Controls.Add(this.ucDate11);
            this.panelControl1.Controls.Add(this.buttonSearch);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1488, 83);
            this.panelControl1.TabIndex = 6;
            // 
            // ButtonCreateTransaction_Voucher
            // 
            this.ButtonCreateTransaction_Voucher.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ButtonCreateTransaction_Voucher.Appearance.Options.UseFont = true;
            this.ButtonCreateTransaction_Voucher.Location = new System.Drawing.Point(551, 42);
            this.ButtonCreateTransaction_Voucher.Name = "ButtonCreateTransaction_Voucher";
            this.ButtonCreateTransaction_Voucher.Size = new System.Drawing.Size(264, 30);
            this.ButtonCreateTransaction_Voucher.TabIndex = 4;
            this.ButtonCreateTransaction_Voucher.Text = "Create Voucher for Transaction";
            // 
            // gC_TransferFrom
            // 
            this.gC_TransferFrom.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gC_TransferFrom.Appearance.Options.UseFont = true;
            this.gC_TransferFrom.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gC_TransferFrom.AppearanceCaption.Options.UseFont = true;
            this.gC_TransferFrom.Controls.Add(this.cboxBankInfo);
            this.gC_TransferFrom.Controls.Add(this.lblACCOUNT_NUM);
            this.gC_TransferFrom.Location = new System.Drawing.Point(2, 42);
            this.gC_TransferFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gC_TransferFrom.Name = "gC_TransferFrom";
            this.gC_TransferFrom.ShowCaption = false;
            this.gC_TransferFrom.Size = new System.Drawing.Size(416, 30);
            this.gC_TransferFrom.TabIndex = 1;
            this.gC_TransferFrom.Text = "Transfer From";
            // 
            // cboxBankInfo
            // 
            this.cboxBankInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.cboxBankInfo.Location = new System.Drawing.Point(121, 5);
            this.cboxBankInfo.Name = "cboxBankInfo";
            this.cboxBankInfo.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cboxBankInfo.Properties.Appearance.Options.UseFont = true;
            this.cboxBankInfo.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cboxBankInfo.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cboxBankInfo.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cboxBankInfo.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboxBankInfo.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.cboxBankInfo.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cboxBankInfo.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cboxBankInfo.Properties.AppearanceFocused.Options.UseFont = true;
            this.cboxBankInfo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cboxBankInfo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cboxBankInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cboxBankInfo.Properties.PopupWidth = 200;
            this.cboxBankInfo.Size = new System.Drawing.Size(280, 20);
            this.cboxBankInfo.TabIndex = 1;
            // 
            // lblACCOUNT_NUM
            // 
            this.lblACCOUNT_NUM.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblACCOUNT_NUM.Location = new System.Drawing.Point(19, 8);
            this.lblACCOUNT_NUM.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblACCOUNT_NUM.Name = "lblACCOUNT_NUM";
            this.lblACCOUNT_NUM.Size = new System.Drawing.Size(62, 14);
            this.lblACCOUNT_NUM.TabIndex = 72;
            this.lblACCOUNT_NUM.Text = "ACCOUNT";
            // 
            // gridControlPrint
            // 
            this.gridControlPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlPrint.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControlPrint.Location = new System.Drawing.Point(379, 126);
            this.gridControlPrint.MainView = this.grdViewPrint;
            this.gridControlPrint.Name = "gridControlPrint";
            this.gridControlPrint.Size = new System.Drawing.Size(1097, 243);
            this.gridControlPrint.TabIndex = 4;
            this.gridControlPrint.TabStop = false;
            this.gridControlPrint.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewPrint});
            this.gridControlPrint.Visible = false;
            // 
            // grdViewPrint
            // 
            this.grdViewPrint.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdViewPrint.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdViewPrint.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdViewPrint.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.DetailTip.Options.UseFont = true;
            this.grdViewPrint.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.Empty.Options.UseFont = true;
            this.grdViewPrint.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.EvenRow.Options.UseFont = true;
            this.grdViewPrint.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdViewPrint.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.FilterPanel.Options.UseFont = true;
            this.grdViewPrint.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.FixedLine.Options.UseFont = true;
            this.grdViewPrint.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.FocusedCell.Options.UseFont = true;
            this.grdViewPrint.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.FocusedRow.Options.UseFont = true;
            this.grdViewPrint.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.FooterPanel.Options.UseFont = true;
            this.grdViewPrint.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.GroupButton.Options.UseFont = true;
            this.grdViewPrint.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.GroupFooter.Options.UseFont = true;
            this.grdViewPrint.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.GroupPanel.Options.UseFont = true;
            this.grdViewPrint.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.GroupRow.Options.UseFont = true;
            this.grdViewPrint.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdViewPrint.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdViewPrint.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.HorzLine.Options.UseFont = true;
            this.grdViewPrint.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.OddRow.Options.UseFont = true;
            this.grdViewPrint.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.Preview.Options.UseFont = true;
            this.grdViewPrint.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.Row.Options.UseFont = true;
            this.grdViewPrint.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.RowSeparator.Options.UseFont = true;
            this.grdViewPrint.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.SelectedRow.Options.UseFont = true;
            this.grdViewPrint.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.TopNewRow.Options.UseFont = true;
            this.grdViewPrint.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.VertLine.Options.UseFont = true;
            this.grdViewPrint.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.Appearance.ViewCaption.Options.UseFont = true;
            this.grdViewPrint.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdViewPrint.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdViewPrint.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdViewPrint.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdViewPrint.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdViewPrint.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdViewPrint.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.AppearancePrint.Lines.Options.UseFont = true;
            this.grdViewPrint.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdViewPrint.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.AppearancePrint.Preview.Options.UseFont = true;
            this.grdViewPrint.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewPrint.AppearancePrint.Row.Options.UseFont = true;
            this.grdViewPrint.GridControl = this.gridControlPrint;
            this.grdViewPrint.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            this.grdViewPrint.Name = "grdViewPrint";
            this.grdViewPrint.OptionsView.ShowGroupPanel = false;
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
            this.splitCt.Panel1MinSize = 42;
            // 
            // splitCt.Panel2
            // 
            this.splitCt.Panel2.Controls.Add(this.gridControlPrint);
            this.splitCt.Panel2.Controls.Add(this.gridControl);
            this.splitCt.Panel2.Controls.Add(this.ucGridNavBar1);
            this.splitCt.Panel2MinSize = 0;
            this.splitCt.Size = new System.Drawing.Size(1488, 662);
            this.splitCt.SplitterDistance = 83;
            this.splitCt.SplitterWidth = 3;
            this.splitCt.TabIndex = 3;
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.ucGridNavBar1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ucGridNavBar1.Appearance.Options.UseBackColor = true;
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            this.ucGridNavBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucGridNavBar1.Location = new System.Drawing.Point(0, 0);
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            this.ucGridNavBar1.Size = new System.Drawing.Size(363, 576);
            this.ucGridNavBar1.TabIndex = 0;
            // 
            // frmTransferHistory
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1488, 662);
            this.Controls.Add(this.splitCt);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimizeBox = false;
            this.Name = "frmTransferHistory";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "History";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gC_TransferFrom)).EndInit();
            this.gC_TransferFrom.ResumeLayout(false);
            this.gC_TransferFrom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboxBankInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewPrint)).EndInit();
            this.splitCt.Panel1.ResumeLayout(false);
            this.splitCt.Panel2.ResumeLayout(false);
            this.splitCt.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonSearch;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private ucDate1 ucDate11;
        private ucType1 ucType12;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.SplitContainer splitCt;
        private ucGridNavBar ucGridNavBar1;
        private DevExpress.XtraEditors.GroupControl gC_TransferFrom;
        private DevExpress.XtraEditors.LookUpEdit cboxBankInfo;
        private DevExpress.XtraEditors.LabelControl lblACCOUNT_NUM;
        private DevExpress.XtraEditors.SimpleButton ButtonCreateTransaction_Voucher;
        private HideableGroupRowFooters.MyGridControl gridControlPrint;
        private HideableGroupRowFooters.MyGridView grdViewPrint;
    }
}
