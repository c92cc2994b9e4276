namespace AccountManager
{
    partial class frmpopup
    {
        //timerclose
        private System.Windows.Forms.Timer timer_close = new System.Windows.Forms.Timer();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmpopup));
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnl_UpdateContent = new DevExpress.XtraEditors.PanelControl();
            this.lbl_Ver = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lbl_UpdateContent = new DevExpress.XtraEditors.LabelControl();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_UpdateContent)).BeginInit();
            this.pnl_UpdateContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.pnl_UpdateContent);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(769, 555);
            this.panel2.TabIndex = 1;
            this.panel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseClick);
            // 
            // pnl_UpdateContent
            // 
            this.pnl_UpdateContent.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnl_UpdateContent.Appearance.Options.UseBackColor = true;
            this.pnl_UpdateContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnl_UpdateContent.Controls.Add(this.lbl_Ver);
            this.pnl_UpdateContent.Controls.Add(this.linkLabel1);
            this.pnl_UpdateContent.Controls.Add(this.lbl_UpdateContent);
            this.pnl_UpdateContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_UpdateContent.Location = new System.Drawing.Point(0, 0);
            this.pnl_UpdateContent.Name = "pnl_UpdateContent";
            this.pnl_UpdateContent.Size = new System.Drawing.Size(769, 555);
            this.pnl_UpdateContent.TabIndex = 1;
            this.pnl_UpdateContent.Click += new System.EventHandler(this.pnl_UpdateContent_Click);
            // 
            // lbl_Ver
            // 
            this.lbl_Ver.AutoSize = true;
            this.lbl_Ver.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_Ver.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Ver.Location = new System.Drawing.Point(12, 121);
            this.lbl_Ver.Name = "lbl_Ver";
            this.lbl_Ver.Size = new System.Drawing.Size(74, 18);
            this.lbl_Ver.TabIndex = 5;
            this.lbl_Ver.Text = "Version";
            this.lbl_Ver.Click += new System.EventHandler(this.pnl_UpdateContent_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(655, 445);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(102, 14);
            this.linkLabel1.TabIndex = 4;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Xem chi tiêt >>";
            // 
            // lbl_UpdateContent
            // 
            this.lbl_UpdateContent.Appearance.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_UpdateContent.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.lbl_UpdateContent.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbl_UpdateContent.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbl_UpdateContent.Location = new System.Drawing.Point(12, 152);
            this.lbl_UpdateContent.Name = "lbl_UpdateContent";
            this.lbl_UpdateContent.Size = new System.Drawing.Size(745, 18);
            this.lbl_UpdateContent.TabIndex = 2;
            this.lbl_UpdateContent.Text = "- Update content";
            this.lbl_UpdateContent.Click += new System.EventHandler(this.pnl_UpdateContent_Click);
            // 
            // frmpopup
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 555);
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmpopup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmpopup";
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_UpdateContent)).EndInit();
            this.pnl_UpdateContent.ResumeLayout(false);
            this.pnl_UpdateContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.PanelControl pnl_UpdateContent;
        private DevExpress.XtraEditors.LabelControl lbl_UpdateContent;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label lbl_Ver;
    }
}
