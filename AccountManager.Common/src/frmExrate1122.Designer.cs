namespace AccountManager
{
    partial class frmExrate1122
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExrate1122));
            this.plExrate = new DevExpress.XtraEditors.PanelControl();
            this.lblSumFC = new System.Windows.Forms.Label();
            this.txtSumFC = new DevExpress.XtraEditors.TextEdit();
            this.lblTransactionDate = new System.Windows.Forms.Label();
            this.dtpTransactionDate = new System.Windows.Forms.DateTimePicker();
            this.txtExrate = new DevExpress.XtraEditors.TextEdit();
            this.lblExrate = new System.Windows.Forms.Label();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.plTop = new DevExpress.XtraEditors.PanelControl();
            this.pboxClose = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.plBottom = new DevExpress.XtraEditors.PanelControl();
            this.labelVND = new System.Windows.Forms.Label();
            this.labelUSD = new System.Windows.Forms.Label();
            this.txtVND = new DevExpress.XtraEditors.TextEdit();
            this.btnContinue = new DevExpress.XtraEditors.SimpleButton();
            this.txtFC = new DevExpress.XtraEditors.TextEdit();
            this.kS_Panel4 = new DevExpress.XtraEditors.PanelControl();
            this.kS_Panel3 = new DevExpress.XtraEditors.PanelControl();
            this.pcProfitLoss = new DevExpress.XtraEditors.PanelControl();
            this.txtBankExRate = new DevExpress.XtraEditors.TextEdit();
            this.lblBankExRate = new System.Windows.Forms.Label();
            this.lblLoss = new System.Windows.Forms.Label();
            this.lblProfit = new System.Windows.Forms.Label();
            this.txtLoss = new DevExpress.XtraEditors.TextEdit();
            this.txtProfit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.plExrate)).BeginInit();
            this.plExrate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumFC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExrate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).BeginInit();
            this.plTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plBottom)).BeginInit();
            this.plBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVND.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kS_Panel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kS_Panel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcProfitLoss)).BeginInit();
            this.pcProfitLoss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankExRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // plExrate
            // 
            this.plExrate.Controls.Add(this.lblSumFC);
            this.plExrate.Controls.Add(this.txtSumFC);
            this.plExrate.Controls.Add(this.lblTransactionDate);
            this.plExrate.Controls.Add(this.dtpTransactionDate);
            this.plExrate.Controls.Add(this.txtExrate);
            this.plExrate.Controls.Add(this.lblExrate);
            this.plExrate.Dock = System.Windows.Forms.DockStyle.Top;
            this.plExrate.Location = new System.Drawing.Point(0, 30);
            this.plExrate.Name = "plExrate";
            this.plExrate.Size = new System.Drawing.Size(813, 37);
            this.plExrate.TabIndex = 1;
            // 
            // lblSumFC
            // 
            this.lblSumFC.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSumFC.Location = new System.Drawing.Point(549, 7);
            this.lblSumFC.Name = "lblSumFC";
            this.lblSumFC.Size = new System.Drawing.Size(122, 23);
            this.lblSumFC.TabIndex = 16;
            this.lblSumFC.Text = "Sum FC";
            this.lblSumFC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSumFC
            // 
            this.txtSumFC.Location = new System.Drawing.Point(677, 7);
            this.txtSumFC.Name = "txtSumFC";
            this.txtSumFC.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSumFC.Properties.Appearance.Options.UseFont = true;
            this.txtSumFC.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSumFC.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtSumFC.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSumFC.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtSumFC.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSumFC.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtSumFC.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSumFC.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSumFC.Properties.Mask.EditMask = "N2";
            this.txtSumFC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSumFC.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSumFC.Properties.MaxLength = 14;
            this.txtSumFC.Properties.ReadOnly = true;
            this.txtSumFC.Size = new System.Drawing.Size(120, 20);
            this.txtSumFC.TabIndex = 24;
            // 
            // lblTransactionDate
            // 
            this.lblTransactionDate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTransactionDate.Location = new System.Drawing.Point(261, 7);
            this.lblTransactionDate.Name = "lblTransactionDate";
            this.lblTransactionDate.Size = new System.Drawing.Size(100, 23);
            this.lblTransactionDate.TabIndex = 23;
            this.lblTransactionDate.Text = "Date";
            this.lblTransactionDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpTransactionDate
            // 
            this.dtpTransactionDate.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpTransactionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransactionDate.Location = new System.Drawing.Point(407, 7);
            this.dtpTransactionDate.Name = "dtpTransactionDate";
            this.dtpTransactionDate.Size = new System.Drawing.Size(136, 22);
            this.dtpTransactionDate.TabIndex = 22;
            this.dtpTransactionDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpTransactionDate_KeyDown);
            // 
            // txtExrate
            // 
            this.txtExrate.Location = new System.Drawing.Point(135, 7);
            this.txtExrate.Name = "txtExrate";
            this.txtExrate.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtExrate.Properties.Appearance.Options.UseFont = true;
            this.txtExrate.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtExrate.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtExrate.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtExrate.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtExrate.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtExrate.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtExrate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtExrate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtExrate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtExrate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtExrate.Properties.MaxLength = 14;
            this.txtExrate.Size = new System.Drawing.Size(120, 20);
            this.txtExrate.TabIndex = 8;
            // 
            // lblExrate
            // 
            this.lblExrate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblExrate.Location = new System.Drawing.Point(7, 7);
            this.lblExrate.Name = "lblExrate";
            this.lblExrate.Size = new System.Drawing.Size(122, 23);
            this.lblExrate.TabIndex = 1;
            this.lblExrate.Text = "Exrate in/out";
            this.lblExrate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(677, 15);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(120, 21);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "OK";
            // 
            // plTop
            // 
            this.plTop.Controls.Add(this.pboxClose);
            this.plTop.Controls.Add(this.lblTitle);
            this.plTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.plTop.Location = new System.Drawing.Point(0, 0);
            this.plTop.Name = "plTop";
            this.plTop.Size = new System.Drawing.Size(813, 30);
            this.plTop.TabIndex = 0;
            // 
            // pboxClose
            // 
            this.pboxClose.Image = ((System.Drawing.Image)(resources.GetObject("pboxClose.Image")));
            this.pboxClose.Location = new System.Drawing.Point(779, 5);
            this.pboxClose.Name = "pboxClose";
            this.pboxClose.Size = new System.Drawing.Size(22, 22);
            this.pboxClose.TabIndex = 2;
            this.pboxClose.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTitle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTitle.Location = new System.Drawing.Point(2, 2);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblTitle.Size = new System.Drawing.Size(809, 26);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Exhange rate form";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // plBottom
            // 
            this.plBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plBottom.Controls.Add(this.labelVND);
            this.plBottom.Controls.Add(this.labelUSD);
            this.plBottom.Controls.Add(this.txtVND);
            this.plBottom.Controls.Add(this.btnContinue);
            this.plBottom.Controls.Add(this.txtFC);
            this.plBottom.Controls.Add(this.kS_Panel4);
            this.plBottom.Controls.Add(this.kS_Panel3);
            this.plBottom.Location = new System.Drawing.Point(0, 67);
            this.plBottom.Name = "plBottom";
            this.plBottom.Size = new System.Drawing.Size(813, 45);
            this.plBottom.TabIndex = 3;
            // 
            // labelVND
            // 
            this.labelVND.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelVND.Location = new System.Drawing.Point(320, 7);
            this.labelVND.Name = "labelVND";
            this.labelVND.Size = new System.Drawing.Size(41, 23);
            this.labelVND.TabIndex = 15;
            this.labelVND.Text = "VND";
            this.labelVND.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelUSD
            // 
            this.labelUSD.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelUSD.Location = new System.Drawing.Point(40, 7);
            this.labelUSD.Name = "labelUSD";
            this.labelUSD.Size = new System.Drawing.Size(89, 23);
            this.labelUSD.TabIndex = 14;
            this.labelUSD.Text = "USD";
            this.labelUSD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVND
            // 
            this.txtVND.Location = new System.Drawing.Point(406, 8);
            this.txtVND.Name = "txtVND";
            this.txtVND.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtVND.Properties.Appearance.Options.UseFont = true;
            this.txtVND.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtVND.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtVND.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtVND.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtVND.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtVND.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtVND.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVND.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVND.Properties.Mask.EditMask = "N0";
            this.txtVND.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtVND.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtVND.Properties.MaxLength = 14;
            this.txtVND.Size = new System.Drawing.Size(137, 20);
            this.txtVND.TabIndex = 13;
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(677, 11);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(120, 21);
            this.btnContinue.TabIndex = 2;
            this.btnContinue.Text = "Continue";
            // 
            // txtFC
            // 
            this.txtFC.Location = new System.Drawing.Point(135, 8);
            this.txtFC.Name = "txtFC";
            this.txtFC.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFC.Properties.Appearance.Options.UseFont = true;
            this.txtFC.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFC.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtFC.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFC.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtFC.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFC.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtFC.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtFC.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtFC.Properties.Mask.EditMask = "N2";
            this.txtFC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFC.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtFC.Properties.MaxLength = 14;
            this.txtFC.Size = new System.Drawing.Size(120, 20);
            this.txtFC.TabIndex = 9;
            // 
            // kS_Panel4
            // 
            this.kS_Panel4.Location = new System.Drawing.Point(290, 22);
            this.kS_Panel4.Name = "kS_Panel4";
            this.kS_Panel4.Size = new System.Drawing.Size(24, 6);
            this.kS_Panel4.TabIndex = 12;
            // 
            // kS_Panel3
            // 
            this.kS_Panel3.Location = new System.Drawing.Point(290, 13);
            this.kS_Panel3.Name = "kS_Panel3";
            this.kS_Panel3.Size = new System.Drawing.Size(24, 6);
            this.kS_Panel3.TabIndex = 11;
            // 
            // pcProfitLoss
            // 
            this.pcProfitLoss.Controls.Add(this.txtBankExRate);
            this.pcProfitLoss.Controls.Add(this.lblBankExRate);
            this.pcProfitLoss.Controls.Add(this.lblLoss);
            this.pcProfitLoss.Controls.Add(this.btnSubmit);
            this.pcProfitLoss.Controls.Add(this.lblProfit);
            this.pcProfitLoss.Controls.Add(this.txtLoss);
            this.pcProfitLoss.Controls.Add(this.txtProfit);
            this.pcProfitLoss.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pcProfitLoss.Location = new System.Drawing.Point(0, 110);
            this.pcProfitLoss.Name = "pcProfitLoss";
            this.pcProfitLoss.Size = new System.Drawing.Size(813, 60);
            this.pcProfitLoss.TabIndex = 4;
            // 
            // txtBankExRate
            // 
            this.txtBankExRate.Location = new System.Drawing.Point(135, 8);
            this.txtBankExRate.Name = "txtBankExRate";
            this.txtBankExRate.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBankExRate.Properties.Appearance.Options.UseFont = true;
            this.txtBankExRate.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBankExRate.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBankExRate.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBankExRate.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBankExRate.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBankExRate.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBankExRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBankExRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBankExRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBankExRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBankExRate.Properties.MaxLength = 14;
            this.txtBankExRate.Size = new System.Drawing.Size(120, 20);
            this.txtBankExRate.TabIndex = 15;
            // 
            // lblBankExRate
            // 
            this.lblBankExRate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblBankExRate.Location = new System.Drawing.Point(33, 5);
            this.lblBankExRate.Name = "lblBankExRate";
            this.lblBankExRate.Size = new System.Drawing.Size(96, 23);
            this.lblBankExRate.TabIndex = 16;
            this.lblBankExRate.Text = "Bank exrate";
            this.lblBankExRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLoss
            // 
            this.lblLoss.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLoss.Location = new System.Drawing.Point(272, 28);
            this.lblLoss.Name = "lblLoss";
            this.lblLoss.Size = new System.Drawing.Size(89, 23);
            this.lblLoss.TabIndex = 15;
            this.lblLoss.Text = "Loss";
            this.lblLoss.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProfit
            // 
            this.lblProfit.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblProfit.Location = new System.Drawing.Point(272, 3);
            this.lblProfit.Name = "lblProfit";
            this.lblProfit.Size = new System.Drawing.Size(89, 23);
            this.lblProfit.TabIndex = 14;
            this.lblProfit.Text = "Profit";
            this.lblProfit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLoss
            // 
            this.txtLoss.Location = new System.Drawing.Point(407, 28);
            this.txtLoss.Name = "txtLoss";
            this.txtLoss.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtLoss.Properties.Appearance.Options.UseFont = true;
            this.txtLoss.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtLoss.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtLoss.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtLoss.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtLoss.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtLoss.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtLoss.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLoss.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLoss.Properties.Mask.EditMask = "N0";
            this.txtLoss.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtLoss.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtLoss.Properties.MaxLength = 14;
            this.txtLoss.Properties.ReadOnly = true;
            this.txtLoss.Size = new System.Drawing.Size(136, 20);
            this.txtLoss.TabIndex = 19;
            // 
            // txtProfit
            // 
            this.txtProfit.Location = new System.Drawing.Point(407, 5);
            this.txtProfit.Name = "txtProfit";
            this.txtProfit.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtProfit.Properties.Appearance.Options.UseFont = true;
            this.txtProfit.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtProfit.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtProfit.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtProfit.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtProfit.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtProfit.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtProfit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtProfit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtProfit.Properties.Mask.EditMask = "N0";
            this.txtProfit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProfit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtProfit.Properties.MaxLength = 14;
            this.txtProfit.Properties.ReadOnly = true;
            this.txtProfit.Size = new System.Drawing.Size(136, 20);
            this.txtProfit.TabIndex = 19;
            // 
            // frmExrate1122
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(813, 170);
            this.Controls.Add(this.pcProfitLoss);
            this.Controls.Add(this.plBottom);
            this.Controls.Add(this.plExrate);
            this.Controls.Add(this.plTop);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmExrate1122";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmExrate";
            ((System.ComponentModel.ISupportInitialize)(this.plExrate)).EndInit();
            this.plExrate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSumFC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExrate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).EndInit();
            this.plTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pboxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plBottom)).EndInit();
            this.plBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtVND.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kS_Panel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kS_Panel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcProfitLoss)).EndInit();
            this.pcProfitLoss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBankExRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl plExrate;
        private System.Windows.Forms.Label lblExrate;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.PanelControl plTop;
        private System.Windows.Forms.PictureBox pboxClose;
        private System.Windows.Forms.Label lblTitle;
        private DevExpress.XtraEditors.TextEdit txtExrate;
        private DevExpress.XtraEditors.PanelControl plBottom;
        private DevExpress.XtraEditors.TextEdit txtVND;
        private DevExpress.XtraEditors.TextEdit txtFC;
        private DevExpress.XtraEditors.PanelControl kS_Panel4;
        private DevExpress.XtraEditors.PanelControl kS_Panel3;
        private System.Windows.Forms.Label labelVND;
        private System.Windows.Forms.Label labelUSD;
        private DevExpress.XtraEditors.PanelControl pcProfitLoss;
        private DevExpress.XtraEditors.TextEdit txtBankExRate;
        private System.Windows.Forms.Label lblBankExRate;
        private System.Windows.Forms.Label lblLoss;
        private System.Windows.Forms.Label lblProfit;
        private DevExpress.XtraEditors.TextEdit txtLoss;
        private DevExpress.XtraEditors.TextEdit txtProfit;
        private System.Windows.Forms.Label lblTransactionDate;
        private System.Windows.Forms.DateTimePicker dtpTransactionDate;
        private DevExpress.XtraEditors.TextEdit txtSumFC;
        private System.Windows.Forms.Label lblSumFC;
        private DevExpress.XtraEditors.SimpleButton btnContinue;
    }
}
