namespace AccountManager
{
    partial class frmBillRelease_EInvoice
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillRelease_EInvoice));
            this.myGridView1 = new HideableGroupRowFooters.MyGridView();
            this.ucGridNavBar = new ucGridNavBar();
            this.splBody = new DevExpress.XtraEditors.SplitContainerControl();
            this.plBody = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gcBillReleaseInfo = new DevExpress.XtraEditors.GroupControl();
            this.btn_Adjust_Release = new DevExpress.XtraEditors.CheckButton();
            this.btn_Cancel_Release = new DevExpress.XtraEditors.CheckButton();
            this.btnAcceptRegister = new DevExpress.XtraEditors.CheckButton();
            this.btnRegister = new DevExpress.XtraEditors.CheckButton();
            this.btnSelectEInvoiceTemplate = new DevExpress.XtraEditors.CheckButton();
            this.chkAuto_Save = new DevExpress.XtraEditors.CheckEdit();
            this.chk_RemoveEmail = new DevExpress.XtraEditors.CheckEdit();
            this.cbxBillKind = new DevExpress.XtraEditors.LookUpEdit();
            this.labelInvoiceKind = new System.Windows.Forms.Label();
            this.txtToNumber = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpUseDate = new System.Windows.Forms.DateTimePicker();
            this.labelUseDate = new System.Windows.Forms.Label();
            this.labelFromNum = new System.Windows.Forms.Label();
            this.labelBillReleaseCount = new System.Windows.Forms.Label();
            this.txtFromNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtBillReleaseCount = new DevExpress.XtraEditors.TextEdit();
            this.txtBillSymbol = new DevExpress.XtraEditors.TextEdit();
            this.labelBillSymbol = new System.Windows.Forms.Label();
            this.txtBillFormSymbol = new DevExpress.XtraEditors.TextEdit();
            this.labelBillFormSymbol = new System.Windows.Forms.Label();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splBody)).BeginInit();
            this.splBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plBody)).BeginInit();
            this.plBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBillReleaseInfo)).BeginInit();
            this.gcBillReleaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuto_Save.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_RemoveEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxBillKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillReleaseCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillFormSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // myGridView1
            // 
            this.myGridView1.Name = "myGridView1";
            // 
            // ucGridNavBar
            // 
            this.ucGridNavBar.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ucGridNavBar.Appearance.Options.UseFont = true;
            this.ucGridNavBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucGridNavBar.Location = new System.Drawing.Point(0, 0);
            this.ucGridNavBar.Name = "ucGridNavBar";
            this.ucGridNavBar.Size = new System.Drawing.Size(250, 639);
            this.ucGridNavBar.TabIndex = 0;
            // 
            // splBody
            // 
            this.splBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splBody.Horizontal = false;
            this.splBody.Location = new System.Drawing.Point(250, 0);
            this.splBody.Name = "splBody";
            // 
            // splBody.Panel1
            // 
            this.splBody.Panel1.Controls.Add(this.plBody);
            this.splBody.Panel1.Text = "Panel1";
            // 
            // splBody.Panel2
            // 
            this.splBody.Panel2.Controls.Add(this.gridControl);
            this.splBody.Panel2.Text = "Panel2";
            this.splBody.Size = new System.Drawing.Size(1238, 639);
            this.splBody.SplitterPosition = 210;
            this.splBody.TabIndex = 50;
            this.splBody.Text = "splitContainerControl2";
            // 
            // plBody
            // 
            this.plBody.Controls.Add(this.panelControl2);
            this.plBody.Controls.Add(this.panelControl1);
            this.plBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plBody.Location = new System.Drawing.Point(0, 0);
            this.plBody.Name = "plBody";
            this.plBody.Size = new System.Drawing.Size(1238, 210);
            this.plBody.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl2.Appearance.Options.UseFont = true;
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(870, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(366, 206);
            this.panelControl2.TabIndex = 5;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.gcBillReleaseInfo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(868, 206);
            this.panelControl1.TabIndex = 4;
            // 
            // gcBillReleaseInfo
            // 
            this.gcBillReleaseInfo.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcBillReleaseInfo.Appearance.Options.UseFont = true;
            this.gcBillReleaseInfo.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcBillReleaseInfo.AppearanceCaption.Options.UseFont = true;
            this.gcBillReleaseInfo.Controls.Add(this.btn_Adjust_Release);
            this.gcBillReleaseInfo.Controls.Add(this.btn_Cancel_Release);
            this.gcBillReleaseInfo.Controls.Add(this.btnAcceptRegister);
            this.gcBillReleaseInfo.Controls.Add(this.btnRegister);
            this.gcBillReleaseInfo.Controls.Add(this.btnSelectEInvoiceTemplate);
            this.gcBillReleaseInfo.Controls.Add(this.chkAuto_Save);
            this.gcBillReleaseInfo.Controls.Add(this.chk_RemoveEmail);
            this.gcBillReleaseInfo.Controls.Add(this.cbxBillKind);
            this.gcBillReleaseInfo.Controls.Add(this.labelInvoiceKind);
            this.gcBillReleaseInfo.Controls.Add(this.txtToNumber);
            this.gcBillReleaseInfo.Controls.Add(this.label5);
            this.gcBillReleaseInfo.Controls.Add(this.dtpUseDate);
            this.gcBillReleaseInfo.Controls.Add(this.labelUseDate);
            this.gcBillReleaseInfo.Controls.Add(this.labelFromNum);
            this.gcBillReleaseInfo.Controls.Add(this.labelBillReleaseCount);
            this.gcBillReleaseInfo.Controls.Add(this.txtFromNumber);
            this.gcBillReleaseInfo.Controls.Add(this.txtBillReleaseCount);
            this.gcBillReleaseInfo.Controls.Add(this.txtBillSymbol);
            this.gcBillReleaseInfo.Controls.Add(this.labelBillSymbol);
            this.gcBillReleaseInfo.Controls.Add(this.txtBillFormSymbol);
            this.gcBillReleaseInfo.Controls.Add(this.labelBillFormSymbol);
            this.gcBillReleaseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBillReleaseInfo.Location = new System.Drawing.Point(2, 2);
            this.gcBillReleaseInfo.Name = "gcBillReleaseInfo";
            this.gcBillReleaseInfo.Size = new System.Drawing.Size(864, 202);
            this.gcBillReleaseInfo.TabIndex = 9;
            this.gcBillReleaseInfo.Text = "Invoice release info";
            // 
            // btn_Adjust_Release
            // 
            this.btn_Adjust_Release.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_Adjust_Release.Appearance.Options.UseFont = true;
            this.btn_Adjust_Release.Location = new System.Drawing.Point(530, 165);
            this.btn_Adjust_Release.Name = "btn_Adjust_Release";
            this.btn_Adjust_Release.Size = new System.Drawing.Size(329, 23);
            this.btn_Adjust_Release.TabIndex = 86;
            this.btn_Adjust_Release.Text = "Adjust Release";
            // 
            // btn_Cancel_Release
            // 
            this.btn_Cancel_Release.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_Cancel_Release.Appearance.Options.UseFont = true;
            this.btn_Cancel_Release.Location = new System.Drawing.Point(530, 136);
            this.btn_Cancel_Release.Name = "btn_Cancel_Release";
            this.btn_Cancel_Release.Size = new System.Drawing.Size(329, 23);
            this.btn_Cancel_Release.TabIndex = 86;
            this.btn_Cancel_Release.Text = "Cancel Release";
            // 
            // btnAcceptRegister
            // 
            this.btnAcceptRegister.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnAcceptRegister.Appearance.Options.UseFont = true;
            this.btnAcceptRegister.Location = new System.Drawing.Point(681, 107);
            this.btnAcceptRegister.Name = "btnAcceptRegister";
            this.btnAcceptRegister.Size = new System.Drawing.Size(178, 23);
            this.btnAcceptRegister.TabIndex = 86;
            this.btnAcceptRegister.Text = "Accept register";
            // 
            // btnRegister
            // 
            this.btnRegister.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnRegister.Appearance.Options.UseFont = true;
            this.btnRegister.Location = new System.Drawing.Point(530, 107);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(145, 23);
            this.btnRegister.TabIndex = 85;
            this.btnRegister.Text = "Register";
            // 
            // btnSelectEInvoiceTemplate
            // 
            this.btnSelectEInvoiceTemplate.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnSelectEInvoiceTemplate.Appearance.Options.UseFont = true;
            this.btnSelectEInvoiceTemplate.Location = new System.Drawing.Point(530, 78);
            this.btnSelectEInvoiceTemplate.Name = "btnSelectEInvoiceTemplate";
            this.btnSelectEInvoiceTemplate.Size = new System.Drawing.Size(329, 23);
            this.btnSelectEInvoiceTemplate.TabIndex = 84;
            this.btnSelectEInvoiceTemplate.Text = "Select kind";
            // 
            // chkAuto_Save
            // 
            this.chkAuto_Save.Location = new System.Drawing.Point(178, 129);
            this.chkAuto_Save.Name = "chkAuto_Save";
            this.chkAuto_Save.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.chkAuto_Save.Properties.Appearance.Options.UseFont = true;
            this.chkAuto_Save.Properties.Caption = "Auto save";
            this.chkAuto_Save.Size = new System.Drawing.Size(251, 19);
            this.chkAuto_Save.TabIndex = 80;
            // 
            // chk_RemoveEmail
            // 
            this.chk_RemoveEmail.Location = new System.Drawing.Point(178, 154);
            this.chk_RemoveEmail.Name = "chk_RemoveEmail";
            this.chk_RemoveEmail.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_RemoveEmail.Properties.Appearance.Options.UseFont = true;
            this.chk_RemoveEmail.Properties.Caption = "Remove email in Invoice";
            this.chk_RemoveEmail.Size = new System.Drawing.Size(331, 19);
            this.chk_RemoveEmail.TabIndex = 78;
            // 
            // cbxBillKind
            // 
            this.cbxBillKind.Location = new System.Drawing.Point(180, 26);
            this.cbxBillKind.Name = "cbxBillKind";
            this.cbxBillKind.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxBillKind.Properties.Appearance.Options.UseFont = true;
            this.cbxBillKind.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxBillKind.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbxBillKind.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxBillKind.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxBillKind.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxBillKind.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbxBillKind.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxBillKind.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbxBillKind.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxBillKind.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbxBillKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxBillKind.Size = new System.Drawing.Size(196, 20);
            this.cbxBillKind.TabIndex = 2;
            // 
            // labelInvoiceKind
            // 
            this.labelInvoiceKind.Location = new System.Drawing.Point(24, 27);
            this.labelInvoiceKind.Name = "labelInvoiceKind";
            this.labelInvoiceKind.Size = new System.Drawing.Size(150, 19);
            this.labelInvoiceKind.TabIndex = 75;
            this.labelInvoiceKind.Text = "Kind of invoice";
            this.labelInvoiceKind.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtToNumber
            // 
            this.txtToNumber.Location = new System.Drawing.Point(289, 103);
            this.txtToNumber.Name = "txtToNumber";
            this.txtToNumber.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtToNumber.Properties.Appearance.Options.UseFont = true;
            this.txtToNumber.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtToNumber.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtToNumber.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtToNumber.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtToNumber.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtToNumber.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtToNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtToNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtToNumber.Properties.Mask.EditMask = "\\d{1,}";
            this.txtToNumber.Properties.Mask.IgnoreMaskBlank = false;
            this.txtToNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToNumber.Properties.Mask.SaveLiteral = false;
            this.txtToNumber.Properties.Mask.ShowPlaceHolders = false;
            this.txtToNumber.Properties.MaxLength = 7;
            this.txtToNumber.Size = new System.Drawing.Size(87, 20);
            this.txtToNumber.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(269, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 14);
            this.label5.TabIndex = 72;
            this.label5.Text = "~";
            // 
            // dtpUseDate
            // 
            this.dtpUseDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpUseDate.Location = new System.Drawing.Point(530, 25);
            this.dtpUseDate.Name = "dtpUseDate";
            this.dtpUseDate.Size = new System.Drawing.Size(329, 22);
            this.dtpUseDate.TabIndex = 14;
            // 
            // labelUseDate
            // 
            this.labelUseDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUseDate.Location = new System.Drawing.Point(387, 27);
            this.labelUseDate.Name = "labelUseDate";
            this.labelUseDate.Size = new System.Drawing.Size(137, 18);
            this.labelUseDate.TabIndex = 71;
            this.labelUseDate.Text = "Use date";
            this.labelUseDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelFromNum
            // 
            this.labelFromNum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelFromNum.Location = new System.Drawing.Point(30, 101);
            this.labelFromNum.Name = "labelFromNum";
            this.labelFromNum.Size = new System.Drawing.Size(144, 20);
            this.labelFromNum.TabIndex = 67;
            this.labelFromNum.Text = "From No";
            this.labelFromNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelBillReleaseCount
            // 
            this.labelBillReleaseCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelBillReleaseCount.Location = new System.Drawing.Point(386, 55);
            this.labelBillReleaseCount.Name = "labelBillReleaseCount";
            this.labelBillReleaseCount.Size = new System.Drawing.Size(137, 15);
            this.labelBillReleaseCount.TabIndex = 64;
            this.labelBillReleaseCount.Text = "Release count";
            this.labelBillReleaseCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFromNumber
            // 
            this.txtFromNumber.Location = new System.Drawing.Point(180, 103);
            this.txtFromNumber.Name = "txtFromNumber";
            this.txtFromNumber.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFromNumber.Properties.Appearance.Options.UseFont = true;
            this.txtFromNumber.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFromNumber.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtFromNumber.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFromNumber.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtFromNumber.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFromNumber.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtFromNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtFromNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtFromNumber.Properties.Mask.EditMask = "\\d{1,}";
            this.txtFromNumber.Properties.Mask.IgnoreMaskBlank = false;
            this.txtFromNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromNumber.Properties.Mask.SaveLiteral = false;
            this.txtFromNumber.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromNumber.Properties.MaxLength = 7;
            this.txtFromNumber.Size = new System.Drawing.Size(88, 20);
            this.txtFromNumber.TabIndex = 8;
            // 
            // txtBillReleaseCount
            // 
            this.txtBillReleaseCount.Location = new System.Drawing.Point(530, 52);
            this.txtBillReleaseCount.Name = "txtBillReleaseCount";
            this.txtBillReleaseCount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillReleaseCount.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillReleaseCount.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillReleaseCount.Properties.Appearance.Options.UseFont = true;
            this.txtBillReleaseCount.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillReleaseCount.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBillReleaseCount.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillReleaseCount.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBillReleaseCount.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillReleaseCount.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBillReleaseCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBillReleaseCount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBillReleaseCount.Properties.Mask.EditMask = "N0";
            this.txtBillReleaseCount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBillReleaseCount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBillReleaseCount.Properties.MaxLength = 7;
            this.txtBillReleaseCount.Size = new System.Drawing.Size(329, 20);
            this.txtBillReleaseCount.TabIndex = 15;
            // 
            // txtBillSymbol
            // 
            this.txtBillSymbol.Location = new System.Drawing.Point(180, 77);
            this.txtBillSymbol.Name = "txtBillSymbol";
            this.txtBillSymbol.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillSymbol.Properties.Appearance.Options.UseFont = true;
            this.txtBillSymbol.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillSymbol.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBillSymbol.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillSymbol.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBillSymbol.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillSymbol.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBillSymbol.Properties.MaxLength = 6;
            this.txtBillSymbol.Size = new System.Drawing.Size(196, 20);
            this.txtBillSymbol.TabIndex = 6;
            // 
            // labelBillSymbol
            // 
            this.labelBillSymbol.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelBillSymbol.Location = new System.Drawing.Point(37, 79);
            this.labelBillSymbol.Name = "labelBillSymbol";
            this.labelBillSymbol.Size = new System.Drawing.Size(137, 15);
            this.labelBillSymbol.TabIndex = 58;
            this.labelBillSymbol.Text = "Invoice symbol";
            this.labelBillSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillFormSymbol
            // 
            this.txtBillFormSymbol.Location = new System.Drawing.Point(180, 52);
            this.txtBillFormSymbol.Name = "txtBillFormSymbol";
            this.txtBillFormSymbol.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillFormSymbol.Properties.Appearance.Options.UseFont = true;
            this.txtBillFormSymbol.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillFormSymbol.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBillFormSymbol.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillFormSymbol.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBillFormSymbol.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillFormSymbol.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBillFormSymbol.Properties.MaxLength = 11;
            this.txtBillFormSymbol.Size = new System.Drawing.Size(196, 20);
            this.txtBillFormSymbol.TabIndex = 4;
            // 
            // labelBillFormSymbol
            // 
            this.labelBillFormSymbol.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelBillFormSymbol.Location = new System.Drawing.Point(3, 52);
            this.labelBillFormSymbol.Name = "labelBillFormSymbol";
            this.labelBillFormSymbol.Size = new System.Drawing.Size(171, 18);
            this.labelBillFormSymbol.TabIndex = 56;
            this.labelBillFormSymbol.Text = "Name of invoice form";
            this.labelBillFormSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.gridControl.Size = new System.Drawing.Size(1238, 424);
            this.gridControl.TabIndex = 18;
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
            // frmBillRelease_EInvoice
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1488, 639);
            this.Controls.Add(this.splBody);
            this.Controls.Add(this.ucGridNavBar);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmBillRelease_EInvoice";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splBody)).EndInit();
            this.splBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plBody)).EndInit();
            this.plBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBillReleaseInfo)).EndInit();
            this.gcBillReleaseInfo.ResumeLayout(false);
            this.gcBillReleaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuto_Save.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_RemoveEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxBillKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillReleaseCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillFormSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        
        private HideableGroupRowFooters.MyGridView myGridView1;
        private ucGridNavBar ucGridNavBar;
        private DevExpress.XtraEditors.SplitContainerControl splBody;
        private DevExpress.XtraEditors.PanelControl plBody;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl gcBillReleaseInfo;
        private DevExpress.XtraEditors.LookUpEdit cbxBillKind;
        private System.Windows.Forms.Label labelInvoiceKind;
        private DevExpress.XtraEditors.TextEdit txtBillFormSymbol;
        private System.Windows.Forms.Label labelBillFormSymbol;
        private DevExpress.XtraEditors.TextEdit txtBillSymbol;
        private System.Windows.Forms.Label labelBillSymbol;
        private System.Windows.Forms.Label labelFromNum;
        private System.Windows.Forms.Label labelBillReleaseCount;
        private DevExpress.XtraEditors.TextEdit txtFromNumber;
        private DevExpress.XtraEditors.TextEdit txtBillReleaseCount;
        private DevExpress.XtraEditors.TextEdit txtToNumber;
        private DevExpress.XtraEditors.CheckEdit chk_RemoveEmail;
        private DevExpress.XtraEditors.CheckEdit chkAuto_Save;
        private DevExpress.XtraEditors.CheckButton btnSelectEInvoiceTemplate;
        private DevExpress.XtraEditors.CheckButton btnAcceptRegister;
        private DevExpress.XtraEditors.CheckButton btnRegister;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private System.Windows.Forms.DateTimePicker dtpUseDate;
        private System.Windows.Forms.Label labelUseDate;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.CheckButton btn_Cancel_Release;
        private DevExpress.XtraEditors.CheckButton btn_Adjust_Release;
    }
}
