namespace AccountManager
{
    partial class frmSelectC133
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
            this.pn_C15 = new DevExpress.XtraEditors.PanelControl();
            this.pn_C133 = new DevExpress.XtraEditors.PanelControl();
            this.lb_SelectFormTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pn_C15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pn_C133)).BeginInit();
            this.SuspendLayout();
            // 
            // pn_C15
            // 
            this.pn_C15.ContentImage = global::AccountManager.Properties.Resources.btn_red48;
            this.pn_C15.Location = new System.Drawing.Point(83, 79);
            this.pn_C15.Name = "pn_C15";
            this.pn_C15.Size = new System.Drawing.Size(170, 197);
            this.pn_C15.TabIndex = 0;
            this.pn_C15.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pn_C15_MouseClick);
            // 
            // pn_C133
            // 
            this.pn_C133.ContentImage = global::AccountManager.Properties.Resources.btn_orange48;
            this.pn_C133.Location = new System.Drawing.Point(316, 79);
            this.pn_C133.Name = "pn_C133";
            this.pn_C133.Size = new System.Drawing.Size(170, 197);
            this.pn_C133.TabIndex = 1;
            this.pn_C133.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pn_C133_MouseClick);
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
            // frmSelectC133
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 302);
            this.Controls.Add(this.lb_SelectFormTitle);
            this.Controls.Add(this.pn_C133);
            this.Controls.Add(this.pn_C15);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectC133";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmSelectC133";
            this.Load += new System.EventHandler(this.frmSelectC133_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pn_C15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pn_C133)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pn_C15;
        private DevExpress.XtraEditors.PanelControl pn_C133;
        private DevExpress.XtraEditors.LabelControl lb_SelectFormTitle;
    }
}
