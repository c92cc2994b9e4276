using DevExpress.XtraEditors.Mask;

namespace AccountManager
{
    partial class frmPrintAdjust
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintAdjust));
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ExportWord = new DevExpress.XtraEditors.SimpleButton();
            this.gcSellerInformation = new DevExpress.XtraEditors.GroupControl();
            this.txtSellerPosition = new DevExpress.XtraEditors.TextEdit();
            this.lblSellerPosition = new System.Windows.Forms.Label();
            this.lblSellerName = new System.Windows.Forms.Label();
            this.txtSellerName = new DevExpress.XtraEditors.TextEdit();
            this.txtSellerTaxCode = new DevExpress.XtraEditors.TextEdit();
            this.lblSellerTaxCode = new System.Windows.Forms.Label();
            this.lblSellerCompanyName = new System.Windows.Forms.Label();
            this.txtSellerCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.txtSellerAddress = new DevExpress.XtraEditors.MemoEdit();
            this.lblSellerMobilePhone = new System.Windows.Forms.Label();
            this.txtSellerMobilePhone = new DevExpress.XtraEditors.TextEdit();
            this.lblSellerAddress = new System.Windows.Forms.Label();
            this.gcBuyerInformation = new DevExpress.XtraEditors.GroupControl();
            this.txtBuyerPosition = new DevExpress.XtraEditors.TextEdit();
            this.lblBuyerPosition = new System.Windows.Forms.Label();
            this.lblBuyerName = new System.Windows.Forms.Label();
            this.txtBuyerName = new DevExpress.XtraEditors.TextEdit();
            this.txtBuyerTaxCode = new DevExpress.XtraEditors.TextEdit();
            this.lblBuyerTaxCode = new System.Windows.Forms.Label();
            this.lblBuyerCompanyName = new System.Windows.Forms.Label();
            this.txtBuyerCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.txtBuyerAddress = new DevExpress.XtraEditors.MemoEdit();
            this.lblBuyerMobilePhone = new System.Windows.Forms.Label();
            this.txtBuyerMobilePhone = new DevExpress.XtraEditors.TextEdit();
            this.lblBuyerAddress = new System.Windows.Forms.Label();
            this.gcInvoiceInformation = new DevExpress.XtraEditors.GroupControl();
            this.lblBillSymbol = new System.Windows.Forms.Label();
            this.dtpBillDate = new System.Windows.Forms.DateTimePicker();
            this.txtBillNo = new DevExpress.XtraEditors.TextEdit();
            this.lblBillNo = new System.Windows.Forms.Label();
            this.lblServiceName = new System.Windows.Forms.Label();
            this.txtServiceName = new DevExpress.XtraEditors.TextEdit();
            this.txtBillAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblBillAmount = new System.Windows.Forms.Label();
            this.lblFormSymbol = new System.Windows.Forms.Label();
            this.txtBillSymbol = new DevExpress.XtraEditors.TextEdit();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.txtFormSymbol = new DevExpress.XtraEditors.TextEdit();
            this.gcReasonAdjust = new DevExpress.XtraEditors.GroupControl();
            this.txtNowWrite = new DevExpress.XtraEditors.MemoEdit();
            this.txtPreviousWrite = new DevExpress.XtraEditors.MemoEdit();
            this.txtReason = new DevExpress.XtraEditors.MemoEdit();
            this.lblNowWrite = new System.Windows.Forms.Label();
            this.lblReason = new System.Windows.Forms.Label();
            this.lblPreviousWrite = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gcSellerInformation)).BeginInit();
            this.gcSellerInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellerPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellerTaxCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellerCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellerMobilePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBuyerInformation)).BeginInit();
            this.gcBuyerInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerTaxCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerMobilePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInvoiceInformation)).BeginInit();
            this.gcInvoiceInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReasonAdjust)).BeginInit();
            this.gcReasonAdjust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNowWrite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviousWrite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_Close.Appearance.Options.UseFont = true;
            this.btn_Close.Location = new System.Drawing.Point(690, 612);
            this.btn_Close.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(100, 25);
            this.btn_Close.TabIndex = 5;
            this.btn_Close.Text = "Cancel";
            // 
            // btn_ExportWord
            // 
            this.btn_ExportWord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ExportWord.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_ExportWord.Appearance.Options.UseFont = true;
            this.btn_ExportWord.Location = new System.Drawing.Point(561, 612);
            this.btn_ExportWord.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_ExportWord.Name = "btn_ExportWord";
            this.btn_ExportWord.Size = new System.Drawing.Size(121, 25);
            this.btn_ExportWord.TabIndex = 4;
            this.btn_ExportWord.Text = "Export";
            // 
            // gcSellerInformation
            // 
            this.gcSellerInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcSellerInformation.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcSellerInformation.Appearance.Options.UseFont = true;
            this.gcSellerInformation.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcSellerInformation.AppearanceCaption.Options.UseFont = true;
            this.gcSellerInformation.Controls.Add(this.txtSellerPosition);
            this.gcSellerInformation.Controls.Add(this.lblSellerPosition);
            this.gcSellerInformation.Controls.Add(this.lblSellerName);
            this.gcSellerInformation.Controls.Add(this.txtSellerName);
            this.gcSellerInformation.Controls.Add(this.txtSellerTaxCode);
            this.gcSellerInformation.Controls.Add(this.lblSellerTaxCode);
            this.gcSellerInformation.Controls.Add(this.lblSellerCompanyName);
            this.gcSellerInformation.Controls.Add(this.txtSellerCompanyName);
            this.gcSellerInformation.Controls.Add(this.txtSellerAddress);
            this.gcSellerInformation.Controls.Add(this.lblSellerMobilePhone);
            this.gcSellerInformation.Controls.Add(this.txtSellerMobilePhone);
            this.gcSellerInformation.Controls.Add(this.lblSellerAddress);
            this.gcSellerInformation.Location = new System.Drawing.Point(4, 5);
            this.gcSellerInformation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcSellerInformation.Name = "gcSellerInformation";
            this.gcSellerInformation.Size = new System.Drawing.Size(786, 149);
            this.gcSellerInformation.TabIndex = 0;
            this.gcSellerInformation.Text = "Seller information";
            // 
            // txtSellerPosition
            // 
            this.txtSellerPosition.Location = new System.Drawing.Point(533, 122);
            this.txtSellerPosition.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSellerPosition.Name = "txtSellerPosition";
            this.txtSellerPosition.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSellerPosition.Properties.Appearance.Options.UseFont = true;
            this.txtSellerPosition.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSellerPosition.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtSellerPosition.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSellerPosition.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtSellerPosition.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSellerPosition.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtSellerPosition.Size = new System.Drawing.Size(208, 20);
            this.txtSellerPosition.TabIndex = 5;
            // 
            // lblSellerPosition
            // 
            this.lblSellerPosition.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblSellerPosition.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSellerPosition.Location = new System.Drawing.Point(378, 124);
            this.lblSellerPosition.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSellerPosition.Name = "lblSellerPosition";
            this.lblSellerPosition.Size = new System.Drawing.Size(147, 16);
            this.lblSellerPosition.TabIndex = 95;
            this.lblSellerPosition.Text = "Position";
            this.lblSellerPosition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSellerName
            // 
            this.lblSellerName.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblSellerName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSellerName.Location = new System.Drawing.Point(8, 124);
            this.lblSellerName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSellerName.Name = "lblSellerName";
            this.lblSellerName.Size = new System.Drawing.Size(147, 16);
            this.lblSellerName.TabIndex = 97;
            this.lblSellerName.Text = "Seller name";
            this.lblSellerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSellerName
            // 
            this.txtSellerName.Location = new System.Drawing.Point(163, 122);
            this.txtSellerName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSellerName.Name = "txtSellerName";
            this.txtSellerName.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSellerName.Properties.Appearance.Options.UseFont = true;
            this.txtSellerName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSellerName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtSellerName.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSellerName.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtSellerName.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSellerName.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtSellerName.Size = new System.Drawing.Size(208, 20);
            this.txtSellerName.TabIndex = 3;
            // 
            // txtSellerTaxCode
            // 
            this.txtSellerTaxCode.Location = new System.Drawing.Point(533, 96);
            this.txtSellerTaxCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSellerTaxCode.Name = "txtSellerTaxCode";
            this.txtSellerTaxCode.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSellerTaxCode.Properties.Appearance.Options.UseFont = true;
            this.txtSellerTaxCode.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSellerTaxCode.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtSellerTaxCode.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSellerTaxCode.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtSellerTaxCode.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSellerTaxCode.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtSellerTaxCode.Size = new System.Drawing.Size(208, 20);
            this.txtSellerTaxCode.TabIndex = 4;
            // 
            // lblSellerTaxCode
            // 
            this.lblSellerTaxCode.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblSellerTaxCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSellerTaxCode.Location = new System.Drawing.Point(378, 98);
            this.lblSellerTaxCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSellerTaxCode.Name = "lblSellerTaxCode";
            this.lblSellerTaxCode.Size = new System.Drawing.Size(147, 16);
            this.lblSellerTaxCode.TabIndex = 49;
            this.lblSellerTaxCode.Text = "Tax code";
            this.lblSellerTaxCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSellerCompanyName
            // 
            this.lblSellerCompanyName.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblSellerCompanyName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSellerCompanyName.Location = new System.Drawing.Point(8, 29);
            this.lblSellerCompanyName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSellerCompanyName.Name = "lblSellerCompanyName";
            this.lblSellerCompanyName.Size = new System.Drawing.Size(147, 16);
            this.lblSellerCompanyName.TabIndex = 51;
            this.lblSellerCompanyName.Text = "Company name";
            this.lblSellerCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSellerCompanyName
            // 
            this.txtSellerCompanyName.Location = new System.Drawing.Point(163, 26);
            this.txtSellerCompanyName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSellerCompanyName.Name = "txtSellerCompanyName";
            this.txtSellerCompanyName.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSellerCompanyName.Properties.Appearance.Options.UseFont = true;
            this.txtSellerCompanyName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSellerCompanyName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtSellerCompanyName.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSellerCompanyName.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtSellerCompanyName.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSellerCompanyName.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtSellerCompanyName.Size = new System.Drawing.Size(578, 20);
            this.txtSellerCompanyName.TabIndex = 0;
            // 
            // txtSellerAddress
            // 
            this.txtSellerAddress.Location = new System.Drawing.Point(163, 52);
            this.txtSellerAddress.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSellerAddress.Name = "txtSellerAddress";
            this.txtSellerAddress.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSellerAddress.Properties.Appearance.Options.UseFont = true;
            this.txtSellerAddress.Size = new System.Drawing.Size(578, 38);
            this.txtSellerAddress.TabIndex = 1;
            // 
            // lblSellerMobilePhone
            // 
            this.lblSellerMobilePhone.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblSellerMobilePhone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSellerMobilePhone.Location = new System.Drawing.Point(8, 98);
            this.lblSellerMobilePhone.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSellerMobilePhone.Name = "lblSellerMobilePhone";
            this.lblSellerMobilePhone.Size = new System.Drawing.Size(147, 16);
            this.lblSellerMobilePhone.TabIndex = 77;
            this.lblSellerMobilePhone.Text = "MobilePhone";
            this.lblSellerMobilePhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSellerMobilePhone
            // 
            this.txtSellerMobilePhone.Location = new System.Drawing.Point(163, 96);
            this.txtSellerMobilePhone.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSellerMobilePhone.Name = "txtSellerMobilePhone";
            this.txtSellerMobilePhone.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSellerMobilePhone.Properties.Appearance.Options.UseFont = true;
            this.txtSellerMobilePhone.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSellerMobilePhone.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtSellerMobilePhone.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSellerMobilePhone.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtSellerMobilePhone.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSellerMobilePhone.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtSellerMobilePhone.Size = new System.Drawing.Size(208, 20);
            this.txtSellerMobilePhone.TabIndex = 2;
            // 
            // lblSellerAddress
            // 
            this.lblSellerAddress.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblSellerAddress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSellerAddress.Location = new System.Drawing.Point(8, 54);
            this.lblSellerAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSellerAddress.Name = "lblSellerAddress";
            this.lblSellerAddress.Size = new System.Drawing.Size(147, 16);
            this.lblSellerAddress.TabIndex = 93;
            this.lblSellerAddress.Text = "Address";
            this.lblSellerAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gcBuyerInformation
            // 
            this.gcBuyerInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcBuyerInformation.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcBuyerInformation.Appearance.Options.UseFont = true;
            this.gcBuyerInformation.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcBuyerInformation.AppearanceCaption.Options.UseFont = true;
            this.gcBuyerInformation.Controls.Add(this.txtBuyerPosition);
            this.gcBuyerInformation.Controls.Add(this.lblBuyerPosition);
            this.gcBuyerInformation.Controls.Add(this.lblBuyerName);
            this.gcBuyerInformation.Controls.Add(this.txtBuyerName);
            this.gcBuyerInformation.Controls.Add(this.txtBuyerTaxCode);
            this.gcBuyerInformation.Controls.Add(this.lblBuyerTaxCode);
            this.gcBuyerInformation.Controls.Add(this.lblBuyerCompanyName);
            this.gcBuyerInformation.Controls.Add(this.txtBuyerCompanyName);
            this.gcBuyerInformation.Controls.Add(this.txtBuyerAddress);
            this.gcBuyerInformation.Controls.Add(this.lblBuyerMobilePhone);
            this.gcBuyerInformation.Controls.Add(this.txtBuyerMobilePhone);
            this.gcBuyerInformation.Controls.Add(this.lblBuyerAddress);
            this.gcBuyerInformation.Location = new System.Drawing.Point(4, 158);
            this.gcBuyerInformation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcBuyerInformation.Name = "gcBuyerInformation";
            this.gcBuyerInformation.Size = new System.Drawing.Size(786, 149);
            this.gcBuyerInformation.TabIndex = 1;
            this.gcBuyerInformation.Text = "Buyer information";
            // 
            // txtBuyerPosition
            // 
            this.txtBuyerPosition.Location = new System.Drawing.Point(533, 122);
            this.txtBuyerPosition.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtBuyerPosition.Name = "txtBuyerPosition";
            this.txtBuyerPosition.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerPosition.Properties.Appearance.Options.UseFont = true;
            this.txtBuyerPosition.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerPosition.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBuyerPosition.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerPosition.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBuyerPosition.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerPosition.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBuyerPosition.Size = new System.Drawing.Size(208, 20);
            this.txtBuyerPosition.TabIndex = 5;
            // 
            // lblBuyerPosition
            // 
            this.lblBuyerPosition.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblBuyerPosition.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBuyerPosition.Location = new System.Drawing.Point(378, 124);
            this.lblBuyerPosition.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBuyerPosition.Name = "lblBuyerPosition";
            this.lblBuyerPosition.Size = new System.Drawing.Size(147, 16);
            this.lblBuyerPosition.TabIndex = 95;
            this.lblBuyerPosition.Text = "Position";
            this.lblBuyerPosition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBuyerName
            // 
            this.lblBuyerName.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblBuyerName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBuyerName.Location = new System.Drawing.Point(8, 124);
            this.lblBuyerName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBuyerName.Name = "lblBuyerName";
            this.lblBuyerName.Size = new System.Drawing.Size(147, 16);
            this.lblBuyerName.TabIndex = 97;
            this.lblBuyerName.Text = "Seller name";
            this.lblBuyerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBuyerName
            // 
            this.txtBuyerName.Location = new System.Drawing.Point(163, 122);
            this.txtBuyerName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtBuyerName.Name = "txtBuyerName";
            this.txtBuyerName.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerName.Properties.Appearance.Options.UseFont = true;
            this.txtBuyerName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBuyerName.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerName.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBuyerName.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerName.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBuyerName.Size = new System.Drawing.Size(208, 20);
            this.txtBuyerName.TabIndex = 3;
            // 
            // txtBuyerTaxCode
            // 
            this.txtBuyerTaxCode.Location = new System.Drawing.Point(533, 96);
            this.txtBuyerTaxCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtBuyerTaxCode.Name = "txtBuyerTaxCode";
            this.txtBuyerTaxCode.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerTaxCode.Properties.Appearance.Options.UseFont = true;
            this.txtBuyerTaxCode.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerTaxCode.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBuyerTaxCode.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerTaxCode.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBuyerTaxCode.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerTaxCode.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBuyerTaxCode.Size = new System.Drawing.Size(208, 20);
            this.txtBuyerTaxCode.TabIndex = 4;
            // 
            // lblBuyerTaxCode
            // 
            this.lblBuyerTaxCode.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblBuyerTaxCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBuyerTaxCode.Location = new System.Drawing.Point(378, 98);
            this.lblBuyerTaxCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBuyerTaxCode.Name = "lblBuyerTaxCode";
            this.lblBuyerTaxCode.Size = new System.Drawing.Size(147, 16);
            this.lblBuyerTaxCode.TabIndex = 49;
            this.lblBuyerTaxCode.Text = "Tax code";
            this.lblBuyerTaxCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBuyerCompanyName
            // 
            this.lblBuyerCompanyName.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblBuyerCompanyName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBuyerCompanyName.Location = new System.Drawing.Point(8, 29);
            this.lblBuyerCompanyName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBuyerCompanyName.Name = "lblBuyerCompanyName";
            this.lblBuyerCompanyName.Size = new System.Drawing.Size(147, 16);
            this.lblBuyerCompanyName.TabIndex = 51;
            this.lblBuyerCompanyName.Text = "Company name";
            this.lblBuyerCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBuyerCompanyName
            // 
            this.txtBuyerCompanyName.Location = new System.Drawing.Point(163, 26);
            this.txtBuyerCompanyName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtBuyerCompanyName.Name = "txtBuyerCompanyName";
            this.txtBuyerCompanyName.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerCompanyName.Properties.Appearance.Options.UseFont = true;
            this.txtBuyerCompanyName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerCompanyName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBuyerCompanyName.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerCompanyName.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBuyerCompanyName.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerCompanyName.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBuyerCompanyName.Size = new System.Drawing.Size(578, 20);
            this.txtBuyerCompanyName.TabIndex = 0;
            // 
            // txtBuyerAddress
            // 
            this.txtBuyerAddress.Location = new System.Drawing.Point(163, 52);
            this.txtBuyerAddress.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtBuyerAddress.Name = "txtBuyerAddress";
            this.txtBuyerAddress.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerAddress.Properties.Appearance.Options.UseFont = true;
            this.txtBuyerAddress.Size = new System.Drawing.Size(578, 38);
            this.txtBuyerAddress.TabIndex = 1;
            // 
            // lblBuyerMobilePhone
            // 
            this.lblBuyerMobilePhone.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblBuyerMobilePhone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBuyerMobilePhone.Location = new System.Drawing.Point(8, 98);
            this.lblBuyerMobilePhone.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBuyerMobilePhone.Name = "lblBuyerMobilePhone";
            this.lblBuyerMobilePhone.Size = new System.Drawing.Size(147, 16);
            this.lblBuyerMobilePhone.TabIndex = 77;
            this.lblBuyerMobilePhone.Text = "MobilePhone";
            this.lblBuyerMobilePhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBuyerMobilePhone
            // 
            this.txtBuyerMobilePhone.Location = new System.Drawing.Point(163, 96);
            this.txtBuyerMobilePhone.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtBuyerMobilePhone.Name = "txtBuyerMobilePhone";
            this.txtBuyerMobilePhone.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerMobilePhone.Properties.Appearance.Options.UseFont = true;
            this.txtBuyerMobilePhone.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerMobilePhone.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBuyerMobilePhone.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerMobilePhone.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBuyerMobilePhone.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerMobilePhone.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBuyerMobilePhone.Size = new System.Drawing.Size(208, 20);
            this.txtBuyerMobilePhone.TabIndex = 2;
            // 
            // lblBuyerAddress
            // 
            this.lblBuyerAddress.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblBuyerAddress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBuyerAddress.Location = new System.Drawing.Point(8, 54);
            this.lblBuyerAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBuyerAddress.Name = "lblBuyerAddress";
            this.lblBuyerAddress.Size = new System.Drawing.Size(147, 16);
            this.lblBuyerAddress.TabIndex = 93;
            this.lblBuyerAddress.Text = "Address";
            this.lblBuyerAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gcInvoiceInformation
            // 
            this.gcInvoiceInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcInvoiceInformation.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcInvoiceInformation.Appearance.Options.UseFont = true;
            this.gcInvoiceInformation.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcInvoiceInformation.AppearanceCaption.Options.UseFont = true;
            this.gcInvoiceInformation.Controls.Add(this.lblBillSymbol);
            this.gcInvoiceInformation.Controls.Add(this.dtpBillDate);
            this.gcInvoiceInformation.Controls.Add(this.txtBillNo);
            this.gcInvoiceInformation.Controls.Add(this.lblBillNo);
            this.gcInvoiceInformation.Controls.Add(this.lblServiceName);
            this.gcInvoiceInformation.Controls.Add(this.txtServiceName);
            this.gcInvoiceInformation.Controls.Add(this.txtBillAmount);
            this.gcInvoiceInformation.Controls.Add(this.lblBillAmount);
            this.gcInvoiceInformation.Controls.Add(this.lblFormSymbol);
            this.gcInvoiceInformation.Controls.Add(this.txtBillSymbol);
            this.gcInvoiceInformation.Controls.Add(this.lblBillDate);
            this.gcInvoiceInformation.Controls.Add(this.txtFormSymbol);
            this.gcInvoiceInformation.Location = new System.Drawing.Point(4, 311);
            this.gcInvoiceInformation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcInvoiceInformation.Name = "gcInvoiceInformation";
            this.gcInvoiceInformation.Size = new System.Drawing.Size(786, 103);
            this.gcInvoiceInformation.TabIndex = 2;
            this.gcInvoiceInformation.Text = "Invoice information";
            // 
            // lblBillSymbol
            // 
            this.lblBillSymbol.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblBillSymbol.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBillSymbol.Location = new System.Drawing.Point(378, 27);
            this.lblBillSymbol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBillSymbol.Name = "lblBillSymbol";
            this.lblBillSymbol.Size = new System.Drawing.Size(147, 16);
            this.lblBillSymbol.TabIndex = 99;
            this.lblBillSymbol.Text = "Bill Symbol";
            this.lblBillSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.CustomFormat = "dd/MM/yyyy";
            this.dtpBillDate.Font = new System.Drawing.Font("Verdana", 9F);
            this.dtpBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBillDate.Location = new System.Drawing.Point(163, 50);
            this.dtpBillDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.Size = new System.Drawing.Size(138, 22);
            this.dtpBillDate.TabIndex = 1;
            // 
            // txtBillNo
            // 
            this.txtBillNo.Location = new System.Drawing.Point(533, 77);
            this.txtBillNo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillNo.Properties.Appearance.Options.UseFont = true;
            this.txtBillNo.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillNo.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBillNo.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillNo.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBillNo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillNo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBillNo.Size = new System.Drawing.Size(208, 20);
            this.txtBillNo.TabIndex = 5;
            // 
            // lblBillNo
            // 
            this.lblBillNo.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblBillNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBillNo.Location = new System.Drawing.Point(378, 79);
            this.lblBillNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(147, 16);
            this.lblBillNo.TabIndex = 95;
            this.lblBillNo.Text = "Bill no";
            this.lblBillNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblServiceName
            // 
            this.lblServiceName.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblServiceName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServiceName.Location = new System.Drawing.Point(8, 79);
            this.lblServiceName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblServiceName.Name = "lblServiceName";
            this.lblServiceName.Size = new System.Drawing.Size(147, 16);
            this.lblServiceName.TabIndex = 97;
            this.lblServiceName.Text = "Service name";
            this.lblServiceName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtServiceName
            // 
            this.txtServiceName.Location = new System.Drawing.Point(163, 77);
            this.txtServiceName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtServiceName.Name = "txtServiceName";
            this.txtServiceName.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtServiceName.Properties.Appearance.Options.UseFont = true;
            this.txtServiceName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtServiceName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtServiceName.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtServiceName.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtServiceName.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtServiceName.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtServiceName.Size = new System.Drawing.Size(208, 20);
            this.txtServiceName.TabIndex = 2;
            // 
            // txtBillAmount
            // 
            this.txtBillAmount.Location = new System.Drawing.Point(533, 51);
            this.txtBillAmount.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtBillAmount.Name = "txtBillAmount";
            this.txtBillAmount.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillAmount.Properties.Appearance.Options.UseFont = true;
            this.txtBillAmount.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillAmount.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBillAmount.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillAmount.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBillAmount.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillAmount.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBillAmount.Properties.Mask.EditMask = "n0";
            this.txtBillAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBillAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBillAmount.Size = new System.Drawing.Size(208, 20);
            this.txtBillAmount.TabIndex = 4;
            // 
            // lblBillAmount
            // 
            this.lblBillAmount.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblBillAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBillAmount.Location = new System.Drawing.Point(378, 53);
            this.lblBillAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBillAmount.Name = "lblBillAmount";
            this.lblBillAmount.Size = new System.Drawing.Size(147, 16);
            this.lblBillAmount.TabIndex = 49;
            this.lblBillAmount.Text = "Bill amount";
            this.lblBillAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFormSymbol
            // 
            this.lblFormSymbol.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblFormSymbol.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFormSymbol.Location = new System.Drawing.Point(8, 28);
            this.lblFormSymbol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFormSymbol.Name = "lblFormSymbol";
            this.lblFormSymbol.Size = new System.Drawing.Size(147, 16);
            this.lblFormSymbol.TabIndex = 51;
            this.lblFormSymbol.Text = "Form Symbol";
            this.lblFormSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillSymbol
            // 
            this.txtBillSymbol.Location = new System.Drawing.Point(533, 25);
            this.txtBillSymbol.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtBillSymbol.Name = "txtBillSymbol";
            this.txtBillSymbol.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillSymbol.Properties.Appearance.Options.UseFont = true;
            this.txtBillSymbol.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillSymbol.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBillSymbol.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillSymbol.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBillSymbol.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillSymbol.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBillSymbol.Size = new System.Drawing.Size(208, 20);
            this.txtBillSymbol.TabIndex = 3;
            // 
            // lblBillDate
            // 
            this.lblBillDate.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblBillDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBillDate.Location = new System.Drawing.Point(8, 53);
            this.lblBillDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(147, 16);
            this.lblBillDate.TabIndex = 77;
            this.lblBillDate.Text = "Bill date";
            this.lblBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFormSymbol
            // 
            this.txtFormSymbol.Location = new System.Drawing.Point(163, 26);
            this.txtFormSymbol.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtFormSymbol.Name = "txtFormSymbol";
            this.txtFormSymbol.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFormSymbol.Properties.Appearance.Options.UseFont = true;
            this.txtFormSymbol.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFormSymbol.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtFormSymbol.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFormSymbol.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtFormSymbol.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFormSymbol.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtFormSymbol.Size = new System.Drawing.Size(208, 20);
            this.txtFormSymbol.TabIndex = 0;
            // 
            // gcReasonAdjust
            // 
            this.gcReasonAdjust.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcReasonAdjust.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcReasonAdjust.Appearance.Options.UseFont = true;
            this.gcReasonAdjust.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcReasonAdjust.AppearanceCaption.Options.UseFont = true;
            this.gcReasonAdjust.Controls.Add(this.txtNowWrite);
            this.gcReasonAdjust.Controls.Add(this.txtPreviousWrite);
            this.gcReasonAdjust.Controls.Add(this.txtReason);
            this.gcReasonAdjust.Controls.Add(this.lblNowWrite);
            this.gcReasonAdjust.Controls.Add(this.lblReason);
            this.gcReasonAdjust.Controls.Add(this.lblPreviousWrite);
            this.gcReasonAdjust.Location = new System.Drawing.Point(4, 418);
            this.gcReasonAdjust.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcReasonAdjust.Name = "gcReasonAdjust";
            this.gcReasonAdjust.Size = new System.Drawing.Size(786, 188);
            this.gcReasonAdjust.TabIndex = 3;
            this.gcReasonAdjust.Text = "Reason adjust";
            // 
            // txtNowWrite
            // 
            this.txtNowWrite.Location = new System.Drawing.Point(163, 134);
            this.txtNowWrite.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtNowWrite.Name = "txtNowWrite";
            this.txtNowWrite.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtNowWrite.Properties.Appearance.Options.UseFont = true;
            this.txtNowWrite.Size = new System.Drawing.Size(578, 48);
            this.txtNowWrite.TabIndex = 2;
            // 
            // txtPreviousWrite
            // 
            this.txtPreviousWrite.Location = new System.Drawing.Point(163, 80);
            this.txtPreviousWrite.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtPreviousWrite.Name = "txtPreviousWrite";
            this.txtPreviousWrite.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPreviousWrite.Properties.Appearance.Options.UseFont = true;
            this.txtPreviousWrite.Size = new System.Drawing.Size(578, 48);
            this.txtPreviousWrite.TabIndex = 1;
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(163, 26);
            this.txtReason.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtReason.Name = "txtReason";
            this.txtReason.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtReason.Properties.Appearance.Options.UseFont = true;
            this.txtReason.Size = new System.Drawing.Size(578, 48);
            this.txtReason.TabIndex = 0;
            // 
            // lblNowWrite
            // 
            this.lblNowWrite.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblNowWrite.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNowWrite.Location = new System.Drawing.Point(8, 136);
            this.lblNowWrite.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNowWrite.Name = "lblNowWrite";
            this.lblNowWrite.Size = new System.Drawing.Size(147, 16);
            this.lblNowWrite.TabIndex = 97;
            this.lblNowWrite.Text = "Now write";
            this.lblNowWrite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReason
            // 
            this.lblReason.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblReason.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblReason.Location = new System.Drawing.Point(8, 28);
            this.lblReason.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(147, 16);
            this.lblReason.TabIndex = 51;
            this.lblReason.Text = "Reason";
            this.lblReason.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPreviousWrite
            // 
            this.lblPreviousWrite.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblPreviousWrite.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPreviousWrite.Location = new System.Drawing.Point(8, 82);
            this.lblPreviousWrite.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPreviousWrite.Name = "lblPreviousWrite";
            this.lblPreviousWrite.Size = new System.Drawing.Size(147, 16);
            this.lblPreviousWrite.TabIndex = 77;
            this.lblPreviousWrite.Text = "Previous write";
            this.lblPreviousWrite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmPrintAdjust
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 642);
            this.Controls.Add(this.gcReasonAdjust);
            this.Controls.Add(this.gcInvoiceInformation);
            this.Controls.Add(this.gcBuyerInformation);
            this.Controls.Add(this.gcSellerInformation);
            this.Controls.Add(this.btn_ExportWord);
            this.Controls.Add(this.btn_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmPrintAdjust";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.gcSellerInformation)).EndInit();
            this.gcSellerInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSellerPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellerTaxCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellerCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellerMobilePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBuyerInformation)).EndInit();
            this.gcBuyerInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerTaxCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerMobilePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInvoiceInformation)).EndInit();
            this.gcInvoiceInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReasonAdjust)).EndInit();
            this.gcReasonAdjust.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNowWrite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviousWrite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btn_Close;
        private DevExpress.XtraEditors.SimpleButton btn_ExportWord;
        private DevExpress.XtraEditors.GroupControl gcSellerInformation;
        private DevExpress.XtraEditors.TextEdit txtSellerTaxCode;
        private System.Windows.Forms.Label lblSellerTaxCode;
        private System.Windows.Forms.Label lblSellerCompanyName;
        private DevExpress.XtraEditors.TextEdit txtSellerCompanyName;
        private DevExpress.XtraEditors.MemoEdit txtSellerAddress;
        private System.Windows.Forms.Label lblSellerMobilePhone;
        private DevExpress.XtraEditors.TextEdit txtSellerMobilePhone;
        private System.Windows.Forms.Label lblSellerAddress;
        private DevExpress.XtraEditors.TextEdit txtSellerPosition;
        private System.Windows.Forms.Label lblSellerPosition;
        private System.Windows.Forms.Label lblSellerName;
        private DevExpress.XtraEditors.TextEdit txtSellerName;
        private DevExpress.XtraEditors.GroupControl gcBuyerInformation;
        private DevExpress.XtraEditors.TextEdit txtBuyerPosition;
        private System.Windows.Forms.Label lblBuyerPosition;
        private System.Windows.Forms.Label lblBuyerName;
        private DevExpress.XtraEditors.TextEdit txtBuyerName;
        private DevExpress.XtraEditors.TextEdit txtBuyerTaxCode;
        private System.Windows.Forms.Label lblBuyerTaxCode;
        private System.Windows.Forms.Label lblBuyerCompanyName;
        private DevExpress.XtraEditors.TextEdit txtBuyerCompanyName;
        private DevExpress.XtraEditors.MemoEdit txtBuyerAddress;
        private System.Windows.Forms.Label lblBuyerMobilePhone;
        private DevExpress.XtraEditors.TextEdit txtBuyerMobilePhone;
        private System.Windows.Forms.Label lblBuyerAddress;
        private DevExpress.XtraEditors.GroupControl gcInvoiceInformation;
        private DevExpress.XtraEditors.TextEdit txtBillNo;
        private System.Windows.Forms.Label lblBillNo;
        private System.Windows.Forms.Label lblServiceName;
        private DevExpress.XtraEditors.TextEdit txtServiceName;
        private DevExpress.XtraEditors.TextEdit txtBillAmount;
        private System.Windows.Forms.Label lblBillAmount;
        private System.Windows.Forms.Label lblFormSymbol;
        private DevExpress.XtraEditors.TextEdit txtBillSymbol;
        private System.Windows.Forms.Label lblBillDate;
        private DevExpress.XtraEditors.GroupControl gcReasonAdjust;
        private System.Windows.Forms.Label lblNowWrite;
        private System.Windows.Forms.Label lblReason;
        private System.Windows.Forms.Label lblPreviousWrite;
        private DevExpress.XtraEditors.MemoEdit txtNowWrite;
        private DevExpress.XtraEditors.MemoEdit txtPreviousWrite;
        private System.Windows.Forms.DateTimePicker dtpBillDate;
        private System.Windows.Forms.Label lblBillSymbol;
        private DevExpress.XtraEditors.MemoEdit txtReason;
        private DevExpress.XtraEditors.TextEdit txtFormSymbol;
    }
}
