namespace AccountManager
{
    partial class frmVoucherTemplate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVoucherTemplate));
            this.lb_ChitType = new DevExpress.XtraEditors.LabelControl();
            this.gridControlDetail = new HideableGroupRowFooters.MyGridControl();
            this.gridViewDetail = new HideableGroupRowFooters.MyGridView();
            this.myGridView1 = new HideableGroupRowFooters.MyGridView();
            this.myGridView3 = new HideableGroupRowFooters.MyGridView();
            this.myGridView5 = new HideableGroupRowFooters.MyGridView();
            this.ck_SaveWithoutAmount = new DevExpress.XtraEditors.CheckEdit();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_Desc = new DevExpress.XtraEditors.LabelControl();
            this.lbl_TemplateName = new DevExpress.XtraEditors.LabelControl();
            this.txt_TempDesc = new DevExpress.XtraEditors.MemoEdit();
            this.lb_Type = new DevExpress.XtraEditors.LabelControl();
            this.txt_TempName = new DevExpress.XtraEditors.TextEdit();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdViewTemplate = new HideableGroupRowFooters.MyGridView();
            this.myGridView2 = new HideableGroupRowFooters.MyGridView();
            this.myGridView4 = new HideableGroupRowFooters.MyGridView();
            this.myGridView6 = new HideableGroupRowFooters.MyGridView();
            this.lbl_Date = new DevExpress.XtraEditors.LabelControl();
            this.lbl_CreateDate = new DevExpress.XtraEditors.LabelControl();
            this.gC_VoucherTemplate = new DevExpress.XtraEditors.GroupControl();
            this.tG_TemplateManagement = new DevExpress.XtraTab.XtraTabControl();
            this.tP_ModifyData = new DevExpress.XtraTab.XtraTabPage();
            this.gC_VoucherTemplate1 = new DevExpress.XtraEditors.GroupControl();
            this.txt_ChitNo = new DevExpress.XtraEditors.TextEdit();
            this.lb_ChitNoAdd = new DevExpress.XtraEditors.LabelControl();
            this.txt_TemplateNM = new DevExpress.XtraEditors.TextEdit();
            this.txt_TemplateDesc = new DevExpress.XtraEditors.MemoEdit();
            this.lb_TemplateName = new DevExpress.XtraEditors.LabelControl();
            this.lb_Desc = new DevExpress.XtraEditors.LabelControl();
            this.button_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.ck_WithoutAmount = new DevExpress.XtraEditors.CheckEdit();
            this.tP_ListData = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SaveWithoutAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TempDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TempName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_VoucherTemplate)).BeginInit();
            this.gC_VoucherTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tG_TemplateManagement)).BeginInit();
            this.tG_TemplateManagement.SuspendLayout();
            this.tP_ModifyData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gC_VoucherTemplate1)).BeginInit();
            this.gC_VoucherTemplate1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ChitNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TemplateNM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TemplateDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_WithoutAmount.Properties)).BeginInit();
            this.tP_ListData.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_ChitType
            // 
            this.lb_ChitType.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lb_ChitType.Location = new System.Drawing.Point(506, 180);
            this.lb_ChitType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lb_ChitType.Name = "lb_ChitType";
            this.lb_ChitType.Size = new System.Drawing.Size(59, 14);
            this.lb_ChitType.TabIndex = 14;
            this.lb_ChitType.Text = "Chit type";
            // 
            // gridControlDetail
            // 
            this.gridControlDetail.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControlDetail.Location = new System.Drawing.Point(344, 232);
            this.gridControlDetail.MainView = this.gridViewDetail;
            this.gridControlDetail.Name = "gridControlDetail";
            this.gridControlDetail.Size = new System.Drawing.Size(486, 246);
            this.gridControlDetail.TabIndex = 4;
            this.gridControlDetail.TabStop = false;
            this.gridControlDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetail,
            this.myGridView1,
            this.myGridView3,
            this.myGridView5});
            // 
            // gridViewDetail
            // 
            this.gridViewDetail.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridViewDetail.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridViewDetail.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.DetailTip.Options.UseFont = true;
            this.gridViewDetail.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.Empty.Options.UseFont = true;
            this.gridViewDetail.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.EvenRow.Options.UseFont = true;
            this.gridViewDetail.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewDetail.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewDetail.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewDetail.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewDetail.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewDetail.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewDetail.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.GroupButton.Options.UseFont = true;
            this.gridViewDetail.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewDetail.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewDetail.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewDetail.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewDetail.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewDetail.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.HorzLine.Options.UseFont = true;
            this.gridViewDetail.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.OddRow.Options.UseFont = true;
            this.gridViewDetail.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.Preview.Options.UseFont = true;
            this.gridViewDetail.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.Row.Options.UseFont = true;
            this.gridViewDetail.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.RowSeparator.Options.UseFont = true;
            this.gridViewDetail.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewDetail.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewDetail.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.VertLine.Options.UseFont = true;
            this.gridViewDetail.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewDetail.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.AppearancePrint.EvenRow.Options.UseFont = true;
            this.gridViewDetail.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.gridViewDetail.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.gridViewDetail.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.gridViewDetail.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.AppearancePrint.GroupRow.Options.UseFont = true;
            this.gridViewDetail.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.gridViewDetail.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.AppearancePrint.Lines.Options.UseFont = true;
            this.gridViewDetail.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.AppearancePrint.OddRow.Options.UseFont = true;
            this.gridViewDetail.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.AppearancePrint.Preview.Options.UseFont = true;
            this.gridViewDetail.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridViewDetail.AppearancePrint.Row.Options.UseFont = true;
            this.gridViewDetail.GridControl = this.gridControlDetail;
            this.gridViewDetail.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.OptionsBehavior.Editable = false;
            this.gridViewDetail.OptionsFind.AllowFindPanel = false;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            // 
            // myGridView1
            // 
            this.myGridView1.GridControl = this.gridControlDetail;
            this.myGridView1.Name = "myGridView1";
            // 
            // myGridView3
            // 
            this.myGridView3.GridControl = this.gridControlDetail;
            this.myGridView3.Name = "myGridView3";
            // 
            // myGridView5
            // 
            this.myGridView5.GridControl = this.gridControlDetail;
            this.myGridView5.Name = "myGridView5";
            // 
            // ck_SaveWithoutAmount
            // 
            this.ck_SaveWithoutAmount.Location = new System.Drawing.Point(346, 149);
            this.ck_SaveWithoutAmount.Name = "ck_SaveWithoutAmount";
            this.ck_SaveWithoutAmount.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ck_SaveWithoutAmount.Properties.Appearance.Options.UseFont = true;
            this.ck_SaveWithoutAmount.Properties.Caption = "Save without amount";
            this.ck_SaveWithoutAmount.Size = new System.Drawing.Size(202, 19);
            this.ck_SaveWithoutAmount.TabIndex = 4;
            // 
            // btnSelect
            // 
            this.btnSelect.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnSelect.Appearance.Options.UseFont = true;
            this.btnSelect.Location = new System.Drawing.Point(213, 481);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(123, 32);
            this.btnSelect.TabIndex = 5;
            this.btnSelect.Text = "Select (Enter)";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(353, 481);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(123, 32);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Modify(S)";
            // 
            // btnDel
            // 
            this.btnDel.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnDel.Appearance.Options.UseFont = true;
            this.btnDel.Location = new System.Drawing.Point(475, 481);
            this.btnDel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(123, 32);
            this.btnDel.TabIndex = 7;
            this.btnDel.Text = "Delete (Del)";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Location = new System.Drawing.Point(615, 481);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(123, 32);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel (Esc)";
            // 
            // lbl_Desc
            // 
            this.lbl_Desc.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lbl_Desc.Location = new System.Drawing.Point(348, 63);
            this.lbl_Desc.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lbl_Desc.Name = "lbl_Desc";
            this.lbl_Desc.Size = new System.Drawing.Size(30, 14);
            this.lbl_Desc.TabIndex = 65;
            this.lbl_Desc.Text = "Desc";
            // 
            // lbl_TemplateName
            // 
            this.lbl_TemplateName.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lbl_TemplateName.Location = new System.Drawing.Point(348, 31);
            this.lbl_TemplateName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lbl_TemplateName.Name = "lbl_TemplateName";
            this.lbl_TemplateName.Size = new System.Drawing.Size(97, 14);
            this.lbl_TemplateName.TabIndex = 68;
            this.lbl_TemplateName.Text = "Template name";
            // 
            // txt_TempDesc
            // 
            this.txt_TempDesc.Location = new System.Drawing.Point(506, 60);
            this.txt_TempDesc.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txt_TempDesc.Name = "txt_TempDesc";
            this.txt_TempDesc.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_TempDesc.Properties.Appearance.Options.UseFont = true;
            this.txt_TempDesc.Properties.MaxLength = 100;
            this.txt_TempDesc.Size = new System.Drawing.Size(292, 80);
            this.txt_TempDesc.TabIndex = 3;
            // 
            // lb_Type
            // 
            this.lb_Type.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lb_Type.Location = new System.Drawing.Point(348, 180);
            this.lb_Type.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lb_Type.Name = "lb_Type";
            this.lb_Type.Size = new System.Drawing.Size(83, 14);
            this.lb_Type.TabIndex = 70;
            this.lb_Type.Text = "Voucher type";
            // 
            // txt_TempName
            // 
            this.txt_TempName.Location = new System.Drawing.Point(506, 29);
            this.txt_TempName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txt_TempName.Name = "txt_TempName";
            this.txt_TempName.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_TempName.Properties.Appearance.Options.UseFont = true;
            this.txt_TempName.Properties.MaxLength = 50;
            this.txt_TempName.Size = new System.Drawing.Size(292, 20);
            this.txt_TempName.TabIndex = 2;
            // 
            // gridControl
            // 
            this.gridControl.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.Location = new System.Drawing.Point(0, 25);
            this.gridControl.MainView = this.grdViewTemplate;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(338, 453);
            this.gridControl.TabIndex = 1;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewTemplate,
            this.myGridView2,
            this.myGridView4,
            this.myGridView6});
            // 
            // grdViewTemplate
            // 
            this.grdViewTemplate.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdViewTemplate.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdViewTemplate.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdViewTemplate.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.DetailTip.Options.UseFont = true;
            this.grdViewTemplate.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.Empty.Options.UseFont = true;
            this.grdViewTemplate.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.EvenRow.Options.UseFont = true;
            this.grdViewTemplate.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdViewTemplate.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.FilterPanel.Options.UseFont = true;
            this.grdViewTemplate.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.FixedLine.Options.UseFont = true;
            this.grdViewTemplate.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.FocusedCell.Options.UseFont = true;
            this.grdViewTemplate.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.FocusedRow.Options.UseFont = true;
            this.grdViewTemplate.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.FooterPanel.Options.UseFont = true;
            this.grdViewTemplate.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.GroupButton.Options.UseFont = true;
            this.grdViewTemplate.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.GroupFooter.Options.UseFont = true;
            this.grdViewTemplate.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.GroupPanel.Options.UseFont = true;
            this.grdViewTemplate.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.GroupRow.Options.UseFont = true;
            this.grdViewTemplate.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdViewTemplate.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdViewTemplate.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.HorzLine.Options.UseFont = true;
            this.grdViewTemplate.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.OddRow.Options.UseFont = true;
            this.grdViewTemplate.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.Preview.Options.UseFont = true;
            this.grdViewTemplate.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.Row.Options.UseFont = true;
            this.grdViewTemplate.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.RowSeparator.Options.UseFont = true;
            this.grdViewTemplate.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.SelectedRow.Options.UseFont = true;
            this.grdViewTemplate.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.TopNewRow.Options.UseFont = true;
            this.grdViewTemplate.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.VertLine.Options.UseFont = true;
            this.grdViewTemplate.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.Appearance.ViewCaption.Options.UseFont = true;
            this.grdViewTemplate.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdViewTemplate.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdViewTemplate.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdViewTemplate.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdViewTemplate.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdViewTemplate.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdViewTemplate.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.AppearancePrint.Lines.Options.UseFont = true;
            this.grdViewTemplate.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdViewTemplate.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.AppearancePrint.Preview.Options.UseFont = true;
            this.grdViewTemplate.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewTemplate.AppearancePrint.Row.Options.UseFont = true;
            this.grdViewTemplate.GridControl = this.gridControl;
            this.grdViewTemplate.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdViewTemplate.Name = "grdViewTemplate";
            this.grdViewTemplate.OptionsBehavior.Editable = false;
            this.grdViewTemplate.OptionsFind.AllowFindPanel = false;
            this.grdViewTemplate.OptionsView.ShowGroupPanel = false;
            // 
            // myGridView2
            // 
            this.myGridView2.GridControl = this.gridControl;
            this.myGridView2.Name = "myGridView2";
            // 
            // myGridView4
            // 
            this.myGridView4.GridControl = this.gridControl;
            this.myGridView4.Name = "myGridView4";
            // 
            // myGridView6
            // 
            this.myGridView6.GridControl = this.gridControl;
            this.myGridView6.Name = "myGridView6";
            // 
            // lbl_Date
            // 
            this.lbl_Date.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_Date.Location = new System.Drawing.Point(506, 209);
            this.lbl_Date.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lbl_Date.Name = "lbl_Date";
            this.lbl_Date.Size = new System.Drawing.Size(31, 14);
            this.lbl_Date.TabIndex = 71;
            this.lbl_Date.Text = "Date";
            // 
            // lbl_CreateDate
            // 
            this.lbl_CreateDate.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lbl_CreateDate.Location = new System.Drawing.Point(348, 209);
            this.lbl_CreateDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lbl_CreateDate.Name = "lbl_CreateDate";
            this.lbl_CreateDate.Size = new System.Drawing.Size(91, 14);
            this.lbl_CreateDate.TabIndex = 72;
            this.lbl_CreateDate.Text = "Template date";
            // 
            // gC_VoucherTemplate
            // 
            this.gC_VoucherTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gC_VoucherTemplate.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gC_VoucherTemplate.Appearance.Options.UseFont = true;
            this.gC_VoucherTemplate.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gC_VoucherTemplate.AppearanceCaption.Options.UseFont = true;
            this.gC_VoucherTemplate.Controls.Add(this.lbl_CreateDate);
            this.gC_VoucherTemplate.Controls.Add(this.lbl_Date);
            this.gC_VoucherTemplate.Controls.Add(this.gridControl);
            this.gC_VoucherTemplate.Controls.Add(this.txt_TempName);
            this.gC_VoucherTemplate.Controls.Add(this.lb_Type);
            this.gC_VoucherTemplate.Controls.Add(this.txt_TempDesc);
            this.gC_VoucherTemplate.Controls.Add(this.lbl_TemplateName);
            this.gC_VoucherTemplate.Controls.Add(this.lbl_Desc);
            this.gC_VoucherTemplate.Controls.Add(this.btnCancel);
            this.gC_VoucherTemplate.Controls.Add(this.btnDel);
            this.gC_VoucherTemplate.Controls.Add(this.btnSave);
            this.gC_VoucherTemplate.Controls.Add(this.btnSelect);
            this.gC_VoucherTemplate.Controls.Add(this.ck_SaveWithoutAmount);
            this.gC_VoucherTemplate.Controls.Add(this.gridControlDetail);
            this.gC_VoucherTemplate.Controls.Add(this.lb_ChitType);
            this.gC_VoucherTemplate.Location = new System.Drawing.Point(4, 3);
            this.gC_VoucherTemplate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gC_VoucherTemplate.Name = "gC_VoucherTemplate";
            this.gC_VoucherTemplate.Size = new System.Drawing.Size(844, 516);
            this.gC_VoucherTemplate.TabIndex = 61;
            this.gC_VoucherTemplate.Text = "Voucher template";
            // 
            // tG_TemplateManagement
            // 
            this.tG_TemplateManagement.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.tG_TemplateManagement.Appearance.Options.UseFont = true;
            this.tG_TemplateManagement.AppearancePage.Header.Font = new System.Drawing.Font("Verdana", 9F);
            this.tG_TemplateManagement.AppearancePage.Header.Options.UseFont = true;
            this.tG_TemplateManagement.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.tG_TemplateManagement.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tG_TemplateManagement.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.tG_TemplateManagement.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.tG_TemplateManagement.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("Verdana", 9F);
            this.tG_TemplateManagement.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.tG_TemplateManagement.AppearancePage.PageClient.Font = new System.Drawing.Font("Verdana", 9F);
            this.tG_TemplateManagement.AppearancePage.PageClient.Options.UseFont = true;
            this.tG_TemplateManagement.Location = new System.Drawing.Point(1, 2);
            this.tG_TemplateManagement.Name = "tG_TemplateManagement";
            this.tG_TemplateManagement.SelectedTabPage = this.tP_ModifyData;
            this.tG_TemplateManagement.Size = new System.Drawing.Size(860, 551);
            this.tG_TemplateManagement.TabIndex = 62;
            this.tG_TemplateManagement.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tP_ModifyData,
            this.tP_ListData});
            // 
            // tP_ModifyData
            // 
            this.tP_ModifyData.Appearance.Header.Font = new System.Drawing.Font("Verdana", 9F);
            this.tP_ModifyData.Appearance.Header.Options.UseFont = true;
            this.tP_ModifyData.Appearance.HeaderActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.tP_ModifyData.Appearance.HeaderActive.Options.UseFont = true;
            this.tP_ModifyData.Appearance.HeaderDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.tP_ModifyData.Appearance.HeaderDisabled.Options.UseFont = true;
            this.tP_ModifyData.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("Verdana", 9F);
            this.tP_ModifyData.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.tP_ModifyData.Controls.Add(this.gC_VoucherTemplate1);
            this.tP_ModifyData.Name = "tP_ModifyData";
            this.tP_ModifyData.Size = new System.Drawing.Size(854, 522);
            this.tP_ModifyData.Text = "ModifyData";
            // 
            // gC_VoucherTemplate1
            // 
            this.gC_VoucherTemplate1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gC_VoucherTemplate1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gC_VoucherTemplate1.Appearance.Options.UseFont = true;
            this.gC_VoucherTemplate1.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gC_VoucherTemplate1.AppearanceCaption.Options.UseFont = true;
            this.gC_VoucherTemplate1.Controls.Add(this.txt_ChitNo);
            this.gC_VoucherTemplate1.Controls.Add(this.lb_ChitNoAdd);
            this.gC_VoucherTemplate1.Controls.Add(this.txt_TemplateNM);
            this.gC_VoucherTemplate1.Controls.Add(this.txt_TemplateDesc);
            this.gC_VoucherTemplate1.Controls.Add(this.lb_TemplateName);
            this.gC_VoucherTemplate1.Controls.Add(this.lb_Desc);
            this.gC_VoucherTemplate1.Controls.Add(this.button_Cancel);
            this.gC_VoucherTemplate1.Controls.Add(this.buttonSave);
            this.gC_VoucherTemplate1.Controls.Add(this.ck_WithoutAmount);
            this.gC_VoucherTemplate1.Location = new System.Drawing.Point(5, 3);
            this.gC_VoucherTemplate1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gC_VoucherTemplate1.Name = "gC_VoucherTemplate1";
            this.gC_VoucherTemplate1.Size = new System.Drawing.Size(844, 514);
            this.gC_VoucherTemplate1.TabIndex = 62;
            this.gC_VoucherTemplate1.Text = "Voucher template";
            // 
            // txt_ChitNo
            // 
            this.txt_ChitNo.Location = new System.Drawing.Point(205, 94);
            this.txt_ChitNo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txt_ChitNo.Name = "txt_ChitNo";
            this.txt_ChitNo.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_ChitNo.Properties.Appearance.Options.UseFont = true;
            this.txt_ChitNo.Properties.MaxLength = 50;
            this.txt_ChitNo.Properties.ReadOnly = true;
            this.txt_ChitNo.Size = new System.Drawing.Size(292, 20);
            this.txt_ChitNo.TabIndex = 69;
            // 
            // lb_ChitNoAdd
            // 
            this.lb_ChitNoAdd.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lb_ChitNoAdd.Location = new System.Drawing.Point(47, 96);
            this.lb_ChitNoAdd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lb_ChitNoAdd.Name = "lb_ChitNoAdd";
            this.lb_ChitNoAdd.Size = new System.Drawing.Size(46, 14);
            this.lb_ChitNoAdd.TabIndex = 70;
            this.lb_ChitNoAdd.Text = "Chit No";
            // 
            // txt_TemplateNM
            // 
            this.txt_TemplateNM.Location = new System.Drawing.Point(205, 143);
            this.txt_TemplateNM.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txt_TemplateNM.Name = "txt_TemplateNM";
            this.txt_TemplateNM.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_TemplateNM.Properties.Appearance.Options.UseFont = true;
            this.txt_TemplateNM.Properties.MaxLength = 50;
            this.txt_TemplateNM.Size = new System.Drawing.Size(292, 20);
            this.txt_TemplateNM.TabIndex = 1;
            // 
            // txt_TemplateDesc
            // 
            this.txt_TemplateDesc.Location = new System.Drawing.Point(205, 196);
            this.txt_TemplateDesc.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txt_TemplateDesc.Name = "txt_TemplateDesc";
            this.txt_TemplateDesc.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_TemplateDesc.Properties.Appearance.Options.UseFont = true;
            this.txt_TemplateDesc.Properties.MaxLength = 100;
            this.txt_TemplateDesc.Size = new System.Drawing.Size(292, 80);
            this.txt_TemplateDesc.TabIndex = 2;
            // 
            // lb_TemplateName
            // 
            this.lb_TemplateName.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lb_TemplateName.Location = new System.Drawing.Point(47, 145);
            this.lb_TemplateName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lb_TemplateName.Name = "lb_TemplateName";
            this.lb_TemplateName.Size = new System.Drawing.Size(94, 14);
            this.lb_TemplateName.TabIndex = 68;
            this.lb_TemplateName.Text = "TemplateName";
            // 
            // lb_Desc
            // 
            this.lb_Desc.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lb_Desc.Location = new System.Drawing.Point(47, 199);
            this.lb_Desc.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lb_Desc.Name = "lb_Desc";
            this.lb_Desc.Size = new System.Drawing.Size(30, 14);
            this.lb_Desc.TabIndex = 65;
            this.lb_Desc.Text = "Desc";
            // 
            // button_Cancel
            // 
            this.button_Cancel.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.button_Cancel.Appearance.Options.UseFont = true;
            this.button_Cancel.Location = new System.Drawing.Point(329, 374);
            this.button_Cancel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(123, 32);
            this.button_Cancel.TabIndex = 4;
            this.button_Cancel.Text = "Cancel (Esc)";
            // 
            // buttonSave
            // 
            this.buttonSave.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonSave.Appearance.Options.UseFont = true;
            this.buttonSave.Location = new System.Drawing.Point(91, 374);
            this.buttonSave.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(123, 32);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "Save (S)";
            // 
            // ck_WithoutAmount
            // 
            this.ck_WithoutAmount.Location = new System.Drawing.Point(45, 311);
            this.ck_WithoutAmount.Name = "ck_WithoutAmount";
            this.ck_WithoutAmount.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ck_WithoutAmount.Properties.Appearance.Options.UseFont = true;
            this.ck_WithoutAmount.Properties.Caption = "Save without amount";
            this.ck_WithoutAmount.Size = new System.Drawing.Size(202, 19);
            this.ck_WithoutAmount.TabIndex = 3;
            // 
            // tP_ListData
            // 
            this.tP_ListData.Controls.Add(this.gC_VoucherTemplate);
            this.tP_ListData.Name = "tP_ListData";
            this.tP_ListData.Size = new System.Drawing.Size(854, 522);
            this.tP_ListData.Text = "List Data";
            // 
            // frmVoucherTemplate
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 554);
            this.Controls.Add(this.tG_TemplateManagement);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.Name = "frmVoucherTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmVoucherTemplate";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SaveWithoutAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TempDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TempName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_VoucherTemplate)).EndInit();
            this.gC_VoucherTemplate.ResumeLayout(false);
            this.gC_VoucherTemplate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tG_TemplateManagement)).EndInit();
            this.tG_TemplateManagement.ResumeLayout(false);
            this.tP_ModifyData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gC_VoucherTemplate1)).EndInit();
            this.gC_VoucherTemplate1.ResumeLayout(false);
            this.gC_VoucherTemplate1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ChitNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TemplateNM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TemplateDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_WithoutAmount.Properties)).EndInit();
            this.tP_ListData.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lb_ChitType;
        private HideableGroupRowFooters.MyGridControl gridControlDetail;
        private HideableGroupRowFooters.MyGridView gridViewDetail;
        private HideableGroupRowFooters.MyGridView myGridView1;
        private HideableGroupRowFooters.MyGridView myGridView3;
        private HideableGroupRowFooters.MyGridView myGridView5;
        private DevExpress.XtraEditors.CheckEdit ck_SaveWithoutAmount;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDel;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lbl_Desc;
        private DevExpress.XtraEditors.LabelControl lbl_TemplateName;
        private DevExpress.XtraEditors.MemoEdit txt_TempDesc;
        private DevExpress.XtraEditors.LabelControl lb_Type;
        private DevExpress.XtraEditors.TextEdit txt_TempName;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdViewTemplate;
        private HideableGroupRowFooters.MyGridView myGridView2;
        private HideableGroupRowFooters.MyGridView myGridView4;
        private HideableGroupRowFooters.MyGridView myGridView6;
        private DevExpress.XtraEditors.LabelControl lbl_Date;
        private DevExpress.XtraEditors.LabelControl lbl_CreateDate;
        private DevExpress.XtraEditors.GroupControl gC_VoucherTemplate;
        private DevExpress.XtraTab.XtraTabControl tG_TemplateManagement;
        private DevExpress.XtraTab.XtraTabPage tP_ModifyData;
        private DevExpress.XtraTab.XtraTabPage tP_ListData;
        private DevExpress.XtraEditors.GroupControl gC_VoucherTemplate1;
        private DevExpress.XtraEditors.TextEdit txt_ChitNo;
        private DevExpress.XtraEditors.LabelControl lb_ChitNoAdd;
        private DevExpress.XtraEditors.TextEdit txt_TemplateNM;
        private DevExpress.XtraEditors.MemoEdit txt_TemplateDesc;
        private DevExpress.XtraEditors.LabelControl lb_TemplateName;
        private DevExpress.XtraEditors.LabelControl lb_Desc;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.CheckEdit ck_WithoutAmount;
        private DevExpress.XtraEditors.SimpleButton button_Cancel;
    }
}
