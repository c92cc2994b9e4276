namespace AccountManager
{
	partial class frmLogin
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
			this.lblUSER_ID = new System.Windows.Forms.Label();
			this.lblPassword = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btncancel = new System.Windows.Forms.Button();
			this.lblLang = new System.Windows.Forms.Label();
			this.cboLang = new System.Windows.Forms.ComboBox();
			this.lblCOMPANY_CD = new System.Windows.Forms.Label();
			this.btnFreeWare = new System.Windows.Forms.Button();
			this.txtCOMPANY_CD = new DevExpress.XtraEditors.TextEdit();
			this.txtUID = new DevExpress.XtraEditors.TextEdit();
			this.txtPW = new DevExpress.XtraEditors.TextEdit();
			this.button_TestServer = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.lblCaptcha = new System.Windows.Forms.Label();
			this.txtCaptcha = new DevExpress.XtraEditors.TextEdit();
			this.ptbCaptcha = new System.Windows.Forms.PictureBox();
			this.btnReload = new System.Windows.Forms.Label();
			this.lblWarning = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.txtCOMPANY_CD.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPW.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCaptcha.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbCaptcha)).BeginInit();
			this.SuspendLayout();
			// 
			// lblUSER_ID
			// 
			this.lblUSER_ID.BackColor = System.Drawing.Color.Transparent;
			this.lblUSER_ID.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
			this.lblUSER_ID.ForeColor = System.Drawing.Color.White;
			this.lblUSER_ID.Location = new System.Drawing.Point(12, 156);
			this.lblUSER_ID.Name = "lblUSER_ID";
			this.lblUSER_ID.Size = new System.Drawing.Size(108, 15);
			this.lblUSER_ID.TabIndex = 13;
			this.lblUSER_ID.Text = "아이디";
			this.lblUSER_ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPassword
			// 
			this.lblPassword.BackColor = System.Drawing.Color.Transparent;
			this.lblPassword.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
			this.lblPassword.ForeColor = System.Drawing.Color.White;
			this.lblPassword.Location = new System.Drawing.Point(12, 183);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(108, 15);
			this.lblPassword.TabIndex = 14;
			this.lblPassword.Text = "비밀번호";
			this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnOK
			// 
			this.btnOK.AutoSize = true;
			this.btnOK.Font = new System.Drawing.Font("Verdana", 9F);
			this.btnOK.Location = new System.Drawing.Point(279, 129);
			this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(120, 30);
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = "확인";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// btncancel
			// 
			this.btncancel.AutoSize = true;
			this.btncancel.Font = new System.Drawing.Font("Verdana", 9F);
			this.btncancel.Location = new System.Drawing.Point(279, 166);
			this.btncancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btncancel.Name = "btncancel";
			this.btncancel.Size = new System.Drawing.Size(120, 30);
			this.btncancel.TabIndex = 9;
			this.btncancel.Text = "취소";
			this.btncancel.UseVisualStyleBackColor = true;
			// 
			// lblLang
			// 
			this.lblLang.BackColor = System.Drawing.Color.Transparent;
			this.lblLang.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
			this.lblLang.ForeColor = System.Drawing.Color.White;
			this.lblLang.Location = new System.Drawing.Point(12, 98);
			this.lblLang.Name = "lblLang";
			this.lblLang.Size = new System.Drawing.Size(108, 15);
			this.lblLang.TabIndex = 11;
			this.lblLang.Text = "언어선택";
			this.lblLang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboLang
			// 
			this.cboLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLang.Font = new System.Drawing.Font("Verdana", 9F);
			this.cboLang.FormattingEnabled = true;
			this.cboLang.Items.AddRange(new object[] {
            "Việt Nam (Việt)",
            "대한민국 (한국어)",
            "United States (English)"});
			this.cboLang.Location = new System.Drawing.Point(126, 94);
			this.cboLang.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cboLang.Name = "cboLang";
			this.cboLang.Size = new System.Drawing.Size(144, 22);
			this.cboLang.TabIndex = 2;
			// 
			// lblCOMPANY_CD
			// 
			this.lblCOMPANY_CD.BackColor = System.Drawing.Color.Transparent;
			this.lblCOMPANY_CD.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblCOMPANY_CD.ForeColor = System.Drawing.Color.White;
			this.lblCOMPANY_CD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCOMPANY_CD.Location = new System.Drawing.Point(12, 128);
			this.lblCOMPANY_CD.Name = "lblCOMPANY_CD";
			this.lblCOMPANY_CD.Size = new System.Drawing.Size(108, 15);
			this.lblCOMPANY_CD.TabIndex = 12;
			this.lblCOMPANY_CD.Text = "회사코드";
			this.lblCOMPANY_CD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnFreeWare
			// 
			this.btnFreeWare.AutoSize = true;
			this.btnFreeWare.Font = new System.Drawing.Font("Verdana", 9F);
			this.btnFreeWare.Location = new System.Drawing.Point(279, 93);
			this.btnFreeWare.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnFreeWare.Name = "btnFreeWare";
			this.btnFreeWare.Size = new System.Drawing.Size(120, 30);
			this.btnFreeWare.TabIndex = 7;
			this.btnFreeWare.TabStop = false;
			this.btnFreeWare.Text = "평가판 사용하기";
			this.btnFreeWare.UseVisualStyleBackColor = true;
			// 
			// txtCOMPANY_CD
			// 
			this.txtCOMPANY_CD.Location = new System.Drawing.Point(126, 124);
			this.txtCOMPANY_CD.Name = "txtCOMPANY_CD";
			this.txtCOMPANY_CD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtCOMPANY_CD.Properties.Appearance.Options.UseFont = true;
			this.txtCOMPANY_CD.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtCOMPANY_CD.Properties.AppearanceDisabled.Options.UseFont = true;
			this.txtCOMPANY_CD.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtCOMPANY_CD.Properties.AppearanceFocused.Options.UseFont = true;
			this.txtCOMPANY_CD.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtCOMPANY_CD.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.txtCOMPANY_CD.Properties.MaxLength = 4;
			this.txtCOMPANY_CD.Size = new System.Drawing.Size(144, 20);
			this.txtCOMPANY_CD.TabIndex = 3;
			// 
			// txtUID
			// 
			this.txtUID.Location = new System.Drawing.Point(126, 152);
			this.txtUID.Name = "txtUID";
			this.txtUID.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtUID.Properties.Appearance.Options.UseFont = true;
			this.txtUID.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtUID.Properties.AppearanceDisabled.Options.UseFont = true;
			this.txtUID.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtUID.Properties.AppearanceFocused.Options.UseFont = true;
			this.txtUID.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtUID.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.txtUID.Properties.MaxLength = 19;
			this.txtUID.Size = new System.Drawing.Size(144, 20);
			this.txtUID.TabIndex = 4;
			// 
			// txtPW
			// 
			this.txtPW.Location = new System.Drawing.Point(126, 180);
			this.txtPW.Name = "txtPW";
			this.txtPW.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtPW.Properties.Appearance.Options.UseFont = true;
			this.txtPW.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtPW.Properties.AppearanceDisabled.Options.UseFont = true;
			this.txtPW.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtPW.Properties.AppearanceFocused.Options.UseFont = true;
			this.txtPW.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtPW.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.txtPW.Properties.MaxLength = 50;
			this.txtPW.Properties.PasswordChar = '*';
			this.txtPW.Size = new System.Drawing.Size(144, 20);
			this.txtPW.TabIndex = 5;
			// 
			// button_TestServer
			// 
			this.button_TestServer.Font = new System.Drawing.Font("Verdana", 9F);
			this.button_TestServer.Location = new System.Drawing.Point(125, 71);
			this.button_TestServer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button_TestServer.Name = "button_TestServer";
			this.button_TestServer.Size = new System.Drawing.Size(274, 21);
			this.button_TestServer.TabIndex = 1;
			this.button_TestServer.TabStop = false;
			this.button_TestServer.Text = "Server";
			this.button_TestServer.UseVisualStyleBackColor = false;
			this.button_TestServer.Visible = false;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(12, 71);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(108, 15);
			this.label1.TabIndex = 0;
			this.label1.Text = "Server";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label1.Visible = false;
			// 
			// lblCaptcha
			// 
			this.lblCaptcha.BackColor = System.Drawing.Color.Transparent;
			this.lblCaptcha.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
			this.lblCaptcha.ForeColor = System.Drawing.Color.White;
			this.lblCaptcha.Location = new System.Drawing.Point(12, 213);
			this.lblCaptcha.Name = "lblCaptcha";
			this.lblCaptcha.Size = new System.Drawing.Size(108, 15);
			this.lblCaptcha.TabIndex = 15;
			this.lblCaptcha.Text = "Input captchar";
			this.lblCaptcha.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtCaptcha
			// 
			this.txtCaptcha.Location = new System.Drawing.Point(126, 210);
			this.txtCaptcha.Name = "txtCaptcha";
			this.txtCaptcha.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtCaptcha.Properties.Appearance.Options.UseFont = true;
			this.txtCaptcha.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtCaptcha.Properties.AppearanceDisabled.Options.UseFont = true;
			this.txtCaptcha.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtCaptcha.Properties.AppearanceFocused.Options.UseFont = true;
			this.txtCaptcha.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtCaptcha.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.txtCaptcha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtCaptcha.Properties.MaxLength = 4;
			this.txtCaptcha.Size = new System.Drawing.Size(144, 20);
			this.txtCaptcha.TabIndex = 6;
			// 
			// ptbCaptcha
			// 
			this.ptbCaptcha.Location = new System.Drawing.Point(279, 203);
			this.ptbCaptcha.Name = "ptbCaptcha";
			this.ptbCaptcha.Size = new System.Drawing.Size(76, 32);
			this.ptbCaptcha.TabIndex = 58;
			this.ptbCaptcha.TabStop = false;
			// 
			// btnReload
			// 
			this.btnReload.BackColor = System.Drawing.Color.Transparent;
			this.btnReload.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnReload.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
			this.btnReload.ForeColor = System.Drawing.Color.White;
			this.btnReload.Image = ((System.Drawing.Image)(resources.GetObject("btnReload.Image")));
			this.btnReload.Location = new System.Drawing.Point(364, 203);
			this.btnReload.Name = "btnReload";
			this.btnReload.Size = new System.Drawing.Size(35, 35);
			this.btnReload.TabIndex = 14;
			this.btnReload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblWarning
			// 
			this.lblWarning.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lblWarning.Appearance.ForeColor = System.Drawing.Color.Yellow;
			this.lblWarning.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblWarning.Location = new System.Drawing.Point(0, 235);
			this.lblWarning.Name = "lblWarning";
			this.lblWarning.Size = new System.Drawing.Size(410, 19);
			this.lblWarning.TabIndex = 60;
			// 
			// frmLogin
			// 
			this.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
			this.BackgroundImageStore = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImageStore")));
			this.ClientSize = new System.Drawing.Size(410, 254);
			this.Controls.Add(this.lblWarning);
			this.Controls.Add(this.ptbCaptcha);
			this.Controls.Add(this.button_TestServer);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtCaptcha);
			this.Controls.Add(this.txtPW);
			this.Controls.Add(this.txtUID);
			this.Controls.Add(this.txtCOMPANY_CD);
			this.Controls.Add(this.btnFreeWare);
			this.Controls.Add(this.lblCOMPANY_CD);
			this.Controls.Add(this.cboLang);
			this.Controls.Add(this.btncancel);
			this.Controls.Add(this.lblCaptcha);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnReload);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.lblLang);
			this.Controls.Add(this.lblUSER_ID);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "frmLogin";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Login";
			this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			((System.ComponentModel.ISupportInitialize)(this.txtCOMPANY_CD.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPW.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCaptcha.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbCaptcha)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblUSER_ID;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btncancel;
		private System.Windows.Forms.Label lblLang;
		private System.Windows.Forms.ComboBox cboLang;
		private System.Windows.Forms.Label lblCOMPANY_CD;
		private System.Windows.Forms.Button btnFreeWare;
		private DevExpress.XtraEditors.TextEdit txtCOMPANY_CD;
		private DevExpress.XtraEditors.TextEdit txtUID;
		private DevExpress.XtraEditors.TextEdit txtPW;
		private System.Windows.Forms.Button button_TestServer;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblCaptcha;
		private DevExpress.XtraEditors.TextEdit txtCaptcha;
		private System.Windows.Forms.PictureBox ptbCaptcha;
		private System.Windows.Forms.Label btnReload;
		private DevExpress.XtraEditors.LabelControl lblWarning;
	}
}
