namespace AccountManager
{
    partial class Form_Progress
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_Message;
        private DevExpress.XtraEditors.ProgressBarControl progressBar_Main;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Progress));
            this.label_Message = new System.Windows.Forms.Label();
            this.progressBar_Main = new DevExpress.XtraEditors.ProgressBarControl();
            this.progressBar_Main.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // label_Message
            // 
            this.label_Message.BackColor = System.Drawing.Color.Transparent;
            this.label_Message.Font = new System.Drawing.Font("Verdana", 8.830189F, System.Drawing.FontStyle.Bold);
            this.label_Message.ForeColor = System.Drawing.Color.Black;
            this.label_Message.Location = new System.Drawing.Point(170, 7);
            this.label_Message.Name = "label_Message";
            this.label_Message.Size = new System.Drawing.Size(171, 25);
            this.label_Message.TabIndex = 1;
            this.label_Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar_Main
            // 
            this.progressBar_Main.Location = new System.Drawing.Point(28, 67);
            this.progressBar_Main.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.progressBar_Main.Name = "progressBar_Main";
            this.progressBar_Main.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressBar_Main.Properties.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.progressBar_Main.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.progressBar_Main.Size = new System.Drawing.Size(296, 29);
            this.progressBar_Main.TabIndex = 3;
            // 
            // Form_Progress
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
            this.BackgroundImageStore = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImageStore")));
            this.ClientSize = new System.Drawing.Size(351, 109);
            this.Controls.Add(this.progressBar_Main);
            this.Controls.Add(this.label_Message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Progress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form_Progress";
            this.progressBar_Main.Properties.EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
