namespace ValvaVio
{
    partial class frmPreviewTypeSelectChitNo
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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.rbt_A4 = new System.Windows.Forms.RadioButton();
            this.rbt_A5 = new System.Windows.Forms.RadioButton();
            this.btn_Apply = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.chkHide_ChitNO = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHide_ChitNO.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rbt_A4
            // 
            this.rbt_A4.BackColor = System.Drawing.Color.Transparent;
            this.rbt_A4.BackgroundImage = global::ValvaVio.Properties.Resources.print_all;
            this.rbt_A4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rbt_A4.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbt_A4.Location = new System.Drawing.Point(25, 9);
            this.rbt_A4.Name = "rbt_A4";
            this.rbt_A4.Size = new System.Drawing.Size(75, 119);
            this.rbt_A4.TabIndex = 0;
            this.rbt_A4.TabStop = true;
            this.rbt_A4.UseVisualStyleBackColor = false;
            // 
            // rbt_A5
            // 
            this.rbt_A5.BackgroundImage = global::ValvaVio.Properties.Resources.print_half;
            this.rbt_A5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rbt_A5.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbt_A5.Location = new System.Drawing.Point(116, 9);
            this.rbt_A5.Name = "rbt_A5";
            this.rbt_A5.Size = new System.Drawing.Size(75, 119);
            this.rbt_A5.TabIndex = 1;
            this.rbt_A5.TabStop = true;
            this.rbt_A5.UseVisualStyleBackColor = true;
            // 
            // btn_Apply
            // 
            this.btn_Apply.Location = new System.Drawing.Point(25, 161);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new System.Drawing.Size(75, 23);
            this.btn_Apply.TabIndex = 2;
            this.btn_Apply.Text = "설정";
            this.btn_Apply.Click += new System.EventHandler(this.btn_Event_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Location = new System.Drawing.Point(116, 161);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(75, 23);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "닫기";
            // 
            // chkHide_ChitNO
            // 
            this.chkHide_ChitNO.Location = new System.Drawing.Point(25, 135);
            this.chkHide_ChitNO.Name = "chkHide_ChitNO";
            this.chkHide_ChitNO.Properties.Caption = "Ẩn số chứng từ";
            this.chkHide_ChitNO.Size = new System.Drawing.Size(192, 19);
            this.chkHide_ChitNO.TabIndex = 6;
            // 
            // frmPreviewTypeSelectChitNo
            // 
            this.AcceptButton = this.btn_Apply;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(217, 199);
            this.Controls.Add(this.chkHide_ChitNO);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Apply);
            this.Controls.Add(this.rbt_A5);
            this.Controls.Add(this.rbt_A4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPreviewTypeSelectChitNo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmPreviewTypeSelectChitNo";
            ((System.ComponentModel.ISupportInitialize)(this.chkHide_ChitNO.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.RadioButton rbt_A4;
        private System.Windows.Forms.RadioButton rbt_A5;
        private DevExpress.XtraEditors.SimpleButton btn_Apply;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
        public DevExpress.XtraEditors.CheckEdit chkHide_ChitNO;
    }
}
