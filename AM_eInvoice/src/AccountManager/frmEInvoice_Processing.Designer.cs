namespace AccountManager
{
    partial class frmEInvoice_Processing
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
            this.lbl_Invoice_Number = new DevExpress.XtraEditors.LabelControl();
            this.txt_Invoice_Number = new DevExpress.XtraEditors.TextEdit();
            this.lbl_FORM_SYMBOL = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Invoice_Date = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Process_Type = new DevExpress.XtraEditors.LabelControl();
            this.txt_FORM_SYMBOL = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Reason_Delete_eInvoice = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Process_Date = new DevExpress.XtraEditors.LabelControl();
            this.txt_Reason_Delete_eInvoice = new DevExpress.XtraEditors.MemoEdit();
            this.radioGroup_PROCESS_TYPE = new DevExpress.XtraEditors.RadioGroup();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Process = new DevExpress.XtraEditors.SimpleButton();
            this.dtp_Invoice_Date = new System.Windows.Forms.DateTimePicker();
            this.dtp_Process_Date = new System.Windows.Forms.DateTimePicker();
            this.btn_PrintAdjust = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Invoice_Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FORM_SYMBOL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Reason_Delete_eInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_PROCESS_TYPE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Invoice_Number
            // 
            this.lbl_Invoice_Number.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lbl_Invoice_Number.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_Invoice_Number.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbl_Invoice_Number.Location = new System.Drawing.Point(13, 29);
            this.lbl_Invoice_Number.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lbl_Invoice_Number.Name = "lbl_Invoice_Number";
            this.lbl_Invoice_Number.Size = new System.Drawing.Size(123, 14);
            this.lbl_Invoice_Number.TabIndex = 0;
            this.lbl_Invoice_Number.Text = "Bill no:";
            // 
            // txt_Invoice_Number
            // 
            this.txt_Invoice_Number.Location = new System.Drawing.Point(145, 26);
            this.txt_Invoice_Number.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txt_Invoice_Number.Name = "txt_Invoice_Number";
            this.txt_Invoice_Number.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Invoice_Number.Properties.Appearance.Options.UseFont = true;
            this.txt_Invoice_Number.Properties.ReadOnly = true;
            this.txt_Invoice_Number.Size = new System.Drawing.Size(167, 20);
            this.txt_Invoice_Number.TabIndex = 1;
            // 
            // lbl_FORM_SYMBOL
            // 
            this.lbl_FORM_SYMBOL.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lbl_FORM_SYMBOL.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_FORM_SYMBOL.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbl_FORM_SYMBOL.Location = new System.Drawing.Point(320, 29);
            this.lbl_FORM_SYMBOL.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lbl_FORM_SYMBOL.Name = "lbl_FORM_SYMBOL";
            this.lbl_FORM_SYMBOL.Size = new System.Drawing.Size(247, 14);
            this.lbl_FORM_SYMBOL.TabIndex = 0;
            this.lbl_FORM_SYMBOL.Text = "Form symbol:";
            // 
            // lbl_Invoice_Date
            // 
            this.lbl_Invoice_Date.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lbl_Invoice_Date.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_Invoice_Date.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbl_Invoice_Date.Location = new System.Drawing.Point(13, 58);
            this.lbl_Invoice_Date.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lbl_Invoice_Date.Name = "lbl_Invoice_Date";
            this.lbl_Invoice_Date.Size = new System.Drawing.Size(123, 14);
            this.lbl_Invoice_Date.TabIndex = 0;
            this.lbl_Invoice_Date.Text = "Bill date";
            // 
            // lbl_Process_Type
            // 
            this.lbl_Process_Type.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lbl_Process_Type.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_Process_Type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbl_Process_Type.Location = new System.Drawing.Point(13, 99);
            this.lbl_Process_Type.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lbl_Process_Type.Name = "lbl_Process_Type";
            this.lbl_Process_Type.Size = new System.Drawing.Size(123, 14);
            this.lbl_Process_Type.TabIndex = 0;
            this.lbl_Process_Type.Text = "Process";
            // 
            // txt_FORM_SYMBOL
            // 
            this.txt_FORM_SYMBOL.Location = new System.Drawing.Point(575, 26);
            this.txt_FORM_SYMBOL.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txt_FORM_SYMBOL.Name = "txt_FORM_SYMBOL";
            this.txt_FORM_SYMBOL.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_FORM_SYMBOL.Properties.Appearance.Options.UseFont = true;
            this.txt_FORM_SYMBOL.Properties.ReadOnly = true;
            this.txt_FORM_SYMBOL.Size = new System.Drawing.Size(167, 20);
            this.txt_FORM_SYMBOL.TabIndex = 1;
            // 
            // lbl_Reason_Delete_eInvoice
            // 
            this.lbl_Reason_Delete_eInvoice.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lbl_Reason_Delete_eInvoice.Location = new System.Drawing.Point(145, 138);
            this.lbl_Reason_Delete_eInvoice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lbl_Reason_Delete_eInvoice.Name = "lbl_Reason_Delete_eInvoice";
            this.lbl_Reason_Delete_eInvoice.Size = new System.Drawing.Size(91, 14);
            this.lbl_Reason_Delete_eInvoice.TabIndex = 0;
            this.lbl_Reason_Delete_eInvoice.Text = "Reason delete";
            // 
            // lbl_Process_Date
            // 
            this.lbl_Process_Date.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lbl_Process_Date.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_Process_Date.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbl_Process_Date.Location = new System.Drawing.Point(369, 137);
            this.lbl_Process_Date.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lbl_Process_Date.Name = "lbl_Process_Date";
            this.lbl_Process_Date.Size = new System.Drawing.Size(198, 14);
            this.lbl_Process_Date.TabIndex = 0;
            this.lbl_Process_Date.Text = "Date";
            // 
            // txt_Reason_Delete_eInvoice
            // 
            this.txt_Reason_Delete_eInvoice.Enabled = false;
            this.txt_Reason_Delete_eInvoice.Location = new System.Drawing.Point(145, 163);
            this.txt_Reason_Delete_eInvoice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txt_Reason_Delete_eInvoice.Name = "txt_Reason_Delete_eInvoice";
            this.txt_Reason_Delete_eInvoice.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Reason_Delete_eInvoice.Properties.Appearance.Options.UseFont = true;
            this.txt_Reason_Delete_eInvoice.Size = new System.Drawing.Size(595, 247);
            this.txt_Reason_Delete_eInvoice.TabIndex = 4;
            // 
            // radioGroup_PROCESS_TYPE
            // 
            this.radioGroup_PROCESS_TYPE.Location = new System.Drawing.Point(137, 90);
            this.radioGroup_PROCESS_TYPE.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.radioGroup_PROCESS_TYPE.Name = "radioGroup_PROCESS_TYPE";
            this.radioGroup_PROCESS_TYPE.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup_PROCESS_TYPE.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.radioGroup_PROCESS_TYPE.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup_PROCESS_TYPE.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_PROCESS_TYPE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup_PROCESS_TYPE.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.radioGroup_PROCESS_TYPE.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("7", "Delete"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("5", "Adjust"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "Replace")});
            this.radioGroup_PROCESS_TYPE.Size = new System.Drawing.Size(329, 33);
            this.radioGroup_PROCESS_TYPE.TabIndex = 108;
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_Close.Appearance.Options.UseFont = true;
            this.btn_Close.Location = new System.Drawing.Point(641, 421);
            this.btn_Close.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(100, 25);
            this.btn_Close.TabIndex = 109;
            this.btn_Close.Text = "Close";
            // 
            // btn_Process
            // 
            this.btn_Process.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Process.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_Process.Appearance.Options.UseFont = true;
            this.btn_Process.Location = new System.Drawing.Point(473, 421);
            this.btn_Process.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_Process.Name = "btn_Process";
            this.btn_Process.Size = new System.Drawing.Size(152, 25);
            this.btn_Process.TabIndex = 109;
            this.btn_Process.Text = "Process";
            // 
            // dtp_Invoice_Date
            // 
            this.dtp_Invoice_Date.Enabled = false;
            this.dtp_Invoice_Date.Font = new System.Drawing.Font("Verdana", 9F);
            this.dtp_Invoice_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_Invoice_Date.Location = new System.Drawing.Point(145, 52);
            this.dtp_Invoice_Date.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtp_Invoice_Date.Name = "dtp_Invoice_Date";
            this.dtp_Invoice_Date.Size = new System.Drawing.Size(167, 22);
            this.dtp_Invoice_Date.TabIndex = 110;
            // 
            // dtp_Process_Date
            // 
            this.dtp_Process_Date.Enabled = false;
            this.dtp_Process_Date.Font = new System.Drawing.Font("Verdana", 9F);
            this.dtp_Process_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_Process_Date.Location = new System.Drawing.Point(575, 133);
            this.dtp_Process_Date.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtp_Process_Date.Name = "dtp_Process_Date";
            this.dtp_Process_Date.Size = new System.Drawing.Size(165, 22);
            this.dtp_Process_Date.TabIndex = 110;
            this.dtp_Process_Date.Value = new System.DateTime(2017, 1, 1, 12, 0, 0, 0);
            // 
            // btn_PrintAdjust
            // 
            this.btn_PrintAdjust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_PrintAdjust.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_PrintAdjust.Appearance.Options.UseFont = true;
            this.btn_PrintAdjust.Location = new System.Drawing.Point(19, 421);
            this.btn_PrintAdjust.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_PrintAdjust.Name = "btn_PrintAdjust";
            this.btn_PrintAdjust.Size = new System.Drawing.Size(149, 25);
            this.btn_PrintAdjust.TabIndex = 111;
            this.btn_PrintAdjust.Text = "Print adjust";
            // 
            // frmEInvoice_Processing
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 454);
            this.Controls.Add(this.btn_PrintAdjust);
            this.Controls.Add(this.dtp_Process_Date);
            this.Controls.Add(this.dtp_Invoice_Date);
            this.Controls.Add(this.btn_Process);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.radioGroup_PROCESS_TYPE);
            this.Controls.Add(this.txt_Reason_Delete_eInvoice);
            this.Controls.Add(this.txt_FORM_SYMBOL);
            this.Controls.Add(this.txt_Invoice_Number);
            this.Controls.Add(this.lbl_FORM_SYMBOL);
            this.Controls.Add(this.lbl_Process_Date);
            this.Controls.Add(this.lbl_Reason_Delete_eInvoice);
            this.Controls.Add(this.lbl_Process_Type);
            this.Controls.Add(this.lbl_Invoice_Date);
            this.Controls.Add(this.lbl_Invoice_Number);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmEInvoice_Processing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmEInvoice_Processing";
            ((System.ComponentModel.ISupportInitialize)(this.txt_Invoice_Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FORM_SYMBOL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Reason_Delete_eInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_PROCESS_TYPE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_Invoice_Number;
        private DevExpress.XtraEditors.TextEdit txt_Invoice_Number;
        private DevExpress.XtraEditors.LabelControl lbl_FORM_SYMBOL;
        private DevExpress.XtraEditors.LabelControl lbl_Invoice_Date;
        private DevExpress.XtraEditors.LabelControl lbl_Process_Type;
        private DevExpress.XtraEditors.TextEdit txt_FORM_SYMBOL;
        private DevExpress.XtraEditors.LabelControl lbl_Reason_Delete_eInvoice;
        private DevExpress.XtraEditors.LabelControl lbl_Process_Date;
        private DevExpress.XtraEditors.MemoEdit txt_Reason_Delete_eInvoice;
        private DevExpress.XtraEditors.RadioGroup radioGroup_PROCESS_TYPE;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
        private DevExpress.XtraEditors.SimpleButton btn_Process;
        private System.Windows.Forms.DateTimePicker dtp_Invoice_Date;
        private System.Windows.Forms.DateTimePicker dtp_Process_Date;
        private DevExpress.XtraEditors.SimpleButton btn_PrintAdjust;
    }
}
