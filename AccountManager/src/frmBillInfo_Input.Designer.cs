namespace AccountManager
{
    partial class frmBillInfo_Input
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillInfo_Input));
            this.splMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.plTop = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblDeliveryNotes = new System.Windows.Forms.Label();
            this.txtDeliveryNotes = new DevExpress.XtraEditors.TextEdit();
            this.lblNumOrder = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbNotVAT = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtVAT = new DevExpress.XtraEditors.TextEdit();
            this.labelVAT = new System.Windows.Forms.Label();
            this.txtNumOrder = new DevExpress.XtraEditors.TextEdit();
            this.panelExportingInvoice = new System.Windows.Forms.Panel();
            this.txtExchangeRate = new DevExpress.XtraEditors.TextEdit();
            this.lbExchangeRate = new System.Windows.Forms.Label();
            this.cbExportInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.txtFormSymbol = new DevExpress.XtraEditors.TextEdit();
            this.lbFormSymbol = new System.Windows.Forms.Label();
            this.btnBroseBillRelease = new DevExpress.XtraEditors.SimpleButton();
            this.txtBillReleaseCD = new DevExpress.XtraEditors.TextEdit();
            this.lbbillrelease = new System.Windows.Forms.Label();
            this.cbxPaymentForm = new DevExpress.XtraEditors.LookUpEdit();
            this.cbNoUse = new DevExpress.XtraEditors.CheckEdit();
            this.labelBuyerName = new System.Windows.Forms.Label();
            this.txtBuyerName = new DevExpress.XtraEditors.TextEdit();
            this.labelPaymentForm = new System.Windows.Forms.Label();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelAddress = new System.Windows.Forms.Label();
            this.txtCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.labelCompanyName = new System.Windows.Forms.Label();
            this.txtBillSymbol = new DevExpress.XtraEditors.TextEdit();
            this.labelBillSymbol = new System.Windows.Forms.Label();
            this.txtTax = new DevExpress.XtraEditors.TextEdit();
            this.labelTax = new System.Windows.Forms.Label();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.labelDate = new System.Windows.Forms.Label();
            this.txtBillNo = new DevExpress.XtraEditors.TextEdit();
            this.labelBillNo = new System.Windows.Forms.Label();
            this.panelActionButton = new DevExpress.XtraEditors.PanelControl();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonModify = new DevExpress.XtraEditors.SimpleButton();
            this.plBottom = new DevExpress.XtraEditors.PanelControl();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).BeginInit();
            this.splMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).BeginInit();
            this.plTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryNotes.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbNotVAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumOrder.Properties)).BeginInit();
            this.panelExportingInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbExportInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillReleaseCD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPaymentForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNoUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelActionButton)).BeginInit();
            this.panelActionButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plBottom)).BeginInit();
            this.plBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // splMain
            // 
            this.splMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splMain.Horizontal = false;
            this.splMain.Location = new System.Drawing.Point(0, 0);
            this.splMain.Name = "splMain";
            // 
            // splMain.Panel1
            // 
            this.splMain.Panel1.Controls.Add(this.plTop);
            // 
            // splMain.Panel2
            // 
            this.splMain.Panel2.Controls.Add(this.plBottom);
            this.splMain.Size = new System.Drawing.Size(1160, 412);
            this.splMain.SplitterPosition = 227;
            this.splMain.TabIndex = 24;
            // 
            // plTop
            // 
            this.plTop.Controls.Add(this.panelControl1);
            this.plTop.Controls.Add(this.panelActionButton);
            this.plTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plTop.Location = new System.Drawing.Point(0, 0);
            this.plTop.Name = "plTop";
            this.plTop.Size = new System.Drawing.Size(1160, 227);
            this.plTop.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblDeliveryNotes);
            this.panelControl1.Controls.Add(this.txtDeliveryNotes);
            this.panelControl1.Controls.Add(this.lblNumOrder);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Controls.Add(this.txtNumOrder);
            this.panelControl1.Controls.Add(this.panelExportingInvoice);
            this.panelControl1.Controls.Add(this.cbExportInvoice);
            this.panelControl1.Controls.Add(this.txtFormSymbol);
            this.panelControl1.Controls.Add(this.lbFormSymbol);
            this.panelControl1.Controls.Add(this.btnBroseBillRelease);
            this.panelControl1.Controls.Add(this.txtBillReleaseCD);
            this.panelControl1.Controls.Add(this.lbbillrelease);
            this.panelControl1.Controls.Add(this.cbxPaymentForm);
            this.panelControl1.Controls.Add(this.cbNoUse);
            this.panelControl1.Controls.Add(this.labelBuyerName);
            this.panelControl1.Controls.Add(this.txtBuyerName);
            this.panelControl1.Controls.Add(this.labelPaymentForm);
            this.panelControl1.Controls.Add(this.txtAddress);
            this.panelControl1.Controls.Add(this.labelAddress);
            this.panelControl1.Controls.Add(this.txtCompanyName);
            this.panelControl1.Controls.Add(this.labelCompanyName);
            this.panelControl1.Controls.Add(this.txtBillSymbol);
            this.panelControl1.Controls.Add(this.labelBillSymbol);
            this.panelControl1.Controls.Add(this.txtTax);
            this.panelControl1.Controls.Add(this.labelTax);
            this.panelControl1.Controls.Add(this.dateTimePicker);
            this.panelControl1.Controls.Add(this.labelDate);
            this.panelControl1.Controls.Add(this.txtBillNo);
            this.panelControl1.Controls.Add(this.labelBillNo);
            this.panelControl1.Location = new System.Drawing.Point(6, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(844, 256);
            this.panelControl1.TabIndex = 42;
            // 
            // lblDeliveryNotes
            // 
            this.lblDeliveryNotes.Location = new System.Drawing.Point(400, 183);
            this.lblDeliveryNotes.Name = "lblDeliveryNotes";
            this.lblDeliveryNotes.Size = new System.Drawing.Size(117, 17);
            this.lblDeliveryNotes.TabIndex = 64;
            this.lblDeliveryNotes.Text = "Delivery notes";
            this.lblDeliveryNotes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDeliveryNotes
            // 
            this.txtDeliveryNotes.Location = new System.Drawing.Point(523, 181);
            this.txtDeliveryNotes.Name = "txtDeliveryNotes";
            this.txtDeliveryNotes.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtDeliveryNotes.Properties.Appearance.Options.UseFont = true;
            this.txtDeliveryNotes.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtDeliveryNotes.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtDeliveryNotes.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtDeliveryNotes.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtDeliveryNotes.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtDeliveryNotes.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtDeliveryNotes.Size = new System.Drawing.Size(202, 20);
            this.txtDeliveryNotes.TabIndex = 20;
            // 
            // lblNumOrder
            // 
            this.lblNumOrder.Location = new System.Drawing.Point(400, 159);
            this.lblNumOrder.Name = "lblNumOrder";
            this.lblNumOrder.Size = new System.Drawing.Size(117, 17);
            this.lblNumOrder.TabIndex = 58;
            this.lblNumOrder.Text = "Number of order";
            this.lblNumOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbNotVAT);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtVAT);
            this.panel1.Controls.Add(this.labelVAT);
            this.panel1.Location = new System.Drawing.Point(363, 103);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(464, 25);
            this.panel1.TabIndex = 13;
            // 
            // cbNotVAT
            // 
            this.cbNotVAT.Location = new System.Drawing.Point(297, 3);
            this.cbNotVAT.Name = "cbNotVAT";
            this.cbNotVAT.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbNotVAT.Properties.Appearance.Options.UseFont = true;
            this.cbNotVAT.Properties.Caption = "Not VAT";
            this.cbNotVAT.Size = new System.Drawing.Size(164, 19);
            this.cbNotVAT.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(247, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 19);
            this.label1.TabIndex = 57;
            this.label1.Text = "(%)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtVAT
            // 
            this.txtVAT.EditValue = "0";
            this.txtVAT.Location = new System.Drawing.Point(160, 2);
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtVAT.Properties.Appearance.Options.UseFont = true;
            this.txtVAT.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtVAT.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtVAT.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtVAT.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtVAT.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtVAT.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtVAT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVAT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVAT.Properties.Mask.EditMask = "N0";
            this.txtVAT.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtVAT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtVAT.Properties.MaxLength = 2;
            this.txtVAT.Size = new System.Drawing.Size(80, 20);
            this.txtVAT.TabIndex = 14;
            // 
            // labelVAT
            // 
            this.labelVAT.Location = new System.Drawing.Point(46, 4);
            this.labelVAT.Name = "labelVAT";
            this.labelVAT.Size = new System.Drawing.Size(101, 15);
            this.labelVAT.TabIndex = 56;
            this.labelVAT.Text = "VAT rate";
            this.labelVAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumOrder
            // 
            this.txtNumOrder.Location = new System.Drawing.Point(523, 157);
            this.txtNumOrder.Name = "txtNumOrder";
            this.txtNumOrder.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtNumOrder.Properties.Appearance.Options.UseFont = true;
            this.txtNumOrder.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtNumOrder.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtNumOrder.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtNumOrder.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtNumOrder.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtNumOrder.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtNumOrder.Size = new System.Drawing.Size(202, 20);
            this.txtNumOrder.TabIndex = 19;
            // 
            // panelExportingInvoice
            // 
            this.panelExportingInvoice.Controls.Add(this.txtExchangeRate);
            this.panelExportingInvoice.Controls.Add(this.lbExchangeRate);
            this.panelExportingInvoice.Location = new System.Drawing.Point(363, 129);
            this.panelExportingInvoice.Name = "panelExportingInvoice";
            this.panelExportingInvoice.Size = new System.Drawing.Size(464, 25);
            this.panelExportingInvoice.TabIndex = 17;
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.EditValue = "0";
            this.txtExchangeRate.Location = new System.Drawing.Point(160, 2);
            this.txtExchangeRate.Name = "txtExchangeRate";
            this.txtExchangeRate.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtExchangeRate.Properties.Appearance.Options.UseFont = true;
            this.txtExchangeRate.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtExchangeRate.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtExchangeRate.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtExchangeRate.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtExchangeRate.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtExchangeRate.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtExchangeRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtExchangeRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtExchangeRate.Properties.Mask.EditMask = "N0";
            this.txtExchangeRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtExchangeRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtExchangeRate.Properties.MaxLength = 14;
            this.txtExchangeRate.Size = new System.Drawing.Size(114, 20);
            this.txtExchangeRate.TabIndex = 18;
            // 
            // lbExchangeRate
            // 
            this.lbExchangeRate.Location = new System.Drawing.Point(2, 3);
            this.lbExchangeRate.Name = "lbExchangeRate";
            this.lbExchangeRate.Size = new System.Drawing.Size(146, 19);
            this.lbExchangeRate.TabIndex = 51;
            this.lbExchangeRate.Text = "Exchange rate";
            this.lbExchangeRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbExportInvoice
            // 
            this.cbExportInvoice.Location = new System.Drawing.Point(150, 158);
            this.cbExportInvoice.Name = "cbExportInvoice";
            this.cbExportInvoice.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbExportInvoice.Properties.Appearance.Options.UseFont = true;
            this.cbExportInvoice.Properties.Caption = "Exporting invoice";
            this.cbExportInvoice.Size = new System.Drawing.Size(204, 19);
            this.cbExportInvoice.TabIndex = 8;
            // 
            // txtFormSymbol
            // 
            this.txtFormSymbol.Enabled = false;
            this.txtFormSymbol.Location = new System.Drawing.Point(152, 55);
            this.txtFormSymbol.Name = "txtFormSymbol";
            this.txtFormSymbol.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFormSymbol.Properties.Appearance.Options.UseFont = true;
            this.txtFormSymbol.Properties.ReadOnly = true;
            this.txtFormSymbol.Size = new System.Drawing.Size(202, 20);
            this.txtFormSymbol.TabIndex = 4;
            this.txtFormSymbol.TabStop = false;
            // 
            // lbFormSymbol
            // 
            this.lbFormSymbol.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbFormSymbol.Location = new System.Drawing.Point(6, 55);
            this.lbFormSymbol.Name = "lbFormSymbol";
            this.lbFormSymbol.Size = new System.Drawing.Size(131, 19);
            this.lbFormSymbol.TabIndex = 62;
            this.lbFormSymbol.Text = "Form symbol";
            this.lbFormSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBroseBillRelease
            // 
            this.btnBroseBillRelease.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnBroseBillRelease.Appearance.Options.UseFont = true;
            this.btnBroseBillRelease.Location = new System.Drawing.Point(255, 28);
            this.btnBroseBillRelease.Name = "btnBroseBillRelease";
            this.btnBroseBillRelease.Size = new System.Drawing.Size(40, 23);
            this.btnBroseBillRelease.TabIndex = 3;
            this.btnBroseBillRelease.Text = "?";
            // 
            // txtBillReleaseCD
            // 
            this.txtBillReleaseCD.Location = new System.Drawing.Point(152, 30);
            this.txtBillReleaseCD.Name = "txtBillReleaseCD";
            this.txtBillReleaseCD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillReleaseCD.Properties.Appearance.Options.UseFont = true;
            this.txtBillReleaseCD.Size = new System.Drawing.Size(97, 20);
            this.txtBillReleaseCD.TabIndex = 2;
            // 
            // lbbillrelease
            // 
            this.lbbillrelease.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbbillrelease.Location = new System.Drawing.Point(4, 30);
            this.lbbillrelease.Name = "lbbillrelease";
            this.lbbillrelease.Size = new System.Drawing.Size(133, 19);
            this.lbbillrelease.TabIndex = 59;
            this.lbbillrelease.Text = "Invoice release";
            this.lbbillrelease.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxPaymentForm
            // 
            this.cbxPaymentForm.Location = new System.Drawing.Point(523, 79);
            this.cbxPaymentForm.Name = "cbxPaymentForm";
            this.cbxPaymentForm.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxPaymentForm.Properties.Appearance.Options.UseFont = true;
            this.cbxPaymentForm.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxPaymentForm.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbxPaymentForm.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxPaymentForm.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxPaymentForm.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxPaymentForm.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbxPaymentForm.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxPaymentForm.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbxPaymentForm.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxPaymentForm.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbxPaymentForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxPaymentForm.Size = new System.Drawing.Size(304, 20);
            this.cbxPaymentForm.TabIndex = 12;
            // 
            // cbNoUse
            // 
            this.cbNoUse.Location = new System.Drawing.Point(150, 182);
            this.cbNoUse.Name = "cbNoUse";
            this.cbNoUse.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbNoUse.Properties.Appearance.Options.UseFont = true;
            this.cbNoUse.Properties.Caption = "Not use";
            this.cbNoUse.Size = new System.Drawing.Size(204, 19);
            this.cbNoUse.TabIndex = 16;
            // 
            // labelBuyerName
            // 
            this.labelBuyerName.Location = new System.Drawing.Point(7, 131);
            this.labelBuyerName.Name = "labelBuyerName";
            this.labelBuyerName.Size = new System.Drawing.Size(130, 17);
            this.labelBuyerName.TabIndex = 56;
            this.labelBuyerName.Text = "Buyer name";
            this.labelBuyerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBuyerName
            // 
            this.txtBuyerName.Location = new System.Drawing.Point(152, 131);
            this.txtBuyerName.Name = "txtBuyerName";
            this.txtBuyerName.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerName.Properties.Appearance.Options.UseFont = true;
            this.txtBuyerName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBuyerName.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerName.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBuyerName.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerName.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBuyerName.Size = new System.Drawing.Size(202, 20);
            this.txtBuyerName.TabIndex = 7;
            // 
            // labelPaymentForm
            // 
            this.labelPaymentForm.Location = new System.Drawing.Point(360, 81);
            this.labelPaymentForm.Name = "labelPaymentForm";
            this.labelPaymentForm.Size = new System.Drawing.Size(150, 19);
            this.labelPaymentForm.TabIndex = 50;
            this.labelPaymentForm.Text = "Forms of payment";
            this.labelPaymentForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(523, 55);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAddress.Properties.Appearance.Options.UseFont = true;
            this.txtAddress.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAddress.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtAddress.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAddress.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtAddress.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAddress.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtAddress.Size = new System.Drawing.Size(304, 20);
            this.txtAddress.TabIndex = 11;
            // 
            // labelAddress
            // 
            this.labelAddress.Location = new System.Drawing.Point(360, 56);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(150, 19);
            this.labelAddress.TabIndex = 48;
            this.labelAddress.Text = "Address";
            this.labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(523, 30);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCompanyName.Properties.Appearance.Options.UseFont = true;
            this.txtCompanyName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCompanyName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtCompanyName.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCompanyName.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtCompanyName.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCompanyName.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtCompanyName.Properties.ReadOnly = true;
            this.txtCompanyName.Size = new System.Drawing.Size(304, 20);
            this.txtCompanyName.TabIndex = 10;
            this.txtCompanyName.TabStop = false;
            // 
            // labelCompanyName
            // 
            this.labelCompanyName.Location = new System.Drawing.Point(360, 31);
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.Size = new System.Drawing.Size(150, 19);
            this.labelCompanyName.TabIndex = 46;
            this.labelCompanyName.Text = "Company name";
            this.labelCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillSymbol
            // 
            this.txtBillSymbol.Location = new System.Drawing.Point(152, 81);
            this.txtBillSymbol.Name = "txtBillSymbol";
            this.txtBillSymbol.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillSymbol.Properties.Appearance.Options.UseFont = true;
            this.txtBillSymbol.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillSymbol.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBillSymbol.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillSymbol.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBillSymbol.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillSymbol.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBillSymbol.Properties.ReadOnly = true;
            this.txtBillSymbol.Size = new System.Drawing.Size(202, 20);
            this.txtBillSymbol.TabIndex = 5;
            this.txtBillSymbol.TabStop = false;
            // 
            // labelBillSymbol
            // 
            this.labelBillSymbol.Location = new System.Drawing.Point(7, 81);
            this.labelBillSymbol.Name = "labelBillSymbol";
            this.labelBillSymbol.Size = new System.Drawing.Size(130, 18);
            this.labelBillSymbol.TabIndex = 43;
            this.labelBillSymbol.Text = "Bill symbol";
            this.labelBillSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTax
            // 
            this.txtTax.Location = new System.Drawing.Point(523, 5);
            this.txtTax.Name = "txtTax";
            this.txtTax.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTax.Properties.Appearance.Options.UseFont = true;
            this.txtTax.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTax.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtTax.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTax.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtTax.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTax.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtTax.Properties.MaxLength = 10;
            this.txtTax.Size = new System.Drawing.Size(304, 20);
            this.txtTax.TabIndex = 9;
            // 
            // labelTax
            // 
            this.labelTax.Location = new System.Drawing.Point(360, 6);
            this.labelTax.Name = "labelTax";
            this.labelTax.Size = new System.Drawing.Size(150, 19);
            this.labelTax.TabIndex = 42;
            this.labelTax.Text = "Tax";
            this.labelTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Enabled = false;
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker.Location = new System.Drawing.Point(152, 4);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(202, 22);
            this.dateTimePicker.TabIndex = 1;
            // 
            // labelDate
            // 
            this.labelDate.Location = new System.Drawing.Point(10, 6);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(127, 18);
            this.labelDate.TabIndex = 29;
            this.labelDate.Text = "Date";
            this.labelDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillNo
            // 
            this.txtBillNo.Location = new System.Drawing.Point(152, 106);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillNo.Properties.Appearance.Options.UseFont = true;
            this.txtBillNo.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillNo.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBillNo.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillNo.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBillNo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillNo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBillNo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBillNo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBillNo.Properties.Mask.EditMask = "\\d{1,}";
            this.txtBillNo.Properties.Mask.IgnoreMaskBlank = false;
            this.txtBillNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBillNo.Properties.Mask.SaveLiteral = false;
            this.txtBillNo.Properties.Mask.ShowPlaceHolders = false;
            this.txtBillNo.Properties.MaxLength = 7;
            this.txtBillNo.Size = new System.Drawing.Size(202, 20);
            this.txtBillNo.TabIndex = 6;
            // 
            // labelBillNo
            // 
            this.labelBillNo.Location = new System.Drawing.Point(7, 107);
            this.labelBillNo.Name = "labelBillNo";
            this.labelBillNo.Size = new System.Drawing.Size(130, 18);
            this.labelBillNo.TabIndex = 28;
            this.labelBillNo.Text = "Bill no";
            this.labelBillNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelActionButton
            // 
            this.panelActionButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panelActionButton.Controls.Add(this.buttonDelete);
            this.panelActionButton.Controls.Add(this.buttonSave);
            this.panelActionButton.Controls.Add(this.buttonModify);
            this.panelActionButton.Location = new System.Drawing.Point(856, 5);
            this.panelActionButton.Name = "panelActionButton";
            this.panelActionButton.Size = new System.Drawing.Size(298, 99);
            this.panelActionButton.TabIndex = 35;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonDelete.Appearance.Options.UseFont = true;
            this.buttonDelete.Location = new System.Drawing.Point(200, 4);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(90, 30);
            this.buttonDelete.TabIndex = 19;
            this.buttonDelete.Text = "Delete";
            // 
            // buttonSave
            // 
            this.buttonSave.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonSave.Appearance.Options.UseFont = true;
            this.buttonSave.Location = new System.Drawing.Point(103, 4);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(90, 30);
            this.buttonSave.TabIndex = 18;
            this.buttonSave.Text = "Save";
            // 
            // buttonModify
            // 
            this.buttonModify.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonModify.Appearance.Options.UseFont = true;
            this.buttonModify.Location = new System.Drawing.Point(6, 4);
            this.buttonModify.Name = "buttonModify";
            this.buttonModify.Size = new System.Drawing.Size(90, 30);
            this.buttonModify.TabIndex = 17;
            this.buttonModify.Text = "Modify";
            // 
            // plBottom
            // 
            this.plBottom.Controls.Add(this.gridControl);
            this.plBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plBottom.Location = new System.Drawing.Point(0, 0);
            this.plBottom.Name = "plBottom";
            this.plBottom.Size = new System.Drawing.Size(1160, 180);
            this.plBottom.TabIndex = 0;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.Location = new System.Drawing.Point(2, 2);
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1156, 176);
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
            this.grdView.Name = "grdView";
            this.grdView.OptionsSelection.MultiSelect = true;
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "제목";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 88;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "차변";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 89;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "대변";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 88;
            // 
            // frmBillInfo_Input
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 412);
            this.Controls.Add(this.splMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmBillInfo_Input";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).EndInit();
            this.splMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).EndInit();
            this.plTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryNotes.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbNotVAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumOrder.Properties)).EndInit();
            this.panelExportingInvoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbExportInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillReleaseCD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPaymentForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNoUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelActionButton)).EndInit();
            this.panelActionButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plBottom)).EndInit();
            this.plBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
