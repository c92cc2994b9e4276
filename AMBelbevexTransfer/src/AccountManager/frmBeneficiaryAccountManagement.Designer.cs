namespace AccountManager
{
    partial class frmBeneficiaryAccountManagement
    {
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
            this.lbl_BankIdentifierCode_BIC = new DevExpress.XtraEditors.LabelControl();
            this.lbl_ReceivingBank = new DevExpress.XtraEditors.LabelControl();
            this.txt_BeneficiaryAccount = new DevExpress.XtraEditors.TextEdit();
            this.txt_BankIdentifierCode_BIC = new DevExpress.XtraEditors.TextEdit();
            this.lbl_BeneficiaryAccount = new DevExpress.XtraEditors.LabelControl();
            this.lbl_BeneficiaryAccountName = new DevExpress.XtraEditors.LabelControl();
            this.lbl_TrxType = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Currency = new DevExpress.XtraEditors.LabelControl();
            this.cboxCURRENCY_TYPE = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_BeneficiaryAccountName = new DevExpress.XtraEditors.TextEdit();
            this.txt_ReceivingBank = new DevExpress.XtraEditors.TextEdit();
            this.ucGridNavBar1 = new AccountManager.ucGridNavBar();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.gridView = new HideableGroupRowFooters.MyGridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cb_Country = new DevExpress.XtraEditors.LookUpEdit();
            this.lblNation = new DevExpress.XtraEditors.LabelControl();
            this.btnBankCodeInquiry = new DevExpress.XtraEditors.SimpleButton();
            this.gpConditionsSearch = new DevExpress.XtraEditors.GroupControl();
            this.cbox_TrxType = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitCt = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BeneficiaryAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankIdentifierCode_BIC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxCURRENCY_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BeneficiaryAccountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceivingBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpConditionsSearch)).BeginInit();
            this.gpConditionsSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_TrxType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            this.splitCt.Panel1.SuspendLayout();
            this.splitCt.Panel2.SuspendLayout();
            this.splitCt.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_BankIdentifierCode_BIC
            // 
            this.lbl_BankIdentifierCode_BIC.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_BankIdentifierCode_BIC.Location = new System.Drawing.Point(344, 47);
            this.lbl_BankIdentifierCode_BIC.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lbl_BankIdentifierCode_BIC.Name = "lbl_BankIdentifierCode_BIC";
            this.lbl_BankIdentifierCode_BIC.Size = new System.Drawing.Size(167, 16);
            this.lbl_BankIdentifierCode_BIC.TabIndex = 77;
            this.lbl_BankIdentifierCode_BIC.Text = "Bank Identifier Code(BIC)";
            // 
            // lbl_ReceivingBank
            // 
            this.lbl_ReceivingBank.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_ReceivingBank.Location = new System.Drawing.Point(344, 80);
            this.lbl_ReceivingBank.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lbl_ReceivingBank.Name = "lbl_ReceivingBank";
            this.lbl_ReceivingBank.Size = new System.Drawing.Size(98, 16);
            this.lbl_ReceivingBank.TabIndex = 77;
            this.lbl_ReceivingBank.Text = "Receiving bank";
            // 
            // txt_BeneficiaryAccount
            // 
            this.txt_BeneficiaryAccount.EditValue = "700005419022";
            this.txt_BeneficiaryAccount.Location = new System.Drawing.Point(149, 47);
            this.txt_BeneficiaryAccount.Name = "txt_BeneficiaryAccount";
            this.txt_BeneficiaryAccount.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_BeneficiaryAccount.Properties.Appearance.Options.UseFont = true;
            this.txt_BeneficiaryAccount.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_BeneficiaryAccount.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_BeneficiaryAccount.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_BeneficiaryAccount.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_BeneficiaryAccount.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_BeneficiaryAccount.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_BeneficiaryAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_BeneficiaryAccount.Properties.MaxLength = 100;
            this.txt_BeneficiaryAccount.Size = new System.Drawing.Size(190, 22);
            this.txt_BeneficiaryAccount.TabIndex = 2;
            // 
            // txt_BankIdentifierCode_BIC
            // 
            this.txt_BankIdentifierCode_BIC.Location = new System.Drawing.Point(525, 44);
            this.txt_BankIdentifierCode_BIC.Name = "txt_BankIdentifierCode_BIC";
            this.txt_BankIdentifierCode_BIC.Properties.Appearance.BackColor = System.Drawing.Color.Linen;
            this.txt_BankIdentifierCode_BIC.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_BankIdentifierCode_BIC.Properties.Appearance.Options.UseBackColor = true;
            this.txt_BankIdentifierCode_BIC.Properties.Appearance.Options.UseFont = true;
            this.txt_BankIdentifierCode_BIC.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_BankIdentifierCode_BIC.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_BankIdentifierCode_BIC.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_BankIdentifierCode_BIC.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_BankIdentifierCode_BIC.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_BankIdentifierCode_BIC.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_BankIdentifierCode_BIC.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_BankIdentifierCode_BIC.Properties.MaxLength = 100;
            this.txt_BankIdentifierCode_BIC.Size = new System.Drawing.Size(333, 22);
            this.txt_BankIdentifierCode_BIC.TabIndex = 3;
            // 
            // lbl_BeneficiaryAccount
            // 
            this.lbl_BeneficiaryAccount.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_BeneficiaryAccount.Location = new System.Drawing.Point(4, 50);
            this.lbl_BeneficiaryAccount.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lbl_BeneficiaryAccount.Name = "lbl_BeneficiaryAccount";
            this.lbl_BeneficiaryAccount.Size = new System.Drawing.Size(132, 16);
            this.lbl_BeneficiaryAccount.TabIndex = 67;
            this.lbl_BeneficiaryAccount.Text = "Beneficiary Account";
            // 
            // lbl_BeneficiaryAccountName
            // 
            this.lbl_BeneficiaryAccountName.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_BeneficiaryAccountName.Location = new System.Drawing.Point(344, 113);
            this.lbl_BeneficiaryAccountName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lbl_BeneficiaryAccountName.Name = "lbl_BeneficiaryAccountName";
            this.lbl_BeneficiaryAccountName.Size = new System.Drawing.Size(173, 16);
            this.lbl_BeneficiaryAccountName.TabIndex = 65;
            this.lbl_BeneficiaryAccountName.Text = "Beneficiary Account Name";
            // 
            // lbl_TrxType
            // 
            this.lbl_TrxType.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_TrxType.Location = new System.Drawing.Point(17, 10);
            this.lbl_TrxType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lbl_TrxType.Name = "lbl_TrxType";
            this.lbl_TrxType.Size = new System.Drawing.Size(62, 16);
            this.lbl_TrxType.TabIndex = 77;
            this.lbl_TrxType.Text = "Trx Type";
            // 
            // lbl_Currency
            // 
            this.lbl_Currency.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_Currency.Location = new System.Drawing.Point(4, 81);
            this.lbl_Currency.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lbl_Currency.Name = "lbl_Currency";
            this.lbl_Currency.Size = new System.Drawing.Size(59, 16);
            this.lbl_Currency.TabIndex = 80;
            this.lbl_Currency.Text = "Currency";
            // 
            // cboxCURRENCY_TYPE
            // 
            this.cboxCURRENCY_TYPE.Location = new System.Drawing.Point(149, 79);
            this.cboxCURRENCY_TYPE.Name = "cboxCURRENCY_TYPE";
            this.cboxCURRENCY_TYPE.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboxCURRENCY_TYPE.Properties.Appearance.Options.UseFont = true;
            this.cboxCURRENCY_TYPE.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboxCURRENCY_TYPE.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cboxCURRENCY_TYPE.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboxCURRENCY_TYPE.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboxCURRENCY_TYPE.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboxCURRENCY_TYPE.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cboxCURRENCY_TYPE.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboxCURRENCY_TYPE.Properties.AppearanceFocused.Options.UseFont = true;
            this.cboxCURRENCY_TYPE.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboxCURRENCY_TYPE.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cboxCURRENCY_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboxCURRENCY_TYPE.Properties.NullText = "";
            this.cboxCURRENCY_TYPE.Size = new System.Drawing.Size(190, 22);
            this.cboxCURRENCY_TYPE.TabIndex = 79;
            // 
            // txt_BeneficiaryAccountName
            // 
            this.txt_BeneficiaryAccountName.Location = new System.Drawing.Point(525, 110);
            this.txt_BeneficiaryAccountName.Name = "txt_BeneficiaryAccountName";
            this.txt_BeneficiaryAccountName.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_BeneficiaryAccountName.Properties.Appearance.Options.UseFont = true;
            this.txt_BeneficiaryAccountName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_BeneficiaryAccountName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_BeneficiaryAccountName.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_BeneficiaryAccountName.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_BeneficiaryAccountName.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_BeneficiaryAccountName.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_BeneficiaryAccountName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_BeneficiaryAccountName.Properties.MaxLength = 100;
            this.txt_BeneficiaryAccountName.Size = new System.Drawing.Size(333, 22);
            this.txt_BeneficiaryAccountName.TabIndex = 3;
            // 
            // txt_ReceivingBank
            // 
            this.txt_ReceivingBank.Location = new System.Drawing.Point(525, 77);
            this.txt_ReceivingBank.Name = "txt_ReceivingBank";
            this.txt_ReceivingBank.Properties.Appearance.BackColor = System.Drawing.Color.Linen;
            this.txt_ReceivingBank.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_ReceivingBank.Properties.Appearance.Options.UseBackColor = true;
            this.txt_ReceivingBank.Properties.Appearance.Options.UseFont = true;
            this.txt_ReceivingBank.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_ReceivingBank.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_ReceivingBank.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_ReceivingBank.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_ReceivingBank.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_ReceivingBank.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_ReceivingBank.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_ReceivingBank.Properties.MaxLength = 100;
            this.txt_ReceivingBank.Size = new System.Drawing.Size(333, 22);
            this.txt_ReceivingBank.TabIndex = 3;
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.ucGridNavBar1.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGridNavBar1.Appearance.Options.UseBackColor = true;
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            this.ucGridNavBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucGridNavBar1.Location = new System.Drawing.Point(0, 0);
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            this.ucGridNavBar1.Size = new System.Drawing.Size(363, 367);
            this.ucGridNavBar1.TabIndex = 0;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridControl.Location = new System.Drawing.Point(363, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(645, 367);
            this.gridControl.TabIndex = 0;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.DetailTip.Options.UseFont = true;
            this.gridView.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.Empty.Options.UseFont = true;
            this.gridView.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.EvenRow.Options.UseFont = true;
            this.gridView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.FixedLine.Options.UseFont = true;
            this.gridView.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.GroupButton.Options.UseFont = true;
            this.gridView.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.GroupRow.Options.UseFont = true;
            this.gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.HorzLine.Options.UseFont = true;
            this.gridView.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.OddRow.Options.UseFont = true;
            this.gridView.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.Preview.Options.UseFont = true;
            this.gridView.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.Row.Options.UseFont = true;
            this.gridView.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.VertLine.Options.UseFont = true;
            this.gridView.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.gridView.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.gridView.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.gridView.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.gridView.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.gridView.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.gridView.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.AppearancePrint.Lines.Options.UseFont = true;
            this.gridView.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.AppearancePrint.OddRow.Options.UseFont = true;
            this.gridView.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.AppearancePrint.Preview.Options.UseFont = true;
            this.gridView.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridView.AppearancePrint.Row.Options.UseFont = true;
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.panelControl2.Appearance.Options.UseFont = true;
            this.panelControl2.Controls.Add(this.cb_Country);
            this.panelControl2.Controls.Add(this.lblNation);
            this.panelControl2.Controls.Add(this.btnBankCodeInquiry);
            this.panelControl2.Controls.Add(this.gpConditionsSearch);
            this.panelControl2.Controls.Add(this.lbl_Currency);
            this.panelControl2.Controls.Add(this.cboxCURRENCY_TYPE);
            this.panelControl2.Controls.Add(this.lbl_BeneficiaryAccountName);
            this.panelControl2.Controls.Add(this.lbl_BeneficiaryAccount);
            this.panelControl2.Controls.Add(this.txt_BankIdentifierCode_BIC);
            this.panelControl2.Controls.Add(this.lbl_BankIdentifierCode_BIC);
            this.panelControl2.Controls.Add(this.txt_ReceivingBank);
            this.panelControl2.Controls.Add(this.lbl_ReceivingBank);
            this.panelControl2.Controls.Add(this.txt_BeneficiaryAccountName);
            this.panelControl2.Controls.Add(this.txt_BeneficiaryAccount);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1008, 145);
            this.panelControl2.TabIndex = 6;
            // 
            // cb_Country
            // 
            this.cb_Country.Location = new System.Drawing.Point(149, 111);
            this.cb_Country.Margin = new System.Windows.Forms.Padding(4);
            this.cb_Country.Name = "cb_Country";
            this.cb_Country.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cb_Country.Properties.Appearance.Options.UseFont = true;
            this.cb_Country.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cb_Country.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cb_Country.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cb_Country.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cb_Country.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cb_Country.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cb_Country.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cb_Country.Properties.AppearanceFocused.Options.UseFont = true;
            this.cb_Country.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cb_Country.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cb_Country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Country.Properties.DropDownRows = 25;
            this.cb_Country.Properties.NullText = "";
            this.cb_Country.Properties.PopupWidth = 300;
            this.cb_Country.Properties.ShowFooter = false;
            this.cb_Country.Properties.ShowHeader = false;
            this.cb_Country.Size = new System.Drawing.Size(190, 20);
            this.cb_Country.TabIndex = 85;
            // 
            // lblNation
            // 
            this.lblNation.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblNation.Location = new System.Drawing.Point(4, 112);
            this.lblNation.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.lblNation.Name = "lblNation";
            this.lblNation.Size = new System.Drawing.Size(42, 16);
            this.lblNation.TabIndex = 84;
            this.lblNation.Text = "Nation";
            // 
            // btnBankCodeInquiry
            // 
            this.btnBankCodeInquiry.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnBankCodeInquiry.Appearance.Options.UseFont = true;
            this.btnBankCodeInquiry.Appearance.Options.UseTextOptions = true;
            this.btnBankCodeInquiry.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnBankCodeInquiry.Location = new System.Drawing.Point(864, 47);
            this.btnBankCodeInquiry.Name = "btnBankCodeInquiry";
            this.btnBankCodeInquiry.Size = new System.Drawing.Size(140, 50);
            this.btnBankCodeInquiry.TabIndex = 82;
            this.btnBankCodeInquiry.Text = "Tra cứu mã ngân hàng";
            // 
            // gpConditionsSearch
            // 
            this.gpConditionsSearch.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gpConditionsSearch.Appearance.Options.UseFont = true;
            this.gpConditionsSearch.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gpConditionsSearch.AppearanceCaption.Options.UseFont = true;
            this.gpConditionsSearch.Controls.Add(this.lbl_TrxType);
            this.gpConditionsSearch.Controls.Add(this.cbox_TrxType);
            this.gpConditionsSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpConditionsSearch.Location = new System.Drawing.Point(2, 2);
            this.gpConditionsSearch.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.gpConditionsSearch.Name = "gpConditionsSearch";
            this.gpConditionsSearch.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.gpConditionsSearch.ShowCaption = false;
            this.gpConditionsSearch.Size = new System.Drawing.Size(1004, 38);
            this.gpConditionsSearch.TabIndex = 81;
            this.gpConditionsSearch.Text = "ConditionsSearch";
            // 
            // cbox_TrxType
            // 
            this.cbox_TrxType.Location = new System.Drawing.Point(149, 8);
            this.cbox_TrxType.Name = "cbox_TrxType";
            this.cbox_TrxType.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.cbox_TrxType.Properties.Appearance.Options.UseFont = true;
            this.cbox_TrxType.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cbox_TrxType.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbox_TrxType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cbox_TrxType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbox_TrxType.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cbox_TrxType.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbox_TrxType.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cbox_TrxType.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbox_TrxType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbox_TrxType.Properties.View = this.searchLookUpEdit1View;
            this.cbox_TrxType.Size = new System.Drawing.Size(375, 20);
            this.cbox_TrxType.TabIndex = 78;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.AutoCalcPreviewLineCount = true;
            this.searchLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.searchLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.searchLookUpEdit1View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // splitCt
            // 
            this.splitCt.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitCt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCt.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitCt.Location = new System.Drawing.Point(0, 0);
            this.splitCt.Margin = new System.Windows.Forms.Padding(0);
            this.splitCt.Name = "splitCt";
            this.splitCt.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitCt.Panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.splitCt.Panel1.Controls.Add(this.panelControl2);
            this.splitCt.Panel1MinSize = 42;
            // 
            // splitCt.Panel2
            // 
            this.splitCt.Panel2.Controls.Add(this.gridControl);
            this.splitCt.Panel2.Controls.Add(this.ucGridNavBar1);
            this.splitCt.Panel2MinSize = 0;
            this.splitCt.Size = new System.Drawing.Size(1008, 515);
            this.splitCt.SplitterDistance = 145;
            this.splitCt.SplitterWidth = 3;
            this.splitCt.TabIndex = 83;
            // 
            // frmBeneficiaryAccountManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 515);
            this.Controls.Add(this.splitCt);
            this.MinimizeBox = false;
            this.Name = "frmBeneficiaryAccountManagement";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.txt_BeneficiaryAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankIdentifierCode_BIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxCURRENCY_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BeneficiaryAccountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceivingBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpConditionsSearch)).EndInit();
            this.gpConditionsSearch.ResumeLayout(false);
            this.gpConditionsSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_TrxType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.splitCt.Panel1.ResumeLayout(false);
            this.splitCt.Panel2.ResumeLayout(false);
            this.splitCt.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_BankIdentifierCode_BIC;
        private DevExpress.XtraEditors.LabelControl lbl_ReceivingBank;
        private DevExpress.XtraEditors.TextEdit txt_BeneficiaryAccount;
        private DevExpress.XtraEditors.TextEdit txt_BankIdentifierCode_BIC;
        private DevExpress.XtraEditors.LabelControl lbl_BeneficiaryAccount;
        private DevExpress.XtraEditors.LabelControl lbl_BeneficiaryAccountName;
        private DevExpress.XtraEditors.LabelControl lbl_TrxType;
        private DevExpress.XtraEditors.LabelControl lbl_Currency;
        private DevExpress.XtraEditors.LookUpEdit cboxCURRENCY_TYPE;
        private DevExpress.XtraEditors.TextEdit txt_BeneficiaryAccountName;
        private DevExpress.XtraEditors.TextEdit txt_ReceivingBank;
        private ucGridNavBar ucGridNavBar1;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView gridView;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitCt;
        private DevExpress.XtraEditors.GroupControl gpConditionsSearch;
        private DevExpress.XtraEditors.SimpleButton btnBankCodeInquiry;
        private DevExpress.XtraEditors.LabelControl lblNation;
        private DevExpress.XtraEditors.LookUpEdit cb_Country;
        private DevExpress.XtraEditors.SearchLookUpEdit cbox_TrxType;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
    }
}
