namespace AccountManager
{
    partial class frmCompanyInfo
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompanyInfo));
            this.ucGridNavBar1 = new AccountManager.ucGridNavBar();
            this.spl_Main = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gbox_OptionEntry = new DevExpress.XtraEditors.GroupControl();
            this.grSignature = new DevExpress.XtraEditors.GroupControl();
            this.btnSecurityQuestions = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOTPMobileNumber = new DevExpress.XtraEditors.SimpleButton();
            this.btnEInvoiceConnect = new DevExpress.XtraEditors.SimpleButton();
            this.buttonBankAccount = new DevExpress.XtraEditors.SimpleButton();
            this.ckIsdisplayUserLog = new System.Windows.Forms.CheckBox();
            this.ckIsDisplayReport = new System.Windows.Forms.CheckBox();
            this.lbRepared = new System.Windows.Forms.Label();
            this.lbStorekeeper = new System.Windows.Forms.Label();
            this.lbCashier = new System.Windows.Forms.Label();
            this.lbChiefAcc = new System.Windows.Forms.Label();
            this.txtRepared = new DevExpress.XtraEditors.TextEdit();
            this.txtStorekeeper = new DevExpress.XtraEditors.TextEdit();
            this.txtCashier = new DevExpress.XtraEditors.TextEdit();
            this.txtChiefAcc = new DevExpress.XtraEditors.TextEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.grUserCharge = new DevExpress.XtraEditors.GroupControl();
            this.ckResponsibleUser = new System.Windows.Forms.CheckedListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblINVENTORY_TYPE = new System.Windows.Forms.Label();
            this.radioGroup3_INVENTORY_TYPE = new DevExpress.XtraEditors.RadioGroup();
            this.lookUpEdit_NUMBER_DIGIT = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_NUMBER_DIGIT = new System.Windows.Forms.Label();
            this.lookUpEdit_ClosingDay = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_ClosingDate = new System.Windows.Forms.Label();
            this.txt_CorpoNum = new DevExpress.XtraEditors.TextEdit();
            this.lblJURIDICALNO = new System.Windows.Forms.Label();
            this.lblOWNER = new System.Windows.Forms.Label();
            this.txt_OWNER = new DevExpress.XtraEditors.TextEdit();
            this.lblSAUPNO = new System.Windows.Forms.Label();
            this.lookUpResponsibleUser = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_BusiNum = new DevExpress.XtraEditors.TextEdit();
            this.lblResponsibleUser = new System.Windows.Forms.Label();
            this.lblUPTAE = new System.Windows.Forms.Label();
            this.lblOPEN_YMD = new System.Windows.Forms.Label();
            this.txt_Busi_Status = new DevExpress.XtraEditors.TextEdit();
            this.dtp_OPEN_YMD = new System.Windows.Forms.DateTimePicker();
            this.lblJONGMOK = new System.Windows.Forms.Label();
            this.txt_Busi_Field = new DevExpress.XtraEditors.TextEdit();
            this.lb_Email = new System.Windows.Forms.Label();
            this.lblBUSIPLACE_TEL = new System.Windows.Forms.Label();
            this.txt_Fax = new DevExpress.XtraEditors.TextEdit();
            this.txt_Email = new DevExpress.XtraEditors.TextEdit();
            this.txt_Tel = new DevExpress.XtraEditors.TextEdit();
            this.lblFax = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gbox_MustEntry = new DevExpress.XtraEditors.GroupControl();
            this.rd_CLOSE_INFO_PROCESS = new DevExpress.XtraEditors.RadioGroup();
            this.lb_CLOSE_INFO_PROCESS = new System.Windows.Forms.Label();
            this.btn_viewWorkStatus = new DevExpress.XtraEditors.SimpleButton();
            this.lblVATMethod = new System.Windows.Forms.Label();
            this.radioGroup2 = new DevExpress.XtraEditors.RadioGroup();
            this.txtAddress = new DevExpress.XtraEditors.MemoEdit();
            this.lookUpEdit_Decision = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lblstockcalc = new System.Windows.Forms.Label();
            this.lbl_TaxCode = new System.Windows.Forms.Label();
            this.txt_TaxCode = new DevExpress.XtraEditors.TextEdit();
            this.lblFirstFiscalYear = new System.Windows.Forms.Label();
            this.lblFirstYear = new System.Windows.Forms.Label();
            this.lblACCOUNTCNT = new System.Windows.Forms.Label();
            this.txt_AccountCnt = new DevExpress.XtraEditors.TextEdit();
            this.cbx_Charge = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_CompanyCD = new DevExpress.XtraEditors.TextEdit();
            this.cbxAddressDO = new DevExpress.XtraEditors.LookUpEdit();
            this.cbx_CompanyType = new DevExpress.XtraEditors.LookUpEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblAddressDO = new System.Windows.Forms.Label();
            this.lblChargeCompany = new System.Windows.Forms.Label();
            this.lblCOMPANYNAME = new System.Windows.Forms.Label();
            this.lblCOMPANYTYPE = new System.Windows.Forms.Label();
            this.txt_CompanyName = new DevExpress.XtraEditors.TextEdit();
            this.lblCOMPANY_CD = new System.Windows.Forms.Label();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            ((System.ComponentModel.ISupportInitialize)(this.spl_Main)).BeginInit();
            this.spl_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbox_OptionEntry)).BeginInit();
            this.gbox_OptionEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grSignature)).BeginInit();
            this.grSignature.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRepared.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStorekeeper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiefAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grUserCharge)).BeginInit();
            this.grUserCharge.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup3_INVENTORY_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_NUMBER_DIGIT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ClosingDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CorpoNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OWNER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpResponsibleUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BusiNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Busi_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Busi_Field.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbox_MustEntry)).BeginInit();
            this.gbox_MustEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rd_CLOSE_INFO_PROCESS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Decision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TaxCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AccountCnt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_Charge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyCD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxAddressDO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_CompanyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            this.ucGridNavBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucGridNavBar1.Location = new System.Drawing.Point(0, 0);
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            this.ucGridNavBar1.Size = new System.Drawing.Size(255, 639);
            this.ucGridNavBar1.TabIndex = 0;
            this.ucGridNavBar1.Load += new System.EventHandler(this.ucGridNavBar1_Load);
            // 
            // spl_Main
            // 
            this.spl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spl_Main.Horizontal = false;
            this.spl_Main.Location = new System.Drawing.Point(255, 0);
            this.spl_Main.Name = "spl_Main";
            // 
            // spl_Main.Panel1
            // 
            this.spl_Main.Panel1.Controls.Add(this.panelControl2);
            this.spl_Main.Panel1.Controls.Add(this.panelControl1);
            this.spl_Main.Panel1.Text = "Panel1";
            // 
            // spl_Main.Panel2
            // 
            this.spl_Main.Panel2.Controls.Add(this.gridControl);
            this.spl_Main.Panel2.Text = "Panel2";
            this.spl_Main.Size = new System.Drawing.Size(1072, 639);
            this.spl_Main.SplitterPosition = 483;
            this.spl_Main.TabIndex = 46;
            this.spl_Main.Text = "splitContainerControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl2.Appearance.Options.UseFont = true;
            this.panelControl2.Controls.Add(this.gbox_OptionEntry);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(434, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(638, 483);
            this.panelControl2.TabIndex = 6;
            // 
            // gbox_OptionEntry
            // 
            this.gbox_OptionEntry.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_OptionEntry.Appearance.Options.UseFont = true;
            this.gbox_OptionEntry.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_OptionEntry.AppearanceCaption.Options.UseFont = true;
            this.gbox_OptionEntry.Controls.Add(this.grSignature);
            this.gbox_OptionEntry.Controls.Add(this.panelControl3);
            this.gbox_OptionEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbox_OptionEntry.Location = new System.Drawing.Point(2, 2);
            this.gbox_OptionEntry.Name = "gbox_OptionEntry";
            this.gbox_OptionEntry.Size = new System.Drawing.Size(634, 479);
            this.gbox_OptionEntry.TabIndex = 12;
            this.gbox_OptionEntry.Text = "부가입력";
            // 
            // grSignature
            // 
            this.grSignature.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grSignature.Appearance.Options.UseFont = true;
            this.grSignature.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grSignature.AppearanceCaption.Options.UseFont = true;
            this.grSignature.Controls.Add(this.btnSecurityQuestions);
            this.grSignature.Controls.Add(this.buttonOTPMobileNumber);
            this.grSignature.Controls.Add(this.ckIsdisplayUserLog);
            this.grSignature.Controls.Add(this.btnEInvoiceConnect);
            this.grSignature.Controls.Add(this.ckIsDisplayReport);
            this.grSignature.Controls.Add(this.buttonBankAccount);
            this.grSignature.Controls.Add(this.lbRepared);
            this.grSignature.Controls.Add(this.lbStorekeeper);
            this.grSignature.Controls.Add(this.lbCashier);
            this.grSignature.Controls.Add(this.lbChiefAcc);
            this.grSignature.Controls.Add(this.txtRepared);
            this.grSignature.Controls.Add(this.txtStorekeeper);
            this.grSignature.Controls.Add(this.txtCashier);
            this.grSignature.Controls.Add(this.txtChiefAcc);
            this.grSignature.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grSignature.Location = new System.Drawing.Point(2, 309);
            this.grSignature.Name = "grSignature";
            this.grSignature.Size = new System.Drawing.Size(630, 168);
            this.grSignature.TabIndex = 82;
            this.grSignature.Text = "Signature info";
            // 
            // btnSecurityQuestions
            // 
            this.btnSecurityQuestions.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnSecurityQuestions.Appearance.Options.UseFont = true;
            this.btnSecurityQuestions.Location = new System.Drawing.Point(401, 99);
            this.btnSecurityQuestions.Name = "btnSecurityQuestions";
            this.btnSecurityQuestions.Padding = new System.Windows.Forms.Padding(10);
            this.btnSecurityQuestions.Size = new System.Drawing.Size(223, 20);
            this.btnSecurityQuestions.TabIndex = 86;
            this.btnSecurityQuestions.Text = "Set up security questions";
            // 
            // buttonOTPMobileNumber
            // 
            this.buttonOTPMobileNumber.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonOTPMobileNumber.Appearance.Options.UseFont = true;
            this.buttonOTPMobileNumber.Location = new System.Drawing.Point(401, 74);
            this.buttonOTPMobileNumber.Name = "buttonOTPMobileNumber";
            this.buttonOTPMobileNumber.Padding = new System.Windows.Forms.Padding(10);
            this.buttonOTPMobileNumber.Size = new System.Drawing.Size(223, 20);
            this.buttonOTPMobileNumber.TabIndex = 85;
            this.buttonOTPMobileNumber.Text = "OTP Mobile Number";
            // 
            // btnEInvoiceConnect
            // 
            this.btnEInvoiceConnect.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnEInvoiceConnect.Appearance.Options.UseFont = true;
            this.btnEInvoiceConnect.Location = new System.Drawing.Point(401, 49);
            this.btnEInvoiceConnect.LookAndFeel.UseWindowsXPTheme = true;
            this.btnEInvoiceConnect.Margin = new System.Windows.Forms.Padding(20);
            this.btnEInvoiceConnect.Name = "btnEInvoiceConnect";
            this.btnEInvoiceConnect.Padding = new System.Windows.Forms.Padding(10);
            this.btnEInvoiceConnect.Size = new System.Drawing.Size(223, 20);
            this.btnEInvoiceConnect.TabIndex = 84;
            this.btnEInvoiceConnect.Text = "E-Invoice connect";
            // 
            // buttonBankAccount
            // 
            this.buttonBankAccount.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonBankAccount.Appearance.Options.UseFont = true;
            this.buttonBankAccount.Location = new System.Drawing.Point(401, 24);
            this.buttonBankAccount.LookAndFeel.UseWindowsXPTheme = true;
            this.buttonBankAccount.Name = "buttonBankAccount";
            this.buttonBankAccount.Padding = new System.Windows.Forms.Padding(10);
            this.buttonBankAccount.Size = new System.Drawing.Size(223, 20);
            this.buttonBankAccount.TabIndex = 83;
            this.buttonBankAccount.Text = "Bank Account";
            this.buttonBankAccount.Click += new System.EventHandler(this.buttonBankAccount_Click);
            // 
            // ckIsdisplayUserLog
            // 
            this.ckIsdisplayUserLog.AutoSize = true;
            this.ckIsdisplayUserLog.Location = new System.Drawing.Point(151, 147);
            this.ckIsdisplayUserLog.Name = "ckIsdisplayUserLog";
            this.ckIsdisplayUserLog.Size = new System.Drawing.Size(92, 18);
            this.ckIsdisplayUserLog.TabIndex = 82;
            this.ckIsdisplayUserLog.Text = "checkBox1";
            this.ckIsdisplayUserLog.UseVisualStyleBackColor = true;
            // 
            // ckIsDisplayReport
            // 
            this.ckIsDisplayReport.AutoSize = true;
            this.ckIsDisplayReport.Location = new System.Drawing.Point(151, 124);
            this.ckIsDisplayReport.Name = "ckIsDisplayReport";
            this.ckIsDisplayReport.Size = new System.Drawing.Size(92, 18);
            this.ckIsDisplayReport.TabIndex = 81;
            this.ckIsDisplayReport.Text = "checkBox1";
            this.ckIsDisplayReport.UseVisualStyleBackColor = true;
            // 
            // lbRepared
            // 
            this.lbRepared.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbRepared.Location = new System.Drawing.Point(5, 102);
            this.lbRepared.Name = "lbRepared";
            this.lbRepared.Size = new System.Drawing.Size(137, 15);
            this.lbRepared.TabIndex = 64;
            this.lbRepared.Text = "대표자명";
            this.lbRepared.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbStorekeeper
            // 
            this.lbStorekeeper.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbStorekeeper.Location = new System.Drawing.Point(5, 77);
            this.lbStorekeeper.Name = "lbStorekeeper";
            this.lbStorekeeper.Size = new System.Drawing.Size(137, 15);
            this.lbStorekeeper.TabIndex = 64;
            this.lbStorekeeper.Text = "대표자명";
            this.lbStorekeeper.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbCashier
            // 
            this.lbCashier.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbCashier.Location = new System.Drawing.Point(5, 52);
            this.lbCashier.Name = "lbCashier";
            this.lbCashier.Size = new System.Drawing.Size(137, 15);
            this.lbCashier.TabIndex = 64;
            this.lbCashier.Text = "대표자명";
            this.lbCashier.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbChiefAcc
            // 
            this.lbChiefAcc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbChiefAcc.Location = new System.Drawing.Point(5, 27);
            this.lbChiefAcc.Name = "lbChiefAcc";
            this.lbChiefAcc.Size = new System.Drawing.Size(137, 15);
            this.lbChiefAcc.TabIndex = 64;
            this.lbChiefAcc.Text = "대표자명";
            this.lbChiefAcc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRepared
            // 
            this.txtRepared.Location = new System.Drawing.Point(151, 99);
            this.txtRepared.Name = "txtRepared";
            this.txtRepared.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtRepared.Properties.Appearance.Options.UseFont = true;
            this.txtRepared.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtRepared.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtRepared.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtRepared.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtRepared.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtRepared.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtRepared.Properties.MaxLength = 30;
            this.txtRepared.Size = new System.Drawing.Size(229, 20);
            this.txtRepared.TabIndex = 80;
            // 
            // txtStorekeeper
            // 
            this.txtStorekeeper.Location = new System.Drawing.Point(151, 74);
            this.txtStorekeeper.Name = "txtStorekeeper";
            this.txtStorekeeper.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStorekeeper.Properties.Appearance.Options.UseFont = true;
            this.txtStorekeeper.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStorekeeper.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtStorekeeper.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStorekeeper.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtStorekeeper.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStorekeeper.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtStorekeeper.Properties.MaxLength = 30;
            this.txtStorekeeper.Size = new System.Drawing.Size(229, 20);
            this.txtStorekeeper.TabIndex = 79;
            // 
            // txtCashier
            // 
            this.txtCashier.Location = new System.Drawing.Point(151, 49);
            this.txtCashier.Name = "txtCashier";
            this.txtCashier.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCashier.Properties.Appearance.Options.UseFont = true;
            this.txtCashier.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCashier.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtCashier.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCashier.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtCashier.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCashier.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtCashier.Properties.MaxLength = 30;
            this.txtCashier.Size = new System.Drawing.Size(229, 20);
            this.txtCashier.TabIndex = 78;
            // 
            // txtChiefAcc
            // 
            this.txtChiefAcc.Location = new System.Drawing.Point(151, 24);
            this.txtChiefAcc.Name = "txtChiefAcc";
            this.txtChiefAcc.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtChiefAcc.Properties.Appearance.Options.UseFont = true;
            this.txtChiefAcc.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtChiefAcc.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtChiefAcc.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtChiefAcc.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtChiefAcc.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtChiefAcc.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtChiefAcc.Properties.MaxLength = 30;
            this.txtChiefAcc.Size = new System.Drawing.Size(229, 20);
            this.txtChiefAcc.TabIndex = 77;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.grUserCharge);
            this.panelControl3.Controls.Add(this.panel1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(2, 22);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(630, 287);
            this.panelControl3.TabIndex = 83;
            // 
            // grUserCharge
            // 
            this.grUserCharge.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grUserCharge.Appearance.Options.UseFont = true;
            this.grUserCharge.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grUserCharge.AppearanceCaption.Options.UseFont = true;
            this.grUserCharge.Controls.Add(this.ckResponsibleUser);
            this.grUserCharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grUserCharge.Location = new System.Drawing.Point(408, 2);
            this.grUserCharge.Name = "grUserCharge";
            this.grUserCharge.Size = new System.Drawing.Size(220, 283);
            this.grUserCharge.TabIndex = 82;
            this.grUserCharge.Text = "User charge";
            // 
            // ckResponsibleUser
            // 
            this.ckResponsibleUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckResponsibleUser.FormattingEnabled = true;
            this.ckResponsibleUser.Location = new System.Drawing.Point(2, 22);
            this.ckResponsibleUser.Name = "ckResponsibleUser";
            this.ckResponsibleUser.Size = new System.Drawing.Size(216, 259);
            this.ckResponsibleUser.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblINVENTORY_TYPE);
            this.panel1.Controls.Add(this.radioGroup3_INVENTORY_TYPE);
            this.panel1.Controls.Add(this.lookUpEdit_NUMBER_DIGIT);
            this.panel1.Controls.Add(this.lbl_NUMBER_DIGIT);
            this.panel1.Controls.Add(this.lookUpEdit_ClosingDay);
            this.panel1.Controls.Add(this.lbl_ClosingDate);
            this.panel1.Controls.Add(this.txt_CorpoNum);
            this.panel1.Controls.Add(this.lblJURIDICALNO);
            this.panel1.Controls.Add(this.lblOWNER);
            this.panel1.Controls.Add(this.txt_OWNER);
            this.panel1.Controls.Add(this.lblSAUPNO);
            this.panel1.Controls.Add(this.lookUpResponsibleUser);
            this.panel1.Controls.Add(this.txt_BusiNum);
            this.panel1.Controls.Add(this.lblResponsibleUser);
            this.panel1.Controls.Add(this.lblUPTAE);
            this.panel1.Controls.Add(this.lblOPEN_YMD);
            this.panel1.Controls.Add(this.txt_Busi_Status);
            this.panel1.Controls.Add(this.dtp_OPEN_YMD);
            this.panel1.Controls.Add(this.lblJONGMOK);
            this.panel1.Controls.Add(this.txt_Busi_Field);
            this.panel1.Controls.Add(this.lb_Email);
            this.panel1.Controls.Add(this.lblBUSIPLACE_TEL);
            this.panel1.Controls.Add(this.txt_Fax);
            this.panel1.Controls.Add(this.txt_Email);
            this.panel1.Controls.Add(this.txt_Tel);
            this.panel1.Controls.Add(this.lblFax);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(406, 283);
            this.panel1.TabIndex = 83;
            // 
            // lblINVENTORY_TYPE
            // 
            this.lblINVENTORY_TYPE.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblINVENTORY_TYPE.Location = new System.Drawing.Point(7, 274);
            this.lblINVENTORY_TYPE.Name = "lblINVENTORY_TYPE";
            this.lblINVENTORY_TYPE.Size = new System.Drawing.Size(137, 5);
            this.lblINVENTORY_TYPE.TabIndex = 108;
            this.lblINVENTORY_TYPE.Text = "Inventory type";
            this.lblINVENTORY_TYPE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblINVENTORY_TYPE.Visible = false;
            // 
            // radioGroup3_INVENTORY_TYPE
            // 
            this.radioGroup3_INVENTORY_TYPE.Location = new System.Drawing.Point(150, 274);
            this.radioGroup3_INVENTORY_TYPE.Name = "radioGroup3_INVENTORY_TYPE";
            this.radioGroup3_INVENTORY_TYPE.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup3_INVENTORY_TYPE.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.radioGroup3_INVENTORY_TYPE.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup3_INVENTORY_TYPE.Properties.Appearance.Options.UseFont = true;
            this.radioGroup3_INVENTORY_TYPE.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.radioGroup3_INVENTORY_TYPE.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Normal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "By stock")});
            this.radioGroup3_INVENTORY_TYPE.Size = new System.Drawing.Size(229, 5);
            this.radioGroup3_INVENTORY_TYPE.TabIndex = 107;
            this.radioGroup3_INVENTORY_TYPE.Visible = false;
            // 
            // lookUpEdit_NUMBER_DIGIT
            // 
            this.lookUpEdit_NUMBER_DIGIT.Location = new System.Drawing.Point(151, 195);
            this.lookUpEdit_NUMBER_DIGIT.Name = "lookUpEdit_NUMBER_DIGIT";
            this.lookUpEdit_NUMBER_DIGIT.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_NUMBER_DIGIT.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_NUMBER_DIGIT.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_NUMBER_DIGIT.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lookUpEdit_NUMBER_DIGIT.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_NUMBER_DIGIT.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_NUMBER_DIGIT.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_NUMBER_DIGIT.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lookUpEdit_NUMBER_DIGIT.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_NUMBER_DIGIT.Properties.AppearanceFocused.Options.UseFont = true;
            this.lookUpEdit_NUMBER_DIGIT.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_NUMBER_DIGIT.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lookUpEdit_NUMBER_DIGIT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_NUMBER_DIGIT.Size = new System.Drawing.Size(229, 20);
            this.lookUpEdit_NUMBER_DIGIT.TabIndex = 106;
            // 
            // lbl_NUMBER_DIGIT
            // 
            this.lbl_NUMBER_DIGIT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_NUMBER_DIGIT.Location = new System.Drawing.Point(7, 198);
            this.lbl_NUMBER_DIGIT.Name = "lbl_NUMBER_DIGIT";
            this.lbl_NUMBER_DIGIT.Size = new System.Drawing.Size(137, 15);
            this.lbl_NUMBER_DIGIT.TabIndex = 84;
            this.lbl_NUMBER_DIGIT.Text = "부가세산출법";
            this.lbl_NUMBER_DIGIT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lookUpEdit_ClosingDay
            // 
            this.lookUpEdit_ClosingDay.Location = new System.Drawing.Point(151, 171);
            this.lookUpEdit_ClosingDay.Name = "lookUpEdit_ClosingDay";
            this.lookUpEdit_ClosingDay.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_ClosingDay.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ClosingDay.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_ClosingDay.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lookUpEdit_ClosingDay.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_ClosingDay.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_ClosingDay.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_ClosingDay.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lookUpEdit_ClosingDay.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_ClosingDay.Properties.AppearanceFocused.Options.UseFont = true;
            this.lookUpEdit_ClosingDay.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_ClosingDay.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lookUpEdit_ClosingDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_ClosingDay.Size = new System.Drawing.Size(229, 20);
            this.lookUpEdit_ClosingDay.TabIndex = 103;
            // 
            // lbl_ClosingDate
            // 
            this.lbl_ClosingDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_ClosingDate.Location = new System.Drawing.Point(7, 176);
            this.lbl_ClosingDate.Name = "lbl_ClosingDate";
            this.lbl_ClosingDate.Size = new System.Drawing.Size(137, 15);
            this.lbl_ClosingDate.TabIndex = 105;
            this.lbl_ClosingDate.Text = "마감일자";
            this.lbl_ClosingDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_CorpoNum
            // 
            this.txt_CorpoNum.Location = new System.Drawing.Point(150, 217);
            this.txt_CorpoNum.Name = "txt_CorpoNum";
            this.txt_CorpoNum.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_CorpoNum.Properties.Appearance.Options.UseFont = true;
            this.txt_CorpoNum.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_CorpoNum.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_CorpoNum.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_CorpoNum.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_CorpoNum.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_CorpoNum.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_CorpoNum.Properties.MaxLength = 15;
            this.txt_CorpoNum.Size = new System.Drawing.Size(229, 20);
            this.txt_CorpoNum.TabIndex = 104;
            this.txt_CorpoNum.Visible = false;
            // 
            // lblJURIDICALNO
            // 
            this.lblJURIDICALNO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblJURIDICALNO.Location = new System.Drawing.Point(6, 220);
            this.lblJURIDICALNO.Name = "lblJURIDICALNO";
            this.lblJURIDICALNO.Size = new System.Drawing.Size(137, 15);
            this.lblJURIDICALNO.TabIndex = 102;
            this.lblJURIDICALNO.Text = "법인등록번호";
            this.lblJURIDICALNO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblJURIDICALNO.Visible = false;
            // 
            // lblOWNER
            // 
            this.lblOWNER.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblOWNER.Location = new System.Drawing.Point(7, 5);
            this.lblOWNER.Name = "lblOWNER";
            this.lblOWNER.Size = new System.Drawing.Size(137, 15);
            this.lblOWNER.TabIndex = 90;
            this.lblOWNER.Text = "대표자명";
            this.lblOWNER.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_OWNER
            // 
            this.txt_OWNER.Location = new System.Drawing.Point(151, 1);
            this.txt_OWNER.Name = "txt_OWNER";
            this.txt_OWNER.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_OWNER.Properties.Appearance.Options.UseFont = true;
            this.txt_OWNER.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_OWNER.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_OWNER.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_OWNER.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_OWNER.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_OWNER.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_OWNER.Properties.MaxLength = 30;
            this.txt_OWNER.Size = new System.Drawing.Size(229, 20);
            this.txt_OWNER.TabIndex = 82;
            // 
            // lblSAUPNO
            // 
            this.lblSAUPNO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSAUPNO.Location = new System.Drawing.Point(7, 26);
            this.lblSAUPNO.Name = "lblSAUPNO";
            this.lblSAUPNO.Size = new System.Drawing.Size(137, 15);
            this.lblSAUPNO.TabIndex = 91;
            this.lblSAUPNO.Text = "사업자등록번호";
            this.lblSAUPNO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lookUpResponsibleUser
            // 
            this.lookUpResponsibleUser.Location = new System.Drawing.Point(150, 238);
            this.lookUpResponsibleUser.Name = "lookUpResponsibleUser";
            this.lookUpResponsibleUser.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpResponsibleUser.Properties.Appearance.Options.UseFont = true;
            this.lookUpResponsibleUser.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpResponsibleUser.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lookUpResponsibleUser.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpResponsibleUser.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpResponsibleUser.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpResponsibleUser.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lookUpResponsibleUser.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpResponsibleUser.Properties.AppearanceFocused.Options.UseFont = true;
            this.lookUpResponsibleUser.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpResponsibleUser.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lookUpResponsibleUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpResponsibleUser.Size = new System.Drawing.Size(229, 20);
            this.lookUpResponsibleUser.TabIndex = 89;
            // 
            // txt_BusiNum
            // 
            this.txt_BusiNum.Location = new System.Drawing.Point(151, 22);
            this.txt_BusiNum.Name = "txt_BusiNum";
            this.txt_BusiNum.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_BusiNum.Properties.Appearance.Options.UseFont = true;
            this.txt_BusiNum.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_BusiNum.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_BusiNum.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_BusiNum.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_BusiNum.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_BusiNum.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_BusiNum.Properties.MaxLength = 15;
            this.txt_BusiNum.Size = new System.Drawing.Size(229, 20);
            this.txt_BusiNum.TabIndex = 83;
            // 
            // lblResponsibleUser
            // 
            this.lblResponsibleUser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblResponsibleUser.Location = new System.Drawing.Point(6, 242);
            this.lblResponsibleUser.Name = "lblResponsibleUser";
            this.lblResponsibleUser.Size = new System.Drawing.Size(137, 15);
            this.lblResponsibleUser.TabIndex = 100;
            this.lblResponsibleUser.Text = "회사관리 유저";
            this.lblResponsibleUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUPTAE
            // 
            this.lblUPTAE.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUPTAE.Location = new System.Drawing.Point(7, 47);
            this.lblUPTAE.Name = "lblUPTAE";
            this.lblUPTAE.Size = new System.Drawing.Size(137, 15);
            this.lblUPTAE.TabIndex = 92;
            this.lblUPTAE.Text = "업태";
            this.lblUPTAE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOPEN_YMD
            // 
            this.lblOPEN_YMD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblOPEN_YMD.Location = new System.Drawing.Point(7, 154);
            this.lblOPEN_YMD.Name = "lblOPEN_YMD";
            this.lblOPEN_YMD.Size = new System.Drawing.Size(137, 15);
            this.lblOPEN_YMD.TabIndex = 99;
            this.lblOPEN_YMD.Text = "개업일";
            this.lblOPEN_YMD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Busi_Status
            // 
            this.txt_Busi_Status.Location = new System.Drawing.Point(151, 43);
            this.txt_Busi_Status.Name = "txt_Busi_Status";
            this.txt_Busi_Status.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Busi_Status.Properties.Appearance.Options.UseFont = true;
            this.txt_Busi_Status.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Busi_Status.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_Busi_Status.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Busi_Status.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_Busi_Status.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Busi_Status.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_Busi_Status.Properties.MaxLength = 50;
            this.txt_Busi_Status.Size = new System.Drawing.Size(229, 20);
            this.txt_Busi_Status.TabIndex = 84;
            // 
            // dtp_OPEN_YMD
            // 
            this.dtp_OPEN_YMD.Checked = false;
            this.dtp_OPEN_YMD.CustomFormat = "dd/MM/yyyy";
            this.dtp_OPEN_YMD.Font = new System.Drawing.Font("Verdana", 9F);
            this.dtp_OPEN_YMD.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_OPEN_YMD.Location = new System.Drawing.Point(151, 148);
            this.dtp_OPEN_YMD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtp_OPEN_YMD.Name = "dtp_OPEN_YMD";
            this.dtp_OPEN_YMD.ShowCheckBox = true;
            this.dtp_OPEN_YMD.Size = new System.Drawing.Size(138, 22);
            this.dtp_OPEN_YMD.TabIndex = 88;
            // 
            // lblJONGMOK
            // 
            this.lblJONGMOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblJONGMOK.Location = new System.Drawing.Point(7, 68);
            this.lblJONGMOK.Name = "lblJONGMOK";
            this.lblJONGMOK.Size = new System.Drawing.Size(137, 15);
            this.lblJONGMOK.TabIndex = 93;
            this.lblJONGMOK.Text = "업종";
            this.lblJONGMOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Busi_Field
            // 
            this.txt_Busi_Field.Location = new System.Drawing.Point(151, 64);
            this.txt_Busi_Field.Name = "txt_Busi_Field";
            this.txt_Busi_Field.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Busi_Field.Properties.Appearance.Options.UseFont = true;
            this.txt_Busi_Field.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Busi_Field.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_Busi_Field.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Busi_Field.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_Busi_Field.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Busi_Field.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_Busi_Field.Properties.MaxLength = 100;
            this.txt_Busi_Field.Size = new System.Drawing.Size(229, 20);
            this.txt_Busi_Field.TabIndex = 85;
            // 
            // lb_Email
            // 
            this.lb_Email.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_Email.Location = new System.Drawing.Point(8, 109);
            this.lb_Email.Name = "lb_Email";
            this.lb_Email.Size = new System.Drawing.Size(137, 15);
            this.lb_Email.TabIndex = 94;
            this.lb_Email.Text = "Email";
            this.lb_Email.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBUSIPLACE_TEL
            // 
            this.lblBUSIPLACE_TEL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBUSIPLACE_TEL.Location = new System.Drawing.Point(7, 89);
            this.lblBUSIPLACE_TEL.Name = "lblBUSIPLACE_TEL";
            this.lblBUSIPLACE_TEL.Size = new System.Drawing.Size(137, 15);
            this.lblBUSIPLACE_TEL.TabIndex = 94;
            this.lblBUSIPLACE_TEL.Text = "전화번호";
            this.lblBUSIPLACE_TEL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Fax
            // 
            this.txt_Fax.Location = new System.Drawing.Point(151, 127);
            this.txt_Fax.Name = "txt_Fax";
            this.txt_Fax.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Fax.Properties.Appearance.Options.UseFont = true;
            this.txt_Fax.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Fax.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_Fax.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Fax.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_Fax.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Fax.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_Fax.Properties.MaxLength = 18;
            this.txt_Fax.Size = new System.Drawing.Size(229, 20);
            this.txt_Fax.TabIndex = 87;
            // 
            // txt_Email
            // 
            this.txt_Email.Location = new System.Drawing.Point(151, 106);
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Email.Properties.Appearance.Options.UseFont = true;
            this.txt_Email.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Email.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_Email.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Email.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_Email.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Email.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_Email.Properties.MaxLength = 50;
            this.txt_Email.Size = new System.Drawing.Size(229, 20);
            this.txt_Email.TabIndex = 86;
            // 
            // txt_Tel
            // 
            this.txt_Tel.Location = new System.Drawing.Point(151, 85);
            this.txt_Tel.Name = "txt_Tel";
            this.txt_Tel.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Tel.Properties.Appearance.Options.UseFont = true;
            this.txt_Tel.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Tel.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_Tel.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Tel.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_Tel.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Tel.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_Tel.Properties.MaxLength = 18;
            this.txt_Tel.Size = new System.Drawing.Size(229, 20);
            this.txt_Tel.TabIndex = 86;
            // 
            // lblFax
            // 
            this.lblFax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFax.Location = new System.Drawing.Point(7, 131);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(137, 15);
            this.lblFax.TabIndex = 95;
            this.lblFax.Text = "팩스";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.gbox_MustEntry);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(434, 483);
            this.panelControl1.TabIndex = 5;
            // 
            // gbox_MustEntry
            // 
            this.gbox_MustEntry.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_MustEntry.Appearance.Options.UseFont = true;
            this.gbox_MustEntry.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_MustEntry.AppearanceCaption.Options.UseFont = true;
            this.gbox_MustEntry.Controls.Add(this.rd_CLOSE_INFO_PROCESS);
            this.gbox_MustEntry.Controls.Add(this.lb_CLOSE_INFO_PROCESS);
            this.gbox_MustEntry.Controls.Add(this.btn_viewWorkStatus);
            this.gbox_MustEntry.Controls.Add(this.lblVATMethod);
            this.gbox_MustEntry.Controls.Add(this.radioGroup2);
            this.gbox_MustEntry.Controls.Add(this.txtAddress);
            this.gbox_MustEntry.Controls.Add(this.lookUpEdit_Decision);
            this.gbox_MustEntry.Controls.Add(this.label1);
            this.gbox_MustEntry.Controls.Add(this.lblstockcalc);
            this.gbox_MustEntry.Controls.Add(this.lbl_TaxCode);
            this.gbox_MustEntry.Controls.Add(this.txt_TaxCode);
            this.gbox_MustEntry.Controls.Add(this.lblFirstFiscalYear);
            this.gbox_MustEntry.Controls.Add(this.lblFirstYear);
            this.gbox_MustEntry.Controls.Add(this.lblACCOUNTCNT);
            this.gbox_MustEntry.Controls.Add(this.txt_AccountCnt);
            this.gbox_MustEntry.Controls.Add(this.cbx_Charge);
            this.gbox_MustEntry.Controls.Add(this.txt_CompanyCD);
            this.gbox_MustEntry.Controls.Add(this.cbxAddressDO);
            this.gbox_MustEntry.Controls.Add(this.cbx_CompanyType);
            this.gbox_MustEntry.Controls.Add(this.radioGroup1);
            this.gbox_MustEntry.Controls.Add(this.lblAddress);
            this.gbox_MustEntry.Controls.Add(this.lblAddressDO);
            this.gbox_MustEntry.Controls.Add(this.lblChargeCompany);
            this.gbox_MustEntry.Controls.Add(this.lblCOMPANYNAME);
            this.gbox_MustEntry.Controls.Add(this.lblCOMPANYTYPE);
            this.gbox_MustEntry.Controls.Add(this.txt_CompanyName);
            this.gbox_MustEntry.Controls.Add(this.lblCOMPANY_CD);
            this.gbox_MustEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbox_MustEntry.Location = new System.Drawing.Point(2, 2);
            this.gbox_MustEntry.Name = "gbox_MustEntry";
            this.gbox_MustEntry.Size = new System.Drawing.Size(430, 479);
            this.gbox_MustEntry.TabIndex = 1;
            this.gbox_MustEntry.Text = "필수입력";
            // 
            // rd_CLOSE_INFO_PROCESS
            // 
            this.rd_CLOSE_INFO_PROCESS.Location = new System.Drawing.Point(193, 417);
            this.rd_CLOSE_INFO_PROCESS.Name = "rd_CLOSE_INFO_PROCESS";
            this.rd_CLOSE_INFO_PROCESS.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rd_CLOSE_INFO_PROCESS.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.rd_CLOSE_INFO_PROCESS.Properties.Appearance.Options.UseBackColor = true;
            this.rd_CLOSE_INFO_PROCESS.Properties.Appearance.Options.UseFont = true;
            this.rd_CLOSE_INFO_PROCESS.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rd_CLOSE_INFO_PROCESS.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Basic"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Other")});
            this.rd_CLOSE_INFO_PROCESS.Size = new System.Drawing.Size(229, 59);
            this.rd_CLOSE_INFO_PROCESS.TabIndex = 83;
            this.rd_CLOSE_INFO_PROCESS.SelectedIndexChanged += new System.EventHandler(this.rd_CLOSE_INFO_PROCESS_SelectedIndexChanged);
            // 
            // lb_CLOSE_INFO_PROCESS
            // 
            this.lb_CLOSE_INFO_PROCESS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_CLOSE_INFO_PROCESS.Location = new System.Drawing.Point(10, 417);
            this.lb_CLOSE_INFO_PROCESS.Name = "lb_CLOSE_INFO_PROCESS";
            this.lb_CLOSE_INFO_PROCESS.Size = new System.Drawing.Size(177, 15);
            this.lb_CLOSE_INFO_PROCESS.TabIndex = 84;
            this.lb_CLOSE_INFO_PROCESS.Text = "CLOSE_INFO_PROCESS";
            this.lb_CLOSE_INFO_PROCESS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_viewWorkStatus
            // 
            this.btn_viewWorkStatus.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_viewWorkStatus.Appearance.Options.UseFont = true;
            this.btn_viewWorkStatus.Location = new System.Drawing.Point(6, 388);
            this.btn_viewWorkStatus.Name = "btn_viewWorkStatus";
            this.btn_viewWorkStatus.Size = new System.Drawing.Size(184, 23);
            this.btn_viewWorkStatus.TabIndex = 76;
            this.btn_viewWorkStatus.Text = "Account work status";
            this.btn_viewWorkStatus.Visible = false;
            // 
            // lblVATMethod
            // 
            this.lblVATMethod.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVATMethod.Location = new System.Drawing.Point(9, 352);
            this.lblVATMethod.Name = "lblVATMethod";
            this.lblVATMethod.Size = new System.Drawing.Size(177, 15);
            this.lblVATMethod.TabIndex = 75;
            this.lblVATMethod.Text = "부가세산출법";
            this.lblVATMethod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radioGroup2
            // 
            this.radioGroup2.Location = new System.Drawing.Point(193, 352);
            this.radioGroup2.Name = "radioGroup2";
            this.radioGroup2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup2.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.radioGroup2.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup2.Properties.Appearance.Options.UseFont = true;
            this.radioGroup2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.radioGroup2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "신고법"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "직접법")});
            this.radioGroup2.Size = new System.Drawing.Size(229, 59);
            this.radioGroup2.TabIndex = 74;
            this.radioGroup2.SelectedIndexChanged += new System.EventHandler(this.radioGroup2_SelectedIndexChanged);
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(194, 193);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAddress.Properties.Appearance.Options.UseFont = true;
            this.txtAddress.Size = new System.Drawing.Size(228, 35);
            this.txtAddress.TabIndex = 73;
            // 
            // lookUpEdit_Decision
            // 
            this.lookUpEdit_Decision.Enabled = false;
            this.lookUpEdit_Decision.Location = new System.Drawing.Point(194, 327);
            this.lookUpEdit_Decision.Name = "lookUpEdit_Decision";
            this.lookUpEdit_Decision.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_Decision.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Decision.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_Decision.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lookUpEdit_Decision.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_Decision.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Decision.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_Decision.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lookUpEdit_Decision.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_Decision.Properties.AppearanceFocused.Options.UseFont = true;
            this.lookUpEdit_Decision.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit_Decision.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lookUpEdit_Decision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Decision.Size = new System.Drawing.Size(229, 20);
            this.lookUpEdit_Decision.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(10, 330);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(177, 15);
            this.label1.TabIndex = 72;
            this.label1.Text = "Decision 15/48";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblstockcalc
            // 
            this.lblstockcalc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblstockcalc.Location = new System.Drawing.Point(10, 233);
            this.lblstockcalc.Name = "lblstockcalc";
            this.lblstockcalc.Size = new System.Drawing.Size(177, 15);
            this.lblstockcalc.TabIndex = 71;
            this.lblstockcalc.Text = "재고산정 방식";
            this.lblstockcalc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_TaxCode
            // 
            this.lbl_TaxCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_TaxCode.Location = new System.Drawing.Point(10, 146);
            this.lbl_TaxCode.Name = "lbl_TaxCode";
            this.lbl_TaxCode.Size = new System.Drawing.Size(177, 15);
            this.lbl_TaxCode.TabIndex = 70;
            this.lbl_TaxCode.Text = "세금코드";
            this.lbl_TaxCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_TaxCode
            // 
            this.txt_TaxCode.Location = new System.Drawing.Point(194, 143);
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
            // lblFirstFiscalYear
            // 
            this.lblFirstFiscalYear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblFirstFiscalYear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFirstFiscalYear.Location = new System.Drawing.Point(362, 123);
            this.lblFirstFiscalYear.Name = "lblFirstFiscalYear";
            this.lblFirstFiscalYear.Size = new System.Drawing.Size(61, 15);
            this.lblFirstFiscalYear.TabIndex = 68;
            this.lblFirstFiscalYear.Text = "2013";
            this.lblFirstFiscalYear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFirstYear
            // 
            this.lblFirstYear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFirstYear.Location = new System.Drawing.Point(269, 123);
            this.lblFirstYear.Name = "lblFirstYear";
            this.lblFirstYear.Size = new System.Drawing.Size(97, 15);
            this.lblFirstYear.TabIndex = 67;
            this.lblFirstYear.Text = "첫 회계연도";
            this.lblFirstYear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblACCOUNTCNT
            // 
            this.lblACCOUNTCNT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblACCOUNTCNT.Location = new System.Drawing.Point(10, 123);
            this.lblACCOUNTCNT.Name = "lblACCOUNTCNT";
            this.lblACCOUNTCNT.Size = new System.Drawing.Size(177, 15);
            this.lblACCOUNTCNT.TabIndex = 66;
            this.lblACCOUNTCNT.Text = "기수";
            this.lblACCOUNTCNT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_AccountCnt
            // 
            this.txt_AccountCnt.Location = new System.Drawing.Point(194, 120);
            this.txt_AccountCnt.Name = "txt_AccountCnt";
            this.txt_AccountCnt.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_AccountCnt.Properties.Appearance.Options.UseFont = true;
            this.txt_AccountCnt.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_AccountCnt.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_AccountCnt.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_AccountCnt.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_AccountCnt.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_AccountCnt.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_AccountCnt.Properties.MaxLength = 3;
            this.txt_AccountCnt.Size = new System.Drawing.Size(57, 20);
            this.txt_AccountCnt.TabIndex = 6;
            // 
            // cbx_Charge
            // 
            this.cbx_Charge.Location = new System.Drawing.Point(194, 98);
            this.cbx_Charge.Name = "cbx_Charge";
            this.cbx_Charge.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbx_Charge.Properties.Appearance.Options.UseFont = true;
            this.cbx_Charge.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbx_Charge.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbx_Charge.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbx_Charge.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbx_Charge.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbx_Charge.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbx_Charge.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbx_Charge.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbx_Charge.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbx_Charge.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbx_Charge.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_Charge.Size = new System.Drawing.Size(229, 20);
            this.cbx_Charge.TabIndex = 5;
            // 
            // txt_CompanyCD
            // 
            this.txt_CompanyCD.Location = new System.Drawing.Point(194, 23);
            this.txt_CompanyCD.Name = "txt_CompanyCD";
            this.txt_CompanyCD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_CompanyCD.Properties.Appearance.Options.UseFont = true;
            this.txt_CompanyCD.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_CompanyCD.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_CompanyCD.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_CompanyCD.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_CompanyCD.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_CompanyCD.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_CompanyCD.Properties.MaxLength = 4;
            this.txt_CompanyCD.Size = new System.Drawing.Size(229, 20);
            this.txt_CompanyCD.TabIndex = 2;
            // 
            // cbxAddressDO
            // 
            this.cbxAddressDO.Location = new System.Drawing.Point(194, 168);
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
            // cbx_CompanyType
            // 
            this.cbx_CompanyType.Location = new System.Drawing.Point(194, 48);
            this.cbx_CompanyType.Name = "cbx_CompanyType";
            this.cbx_CompanyType.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbx_CompanyType.Properties.Appearance.Options.UseFont = true;
            this.cbx_CompanyType.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbx_CompanyType.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbx_CompanyType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbx_CompanyType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbx_CompanyType.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbx_CompanyType.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbx_CompanyType.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbx_CompanyType.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbx_CompanyType.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbx_CompanyType.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbx_CompanyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_CompanyType.Size = new System.Drawing.Size(229, 20);
            this.cbx_CompanyType.TabIndex = 3;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(194, 233);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.Appearance.Options.UseFont = true;
            this.radioGroup1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "총평균 - 실시간평균"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "선입선출"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "후입선출", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "총평균 - 최종평균")});
            this.radioGroup1.Size = new System.Drawing.Size(229, 89);
            this.radioGroup1.TabIndex = 10;
            // 
            // lblAddress
            // 
            this.lblAddress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAddress.Location = new System.Drawing.Point(10, 193);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(177, 15);
            this.lblAddress.TabIndex = 58;
            this.lblAddress.Text = "주소";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAddressDO
            // 
            this.lblAddressDO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAddressDO.Location = new System.Drawing.Point(10, 171);
            this.lblAddressDO.Name = "lblAddressDO";
            this.lblAddressDO.Size = new System.Drawing.Size(177, 15);
            this.lblAddressDO.TabIndex = 57;
            this.lblAddressDO.Text = "도";
            this.lblAddressDO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblChargeCompany
            // 
            this.lblChargeCompany.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblChargeCompany.Location = new System.Drawing.Point(10, 101);
            this.lblChargeCompany.Name = "lblChargeCompany";
            this.lblChargeCompany.Size = new System.Drawing.Size(177, 15);
            this.lblChargeCompany.TabIndex = 56;
            this.lblChargeCompany.Text = "담당회계법인";
            this.lblChargeCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCOMPANYNAME
            // 
            this.lblCOMPANYNAME.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCOMPANYNAME.Location = new System.Drawing.Point(10, 76);
            this.lblCOMPANYNAME.Name = "lblCOMPANYNAME";
            this.lblCOMPANYNAME.Size = new System.Drawing.Size(177, 15);
            this.lblCOMPANYNAME.TabIndex = 55;
            this.lblCOMPANYNAME.Text = "회사명";
            this.lblCOMPANYNAME.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCOMPANYTYPE
            // 
            this.lblCOMPANYTYPE.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCOMPANYTYPE.Location = new System.Drawing.Point(10, 51);
            this.lblCOMPANYTYPE.Name = "lblCOMPANYTYPE";
            this.lblCOMPANYTYPE.Size = new System.Drawing.Size(177, 15);
            this.lblCOMPANYTYPE.TabIndex = 54;
            this.lblCOMPANYTYPE.Text = "회사구분";
            this.lblCOMPANYTYPE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_CompanyName
            // 
            this.txt_CompanyName.Location = new System.Drawing.Point(194, 73);
            this.txt_CompanyName.Name = "txt_CompanyName";
            this.txt_CompanyName.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_CompanyName.Properties.Appearance.Options.UseFont = true;
            this.txt_CompanyName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_CompanyName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_CompanyName.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_CompanyName.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_CompanyName.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_CompanyName.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_CompanyName.Properties.MaxLength = 100;
            this.txt_CompanyName.Properties.ReadOnly = true;
            this.txt_CompanyName.Size = new System.Drawing.Size(229, 20);
            this.txt_CompanyName.TabIndex = 4;
            // 
            // lblCOMPANY_CD
            // 
            this.lblCOMPANY_CD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCOMPANY_CD.Location = new System.Drawing.Point(10, 26);
            this.lblCOMPANY_CD.Name = "lblCOMPANY_CD";
            this.lblCOMPANY_CD.Size = new System.Drawing.Size(177, 15);
            this.lblCOMPANY_CD.TabIndex = 47;
            this.lblCOMPANY_CD.Text = "회사코드";
            this.lblCOMPANY_CD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.gridControl.Size = new System.Drawing.Size(1072, 151);
            this.gridControl.TabIndex = 21;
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
            // frmCompanyInfo
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1327, 639);
            this.Controls.Add(this.spl_Main);
            this.Controls.Add(this.ucGridNavBar1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCompanyInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.spl_Main)).EndInit();
            this.spl_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbox_OptionEntry)).EndInit();
            this.gbox_OptionEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grSignature)).EndInit();
            this.grSignature.ResumeLayout(false);
            this.grSignature.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRepared.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStorekeeper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiefAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grUserCharge)).EndInit();
            this.grUserCharge.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup3_INVENTORY_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_NUMBER_DIGIT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ClosingDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CorpoNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OWNER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpResponsibleUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BusiNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Busi_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Busi_Field.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbox_MustEntry)).EndInit();
            this.gbox_MustEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rd_CLOSE_INFO_PROCESS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Decision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TaxCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AccountCnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_Charge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyCD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxAddressDO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_CompanyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
