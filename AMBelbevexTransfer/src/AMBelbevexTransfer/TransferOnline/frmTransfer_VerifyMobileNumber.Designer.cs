namespace AMBelbevexTransfer.TransferOnline
{
    partial class frmTransfer_VerifyMobileNumber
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
            this.components = new System.ComponentModel.Container();
            this.btnVerify = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblWarning = new DevExpress.XtraEditors.LabelControl();
            this.txtOTPCode = new DevExpress.XtraEditors.TextEdit();
            this.lblFill_OTP = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lnkResendOTP = new DevExpress.XtraEditors.LabelControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOTPCode.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnVerify
            // 
            this.btnVerify.Appearance.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVerify.Appearance.Options.UseFont = true;
            this.btnVerify.Location = new System.Drawing.Point(480, 7);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(135, 44);
            this.btnVerify.TabIndex = 0;
            this.btnVerify.Text = "Verify";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DimGray;
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(634, 67);
            this.panel1.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Verdana", 13F);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblTitle.Size = new System.Drawing.Size(634, 67);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Verify Mobile Number";
            // 
            // lblWarning
            // 
            this.lblWarning.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWarning.Location = new System.Drawing.Point(0, 67);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Padding = new System.Windows.Forms.Padding(20, 30, 0, 0);
            this.lblWarning.Size = new System.Drawing.Size(634, 46);
            this.lblWarning.TabIndex = 2;
            this.lblWarning.Text = "We have sent One Password (OTP) to your Mobile Number";
            // 
            // txtOTPCode
            // 
            this.txtOTPCode.Location = new System.Drawing.Point(20, 7);
            this.txtOTPCode.Name = "txtOTPCode";
            this.txtOTPCode.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 12F);
            this.txtOTPCode.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.txtOTPCode.Properties.Appearance.Options.UseFont = true;
            this.txtOTPCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtOTPCode.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOTPCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOTPCode.Properties.AutoHeight = false;
            this.txtOTPCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtOTPCode.Properties.NullText = "Fill OTP Received on your mobile";
            this.txtOTPCode.Size = new System.Drawing.Size(452, 44);
            this.txtOTPCode.TabIndex = 3;
            // 
            // lblFill_OTP
            // 
            this.lblFill_OTP.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblFill_OTP.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblFill_OTP.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblFill_OTP.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFill_OTP.Location = new System.Drawing.Point(0, 113);
            this.lblFill_OTP.Name = "lblFill_OTP";
            this.lblFill_OTP.Padding = new System.Windows.Forms.Padding(20, 40, 0, 0);
            this.lblFill_OTP.Size = new System.Drawing.Size(634, 56);
            this.lblFill_OTP.TabIndex = 4;
            this.lblFill_OTP.Text = "Fill OTP Received on your mobile";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtOTPCode);
            this.panel2.Controls.Add(this.btnVerify);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 169);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(634, 65);
            this.panel2.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl3.Location = new System.Drawing.Point(0, 234);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(20, 40, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(634, 40);
            this.labelControl3.TabIndex = 6;
            // 
            // lnkResendOTP
            // 
            this.lnkResendOTP.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lnkResendOTP.Appearance.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lnkResendOTP.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lnkResendOTP.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lnkResendOTP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkResendOTP.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkResendOTP.Location = new System.Drawing.Point(0, 274);
            this.lnkResendOTP.Name = "lnkResendOTP";
            this.lnkResendOTP.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lnkResendOTP.Size = new System.Drawing.Size(634, 16);
            this.lnkResendOTP.TabIndex = 7;
            this.lnkResendOTP.Text = "Did\'t Receive OTP? Click here to resend OTP";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // frmTransfer_VerifyMobileNumber
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 372);
            this.Controls.Add(this.lnkResendOTP);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblFill_OTP);
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTransfer_VerifyMobileNumber";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOTPCode.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnVerify;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblWarning;
        private DevExpress.XtraEditors.TextEdit txtOTPCode;
        private DevExpress.XtraEditors.LabelControl lblFill_OTP;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lnkResendOTP;
        private System.Windows.Forms.Timer timer1;
    }
}
