namespace AccountManager
{
    partial class frmNewVAT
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewVAT));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtINVOICE_SYMBOL = new DevExpress.XtraEditors.TextEdit();
            this.txtVatInvoiceNM = new DevExpress.XtraEditors.TextEdit();
            this.lblVatInvoiceNM = new System.Windows.Forms.Label();
            this.textEdit_CustomerNM = new DevExpress.XtraEditors.TextEdit();
            this.ck_Undefine = new DevExpress.XtraEditors.CheckEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.lookUpEditINVOICE_SYMBOL = new DevExpress.XtraEditors.LookUpEdit();
            this.cb_Year = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_Month = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ck_IsNextVat = new DevExpress.XtraEditors.CheckEdit();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditVATType = new DevExpress.XtraEditors.LookUpEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.TxtBoxVATAmount = new DevExpress.XtraEditors.TextEdit();
            this.textBoxChitNo = new DevExpress.XtraEditors.TextEdit();
            this.textBoxTaxable = new DevExpress.XtraEditors.TextEdit();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txt_TAXCode = new DevExpress.XtraEditors.TextEdit();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.rtxt_ETC = new System.Windows.Forms.RichTextBox();
            this.dateTimePickerVAT = new System.Windows.Forms.DateTimePicker();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtINVOICE_SYMBOL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatInvoiceNM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerNM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Undefine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditINVOICE_SYMBOL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Year.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsNextVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditVATType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBoxVATAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxChitNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTaxable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TAXCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtINVOICE_SYMBOL);
            this.groupBox1.Controls.Add(this.txtVatInvoiceNM);
            this.groupBox1.Controls.Add(this.lblVatInvoiceNM);
            this.groupBox1.Controls.Add(this.textEdit_CustomerNM);
            this.groupBox1.Controls.Add(this.ck_Undefine);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lookUpEditINVOICE_SYMBOL);
            this.groupBox1.Controls.Add(this.cb_Year);
            this.groupBox1.Controls.Add(this.cb_Month);
            this.groupBox1.Controls.Add(this.ck_IsNextVat);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Controls.Add(this.lookUpEditVATType);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.TxtBoxVATAmount);
            this.groupBox1.Controls.Add(this.textBoxChitNo);
            this.groupBox1.Controls.Add(this.textBoxTaxable);
            this.groupBox1.Controls.Add(this.buttonCancel);
            this.groupBox1.Controls.Add(this.txt_TAXCode);
            this.groupBox1.Controls.Add(this.buttonSave);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.rtxt_ETC);
            this.groupBox1.Controls.Add(this.dateTimePickerVAT);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Location = new System.Drawing.Point(3, 4);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(666, 315);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txtINVOICE_SYMBOL
            // 
            this.txtINVOICE_SYMBOL.Location = new System.Drawing.Point(441, 42);
            this.txtINVOICE_SYMBOL.Name = "txtINVOICE_SYMBOL";
            this.txtINVOICE_SYMBOL.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtINVOICE_SYMBOL.Properties.Appearance.Options.UseFont = true;
            this.txtINVOICE_SYMBOL.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtINVOICE_SYMBOL.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtINVOICE_SYMBOL.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtINVOICE_SYMBOL.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtINVOICE_SYMBOL.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtINVOICE_SYMBOL.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtINVOICE_SYMBOL.Properties.MaxLength = 20;
            this.txtINVOICE_SYMBOL.Size = new System.Drawing.Size(187, 20);
            this.txtINVOICE_SYMBOL.TabIndex = 3;
            this.txtINVOICE_SYMBOL.Visible = false;
            // 
            // txtVatInvoiceNM
            // 
            this.txtVatInvoiceNM.Location = new System.Drawing.Point(148, 162);
            this.txtVatInvoiceNM.Name = "txtVatInvoiceNM";
            this.txtVatInvoiceNM.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtVatInvoiceNM.Properties.Appearance.Options.UseFont = true;
            this.txtVatInvoiceNM.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtVatInvoiceNM.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtVatInvoiceNM.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtVatInvoiceNM.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtVatInvoiceNM.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtVatInvoiceNM.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtVatInvoiceNM.Properties.MaxLength = 20;
            this.txtVatInvoiceNM.Size = new System.Drawing.Size(154, 20);
            this.txtVatInvoiceNM.TabIndex = 10;
            this.txtVatInvoiceNM.Visible = false;
            // 
            // lblVatInvoiceNM
            // 
            this.lblVatInvoiceNM.Location = new System.Drawing.Point(6, 163);
            this.lblVatInvoiceNM.Name = "lblVatInvoiceNM";
            this.lblVatInvoiceNM.Size = new System.Drawing.Size(136, 18);
            this.lblVatInvoiceNM.TabIndex = 69;
            this.lblVatInvoiceNM.Text = "Vat Invoice NM";
            this.lblVatInvoiceNM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVatInvoiceNM.Visible = false;
            // 
            // textEdit_CustomerNM
            // 
            this.textEdit_CustomerNM.Location = new System.Drawing.Point(148, 66);
            this.textEdit_CustomerNM.Name = "textEdit_CustomerNM";
            this.textEdit_CustomerNM.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEdit_CustomerNM.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerNM.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEdit_CustomerNM.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit_CustomerNM.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEdit_CustomerNM.Properties.AppearanceFocused.Options.UseFont = true;
            this.textEdit_CustomerNM.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEdit_CustomerNM.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEdit_CustomerNM.Properties.MaxLength = 100;
            this.textEdit_CustomerNM.Size = new System.Drawing.Size(480, 20);
            this.textEdit_CustomerNM.TabIndex = 4;
            // 
            // ck_Undefine
            // 
            this.ck_Undefine.Location = new System.Drawing.Point(305, 168);
            this.ck_Undefine.Name = "ck_Undefine";
            this.ck_Undefine.Properties.AutoWidth = true;
            this.ck_Undefine.Properties.Caption = "Undefine";
            this.ck_Undefine.Size = new System.Drawing.Size(66, 19);
            this.ck_Undefine.TabIndex = 67;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Verdana", 9F);
            this.label3.Location = new System.Drawing.Point(325, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 15);
            this.label3.TabIndex = 66;
            this.label3.Text = "VAT SERIAL NO";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lookUpEditINVOICE_SYMBOL
            // 
            this.lookUpEditINVOICE_SYMBOL.Enabled = false;
            this.lookUpEditINVOICE_SYMBOL.Location = new System.Drawing.Point(441, 42);
            this.lookUpEditINVOICE_SYMBOL.Name = "lookUpEditINVOICE_SYMBOL";
            this.lookUpEditINVOICE_SYMBOL.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditINVOICE_SYMBOL.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditINVOICE_SYMBOL.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditINVOICE_SYMBOL.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lookUpEditINVOICE_SYMBOL.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditINVOICE_SYMBOL.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEditINVOICE_SYMBOL.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditINVOICE_SYMBOL.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lookUpEditINVOICE_SYMBOL.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditINVOICE_SYMBOL.Properties.AppearanceFocused.Options.UseFont = true;
            this.lookUpEditINVOICE_SYMBOL.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditINVOICE_SYMBOL.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lookUpEditINVOICE_SYMBOL.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEditINVOICE_SYMBOL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditINVOICE_SYMBOL.Properties.NullText = "";
            this.lookUpEditINVOICE_SYMBOL.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookUpEditINVOICE_SYMBOL.Properties.ValidateOnEnterKey = true;
            this.lookUpEditINVOICE_SYMBOL.Size = new System.Drawing.Size(187, 20);
            this.lookUpEditINVOICE_SYMBOL.TabIndex = 3;
            // 
            // cb_Year
            // 
            this.cb_Year.Location = new System.Drawing.Point(563, 137);
            this.cb_Year.Name = "cb_Year";
            this.cb_Year.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Year.Properties.Appearance.Options.UseFont = true;
            this.cb_Year.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Year.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cb_Year.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Year.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cb_Year.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Year.Properties.AppearanceFocused.Options.UseFont = true;
            this.cb_Year.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Year.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cb_Year.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Year.Size = new System.Drawing.Size(63, 20);
            this.cb_Year.TabIndex = 9;
            this.cb_Year.Visible = false;
            // 
            // cb_Month
            // 
            this.cb_Month.Location = new System.Drawing.Point(492, 137);
            this.cb_Month.Name = "cb_Month";
            this.cb_Month.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Month.Properties.Appearance.Options.UseFont = true;
            this.cb_Month.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Month.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cb_Month.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Month.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cb_Month.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Month.Properties.AppearanceFocused.Options.UseFont = true;
            this.cb_Month.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Month.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cb_Month.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Month.Size = new System.Drawing.Size(63, 20);
            this.cb_Month.TabIndex = 8;
            this.cb_Month.Visible = false;
            // 
            // ck_IsNextVat
            // 
            this.ck_IsNextVat.Location = new System.Drawing.Point(305, 138);
            this.ck_IsNextVat.Name = "ck_IsNextVat";
            this.ck_IsNextVat.Properties.AutoWidth = true;
            this.ck_IsNextVat.Properties.Caption = "IS NEXT VAT";
            this.ck_IsNextVat.Size = new System.Drawing.Size(83, 19);
            this.ck_IsNextVat.TabIndex = 62;
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Location = new System.Drawing.Point(22, 270);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(121, 22);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "Delete";
            // 
            // lookUpEditVATType
            // 
            this.lookUpEditVATType.Enabled = false;
            this.lookUpEditVATType.Location = new System.Drawing.Point(148, 90);
            this.lookUpEditVATType.Name = "lookUpEditVATType";
            this.lookUpEditVATType.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditVATType.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditVATType.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditVATType.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lookUpEditVATType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditVATType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEditVATType.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditVATType.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lookUpEditVATType.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditVATType.Properties.AppearanceFocused.Options.UseFont = true;
            this.lookUpEditVATType.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditVATType.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lookUpEditVATType.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEditVATType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditVATType.Properties.NullText = "";
            this.lookUpEditVATType.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookUpEditVATType.Properties.ValidateOnEnterKey = true;
            this.lookUpEditVATType.Size = new System.Drawing.Size(480, 20);
            this.lookUpEditVATType.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(136, 18);
            this.label5.TabIndex = 56;
            this.label5.Text = "영수증 수령처";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtBoxVATAmount
            // 
            this.TxtBoxVATAmount.Location = new System.Drawing.Point(148, 138);
            this.TxtBoxVATAmount.Name = "TxtBoxVATAmount";
            this.TxtBoxVATAmount.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.TxtBoxVATAmount.Properties.Appearance.Options.UseFont = true;
            this.TxtBoxVATAmount.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TxtBoxVATAmount.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TxtBoxVATAmount.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.TxtBoxVATAmount.Properties.AppearanceFocused.Options.UseFont = true;
            this.TxtBoxVATAmount.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.TxtBoxVATAmount.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.TxtBoxVATAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TxtBoxVATAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TxtBoxVATAmount.Properties.Mask.EditMask = "N0";
            this.TxtBoxVATAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtBoxVATAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtBoxVATAmount.Properties.MaxLength = 50;
            this.TxtBoxVATAmount.Size = new System.Drawing.Size(154, 20);
            this.TxtBoxVATAmount.TabIndex = 7;
            // 
            // textBoxChitNo
            // 
            this.textBoxChitNo.Location = new System.Drawing.Point(441, 16);
            this.textBoxChitNo.Name = "textBoxChitNo";
            this.textBoxChitNo.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxChitNo.Properties.Appearance.Options.UseFont = true;
            this.textBoxChitNo.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxChitNo.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textBoxChitNo.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxChitNo.Properties.AppearanceFocused.Options.UseFont = true;
            this.textBoxChitNo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxChitNo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textBoxChitNo.Properties.MaxLength = 15;
            this.textBoxChitNo.Size = new System.Drawing.Size(187, 20);
            this.textBoxChitNo.TabIndex = 1;
            // 
            // textBoxTaxable
            // 
            this.textBoxTaxable.Location = new System.Drawing.Point(148, 114);
            this.textBoxTaxable.Name = "textBoxTaxable";
            this.textBoxTaxable.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxTaxable.Properties.Appearance.Options.UseFont = true;
            this.textBoxTaxable.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxTaxable.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textBoxTaxable.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxTaxable.Properties.AppearanceFocused.Options.UseFont = true;
            this.textBoxTaxable.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxTaxable.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textBoxTaxable.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textBoxTaxable.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textBoxTaxable.Properties.Mask.EditMask = "N0";
            this.textBoxTaxable.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textBoxTaxable.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textBoxTaxable.Properties.MaxLength = 50;
            this.textBoxTaxable.Size = new System.Drawing.Size(154, 20);
            this.textBoxTaxable.TabIndex = 6;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonCancel.Appearance.Options.UseFont = true;
            this.buttonCancel.Location = new System.Drawing.Point(506, 270);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(121, 22);
            this.buttonCancel.TabIndex = 14;
            this.buttonCancel.Text = "취소";
            // 
            // txt_TAXCode
            // 
            this.txt_TAXCode.Location = new System.Drawing.Point(148, 41);
            this.txt_TAXCode.Name = "txt_TAXCode";
            this.txt_TAXCode.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_TAXCode.Properties.Appearance.Options.UseFont = true;
            this.txt_TAXCode.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_TAXCode.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_TAXCode.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_TAXCode.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_TAXCode.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_TAXCode.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_TAXCode.Size = new System.Drawing.Size(154, 20);
            this.txt_TAXCode.TabIndex = 2;
            // 
            // buttonSave
            // 
            this.buttonSave.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonSave.Appearance.Options.UseFont = true;
            this.buttonSave.Location = new System.Drawing.Point(378, 270);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(121, 22);
            this.buttonSave.TabIndex = 13;
            this.buttonSave.Text = "저장";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 18);
            this.label1.TabIndex = 53;
            this.label1.Text = "날짜";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 196);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(136, 18);
            this.label11.TabIndex = 50;
            this.label11.Text = "기타사항";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(306, 116);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(171, 15);
            this.label10.TabIndex = 49;
            this.label10.Text = "부가세율 [ 0% ]";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 140);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(136, 18);
            this.label9.TabIndex = 48;
            this.label9.Text = "부가세액";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 116);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(136, 18);
            this.label8.TabIndex = 47;
            this.label8.Text = "과세표준액";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(136, 18);
            this.label6.TabIndex = 45;
            this.label6.Text = "부가세 정보선택";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Verdana", 9F);
            this.label2.Location = new System.Drawing.Point(325, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 15);
            this.label2.TabIndex = 43;
            this.label2.Text = "부가세번호";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(32, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 15);
            this.label4.TabIndex = 42;
            this.label4.Text = "발급처 세금코드";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rtxt_ETC
            // 
            this.rtxt_ETC.Location = new System.Drawing.Point(147, 193);
            this.rtxt_ETC.MaxLength = 100;
            this.rtxt_ETC.Name = "rtxt_ETC";
            this.rtxt_ETC.Size = new System.Drawing.Size(479, 49);
            this.rtxt_ETC.TabIndex = 11;
            this.rtxt_ETC.Text = "";
            // 
            // dateTimePickerVAT
            // 
            this.dateTimePickerVAT.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerVAT.Location = new System.Drawing.Point(148, 14);
            this.dateTimePickerVAT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateTimePickerVAT.Name = "dateTimePickerVAT";
            this.dateTimePickerVAT.Size = new System.Drawing.Size(119, 22);
            this.dateTimePickerVAT.TabIndex = 0;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(360, 246);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(206, 18);
            this.checkBox1.TabIndex = 15;
            this.checkBox1.Text = "부가세가 적용되지 않은 상품 및 서비스";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // frmNewVAT
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(673, 324);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewVAT";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtINVOICE_SYMBOL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatInvoiceNM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerNM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Undefine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditINVOICE_SYMBOL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Year.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsNextVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditVATType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBoxVATAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxChitNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTaxable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TAXCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.DateTimePicker dateTimePickerVAT;
        private System.Windows.Forms.RichTextBox rtxt_ETC;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.TextEdit textBoxChitNo;
        private DevExpress.XtraEditors.TextEdit txt_TAXCode;
        private DevExpress.XtraEditors.TextEdit textBoxTaxable;
        private DevExpress.XtraEditors.TextEdit TxtBoxVATAmount;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditVATType;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.CheckEdit ck_IsNextVat;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Year;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Month;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditINVOICE_SYMBOL;
        private DevExpress.XtraEditors.CheckEdit ck_Undefine;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerNM;
        private System.Windows.Forms.Label lblVatInvoiceNM;
        private DevExpress.XtraEditors.TextEdit txtVatInvoiceNM;
        private DevExpress.XtraEditors.TextEdit txtINVOICE_SYMBOL;
    }
}
