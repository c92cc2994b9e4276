namespace AccountManager
{
    partial class frmCheckChangePW
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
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
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckChangePW));
            this.txtPassConfirm = new DevExpress.XtraEditors.TextEdit();
            this.txtPass = new DevExpress.XtraEditors.TextEdit();
            this.txtPassOld = new DevExpress.XtraEditors.TextEdit();
            this.lblPassOld = new System.Windows.Forms.Label();
            this.lblPassConfirm = new System.Windows.Forms.Label();
            this.grbConfirm = new System.Windows.Forms.GroupBox();
            this.lblConfirm = new System.Windows.Forms.Label();
            this.btnYes = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblPassword = new System.Windows.Forms.Label();
            this.grbPassword = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassOld.Properties)).BeginInit();
            this.grbConfirm.SuspendLayout();
            this.grbPassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPassConfirm
            // 
            this.txtPassConfirm.Location = new System.Drawing.Point(157, 76);
            this.txtPassConfirm.Name = "txtPassConfirm";
            this.txtPassConfirm.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPassConfirm.Properties.Appearance.Options.UseFont = true;
            this.txtPassConfirm.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPassConfirm.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtPassConfirm.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPassConfirm.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtPassConfirm.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPassConfirm.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtPassConfirm.Properties.MaxLength = 50;
            this.txtPassConfirm.Properties.PasswordChar = '*';
            this.txtPassConfirm.Size = new System.Drawing.Size(147, 20);
            this.txtPassConfirm.TabIndex = 2;
            // 
            // txtPass
            // 
            this.txtPass.Location = new System.Drawing.Point(157, 48);
            this.txtPass.Name = "txtPass";
            this.txtPass.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPass.Properties.Appearance.Options.UseFont = true;
            this.txtPass.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPass.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtPass.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPass.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtPass.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPass.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtPass.Properties.MaxLength = 50;
            this.txtPass.Properties.PasswordChar = '*';
            this.txtPass.Size = new System.Drawing.Size(147, 20);
            this.txtPass.TabIndex = 1;
            // 
            // txtPassOld
            // 
            this.txtPassOld.Location = new System.Drawing.Point(157, 20);
            this.txtPassOld.Name = "txtPassOld";
            this.txtPassOld.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPassOld.Properties.Appearance.Options.UseFont = true;
            this.txtPassOld.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPassOld.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtPassOld.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPassOld.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtPassOld.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPassOld.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtPassOld.Properties.MaxLength = 50;
            this.txtPassOld.Properties.PasswordChar = '*';
            this.txtPassOld.Size = new System.Drawing.Size(147, 20);
            this.txtPassOld.TabIndex = 0;
            // 
            // lblPassOld
            // 
            this.lblPassOld.BackColor = System.Drawing.Color.Transparent;
            this.lblPassOld.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblPassOld.ForeColor = System.Drawing.Color.White;
            this.lblPassOld.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPassOld.Location = new System.Drawing.Point(11, 24);
            this.lblPassOld.Name = "lblPassOld";
            this.lblPassOld.Size = new System.Drawing.Size(140, 15);
            this.lblPassOld.TabIndex = 52;
            this.lblPassOld.Text = "Password Old";
            this.lblPassOld.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPassConfirm
            // 
            this.lblPassConfirm.BackColor = System.Drawing.Color.Transparent;
            this.lblPassConfirm.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblPassConfirm.ForeColor = System.Drawing.Color.White;
            this.lblPassConfirm.Location = new System.Drawing.Point(11, 79);
            this.lblPassConfirm.Name = "lblPassConfirm";
            this.lblPassConfirm.Size = new System.Drawing.Size(140, 15);
            this.lblPassConfirm.TabIndex = 47;
            this.lblPassConfirm.Text = "Confirm Password";
            this.lblPassConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grbConfirm
            // 
            this.grbConfirm.BackColor = System.Drawing.Color.Transparent;
            this.grbConfirm.Controls.Add(this.lblConfirm);
            this.grbConfirm.Controls.Add(this.btnYes);
            this.grbConfirm.Controls.Add(this.btnNo);
            this.grbConfirm.Location = new System.Drawing.Point(2, 65);
            this.grbConfirm.Name = "grbConfirm";
            this.grbConfirm.Size = new System.Drawing.Size(405, 90);
            this.grbConfirm.TabIndex = 3;
            this.grbConfirm.TabStop = false;
            // 
            // lblConfirm
            // 
            this.lblConfirm.BackColor = System.Drawing.Color.Transparent;
            this.lblConfirm.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblConfirm.ForeColor = System.Drawing.Color.White;
            this.lblConfirm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblConfirm.Location = new System.Drawing.Point(6, 7);
            this.lblConfirm.Name = "lblConfirm";
            this.lblConfirm.Size = new System.Drawing.Size(398, 42);
            this.lblConfirm.TabIndex = 0;
            this.lblConfirm.Text = "Your login password has been updated for more than 6 months. Please change your " +
    "new password to improve your security";
            this.lblConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnYes
            // 
            this.btnYes.AutoSize = true;
            this.btnYes.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnYes.Location = new System.Drawing.Point(99, 49);
            this.btnYes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(97, 29);
            this.btnYes.TabIndex = 1;
            this.btnYes.Text = "Change now";
            this.btnYes.UseVisualStyleBackColor = true;
            // 
            // btnNo
            // 
            this.btnNo.AutoSize = true;
            this.btnNo.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnNo.Location = new System.Drawing.Point(202, 49);
            this.btnNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(99, 29);
            this.btnNo.TabIndex = 5;
            this.btnNo.Text = "Change later";
            this.btnNo.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnCancel.Location = new System.Drawing.Point(310, 71);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(89, 29);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = true;
            this.btnSave.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnSave.Location = new System.Drawing.Point(310, 34);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(89, 29);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "SAVE";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // lblPassword
            // 
            this.lblPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblPassword.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblPassword.ForeColor = System.Drawing.Color.White;
            this.lblPassword.Location = new System.Drawing.Point(11, 52);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(140, 15);
            this.lblPassword.TabIndex = 46;
            this.lblPassword.Text = "Password";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grbPassword
            // 
            this.grbPassword.BackColor = System.Drawing.Color.Transparent;
            this.grbPassword.Controls.Add(this.txtPassConfirm);
            this.grbPassword.Controls.Add(this.txtPass);
            this.grbPassword.Controls.Add(this.txtPassOld);
            this.grbPassword.Controls.Add(this.lblPassOld);
            this.grbPassword.Controls.Add(this.btnCancel);
            this.grbPassword.Controls.Add(this.btnSave);
            this.grbPassword.Controls.Add(this.lblPassConfirm);
            this.grbPassword.Controls.Add(this.lblPassword);
            this.grbPassword.Location = new System.Drawing.Point(2, 139);
            this.grbPassword.Name = "grbPassword";
            this.grbPassword.Size = new System.Drawing.Size(405, 115);
            this.grbPassword.TabIndex = 4;
            this.grbPassword.TabStop = false;
            // 
            // frmCheckChangePW
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
            this.BackgroundImageStore = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImageStore")));
            this.ClientSize = new System.Drawing.Size(410, 248);
            this.Controls.Add(this.grbConfirm);
            this.Controls.Add(this.grbPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmCheckChangePW";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Password";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            ((System.ComponentModel.ISupportInitialize)(this.txtPassConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassOld.Properties)).EndInit();
            this.grbConfirm.ResumeLayout(false);
            this.grbConfirm.PerformLayout();
            this.grbPassword.ResumeLayout(false);
            this.grbPassword.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.TextEdit txtPassConfirm;
        private DevExpress.XtraEditors.TextEdit txtPass;
        private DevExpress.XtraEditors.TextEdit txtPassOld;
        private System.Windows.Forms.Label lblPassOld;
        private System.Windows.Forms.Label lblPassConfirm;
        private System.Windows.Forms.GroupBox grbConfirm;
        private System.Windows.Forms.Label lblConfirm;
        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.GroupBox grbPassword;
        private System.Windows.Forms.Button btnNo;

    }
}
