namespace AccountManager
{
    partial class frmExrate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExrate));
            this.plExrate = new DevExpress.XtraEditors.PanelControl();
            this.txtExrate = new DevExpress.XtraEditors.TextEdit();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.lblExrate = new System.Windows.Forms.Label();
            this.plTop = new DevExpress.XtraEditors.PanelControl();
            this.pboxClose = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.plBottom = new DevExpress.XtraEditors.PanelControl();
            this.labelVND = new System.Windows.Forms.Label();
            this.labelUSD = new System.Windows.Forms.Label();
            this.txtEnd = new DevExpress.XtraEditors.TextEdit();
            this.txtStart = new DevExpress.XtraEditors.TextEdit();
            this.kS_Panel4 = new DevExpress.XtraEditors.PanelControl();
            this.kS_Panel3 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.plExrate)).BeginInit();
            this.plExrate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExrate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).BeginInit();
            this.plTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plBottom)).BeginInit();
            this.plBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kS_Panel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kS_Panel3)).BeginInit();
            this.SuspendLayout();
            // 
            // plExrate
            // 
            this.plExrate.Controls.Add(this.txtExrate);
            this.plExrate.Controls.Add(this.btnSubmit);
            this.plExrate.Controls.Add(this.lblExrate);
            this.plExrate.Dock = System.Windows.Forms.DockStyle.Top;
            this.plExrate.Location = new System.Drawing.Point(0, 30);
            this.plExrate.Name = "plExrate";
            this.plExrate.Size = new System.Drawing.Size(574, 37);
            this.plExrate.TabIndex = 1;
            // 
            // txtExrate
            // 
            this.txtExrate.Location = new System.Drawing.Point(102, 7);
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
            this.txtExrate.Properties.Mask.EditMask = "N2";
            this.txtExrate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtExrate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtExrate.Properties.MaxLength = 14;
            this.txtExrate.Size = new System.Drawing.Size(117, 20);
            this.txtExrate.TabIndex = 8;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(465, 7);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(97, 21);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "확 인";
            // 
            // lblExrate
            // 
            this.lblExrate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblExrate.Location = new System.Drawing.Point(7, 7);
            this.lblExrate.Name = "lblExrate";
            this.lblExrate.Size = new System.Drawing.Size(89, 23);
            this.lblExrate.TabIndex = 1;
            this.lblExrate.Text = "환율";
            this.lblExrate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // plTop
            // 
            this.plTop.Controls.Add(this.pboxClose);
            this.plTop.Controls.Add(this.lblTitle);
            this.plTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.plTop.Location = new System.Drawing.Point(0, 0);
            this.plTop.Name = "plTop";
            this.plTop.Size = new System.Drawing.Size(574, 30);
            this.plTop.TabIndex = 0;
            // 
            // pboxClose
            // 
            this.pboxClose.Image = ((System.Drawing.Image)(resources.GetObject("pboxClose.Image")));
            this.pboxClose.Location = new System.Drawing.Point(549, 4);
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
            this.lblTitle.Size = new System.Drawing.Size(570, 26);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "국가별 환율 변환";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // plBottom
            // 
            this.plBottom.Controls.Add(this.labelVND);
            this.plBottom.Controls.Add(this.labelUSD);
            this.plBottom.Controls.Add(this.txtEnd);
            this.plBottom.Controls.Add(this.txtStart);
            this.plBottom.Controls.Add(this.kS_Panel4);
            this.plBottom.Controls.Add(this.kS_Panel3);
            this.plBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plBottom.Location = new System.Drawing.Point(0, 67);
            this.plBottom.Name = "plBottom";
            this.plBottom.Size = new System.Drawing.Size(574, 57);
            this.plBottom.TabIndex = 3;
            // 
            // labelVND
            // 
            this.labelVND.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelVND.Location = new System.Drawing.Point(314, 7);
            this.labelVND.Name = "labelVND";
            this.labelVND.Size = new System.Drawing.Size(89, 23);
            this.labelVND.TabIndex = 15;
            this.labelVND.Text = "VND";
            this.labelVND.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelUSD
            // 
            this.labelUSD.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelUSD.Location = new System.Drawing.Point(7, 7);
            this.labelUSD.Name = "labelUSD";
            this.labelUSD.Size = new System.Drawing.Size(89, 23);
            this.labelUSD.TabIndex = 14;
            this.labelUSD.Text = "USD";
            this.labelUSD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEnd
            // 
            this.txtEnd.Location = new System.Drawing.Point(410, 8);
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtEnd.Properties.Appearance.Options.UseFont = true;
            this.txtEnd.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtEnd.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtEnd.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtEnd.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtEnd.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtEnd.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEnd.Properties.Mask.EditMask = "N0";
            this.txtEnd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtEnd.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtEnd.Properties.MaxLength = 14;
            this.txtEnd.Size = new System.Drawing.Size(117, 20);
            this.txtEnd.TabIndex = 13;
            // 
            // txtStart
            // 
            this.txtStart.Location = new System.Drawing.Point(102, 8);
            this.txtStart.Name = "txtStart";
            this.txtStart.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStart.Properties.Appearance.Options.UseFont = true;
            this.txtStart.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStart.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtStart.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStart.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtStart.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStart.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtStart.Properties.Mask.EditMask = "N2";
            this.txtStart.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtStart.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtStart.Properties.MaxLength = 14;
            this.txtStart.Size = new System.Drawing.Size(117, 20);
            this.txtStart.TabIndex = 9;
            // 
            // kS_Panel4
            // 
            this.kS_Panel4.Location = new System.Drawing.Point(274, 19);
            this.kS_Panel4.Name = "kS_Panel4";
            this.kS_Panel4.Size = new System.Drawing.Size(24, 6);
            this.kS_Panel4.TabIndex = 12;
            // 
            // kS_Panel3
            // 
            this.kS_Panel3.Location = new System.Drawing.Point(274, 10);
            this.kS_Panel3.Name = "kS_Panel3";
            this.kS_Panel3.Size = new System.Drawing.Size(24, 6);
            this.kS_Panel3.TabIndex = 11;
            // 
            // frmExrate
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(574, 124);
            this.Controls.Add(this.plBottom);
            this.Controls.Add(this.plExrate);
            this.Controls.Add(this.plTop);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmExrate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmExrate";
            ((System.ComponentModel.ISupportInitialize)(this.plExrate)).EndInit();
            this.plExrate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtExrate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).EndInit();
            this.plTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pboxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plBottom)).EndInit();
            this.plBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kS_Panel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kS_Panel3)).EndInit();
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
        private DevExpress.XtraEditors.TextEdit txtEnd;
        private DevExpress.XtraEditors.TextEdit txtStart;
        private DevExpress.XtraEditors.PanelControl kS_Panel4;
        private DevExpress.XtraEditors.PanelControl kS_Panel3;
        private System.Windows.Forms.Label labelVND;
        private System.Windows.Forms.Label labelUSD;
    }
}
