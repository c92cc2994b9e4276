namespace AccountManager
{
    partial class frmXMLPrinter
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmXMLPrinter));
            this.webBrowserMain = new System.Windows.Forms.WebBrowser();
            this.buttonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPDF = new DevExpress.XtraEditors.SimpleButton();
            this.buttonZoomOut = new DevExpress.XtraEditors.SimpleButton();
            this.buttonZoomIn = new DevExpress.XtraEditors.SimpleButton();
            this.plTop = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).BeginInit();
            this.plTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowserMain
            // 
            this.webBrowserMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowserMain.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserMain.Location = new System.Drawing.Point(0, 31);
            this.webBrowserMain.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserMain.Name = "webBrowserMain";
            this.webBrowserMain.Size = new System.Drawing.Size(792, 513);
            this.webBrowserMain.TabIndex = 0;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonPrint.Appearance.Options.UseFont = true;
            this.buttonPrint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.buttonPrint.Image = ((System.Drawing.Image)(resources.GetObject("buttonPrint.Image")));
            this.buttonPrint.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonPrint.Location = new System.Drawing.Point(4, 4);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(21, 21);
            this.buttonPrint.TabIndex = 19;
            this.buttonPrint.ToolTip = "Print";
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonPDF
            // 
            this.buttonPDF.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonPDF.Appearance.Options.UseFont = true;
            this.buttonPDF.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.buttonPDF.Image = ((System.Drawing.Image)(resources.GetObject("buttonPDF.Image")));
            this.buttonPDF.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonPDF.Location = new System.Drawing.Point(28, 4);
            this.buttonPDF.Name = "buttonPDF";
            this.buttonPDF.Size = new System.Drawing.Size(21, 21);
            this.buttonPDF.TabIndex = 20;
            this.buttonPDF.ToolTip = "Export PDF";
            this.buttonPDF.Click += new System.EventHandler(this.buttonPDF_Click);
            // 
            // buttonZoomOut
            // 
            this.buttonZoomOut.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonZoomOut.Appearance.Options.UseFont = true;
            this.buttonZoomOut.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.buttonZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomOut.Image")));
            this.buttonZoomOut.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonZoomOut.Location = new System.Drawing.Point(51, 4);
            this.buttonZoomOut.Name = "buttonZoomOut";
            this.buttonZoomOut.Size = new System.Drawing.Size(21, 21);
            this.buttonZoomOut.TabIndex = 21;
            this.buttonZoomOut.ToolTip = "Zoom out";
            this.buttonZoomOut.Click += new System.EventHandler(this.buttonZoomOut_Click);
            // 
            // buttonZoomIn
            // 
            this.buttonZoomIn.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonZoomIn.Appearance.Options.UseFont = true;
            this.buttonZoomIn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.buttonZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomIn.Image")));
            this.buttonZoomIn.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonZoomIn.Location = new System.Drawing.Point(75, 4);
            this.buttonZoomIn.Name = "buttonZoomIn";
            this.buttonZoomIn.Size = new System.Drawing.Size(21, 21);
            this.buttonZoomIn.TabIndex = 22;
            this.buttonZoomIn.ToolTip = "Zoom in";
            this.buttonZoomIn.Click += new System.EventHandler(this.buttonZoomIn_Click);
            // 
            // plTop
            // 
            this.plTop.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.plTop.Appearance.Options.UseFont = true;
            this.plTop.Controls.Add(this.buttonZoomIn);
            this.plTop.Controls.Add(this.buttonPrint);
            this.plTop.Controls.Add(this.buttonZoomOut);
            this.plTop.Controls.Add(this.buttonPDF);
            this.plTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.plTop.Location = new System.Drawing.Point(0, 0);
            this.plTop.Name = "plTop";
            this.plTop.Size = new System.Drawing.Size(792, 32);
            this.plTop.TabIndex = 23;
            // 
            // frmXMLPrinter
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 545);
            this.Controls.Add(this.plTop);
            this.Controls.Add(this.webBrowserMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmXMLPrinter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ReportPreview";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmXMLPrinter_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).EndInit();
            this.plTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton buttonPrint;
        private DevExpress.XtraEditors.SimpleButton buttonPDF;
        private System.Windows.Forms.WebBrowser webBrowserMain;
        private DevExpress.XtraEditors.SimpleButton buttonZoomOut;
        private DevExpress.XtraEditors.SimpleButton buttonZoomIn;
        private DevExpress.XtraEditors.PanelControl plTop;
    }
}
