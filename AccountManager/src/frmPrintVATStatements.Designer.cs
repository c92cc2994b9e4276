namespace AccountManager
{
    partial class frmPrintVATStatements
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintVATStatements));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panel_WindowStatus = new System.Windows.Forms.Panel();
            this.panelMainWindowStatus = new System.Windows.Forms.Panel();
            this.memoEditWindowStatus = new DevExpress.XtraEditors.MemoEdit();
            this.panelClearMessage = new System.Windows.Forms.Panel();
            this.simpleButtonClearMessage = new DevExpress.XtraEditors.SimpleButton();
            this.panelProgressBarStatus = new System.Windows.Forms.Panel();
            this.groupControlProgressBar = new DevExpress.XtraEditors.GroupControl();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.panelControl = new System.Windows.Forms.Panel();
            this.simpleButtonExportXLSX = new DevExpress.XtraEditors.SimpleButton();
            this.lblFolderpath = new DevExpress.XtraEditors.LabelControl();
            this.txtFolderpath = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup1_Language = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButton1Browse = new DevExpress.XtraEditors.SimpleButton();
            this.panelMenuAccess = new System.Windows.Forms.Panel();
            this.groupControlMenuAccess = new DevExpress.XtraEditors.GroupControl();
            this.checkedListBoxControl_MenuAccess = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btTest = new DevExpress.XtraEditors.SimpleButton();
            this.ucDate11 = new ucDate1();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panel_WindowStatus.SuspendLayout();
            this.panelMainWindowStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditWindowStatus.Properties)).BeginInit();
            this.panelClearMessage.SuspendLayout();
            this.panelProgressBarStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProgressBar)).BeginInit();
            this.groupControlProgressBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolderpath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1_Language.Properties)).BeginInit();
            this.panelMenuAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMenuAccess)).BeginInit();
            this.groupControlMenuAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl_MenuAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.panel_WindowStatus);
            this.panelControl1.Controls.Add(this.panelProgressBarStatus);
            this.panelControl1.Controls.Add(this.panelControl);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1265, 635);
            this.panelControl1.TabIndex = 6;
            // 
            // panel_WindowStatus
            // 
            this.panel_WindowStatus.Controls.Add(this.panelMainWindowStatus);
            this.panel_WindowStatus.Controls.Add(this.panelClearMessage);
            this.panel_WindowStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_WindowStatus.Location = new System.Drawing.Point(2, 273);
            this.panel_WindowStatus.Name = "panel_WindowStatus";
            this.panel_WindowStatus.Size = new System.Drawing.Size(1261, 360);
            this.panel_WindowStatus.TabIndex = 24;
            // 
            // panelMainWindowStatus
            // 
            this.panelMainWindowStatus.Controls.Add(this.memoEditWindowStatus);
            this.panelMainWindowStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMainWindowStatus.Location = new System.Drawing.Point(0, 24);
            this.panelMainWindowStatus.Name = "panelMainWindowStatus";
            this.panelMainWindowStatus.Size = new System.Drawing.Size(1261, 336);
            this.panelMainWindowStatus.TabIndex = 25;
            // 
            // memoEditWindowStatus
            // 
            this.memoEditWindowStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditWindowStatus.Location = new System.Drawing.Point(0, 0);
            this.memoEditWindowStatus.Name = "memoEditWindowStatus";
            this.memoEditWindowStatus.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.memoEditWindowStatus.Properties.Appearance.Options.UseFont = true;
            this.memoEditWindowStatus.Properties.ReadOnly = true;
            this.memoEditWindowStatus.Size = new System.Drawing.Size(1261, 336);
            this.memoEditWindowStatus.TabIndex = 22;
            // 
            // panelClearMessage
            // 
            this.panelClearMessage.Controls.Add(this.simpleButtonClearMessage);
            this.panelClearMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelClearMessage.Location = new System.Drawing.Point(0, 0);
            this.panelClearMessage.Name = "panelClearMessage";
            this.panelClearMessage.Size = new System.Drawing.Size(1261, 24);
            this.panelClearMessage.TabIndex = 24;
            // 
            // simpleButtonClearMessage
            // 
            this.simpleButtonClearMessage.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButtonClearMessage.Appearance.Options.UseFont = true;
            this.simpleButtonClearMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButtonClearMessage.Location = new System.Drawing.Point(0, 0);
            this.simpleButtonClearMessage.Name = "simpleButtonClearMessage";
            this.simpleButtonClearMessage.Size = new System.Drawing.Size(1261, 24);
            this.simpleButtonClearMessage.TabIndex = 23;
            this.simpleButtonClearMessage.Text = "Clear";
            this.simpleButtonClearMessage.Click += new System.EventHandler(this.simpleButtonClearMessage_Click);
            // 
            // panelProgressBarStatus
            // 
            this.panelProgressBarStatus.Controls.Add(this.groupControlProgressBar);
            this.panelProgressBarStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProgressBarStatus.Location = new System.Drawing.Point(2, 227);
            this.panelProgressBarStatus.Name = "panelProgressBarStatus";
            this.panelProgressBarStatus.Size = new System.Drawing.Size(1261, 46);
            this.panelProgressBarStatus.TabIndex = 23;
            // 
            // groupControlProgressBar
            // 
            this.groupControlProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlProgressBar.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.groupControlProgressBar.AppearanceCaption.Options.UseFont = true;
            this.groupControlProgressBar.Controls.Add(this.progressBarControl);
            this.groupControlProgressBar.Location = new System.Drawing.Point(8, 2);
            this.groupControlProgressBar.Name = "groupControlProgressBar";
            this.groupControlProgressBar.Size = new System.Drawing.Size(1244, 39);
            this.groupControlProgressBar.TabIndex = 26;
            this.groupControlProgressBar.Text = "Status";
            // 
            // progressBarControl
            // 
            this.progressBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarControl.Location = new System.Drawing.Point(2, 22);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.ShowTitle = true;
            this.progressBarControl.Size = new System.Drawing.Size(1240, 15);
            this.progressBarControl.TabIndex = 26;
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.ucDate11);
            this.panelControl.Controls.Add(this.simpleButtonExportXLSX);
            this.panelControl.Controls.Add(this.lblFolderpath);
            this.panelControl.Controls.Add(this.txtFolderpath);
            this.panelControl.Controls.Add(this.radioGroup1_Language);
            this.panelControl.Controls.Add(this.simpleButton1Browse);
            this.panelControl.Controls.Add(this.panelMenuAccess);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl.Location = new System.Drawing.Point(2, 2);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(1261, 225);
            this.panelControl.TabIndex = 17;
            // 
            // simpleButtonExportXLSX
            // 
            this.simpleButtonExportXLSX.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButtonExportXLSX.Appearance.Options.UseFont = true;
            this.simpleButtonExportXLSX.Location = new System.Drawing.Point(431, 176);
            this.simpleButtonExportXLSX.Name = "simpleButtonExportXLSX";
            this.simpleButtonExportXLSX.Size = new System.Drawing.Size(171, 23);
            this.simpleButtonExportXLSX.TabIndex = 50;
            this.simpleButtonExportXLSX.Tag = "xlsx";
            this.simpleButtonExportXLSX.Text = "Export";
            // 
            // lblFolderpath
            // 
            this.lblFolderpath.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolderpath.Location = new System.Drawing.Point(626, 181);
            this.lblFolderpath.Name = "lblFolderpath";
            this.lblFolderpath.Size = new System.Drawing.Size(72, 14);
            this.lblFolderpath.TabIndex = 49;
            this.lblFolderpath.Text = "Folder Path";
            // 
            // txtFolderpath
            // 
            this.txtFolderpath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFolderpath.Location = new System.Drawing.Point(711, 177);
            this.txtFolderpath.Name = "txtFolderpath";
            this.txtFolderpath.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.txtFolderpath.Properties.Appearance.Options.UseFont = true;
            this.txtFolderpath.Properties.ReadOnly = true;
            this.txtFolderpath.Size = new System.Drawing.Size(453, 22);
            this.txtFolderpath.TabIndex = 30;
            this.txtFolderpath.DoubleClick += new System.EventHandler(this.txtFolderpath_DoubleClick);
            // 
            // radioGroup1_Language
            // 
            this.radioGroup1_Language.Location = new System.Drawing.Point(431, 53);
            this.radioGroup1_Language.Name = "radioGroup1_Language";
            this.radioGroup1_Language.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1_Language.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.radioGroup1_Language.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1_Language.Properties.Appearance.Options.UseFont = true;
            this.radioGroup1_Language.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("KOR", "KOR"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("VIET", "VIET"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ENG", "ENG")});
            this.radioGroup1_Language.Size = new System.Drawing.Size(250, 92);
            this.radioGroup1_Language.TabIndex = 29;
            // 
            // simpleButton1Browse
            // 
            this.simpleButton1Browse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1Browse.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton1Browse.Appearance.Options.UseFont = true;
            this.simpleButton1Browse.Location = new System.Drawing.Point(1164, 176);
            this.simpleButton1Browse.Name = "simpleButton1Browse";
            this.simpleButton1Browse.Size = new System.Drawing.Size(87, 23);
            this.simpleButton1Browse.TabIndex = 28;
            this.simpleButton1Browse.Text = "Browse";
            // 
            // panelMenuAccess
            // 
            this.panelMenuAccess.Controls.Add(this.groupControlMenuAccess);
            this.panelMenuAccess.Location = new System.Drawing.Point(8, 53);
            this.panelMenuAccess.Name = "panelMenuAccess";
            this.panelMenuAccess.Size = new System.Drawing.Size(402, 120);
            this.panelMenuAccess.TabIndex = 26;
            // 
            // groupControlMenuAccess
            // 
            this.groupControlMenuAccess.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.groupControlMenuAccess.AppearanceCaption.Options.UseFont = true;
            this.groupControlMenuAccess.Controls.Add(this.checkedListBoxControl_MenuAccess);
            this.groupControlMenuAccess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlMenuAccess.Location = new System.Drawing.Point(0, 0);
            this.groupControlMenuAccess.Name = "groupControlMenuAccess";
            this.groupControlMenuAccess.Size = new System.Drawing.Size(402, 120);
            this.groupControlMenuAccess.TabIndex = 21;
            this.groupControlMenuAccess.Text = "Menu access";
            // 
            // checkedListBoxControl_MenuAccess
            // 
            this.checkedListBoxControl_MenuAccess.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.checkedListBoxControl_MenuAccess.Appearance.Options.UseFont = true;
            this.checkedListBoxControl_MenuAccess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxControl_MenuAccess.ItemHeight = 20;
            this.checkedListBoxControl_MenuAccess.Location = new System.Drawing.Point(2, 22);
            this.checkedListBoxControl_MenuAccess.Name = "checkedListBoxControl_MenuAccess";
            this.checkedListBoxControl_MenuAccess.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.checkedListBoxControl_MenuAccess.Size = new System.Drawing.Size(398, 96);
            this.checkedListBoxControl_MenuAccess.TabIndex = 13;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelControl1);
            this.panelControl2.Controls.Add(this.btTest);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1269, 639);
            this.panelControl2.TabIndex = 97;
            // 
            // btTest
            // 
            this.btTest.Location = new System.Drawing.Point(459, 226);
            this.btTest.Name = "btTest";
            this.btTest.Size = new System.Drawing.Size(137, 30);
            this.btTest.TabIndex = 0;
            this.btTest.Text = "just test function";
            // 
            // ucDate11
            // 
            this.ucDate11.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ucDate11.Appearance.Options.UseFont = true;
            this.ucDate11.Location = new System.Drawing.Point(8, 12);
            this.ucDate11.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ucDate11.Name = "ucDate11";
            this.ucDate11.Size = new System.Drawing.Size(420, 30);
            this.ucDate11.TabIndex = 51;
            // 
            // frmPrintVATStatements
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1269, 639);
            this.Controls.Add(this.panelControl2);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmPrintVATStatements";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmFileIOManagement";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panel_WindowStatus.ResumeLayout(false);
            this.panelMainWindowStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditWindowStatus.Properties)).EndInit();
            this.panelClearMessage.ResumeLayout(false);
            this.panelProgressBarStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProgressBar)).EndInit();
            this.groupControlProgressBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolderpath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1_Language.Properties)).EndInit();
            this.panelMenuAccess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMenuAccess)).EndInit();
            this.groupControlMenuAccess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl_MenuAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btTest;
        private System.Windows.Forms.Panel panelControl;
        private System.Windows.Forms.Panel panelMenuAccess;
        private DevExpress.XtraEditors.GroupControl groupControlMenuAccess;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl_MenuAccess;
        private System.Windows.Forms.Panel panelProgressBarStatus;
        private DevExpress.XtraEditors.GroupControl groupControlProgressBar;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private System.Windows.Forms.Panel panel_WindowStatus;
        private System.Windows.Forms.Panel panelMainWindowStatus;
        private DevExpress.XtraEditors.MemoEdit memoEditWindowStatus;
        private System.Windows.Forms.Panel panelClearMessage;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClearMessage;
        private DevExpress.XtraEditors.RadioGroup radioGroup1_Language;
        private DevExpress.XtraEditors.TextEdit txtFolderpath;
        private DevExpress.XtraEditors.SimpleButton simpleButton1Browse;
        private DevExpress.XtraEditors.LabelControl lblFolderpath;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExportXLSX;
        private ucDate1 ucDate11;
    }
}
