namespace AccountManager
{
    partial class frmMailsOfCustomer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMailsOfCustomer));
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEmail = new DevExpress.XtraEditors.SimpleButton();
            this.textBoxEmail = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEmail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonSave.Appearance.Options.UseFont = true;
            this.buttonSave.Location = new System.Drawing.Point(110, 36);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(121, 22);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "저장";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonCancel.Appearance.Options.UseFont = true;
            this.buttonCancel.Location = new System.Drawing.Point(237, 36);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(121, 22);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "취소";
            // 
            // buttonEmail
            // 
            this.buttonEmail.Location = new System.Drawing.Point(364, 12);
            this.buttonEmail.Name = "buttonEmail";
            this.buttonEmail.Size = new System.Drawing.Size(37, 18);
            this.buttonEmail.TabIndex = 3;
            this.buttonEmail.Text = "+";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(15, 10);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxEmail.Properties.Appearance.Options.UseFont = true;
            this.textBoxEmail.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxEmail.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textBoxEmail.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxEmail.Properties.AppearanceFocused.Options.UseFont = true;
            this.textBoxEmail.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxEmail.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textBoxEmail.Size = new System.Drawing.Size(343, 20);
            this.textBoxEmail.TabIndex = 1;
            // 
            // frmMailsOfCustomer
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(405, 67);
            this.Controls.Add(this.buttonEmail);
            this.Controls.Add(this.textBoxEmail);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMailsOfCustomer";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEmail.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonEmail;
        private DevExpress.XtraEditors.TextEdit textBoxEmail;
    }
}
