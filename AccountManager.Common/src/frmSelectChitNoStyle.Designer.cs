using Utils;
namespace AccountManager
{
    partial class frmSelectChitNoStyle
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法。
        /// 請使用程式碼編輯器修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectChitNoStyle));
            this.plExrate = new DevExpress.XtraEditors.PanelControl();
            this.lblNumber_Index = new DevExpress.XtraEditors.LabelControl();
            this.cb_Number = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chk_Year2number = new System.Windows.Forms.CheckBox();
            this.chk_Year4number = new System.Windows.Forms.CheckBox();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.plTop = new DevExpress.XtraEditors.PanelControl();
            this.pboxClose = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.plBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.plExrate)).BeginInit();
            this.plExrate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).BeginInit();
            this.plTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plBottom)).BeginInit();
            this.plBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExrate
            // 
            this.plExrate.Controls.Add(this.lblNumber_Index);
            this.plExrate.Controls.Add(this.cb_Number);
            this.plExrate.Controls.Add(this.chk_Year2number);
            this.plExrate.Controls.Add(this.chk_Year4number);
            this.plExrate.Dock = System.Windows.Forms.DockStyle.Top;
            this.plExrate.Location = new System.Drawing.Point(0, 30);
            this.plExrate.Name = "plExrate";
            this.plExrate.Size = new System.Drawing.Size(574, 63);
            this.plExrate.TabIndex = 1;
            // 
            // lblNumber_Index
            // 
            this.lblNumber_Index.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumber_Index.Location = new System.Drawing.Point(396, 7);
            this.lblNumber_Index.Name = "lblNumber_Index";
            this.lblNumber_Index.Size = new System.Drawing.Size(105, 14);
            this.lblNumber_Index.TabIndex = 4;
            this.lblNumber_Index.Text = "Number of Index";
            // 
            // cb_Number
            // 
            this.cb_Number.Location = new System.Drawing.Point(433, 28);
            this.cb_Number.Name = "cb_Number";
            this.cb_Number.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Number.Properties.Appearance.Options.UseFont = true;
            this.cb_Number.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Number.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cb_Number.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Number.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cb_Number.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Number.Properties.AppearanceFocused.Options.UseFont = true;
            this.cb_Number.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Number.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cb_Number.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Number.Size = new System.Drawing.Size(42, 20);
            this.cb_Number.TabIndex = 2;
            // 
            // chk_Year2number
            // 
            this.chk_Year2number.AutoSize = true;
            this.chk_Year2number.Location = new System.Drawing.Point(83, 6);
            this.chk_Year2number.Name = "chk_Year2number";
            this.chk_Year2number.Size = new System.Drawing.Size(153, 18);
            this.chk_Year2number.TabIndex = 0;
            this.chk_Year2number.Text = "Year have 2 number";
            this.chk_Year2number.UseVisualStyleBackColor = true;
            // 
            // chk_Year4number
            // 
            this.chk_Year4number.AutoSize = true;
            this.chk_Year4number.Location = new System.Drawing.Point(83, 30);
            this.chk_Year4number.Name = "chk_Year4number";
            this.chk_Year4number.Size = new System.Drawing.Size(153, 18);
            this.chk_Year4number.TabIndex = 1;
            this.chk_Year4number.Text = "Year have 4 number";
            this.chk_Year4number.UseVisualStyleBackColor = true;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(104, 6);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(97, 21);
            this.btnSubmit.TabIndex = 0;
            this.btnSubmit.Text = "Save";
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
            this.lblTitle.Text = "Setting Chit No Style";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // plBottom
            // 
            this.plBottom.Controls.Add(this.btnCancel);
            this.plBottom.Controls.Add(this.btnSubmit);
            this.plBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plBottom.Location = new System.Drawing.Point(0, 93);
            this.plBottom.Name = "plBottom";
            this.plBottom.Size = new System.Drawing.Size(574, 47);
            this.plBottom.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(404, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 21);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            // 
            // frmSelectChitNoStyle
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(574, 140);
            this.Controls.Add(this.plBottom);
            this.Controls.Add(this.plExrate);
            this.Controls.Add(this.plTop);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmSelectChitNoStyle";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmExrate";
            ((System.ComponentModel.ISupportInitialize)(this.plExrate)).EndInit();
            this.plExrate.ResumeLayout(false);
            this.plExrate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).EndInit();
            this.plTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pboxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plBottom)).EndInit();
            this.plBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl plExrate;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.PanelControl plTop;
        private System.Windows.Forms.PictureBox pboxClose;
        private System.Windows.Forms.Label lblTitle;
        private DevExpress.XtraEditors.PanelControl plBottom;
        private System.Windows.Forms.CheckBox chk_Year4number;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.CheckBox chk_Year2number;
        private DevExpress.XtraEditors.LabelControl lblNumber_Index;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Number;
    }
}
