namespace AccountManager
{
    partial class frmCustomerInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerInfo));
            this.myGridView1 = new HideableGroupRowFooters.MyGridView();
            this.ucGridNavBar1 = new ucGridNavBar();
            this.splBody = new DevExpress.XtraEditors.SplitContainerControl();
            this.plBody = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gbox_BankAccount = new DevExpress.XtraEditors.GroupControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.myGridControl2 = new HideableGroupRowFooters.MyGridControl();
            this.myGridView2 = new HideableGroupRowFooters.MyGridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnMinus = new DevExpress.XtraEditors.SimpleButton();
            this.btnPlus = new DevExpress.XtraEditors.SimpleButton();
            this.gbox_OptionEntry = new DevExpress.XtraEditors.GroupControl();
            this.txtCustomerUserCD = new DevExpress.XtraEditors.TextEdit();
            this.lb_CustomerUserCD = new System.Windows.Forms.Label();
            this.txtBankNM = new DevExpress.XtraEditors.TextEdit();
            this.btnBANK_ADD = new DevExpress.XtraEditors.SimpleButton();
            this.lblJONGMOK = new System.Windows.Forms.Label();
            this.lblUPTAE = new System.Windows.Forms.Label();
            this.lblSAUPNO = new System.Windows.Forms.Label();
            this.lblOWNER = new System.Windows.Forms.Label();
            this.txtJONGMOK = new DevExpress.XtraEditors.TextEdit();
            this.txtUPTAE = new DevExpress.XtraEditors.TextEdit();
            this.txtSAUPNO = new DevExpress.XtraEditors.TextEdit();
            this.txtOWNER = new DevExpress.XtraEditors.TextEdit();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.lblFax = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtTEL = new DevExpress.XtraEditors.TextEdit();
            this.lblTEL = new System.Windows.Forms.Label();
            this.txtBankCD = new DevExpress.XtraEditors.TextEdit();
            this.lbl_BankCD = new System.Windows.Forms.Label();
            this.txtEmail = new DevExpress.XtraEditors.ButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gbox_MustEntry = new DevExpress.XtraEditors.GroupControl();
            this.lblCUSTOMER_NM_KOR = new System.Windows.Forms.Label();
            this.lblCUSTOMER_NM_EN = new System.Windows.Forms.Label();
            this.txtCUSTOMER_NM_KOR = new DevExpress.XtraEditors.TextEdit();
            this.txtCUSTOMER_NM_EN = new DevExpress.XtraEditors.TextEdit();
            this.rtxtAddress = new DevExpress.XtraEditors.MemoEdit();
            this.cbxAddressDO = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_TaxCode = new DevExpress.XtraEditors.TextEdit();
            this.cboxCustomerCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblAddressDO = new System.Windows.Forms.Label();
            this.lbl_TaxCode = new System.Windows.Forms.Label();
            this.lblCUSTOMER_NM = new System.Windows.Forms.Label();
            this.lbl_CustomerCategory = new System.Windows.Forms.Label();
            this.txtCUSTOMER_NM = new DevExpress.XtraEditors.TextEdit();
            this.lbloutside = new System.Windows.Forms.Label();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splBody)).BeginInit();
            this.splBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plBody)).BeginInit();
            this.plBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbox_BankAccount)).BeginInit();
            this.gbox_BankAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbox_OptionEntry)).BeginInit();
            this.gbox_OptionEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerUserCD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankNM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJONGMOK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUPTAE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSAUPNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOWNER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankCD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbox_MustEntry)).BeginInit();
            this.gbox_MustEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCUSTOMER_NM_KOR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCUSTOMER_NM_EN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxAddressDO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TaxCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxCustomerCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCUSTOMER_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // myGridView1
            // 
            this.myGridView1.Name = "myGridView1";
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            this.ucGridNavBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucGridNavBar1.Location = new System.Drawing.Point(0, 0);
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            this.ucGridNavBar1.Size = new System.Drawing.Size(250, 639);
            this.ucGridNavBar1.TabIndex = 0;
            // 
            // splBody
            // 
            this.splBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splBody.Horizontal = false;
            this.splBody.Location = new System.Drawing.Point(250, 0);
            this.splBody.Name = "splBody";
            this.splBody.Panel1.Controls.Add(this.plBody);
            this.splBody.Panel1.Text = "Panel1";
            this.splBody.Panel2.Controls.Add(this.gridControl);
            this.splBody.Panel2.Text = "Panel2";
            this.splBody.Size = new System.Drawing.Size(1219, 639);
            this.splBody.SplitterPosition = 229;
            this.splBody.TabIndex = 49;
            this.splBody.Text = "splitContainerControl2";
            // 
            // plBody
            // 
            this.plBody.Controls.Add(this.panelControl2);
            this.plBody.Controls.Add(this.panelControl1);
            this.plBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plBody.Location = new System.Drawing.Point(0, 0);
            this.plBody.Name = "plBody";
            this.plBody.Size = new System.Drawing.Size(1219, 229);
            this.plBody.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl2.Appearance.Options.UseFont = true;
            this.panelControl2.Controls.Add(this.gbox_BankAccount);
            this.panelControl2.Controls.Add(this.gbox_OptionEntry);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(395, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(822, 225);
            this.panelControl2.TabIndex = 5;
            // 
            // gbox_BankAccount
            // 
            this.gbox_BankAccount.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_BankAccount.Appearance.Options.UseFont = true;
            this.gbox_BankAccount.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_BankAccount.AppearanceCaption.Options.UseFont = true;
            this.gbox_BankAccount.Controls.Add(this.panelControl4);
            this.gbox_BankAccount.Controls.Add(this.panelControl3);
            this.gbox_BankAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbox_BankAccount.Location = new System.Drawing.Point(394, 2);
            this.gbox_BankAccount.Name = "gbox_BankAccount";
            this.gbox_BankAccount.Size = new System.Drawing.Size(426, 221);
            this.gbox_BankAccount.TabIndex = 1;
            this.gbox_BankAccount.Text = "Bank Account";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.myGridControl2);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(35, 22);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(389, 197);
            this.panelControl4.TabIndex = 22;
            // 
            // myGridControl2
            // 
            this.myGridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myGridControl2.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridControl2.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.myGridControl2.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridControl2.Location = new System.Drawing.Point(2, 2);
            this.myGridControl2.MainView = this.myGridView2;
            this.myGridControl2.Name = "myGridControl2";
            this.myGridControl2.Size = new System.Drawing.Size(385, 193);
            this.myGridControl2.TabIndex = 21;
            this.myGridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.myGridView2});
            // 
            // myGridView2
            // 
            this.myGridView2.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.myGridView2.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.myGridView2.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.myGridView2.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.DetailTip.Options.UseFont = true;
            this.myGridView2.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.Empty.Options.UseFont = true;
            this.myGridView2.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.EvenRow.Options.UseFont = true;
            this.myGridView2.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.FilterCloseButton.Options.UseFont = true;
            this.myGridView2.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.FilterPanel.Options.UseFont = true;
            this.myGridView2.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.FixedLine.Options.UseFont = true;
            this.myGridView2.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.FocusedCell.Options.UseFont = true;
            this.myGridView2.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.FocusedRow.Options.UseFont = true;
            this.myGridView2.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.FooterPanel.Options.UseFont = true;
            this.myGridView2.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.GroupButton.Options.UseFont = true;
            this.myGridView2.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.GroupFooter.Options.UseFont = true;
            this.myGridView2.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.GroupPanel.Options.UseFont = true;
            this.myGridView2.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.GroupRow.Options.UseFont = true;
            this.myGridView2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.myGridView2.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.HideSelectionRow.Options.UseFont = true;
            this.myGridView2.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.HorzLine.Options.UseFont = true;
            this.myGridView2.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.OddRow.Options.UseFont = true;
            this.myGridView2.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.Preview.Options.UseFont = true;
            this.myGridView2.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.Row.Options.UseFont = true;
            this.myGridView2.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.RowSeparator.Options.UseFont = true;
            this.myGridView2.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.SelectedRow.Options.UseFont = true;
            this.myGridView2.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.TopNewRow.Options.UseFont = true;
            this.myGridView2.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.VertLine.Options.UseFont = true;
            this.myGridView2.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.ViewCaption.Options.UseFont = true;
            this.myGridView2.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.AppearancePrint.EvenRow.Options.UseFont = true;
            this.myGridView2.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.myGridView2.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.myGridView2.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.myGridView2.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.AppearancePrint.GroupRow.Options.UseFont = true;
            this.myGridView2.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.myGridView2.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.AppearancePrint.Lines.Options.UseFont = true;
            this.myGridView2.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.AppearancePrint.OddRow.Options.UseFont = true;
            this.myGridView2.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.AppearancePrint.Preview.Options.UseFont = true;
            this.myGridView2.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.AppearancePrint.Row.Options.UseFont = true;
            this.myGridView2.GridControl = this.myGridControl2;
            this.myGridView2.Name = "myGridView2";
            this.myGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnMinus);
            this.panelControl3.Controls.Add(this.btnPlus);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(2, 22);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(33, 197);
            this.panelControl3.TabIndex = 0;
            // 
            // btnMinus
            // 
            this.btnMinus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnMinus.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnMinus.Appearance.Options.UseFont = true;
            this.btnMinus.Location = new System.Drawing.Point(1, 108);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(30, 26);
            this.btnMinus.TabIndex = 1;
            this.btnMinus.Text = "-";
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // btnPlus
            // 
            this.btnPlus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnPlus.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnPlus.Appearance.Options.UseFont = true;
            this.btnPlus.Location = new System.Drawing.Point(1, 61);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(30, 26);
            this.btnPlus.TabIndex = 0;
            this.btnPlus.Text = "+";
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // gbox_OptionEntry
            // 
            this.gbox_OptionEntry.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_OptionEntry.Appearance.Options.UseFont = true;
            this.gbox_OptionEntry.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_OptionEntry.AppearanceCaption.Options.UseFont = true;
            this.gbox_OptionEntry.Controls.Add(this.txtCustomerUserCD);
            this.gbox_OptionEntry.Controls.Add(this.lb_CustomerUserCD);
            this.gbox_OptionEntry.Controls.Add(this.txtBankNM);
            this.gbox_OptionEntry.Controls.Add(this.btnBANK_ADD);
            this.gbox_OptionEntry.Controls.Add(this.lblJONGMOK);
            this.gbox_OptionEntry.Controls.Add(this.lblUPTAE);
            this.gbox_OptionEntry.Controls.Add(this.lblSAUPNO);
            this.gbox_OptionEntry.Controls.Add(this.lblOWNER);
            this.gbox_OptionEntry.Controls.Add(this.txtJONGMOK);
            this.gbox_OptionEntry.Controls.Add(this.txtUPTAE);
            this.gbox_OptionEntry.Controls.Add(this.txtSAUPNO);
            this.gbox_OptionEntry.Controls.Add(this.txtOWNER);
            this.gbox_OptionEntry.Controls.Add(this.txtFax);
            this.gbox_OptionEntry.Controls.Add(this.lblFax);
            this.gbox_OptionEntry.Controls.Add(this.lblEmail);
            this.gbox_OptionEntry.Controls.Add(this.txtTEL);
            this.gbox_OptionEntry.Controls.Add(this.lblTEL);
            this.gbox_OptionEntry.Controls.Add(this.txtBankCD);
            this.gbox_OptionEntry.Controls.Add(this.lbl_BankCD);
            this.gbox_OptionEntry.Controls.Add(this.txtEmail);
            this.gbox_OptionEntry.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbox_OptionEntry.Location = new System.Drawing.Point(2, 2);
            this.gbox_OptionEntry.Name = "gbox_OptionEntry";
            this.gbox_OptionEntry.Size = new System.Drawing.Size(392, 221);
            this.gbox_OptionEntry.TabIndex = 0;
            this.gbox_OptionEntry.Text = "부가입력";
            // 
            // txtCustomerUserCD
            // 
            this.txtCustomerUserCD.Location = new System.Drawing.Point(154, 24);
            this.txtCustomerUserCD.Name = "txtCustomerUserCD";
            this.txtCustomerUserCD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCustomerUserCD.Properties.Appearance.Options.UseFont = true;
            this.txtCustomerUserCD.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCustomerUserCD.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtCustomerUserCD.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCustomerUserCD.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtCustomerUserCD.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCustomerUserCD.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtCustomerUserCD.Properties.MaxLength = 18;
            this.txtCustomerUserCD.Size = new System.Drawing.Size(229, 20);
            this.txtCustomerUserCD.TabIndex = 10;
            // 
            // lb_CustomerUserCD
            // 
            this.lb_CustomerUserCD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_CustomerUserCD.Location = new System.Drawing.Point(10, 28);
            this.lb_CustomerUserCD.Name = "lb_CustomerUserCD";
            this.lb_CustomerUserCD.Size = new System.Drawing.Size(137, 15);
            this.lb_CustomerUserCD.TabIndex = 69;
            this.lb_CustomerUserCD.Text = "Customer User CD";
            this.lb_CustomerUserCD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBankNM
            // 
            this.txtBankNM.Location = new System.Drawing.Point(245, 46);
            this.txtBankNM.Name = "txtBankNM";
            this.txtBankNM.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBankNM.Properties.Appearance.Options.UseFont = true;
            this.txtBankNM.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBankNM.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBankNM.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBankNM.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBankNM.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBankNM.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBankNM.Properties.MaxLength = 50;
            this.txtBankNM.Properties.ReadOnly = true;
            this.txtBankNM.Size = new System.Drawing.Size(138, 20);
            this.txtBankNM.TabIndex = 13;
            // 
            // btnBANK_ADD
            // 
            this.btnBANK_ADD.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnBANK_ADD.Appearance.Options.UseFont = true;
            this.btnBANK_ADD.Location = new System.Drawing.Point(213, 46);
            this.btnBANK_ADD.Name = "btnBANK_ADD";
            this.btnBANK_ADD.Size = new System.Drawing.Size(25, 19);
            this.btnBANK_ADD.TabIndex = 12;
            this.btnBANK_ADD.Text = "?";
            // 
            // lblJONGMOK
            // 
            this.lblJONGMOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblJONGMOK.Location = new System.Drawing.Point(10, 201);
            this.lblJONGMOK.Name = "lblJONGMOK";
            this.lblJONGMOK.Size = new System.Drawing.Size(137, 15);
            this.lblJONGMOK.TabIndex = 67;
            this.lblJONGMOK.Text = "업종";
            this.lblJONGMOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUPTAE
            // 
            this.lblUPTAE.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUPTAE.Location = new System.Drawing.Point(10, 180);
            this.lblUPTAE.Name = "lblUPTAE";
            this.lblUPTAE.Size = new System.Drawing.Size(137, 15);
            this.lblUPTAE.TabIndex = 66;
            this.lblUPTAE.Text = "업태";
            this.lblUPTAE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSAUPNO
            // 
            this.lblSAUPNO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSAUPNO.Location = new System.Drawing.Point(10, 159);
            this.lblSAUPNO.Name = "lblSAUPNO";
            this.lblSAUPNO.Size = new System.Drawing.Size(137, 15);
            this.lblSAUPNO.TabIndex = 65;
            this.lblSAUPNO.Text = "사업자등록번호";
            this.lblSAUPNO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOWNER
            // 
            this.lblOWNER.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblOWNER.Location = new System.Drawing.Point(10, 136);
            this.lblOWNER.Name = "lblOWNER";
            this.lblOWNER.Size = new System.Drawing.Size(137, 15);
            this.lblOWNER.TabIndex = 64;
            this.lblOWNER.Text = "대표자명";
            this.lblOWNER.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtJONGMOK
            // 
            this.txtJONGMOK.Location = new System.Drawing.Point(154, 197);
            this.txtJONGMOK.Name = "txtJONGMOK";
            this.txtJONGMOK.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtJONGMOK.Properties.Appearance.Options.UseFont = true;
            this.txtJONGMOK.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtJONGMOK.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtJONGMOK.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtJONGMOK.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtJONGMOK.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtJONGMOK.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtJONGMOK.Properties.MaxLength = 100;
            this.txtJONGMOK.Size = new System.Drawing.Size(229, 20);
            this.txtJONGMOK.TabIndex = 19;
            // 
            // txtUPTAE
            // 
            this.txtUPTAE.Location = new System.Drawing.Point(154, 176);
            this.txtUPTAE.Name = "txtUPTAE";
            this.txtUPTAE.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtUPTAE.Properties.Appearance.Options.UseFont = true;
            this.txtUPTAE.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtUPTAE.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtUPTAE.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtUPTAE.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtUPTAE.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtUPTAE.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtUPTAE.Properties.MaxLength = 50;
            this.txtUPTAE.Size = new System.Drawing.Size(229, 20);
            this.txtUPTAE.TabIndex = 18;
            // 
            // txtSAUPNO
            // 
            this.txtSAUPNO.Location = new System.Drawing.Point(154, 155);
            this.txtSAUPNO.Name = "txtSAUPNO";
            this.txtSAUPNO.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSAUPNO.Properties.Appearance.Options.UseFont = true;
            this.txtSAUPNO.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSAUPNO.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtSAUPNO.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSAUPNO.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtSAUPNO.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSAUPNO.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtSAUPNO.Properties.MaxLength = 15;
            this.txtSAUPNO.Size = new System.Drawing.Size(229, 20);
            this.txtSAUPNO.TabIndex = 17;
            // 
            // txtOWNER
            // 
            this.txtOWNER.Location = new System.Drawing.Point(154, 133);
            this.txtOWNER.Name = "txtOWNER";
            this.txtOWNER.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtOWNER.Properties.Appearance.Options.UseFont = true;
            this.txtOWNER.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtOWNER.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtOWNER.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtOWNER.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtOWNER.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtOWNER.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtOWNER.Properties.MaxLength = 30;
            this.txtOWNER.Size = new System.Drawing.Size(229, 20);
            this.txtOWNER.TabIndex = 16;
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(154, 110);
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFax.Properties.Appearance.Options.UseFont = true;
            this.txtFax.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFax.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtFax.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFax.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtFax.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFax.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtFax.Properties.MaxLength = 20;
            this.txtFax.Size = new System.Drawing.Size(229, 20);
            this.txtFax.TabIndex = 15;
            // 
            // lblFax
            // 
            this.lblFax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFax.Location = new System.Drawing.Point(10, 112);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(137, 15);
            this.lblFax.TabIndex = 58;
            this.lblFax.Text = "팩스번호";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEmail
            // 
            this.lblEmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEmail.Location = new System.Drawing.Point(10, 91);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(137, 15);
            this.lblEmail.TabIndex = 56;
            this.lblEmail.Text = "전화번호";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTEL
            // 
            this.txtTEL.Location = new System.Drawing.Point(154, 67);
            this.txtTEL.Name = "txtTEL";
            this.txtTEL.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTEL.Properties.Appearance.Options.UseFont = true;
            this.txtTEL.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTEL.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtTEL.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTEL.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtTEL.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTEL.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtTEL.Properties.MaxLength = 18;
            this.txtTEL.Size = new System.Drawing.Size(229, 20);
            this.txtTEL.TabIndex = 14;
            // 
            // lblTEL
            // 
            this.lblTEL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTEL.Location = new System.Drawing.Point(10, 71);
            this.lblTEL.Name = "lblTEL";
            this.lblTEL.Size = new System.Drawing.Size(137, 15);
            this.lblTEL.TabIndex = 56;
            this.lblTEL.Text = "전화번호";
            this.lblTEL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBankCD
            // 
            this.txtBankCD.Location = new System.Drawing.Point(154, 46);
            this.txtBankCD.Name = "txtBankCD";
            this.txtBankCD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBankCD.Properties.Appearance.Options.UseFont = true;
            this.txtBankCD.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBankCD.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBankCD.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBankCD.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBankCD.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBankCD.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBankCD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBankCD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBankCD.Properties.Mask.BeepOnError = true;
            this.txtBankCD.Properties.Mask.EditMask = "\\d{1,}";
            this.txtBankCD.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBankCD.Properties.Mask.SaveLiteral = false;
            this.txtBankCD.Properties.Mask.ShowPlaceHolders = false;
            this.txtBankCD.Properties.MaxLength = 5;
            this.txtBankCD.Size = new System.Drawing.Size(57, 20);
            this.txtBankCD.TabIndex = 11;
            // 
            // lbl_BankCD
            // 
            this.lbl_BankCD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_BankCD.Location = new System.Drawing.Point(10, 50);
            this.lbl_BankCD.Name = "lbl_BankCD";
            this.lbl_BankCD.Size = new System.Drawing.Size(137, 15);
            this.lbl_BankCD.TabIndex = 54;
            this.lbl_BankCD.Text = "은행코드";
            this.lbl_BankCD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(154, 87);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtEmail.Properties.Appearance.Options.UseFont = true;
            this.txtEmail.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtEmail.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtEmail.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtEmail.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtEmail.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtEmail.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtEmail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEmail.Properties.MaxLength = 150;
            this.txtEmail.Size = new System.Drawing.Size(229, 20);
            this.txtEmail.TabIndex = 5;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.gbox_MustEntry);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(393, 225);
            this.panelControl1.TabIndex = 4;
            // 
            // gbox_MustEntry
            // 
            this.gbox_MustEntry.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_MustEntry.Appearance.Options.UseFont = true;
            this.gbox_MustEntry.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_MustEntry.AppearanceCaption.Options.UseFont = true;
            this.gbox_MustEntry.Controls.Add(this.lblCUSTOMER_NM_KOR);
            this.gbox_MustEntry.Controls.Add(this.lblCUSTOMER_NM_EN);
            this.gbox_MustEntry.Controls.Add(this.txtCUSTOMER_NM_KOR);
            this.gbox_MustEntry.Controls.Add(this.txtCUSTOMER_NM_EN);
            this.gbox_MustEntry.Controls.Add(this.rtxtAddress);
            this.gbox_MustEntry.Controls.Add(this.cbxAddressDO);
            this.gbox_MustEntry.Controls.Add(this.txt_TaxCode);
            this.gbox_MustEntry.Controls.Add(this.cboxCustomerCategory);
            this.gbox_MustEntry.Controls.Add(this.radioGroup1);
            this.gbox_MustEntry.Controls.Add(this.lblAddress);
            this.gbox_MustEntry.Controls.Add(this.lblAddressDO);
            this.gbox_MustEntry.Controls.Add(this.lbl_TaxCode);
            this.gbox_MustEntry.Controls.Add(this.lblCUSTOMER_NM);
            this.gbox_MustEntry.Controls.Add(this.lbl_CustomerCategory);
            this.gbox_MustEntry.Controls.Add(this.txtCUSTOMER_NM);
            this.gbox_MustEntry.Controls.Add(this.lbloutside);
            this.gbox_MustEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbox_MustEntry.Location = new System.Drawing.Point(2, 2);
            this.gbox_MustEntry.Name = "gbox_MustEntry";
            this.gbox_MustEntry.Size = new System.Drawing.Size(389, 221);
            this.gbox_MustEntry.TabIndex = 1;
            this.gbox_MustEntry.Text = "필수입력";
            // 
            // lblCUSTOMER_NM_KOR
            // 
            this.lblCUSTOMER_NM_KOR.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCUSTOMER_NM_KOR.Location = new System.Drawing.Point(3, 112);
            this.lblCUSTOMER_NM_KOR.Name = "lblCUSTOMER_NM_KOR";
            this.lblCUSTOMER_NM_KOR.Size = new System.Drawing.Size(146, 18);
            this.lblCUSTOMER_NM_KOR.TabIndex = 61;
            this.lblCUSTOMER_NM_KOR.Text = "거래처명";
            this.lblCUSTOMER_NM_KOR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCUSTOMER_NM_EN
            // 
            this.lblCUSTOMER_NM_EN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCUSTOMER_NM_EN.Location = new System.Drawing.Point(2, 90);
            this.lblCUSTOMER_NM_EN.Name = "lblCUSTOMER_NM_EN";
            this.lblCUSTOMER_NM_EN.Size = new System.Drawing.Size(147, 21);
            this.lblCUSTOMER_NM_EN.TabIndex = 61;
            this.lblCUSTOMER_NM_EN.Text = "거래처명";
            this.lblCUSTOMER_NM_EN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCUSTOMER_NM_KOR
            // 
            this.txtCUSTOMER_NM_KOR.Location = new System.Drawing.Point(154, 110);
            this.txtCUSTOMER_NM_KOR.Name = "txtCUSTOMER_NM_KOR";
            this.txtCUSTOMER_NM_KOR.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCUSTOMER_NM_KOR.Properties.Appearance.Options.UseFont = true;
            this.txtCUSTOMER_NM_KOR.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCUSTOMER_NM_KOR.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtCUSTOMER_NM_KOR.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCUSTOMER_NM_KOR.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtCUSTOMER_NM_KOR.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCUSTOMER_NM_KOR.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtCUSTOMER_NM_KOR.Properties.MaxLength = 100;
            this.txtCUSTOMER_NM_KOR.Size = new System.Drawing.Size(229, 20);
            this.txtCUSTOMER_NM_KOR.TabIndex = 6;
            // 
            // txtCUSTOMER_NM_EN
            // 
            this.txtCUSTOMER_NM_EN.Location = new System.Drawing.Point(154, 90);
            this.txtCUSTOMER_NM_EN.Name = "txtCUSTOMER_NM_EN";
            this.txtCUSTOMER_NM_EN.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCUSTOMER_NM_EN.Properties.Appearance.Options.UseFont = true;
            this.txtCUSTOMER_NM_EN.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCUSTOMER_NM_EN.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtCUSTOMER_NM_EN.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCUSTOMER_NM_EN.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtCUSTOMER_NM_EN.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCUSTOMER_NM_EN.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtCUSTOMER_NM_EN.Properties.MaxLength = 100;
            this.txtCUSTOMER_NM_EN.Size = new System.Drawing.Size(229, 20);
            this.txtCUSTOMER_NM_EN.TabIndex = 5;
            // 
            // rtxtAddress
            // 
            this.rtxtAddress.Location = new System.Drawing.Point(153, 175);
            this.rtxtAddress.Name = "rtxtAddress";
            this.rtxtAddress.Size = new System.Drawing.Size(230, 35);
            this.rtxtAddress.TabIndex = 9;
            // 
            // cbxAddressDO
            // 
            this.cbxAddressDO.Location = new System.Drawing.Point(154, 152);
            this.cbxAddressDO.Name = "cbxAddressDO";
            this.cbxAddressDO.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxAddressDO.Properties.Appearance.Options.UseFont = true;
            this.cbxAddressDO.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxAddressDO.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbxAddressDO.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxAddressDO.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxAddressDO.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxAddressDO.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbxAddressDO.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxAddressDO.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbxAddressDO.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxAddressDO.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbxAddressDO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxAddressDO.Size = new System.Drawing.Size(229, 20);
            this.cbxAddressDO.TabIndex = 8;
            // 
            // txt_TaxCode
            // 
            this.txt_TaxCode.Location = new System.Drawing.Point(154, 131);
            this.txt_TaxCode.Name = "txt_TaxCode";
            this.txt_TaxCode.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_TaxCode.Properties.Appearance.Options.UseFont = true;
            this.txt_TaxCode.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_TaxCode.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_TaxCode.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_TaxCode.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_TaxCode.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_TaxCode.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_TaxCode.Properties.MaxLength = 14;
            this.txt_TaxCode.Size = new System.Drawing.Size(229, 20);
            this.txt_TaxCode.TabIndex = 7;
            // 
            // cboxCustomerCategory
            // 
            this.cboxCustomerCategory.Location = new System.Drawing.Point(154, 48);
            this.cboxCustomerCategory.Name = "cboxCustomerCategory";
            this.cboxCustomerCategory.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cboxCustomerCategory.Properties.Appearance.Options.UseFont = true;
            this.cboxCustomerCategory.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cboxCustomerCategory.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cboxCustomerCategory.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cboxCustomerCategory.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboxCustomerCategory.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.cboxCustomerCategory.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cboxCustomerCategory.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cboxCustomerCategory.Properties.AppearanceFocused.Options.UseFont = true;
            this.cboxCustomerCategory.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cboxCustomerCategory.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cboxCustomerCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboxCustomerCategory.Size = new System.Drawing.Size(229, 20);
            this.cboxCustomerCategory.TabIndex = 3;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(154, 25);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.Appearance.Options.UseFont = true;
            this.radioGroup1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "국내"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "해외")});
            this.radioGroup1.Size = new System.Drawing.Size(229, 21);
            this.radioGroup1.TabIndex = 2;
            // 
            // lblAddress
            // 
            this.lblAddress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAddress.Location = new System.Drawing.Point(10, 177);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(137, 15);
            this.lblAddress.TabIndex = 58;
            this.lblAddress.Text = "주소";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAddressDO
            // 
            this.lblAddressDO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAddressDO.Location = new System.Drawing.Point(11, 154);
            this.lblAddressDO.Name = "lblAddressDO";
            this.lblAddressDO.Size = new System.Drawing.Size(137, 15);
            this.lblAddressDO.TabIndex = 57;
            this.lblAddressDO.Text = "도";
            this.lblAddressDO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_TaxCode
            // 
            this.lbl_TaxCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_TaxCode.Location = new System.Drawing.Point(12, 136);
            this.lbl_TaxCode.Name = "lbl_TaxCode";
            this.lbl_TaxCode.Size = new System.Drawing.Size(137, 15);
            this.lbl_TaxCode.TabIndex = 56;
            this.lbl_TaxCode.Text = "세금코드";
            this.lbl_TaxCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCUSTOMER_NM
            // 
            this.lblCUSTOMER_NM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCUSTOMER_NM.Location = new System.Drawing.Point(10, 72);
            this.lblCUSTOMER_NM.Name = "lblCUSTOMER_NM";
            this.lblCUSTOMER_NM.Size = new System.Drawing.Size(137, 15);
            this.lblCUSTOMER_NM.TabIndex = 55;
            this.lblCUSTOMER_NM.Text = "거래처명";
            this.lblCUSTOMER_NM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_CustomerCategory
            // 
            this.lbl_CustomerCategory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_CustomerCategory.Location = new System.Drawing.Point(10, 51);
            this.lbl_CustomerCategory.Name = "lbl_CustomerCategory";
            this.lbl_CustomerCategory.Size = new System.Drawing.Size(137, 15);
            this.lbl_CustomerCategory.TabIndex = 54;
            this.lbl_CustomerCategory.Text = "거래처 분류";
            this.lbl_CustomerCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCUSTOMER_NM
            // 
            this.txtCUSTOMER_NM.Location = new System.Drawing.Point(154, 69);
            this.txtCUSTOMER_NM.Name = "txtCUSTOMER_NM";
            this.txtCUSTOMER_NM.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCUSTOMER_NM.Properties.Appearance.Options.UseFont = true;
            this.txtCUSTOMER_NM.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCUSTOMER_NM.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtCUSTOMER_NM.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCUSTOMER_NM.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtCUSTOMER_NM.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCUSTOMER_NM.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtCUSTOMER_NM.Properties.MaxLength = 100;
            this.txtCUSTOMER_NM.Size = new System.Drawing.Size(229, 20);
            this.txtCUSTOMER_NM.TabIndex = 4;
            // 
            // lbloutside
            // 
            this.lbloutside.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbloutside.Location = new System.Drawing.Point(10, 29);
            this.lbloutside.Name = "lbloutside";
            this.lbloutside.Size = new System.Drawing.Size(137, 15);
            this.lbloutside.TabIndex = 47;
            this.lbloutside.Text = "거래처 구분";
            this.lbloutside.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1219, 405);
            this.gridControl.TabIndex = 20;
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
            this.grdView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // frmCustomerInfo
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1469, 639);
            this.Controls.Add(this.splBody);
            this.Controls.Add(this.ucGridNavBar1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCustomerInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splBody)).EndInit();
            this.splBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plBody)).EndInit();
            this.plBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbox_BankAccount)).EndInit();
            this.gbox_BankAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbox_OptionEntry)).EndInit();
            this.gbox_OptionEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerUserCD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankNM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJONGMOK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUPTAE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSAUPNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOWNER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankCD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbox_MustEntry)).EndInit();
            this.gbox_MustEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCUSTOMER_NM_KOR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCUSTOMER_NM_EN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxAddressDO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TaxCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxCustomerCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCUSTOMER_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private HideableGroupRowFooters.MyGridView myGridView1;
        private ucGridNavBar ucGridNavBar1;
        private DevExpress.XtraEditors.SplitContainerControl splBody;
        private DevExpress.XtraEditors.PanelControl plBody;
        private DevExpress.XtraEditors.SimpleButton btnBANK_ADD;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl gbox_MustEntry;
        private DevExpress.XtraEditors.TextEdit txtCUSTOMER_NM;
        private System.Windows.Forms.Label lbloutside;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl gbox_OptionEntry;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private System.Windows.Forms.Label lblFax;
        private DevExpress.XtraEditors.TextEdit txtTEL;
        private System.Windows.Forms.Label lblTEL;
        private DevExpress.XtraEditors.TextEdit txtBankCD;
        private System.Windows.Forms.Label lbl_BankCD;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblAddressDO;
        private System.Windows.Forms.Label lbl_TaxCode;
        private System.Windows.Forms.Label lblCUSTOMER_NM;
        private System.Windows.Forms.Label lbl_CustomerCategory;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.LookUpEdit cbxAddressDO;
        private DevExpress.XtraEditors.TextEdit txt_TaxCode;
        private DevExpress.XtraEditors.LookUpEdit cboxCustomerCategory;
        private System.Windows.Forms.Label lblJONGMOK;
        private System.Windows.Forms.Label lblUPTAE;
        private System.Windows.Forms.Label lblSAUPNO;
        private System.Windows.Forms.Label lblOWNER;
        private DevExpress.XtraEditors.TextEdit txtJONGMOK;
        private DevExpress.XtraEditors.TextEdit txtUPTAE;
        private DevExpress.XtraEditors.TextEdit txtSAUPNO;
        private DevExpress.XtraEditors.TextEdit txtOWNER;
        private DevExpress.XtraEditors.TextEdit txtBankNM;
        private DevExpress.XtraEditors.MemoEdit rtxtAddress;
        private System.Windows.Forms.Label lblCUSTOMER_NM_EN;
        private DevExpress.XtraEditors.TextEdit txtCUSTOMER_NM_EN;
        private DevExpress.XtraEditors.TextEdit txtCustomerUserCD;
        private System.Windows.Forms.Label lb_CustomerUserCD;
        private System.Windows.Forms.Label lblCUSTOMER_NM_KOR;
        private DevExpress.XtraEditors.TextEdit txtCUSTOMER_NM_KOR;
        private DevExpress.XtraEditors.GroupControl gbox_BankAccount;
        private HideableGroupRowFooters.MyGridControl myGridControl2;
        private HideableGroupRowFooters.MyGridView myGridView2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnMinus;
        private DevExpress.XtraEditors.SimpleButton btnPlus;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.Label lblEmail;
        private DevExpress.XtraEditors.ButtonEdit txtEmail;
    }
}
