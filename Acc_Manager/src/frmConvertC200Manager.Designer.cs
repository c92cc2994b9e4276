namespace AccountManager
{
    partial class frmConvertC200Manager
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelButton = new System.Windows.Forms.Panel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnStart = new DevExpress.XtraEditors.SimpleButton();
            this.panelMessage = new System.Windows.Forms.Panel();
            this.memoEditWindowStatus = new DevExpress.XtraEditors.MemoEdit();
            this.panelProgressBarStatus = new System.Windows.Forms.Panel();
            this.gcProgressBar = new DevExpress.XtraEditors.GroupControl();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.panel1.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.panelMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditWindowStatus.Properties)).BeginInit();
            this.panelProgressBarStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcProgressBar)).BeginInit();
            this.gcProgressBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelButton);
            this.panel1.Controls.Add(this.panelMessage);
            this.panel1.Controls.Add(this.panelProgressBarStatus);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(630, 360);
            this.panel1.TabIndex = 0;
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.btnCancel);
            this.panelButton.Controls.Add(this.btnStart);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelButton.Location = new System.Drawing.Point(0, 298);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(630, 62);
            this.panelButton.TabIndex = 29;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Location = new System.Drawing.Point(510, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 26);
            this.btnCancel.TabIndex = 30;
            this.btnCancel.Text = "Cancel";
            // 
            // btnStart
            // 
            this.btnStart.Appearance.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
            this.btnStart.Appearance.Options.UseFont = true;
            this.btnStart.Location = new System.Drawing.Point(400, 13);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(100, 26);
            this.btnStart.TabIndex = 29;
            this.btnStart.Text = "Start";
            // 
            // panelMessage
            // 
            this.panelMessage.Controls.Add(this.memoEditWindowStatus);
            this.panelMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMessage.Location = new System.Drawing.Point(0, 48);
            this.panelMessage.Name = "panelMessage";
            this.panelMessage.Size = new System.Drawing.Size(630, 250);
            this.panelMessage.TabIndex = 28;
            // 
            // memoEditWindowStatus
            // 
            this.memoEditWindowStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditWindowStatus.Location = new System.Drawing.Point(0, 0);
            this.memoEditWindowStatus.Name = "memoEditWindowStatus";
            this.memoEditWindowStatus.Properties.ReadOnly = true;
            this.memoEditWindowStatus.Size = new System.Drawing.Size(630, 250);
            this.memoEditWindowStatus.TabIndex = 23;
            // 
            // panelProgressBarStatus
            // 
            this.panelProgressBarStatus.Controls.Add(this.gcProgressBar);
            this.panelProgressBarStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProgressBarStatus.Location = new System.Drawing.Point(0, 0);
            this.panelProgressBarStatus.Name = "panelProgressBarStatus";
            this.panelProgressBarStatus.Size = new System.Drawing.Size(630, 48);
            this.panelProgressBarStatus.TabIndex = 24;
            // 
            // gcProgressBar
            // 
            this.gcProgressBar.Controls.Add(this.progressBarControl);
            this.gcProgressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProgressBar.Location = new System.Drawing.Point(0, 0);
            this.gcProgressBar.Name = "gcProgressBar";
            this.gcProgressBar.Size = new System.Drawing.Size(630, 48);
            this.gcProgressBar.TabIndex = 26;
            this.gcProgressBar.Text = "Status";
            // 
            // progressBarControl
            // 
            this.progressBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarControl.Location = new System.Drawing.Point(2, 21);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Size = new System.Drawing.Size(626, 25);
            this.progressBarControl.TabIndex = 26;
            // 
            // frmConvertC200Manager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 360);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmConvertC200Manager";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.panel1.ResumeLayout(false);
            this.panelButton.ResumeLayout(false);
            this.panelMessage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditWindowStatus.Properties)).EndInit();
            this.panelProgressBarStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcProgressBar)).EndInit();
            this.gcProgressBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelProgressBarStatus;
        private DevExpress.XtraEditors.GroupControl gcProgressBar;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private System.Windows.Forms.Panel panelMessage;
        private DevExpress.XtraEditors.MemoEdit memoEditWindowStatus;
        private System.Windows.Forms.Panel panelButton;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnStart;
    }
}
