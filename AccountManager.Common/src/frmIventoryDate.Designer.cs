namespace AccountManager
{
    partial class frmIventoryDate
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btn_Apply;
        private DevExpress.XtraEditors.LabelControl lbl_date;
        private System.Windows.Forms.DateTimePicker dateTimePickerInven;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Month;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Year;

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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIventoryDate));
            this.btn_Apply = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_date = new DevExpress.XtraEditors.LabelControl();
            this.dateTimePickerInven = new System.Windows.Forms.DateTimePicker();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.cb_Month = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_Year = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Year.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Apply
            // 
            this.btn_Apply.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_Apply.Appearance.Options.UseFont = true;
            this.btn_Apply.Location = new System.Drawing.Point(16, 46);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new System.Drawing.Size(99, 25);
            this.btn_Apply.TabIndex = 0;
            this.btn_Apply.Text = "Apply";
            this.btn_Apply.Click += new System.EventHandler(this.btn_Apply_Click);
            // 
            // lbl_date
            // 
            this.lbl_date.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lbl_date.Location = new System.Drawing.Point(16, 13);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(30, 14);
            this.lbl_date.TabIndex = 2;
            this.lbl_date.Text = "Date";
            // 
            // dateTimePickerInven
            // 
            this.dateTimePickerInven.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerInven.Location = new System.Drawing.Point(131, -11);
            this.dateTimePickerInven.Name = "dateTimePickerInven";
            this.dateTimePickerInven.Size = new System.Drawing.Size(141, 22);
            this.dateTimePickerInven.TabIndex = 3;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_Cancel.Appearance.Options.UseFont = true;
            this.btn_Cancel.Location = new System.Drawing.Point(193, 46);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(99, 25);
            this.btn_Cancel.TabIndex = 0;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // cb_Month
            // 
            this.cb_Month.Location = new System.Drawing.Point(211, 10);
            this.cb_Month.Name = "cb_Month";
            this.cb_Month.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Month.Properties.Appearance.Options.UseFont = true;
            this.cb_Month.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Month.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cb_Month.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Month.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cb_Month.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Month.Properties.AppearanceFocused.Options.UseFont = true;
            this.cb_Month.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Month.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cb_Month.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Month.Size = new System.Drawing.Size(81, 20);
            this.cb_Month.TabIndex = 5;
            // 
            // cb_Year
            // 
            this.cb_Year.Location = new System.Drawing.Point(114, 10);
            this.cb_Year.Name = "cb_Year";
            this.cb_Year.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Year.Properties.Appearance.Options.UseFont = true;
            this.cb_Year.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Year.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cb_Year.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Year.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cb_Year.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Year.Properties.AppearanceFocused.Options.UseFont = true;
            this.cb_Year.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Year.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cb_Year.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Year.Size = new System.Drawing.Size(81, 20);
            this.cb_Year.TabIndex = 4;
            // 
            // frmIventoryDate
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(306, 83);
            this.Controls.Add(this.cb_Month);
            this.Controls.Add(this.cb_Year);
            this.Controls.Add(this.dateTimePickerInven);
            this.Controls.Add(this.lbl_date);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Apply);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIventoryDate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmIventoryMonth";
            ((System.ComponentModel.ISupportInitialize)(this.cb_Month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Year.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
