namespace AccountManager
{
    partial class frmSelect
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnclose = new DevExpress.XtraEditors.SimpleButton();
            this.gbox_Select = new System.Windows.Forms.GroupBox();
            this.rbtn_CHINA = new System.Windows.Forms.RadioButton();
            this.rbtn_JAPAN = new System.Windows.Forms.RadioButton();
            this.rbtn_ENG = new System.Windows.Forms.RadioButton();
            this.rbtn_VIET = new System.Windows.Forms.RadioButton();
            this.rbtn_KOR = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.gbox_Select.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.btnclose);
            this.panelControl1.Controls.Add(this.gbox_Select);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(348, 291);
            this.panelControl1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Location = new System.Drawing.Point(180, 253);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 31);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "simpleButton2";
            // 
            // btnclose
            // 
            this.btnclose.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnclose.Appearance.Options.UseFont = true;
            this.btnclose.Location = new System.Drawing.Point(261, 253);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(75, 31);
            this.btnclose.TabIndex = 6;
            this.btnclose.Text = "simpleButton1";
            // 
            // gbox_Select
            // 
            this.gbox_Select.Controls.Add(this.rbtn_CHINA);
            this.gbox_Select.Controls.Add(this.rbtn_JAPAN);
            this.gbox_Select.Controls.Add(this.rbtn_ENG);
            this.gbox_Select.Controls.Add(this.rbtn_VIET);
            this.gbox_Select.Controls.Add(this.rbtn_KOR);
            this.gbox_Select.Location = new System.Drawing.Point(12, 8);
            this.gbox_Select.Name = "gbox_Select";
            this.gbox_Select.Size = new System.Drawing.Size(324, 233);
            this.gbox_Select.TabIndex = 1;
            this.gbox_Select.TabStop = false;
            this.gbox_Select.Text = "Select";
            // 
            // rbtn_CHINA
            // 
            this.rbtn_CHINA.Location = new System.Drawing.Point(15, 186);
            this.rbtn_CHINA.Name = "rbtn_CHINA";
            this.rbtn_CHINA.Size = new System.Drawing.Size(303, 32);
            this.rbtn_CHINA.TabIndex = 4;
            this.rbtn_CHINA.TabStop = true;
            this.rbtn_CHINA.Text = "radioButton5";
            this.rbtn_CHINA.UseVisualStyleBackColor = true;
            // 
            // rbtn_JAPAN
            // 
            this.rbtn_JAPAN.Location = new System.Drawing.Point(15, 146);
            this.rbtn_JAPAN.Name = "rbtn_JAPAN";
            this.rbtn_JAPAN.Size = new System.Drawing.Size(303, 32);
            this.rbtn_JAPAN.TabIndex = 3;
            this.rbtn_JAPAN.TabStop = true;
            this.rbtn_JAPAN.Text = "radioButton4";
            this.rbtn_JAPAN.UseVisualStyleBackColor = true;
            // 
            // rbtn_ENG
            // 
            this.rbtn_ENG.Location = new System.Drawing.Point(15, 106);
            this.rbtn_ENG.Name = "rbtn_ENG";
            this.rbtn_ENG.Size = new System.Drawing.Size(303, 32);
            this.rbtn_ENG.TabIndex = 2;
            this.rbtn_ENG.TabStop = true;
            this.rbtn_ENG.Text = "radioButton3";
            this.rbtn_ENG.UseVisualStyleBackColor = true;
            // 
            // rbtn_VIET
            // 
            this.rbtn_VIET.Location = new System.Drawing.Point(15, 66);
            this.rbtn_VIET.Name = "rbtn_VIET";
            this.rbtn_VIET.Size = new System.Drawing.Size(303, 32);
            this.rbtn_VIET.TabIndex = 1;
            this.rbtn_VIET.TabStop = true;
            this.rbtn_VIET.Text = "radioButton2";
            this.rbtn_VIET.UseVisualStyleBackColor = true;
            // 
            // rbtn_KOR
            // 
            this.rbtn_KOR.Location = new System.Drawing.Point(15, 26);
            this.rbtn_KOR.Name = "rbtn_KOR";
            this.rbtn_KOR.Size = new System.Drawing.Size(303, 32);
            this.rbtn_KOR.TabIndex = 0;
            this.rbtn_KOR.TabStop = true;
            this.rbtn_KOR.Text = "radioButton1";
            this.rbtn_KOR.UseVisualStyleBackColor = true;
            // 
            // frmSelect
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 291);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.gbox_Select.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.GroupBox gbox_Select;
        private System.Windows.Forms.RadioButton rbtn_CHINA;
        private System.Windows.Forms.RadioButton rbtn_JAPAN;
        private System.Windows.Forms.RadioButton rbtn_ENG;
        private System.Windows.Forms.RadioButton rbtn_VIET;
        private System.Windows.Forms.RadioButton rbtn_KOR;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnclose;
    }
}
