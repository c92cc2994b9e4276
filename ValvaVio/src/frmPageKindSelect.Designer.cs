namespace ValvaVio
{
    partial class frmPageKindSelect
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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.rbt_A4 = new System.Windows.Forms.RadioButton();
            this.rbt_A5 = new System.Windows.Forms.RadioButton();
            this.btn_Apply = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // rbt_A4
            // 
            this.rbt_A4.BackgroundImage = global::ValvaVio.Properties.Resources.print_all;
            this.rbt_A4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rbt_A4.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbt_A4.Location = new System.Drawing.Point(16, 21);
            this.rbt_A4.Name = "rbt_A4";
            this.rbt_A4.Size = new System.Drawing.Size(74, 119);
            this.rbt_A4.TabIndex = 0;
            this.rbt_A4.TabStop = true;
            this.rbt_A4.UseVisualStyleBackColor = true;
            // 
            // rbt_A5
            // 
            this.rbt_A5.BackgroundImage = global::ValvaVio.Properties.Resources.Landscape;
            this.rbt_A5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rbt_A5.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbt_A5.Location = new System.Drawing.Point(101, 38);
            this.rbt_A5.Name = "rbt_A5";
            this.rbt_A5.Size = new System.Drawing.Size(126, 102);
            this.rbt_A5.TabIndex = 1;
            this.rbt_A5.TabStop = true;
            this.rbt_A5.UseVisualStyleBackColor = true;
            // 
            // btn_Apply
            // 
            this.btn_Apply.Location = new System.Drawing.Point(16, 146);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new System.Drawing.Size(75, 23);
            this.btn_Apply.TabIndex = 2;
            this.btn_Apply.Text = "설정";
            this.btn_Apply.Click += new System.EventHandler(this.btn_Event_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Location = new System.Drawing.Point(126, 146);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(75, 23);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "닫기";
            // 
            // panelControl2
            // 
            this.panelControl2.ContentImage = global::ValvaVio.Properties.Resources.Landscape;
            this.panelControl2.Location = new System.Drawing.Point(101, 38);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(126, 83);
            this.panelControl2.TabIndex = 4;
            // 
            // panelControl1
            // 
            this.panelControl1.ContentImage = global::ValvaVio.Properties.Resources.print_all;
            this.panelControl1.Location = new System.Drawing.Point(16, 21);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(74, 100);
            this.panelControl1.TabIndex = 4;
            // 
            // frmPageKindSelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(239, 187);
            this.Controls.Add(this.rbt_A4);
            this.Controls.Add(this.rbt_A5);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Apply);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPageKindSelect";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmPreviewTypeSelect";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton rbt_A4;
        private System.Windows.Forms.RadioButton rbt_A5;
        private DevExpress.XtraEditors.SimpleButton btn_Apply;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;


    }
}
