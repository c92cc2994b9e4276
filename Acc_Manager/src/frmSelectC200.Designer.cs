namespace AccountManager
{
    partial class frmSelectC200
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectC200));
            this.pn_C15 = new DevExpress.XtraEditors.PanelControl();
            this.pn_C200 = new DevExpress.XtraEditors.PanelControl();
            this.lb_SelectFormTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pn_C15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pn_C200)).BeginInit();
            this.SuspendLayout();
            // 
            // pn_C15
            // 
            this.pn_C15.ContentImage = ((System.Drawing.Image)(resources.GetObject("pn_C15.ContentImage")));
            this.pn_C15.Location = new System.Drawing.Point(83, 79);
            this.pn_C15.Name = "pn_C15";
            this.pn_C15.Size = new System.Drawing.Size(170, 197);
            this.pn_C15.TabIndex = 0;
            this.pn_C15.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelControl1_MouseClick);
            // 
            // pn_C200
            // 
            this.pn_C200.ContentImage = ((System.Drawing.Image)(resources.GetObject("pn_C200.ContentImage")));
            this.pn_C200.Location = new System.Drawing.Point(316, 79);
            this.pn_C200.Name = "pn_C200";
            this.pn_C200.Size = new System.Drawing.Size(170, 197);
            this.pn_C200.TabIndex = 1;
            this.pn_C200.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelControl2_MouseClick);
            // 
            // lb_SelectFormTitle
            // 
            this.lb_SelectFormTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_SelectFormTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 18.25F);
            this.lb_SelectFormTitle.Location = new System.Drawing.Point(100, 24);
            this.lb_SelectFormTitle.Name = "lb_SelectFormTitle";
            this.lb_SelectFormTitle.Size = new System.Drawing.Size(386, 29);
            this.lb_SelectFormTitle.TabIndex = 2;
            this.lb_SelectFormTitle.Text = "Vui long chon thong tin co so du lieu";
            // 
            // frmSelectC200
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
            this.BackgroundImageStore = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImageStore")));
            this.ClientSize = new System.Drawing.Size(577, 302);
            this.Controls.Add(this.lb_SelectFormTitle);
            this.Controls.Add(this.pn_C200);
            this.Controls.Add(this.pn_C15);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectC200";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmSelectC200";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSelectC200_FormClosed);
            this.Load += new System.EventHandler(this.frmSelectC200_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pn_C15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pn_C200)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pn_C15;
        private DevExpress.XtraEditors.PanelControl pn_C200;
        private DevExpress.XtraEditors.LabelControl lb_SelectFormTitle;

    }
}
