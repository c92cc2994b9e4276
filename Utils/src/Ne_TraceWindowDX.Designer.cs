namespace Utils
{
    partial class Ne_TraceWindowDX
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ne_TraceWindowDX));
            this.tabControl_Trace = new DevExpress.XtraTab.XtraTabControl();
            this.tabAll = new DevExpress.XtraTab.XtraTabPage();
            this.dataGridControl_All = new DevExpress.XtraGrid.GridControl();
            this.dataGridView_All = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabError = new DevExpress.XtraTab.XtraTabPage();
            this.dataGridControl_Error = new DevExpress.XtraGrid.GridControl();
            this.dataGridView_Error = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabWarning = new DevExpress.XtraTab.XtraTabPage();
            this.dataGridControl_Warning = new DevExpress.XtraGrid.GridControl();
            this.dataGridView_Warning = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabNormal = new DevExpress.XtraTab.XtraTabPage();
            this.dataGridControl_Normal = new DevExpress.XtraGrid.GridControl();
            this.dataGridView_Normal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabHint = new DevExpress.XtraTab.XtraTabPage();
            this.dataGridControl_Hint = new DevExpress.XtraGrid.GridControl();
            this.dataGridView_Hint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabGrid = new DevExpress.XtraTab.XtraTabPage();
            this.dataGridControl_Grid = new DevExpress.XtraGrid.GridControl();
            this.dataGridView_Grid = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Trace)).BeginInit();
            this.tabControl_Trace.SuspendLayout();
            this.tabAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControl_All)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_All)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tabError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControl_Error)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Error)).BeginInit();
            this.tabWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControl_Warning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Warning)).BeginInit();
            this.tabNormal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControl_Normal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Normal)).BeginInit();
            this.tabHint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControl_Hint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Hint)).BeginInit();
            this.tabGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControl_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl_Trace
            // 
            this.tabControl_Trace.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.tabControl_Trace.Appearance.Options.UseFont = true;
            this.tabControl_Trace.AppearancePage.Header.Font = new System.Drawing.Font("Verdana", 9F);
            this.tabControl_Trace.AppearancePage.Header.Options.UseFont = true;
            this.tabControl_Trace.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.tabControl_Trace.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.tabControl_Trace.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("Verdana", 9F);
            this.tabControl_Trace.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.tabControl_Trace.AppearancePage.PageClient.Font = new System.Drawing.Font("Verdana", 9F);
            this.tabControl_Trace.AppearancePage.PageClient.Options.UseFont = true;
            this.tabControl_Trace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Trace.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Trace.Name = "tabControl_Trace";
            this.tabControl_Trace.SelectedTabPage = this.tabAll;
            this.tabControl_Trace.Size = new System.Drawing.Size(784, 462);
            this.tabControl_Trace.TabIndex = 1;
            this.tabControl_Trace.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabAll,
            this.tabError,
            this.tabWarning,
            this.tabNormal,
            this.tabHint,
            this.tabGrid});
            // 
            // tabAll
            // 
            this.tabAll.Controls.Add(this.dataGridControl_All);
            this.tabAll.Name = "tabAll";
            this.tabAll.Size = new System.Drawing.Size(778, 431);
            this.tabAll.Text = "All";
            // 
            // dataGridControl_All
            // 
            this.dataGridControl_All.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridControl_All.Location = new System.Drawing.Point(0, 0);
            this.dataGridControl_All.MainView = this.dataGridView_All;
            this.dataGridControl_All.Name = "dataGridControl_All";
            this.dataGridControl_All.Size = new System.Drawing.Size(778, 431);
            this.dataGridControl_All.TabIndex = 0;
            this.dataGridControl_All.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dataGridView_All,
            this.gridView1});
            // 
            // dataGridView_All
            // 
            this.dataGridView_All.GridControl = this.dataGridControl_All;
            this.dataGridView_All.Name = "dataGridView_All";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.dataGridControl_All;
            this.gridView1.Name = "gridView1";
            // 
            // tabError
            // 
            this.tabError.Controls.Add(this.dataGridControl_Error);
            this.tabError.Name = "tabError";
            this.tabError.Size = new System.Drawing.Size(778, 613);
            this.tabError.Text = "Error";
            // 
            // dataGridControl_Error
            // 
            this.dataGridControl_Error.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridControl_Error.Location = new System.Drawing.Point(0, 0);
            this.dataGridControl_Error.MainView = this.dataGridView_Error;
            this.dataGridControl_Error.Name = "dataGridControl_Error";
            this.dataGridControl_Error.Size = new System.Drawing.Size(778, 613);
            this.dataGridControl_Error.TabIndex = 0;
            this.dataGridControl_Error.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dataGridView_Error});
            // 
            // dataGridView_Error
            // 
            this.dataGridView_Error.GridControl = this.dataGridControl_Error;
            this.dataGridView_Error.Name = "dataGridView_Error";
            // 
            // tabWarning
            // 
            this.tabWarning.Controls.Add(this.dataGridControl_Warning);
            this.tabWarning.Name = "tabWarning";
            this.tabWarning.Size = new System.Drawing.Size(778, 613);
            this.tabWarning.Text = "Warning";
            // 
            // dataGridControl_Warning
            // 
            this.dataGridControl_Warning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridControl_Warning.Location = new System.Drawing.Point(0, 0);
            this.dataGridControl_Warning.MainView = this.dataGridView_Warning;
            this.dataGridControl_Warning.Name = "dataGridControl_Warning";
            this.dataGridControl_Warning.Size = new System.Drawing.Size(778, 613);
            this.dataGridControl_Warning.TabIndex = 6;
            this.dataGridControl_Warning.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dataGridView_Warning});
            // 
            // dataGridView_Warning
            // 
            this.dataGridView_Warning.GridControl = this.dataGridControl_Warning;
            this.dataGridView_Warning.Name = "dataGridView_Warning";
            // 
            // tabNormal
            // 
            this.tabNormal.Controls.Add(this.dataGridControl_Normal);
            this.tabNormal.Name = "tabNormal";
            this.tabNormal.Size = new System.Drawing.Size(778, 613);
            this.tabNormal.Text = "Normal";
            // 
            // dataGridControl_Normal
            // 
            this.dataGridControl_Normal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridControl_Normal.Location = new System.Drawing.Point(0, 0);
            this.dataGridControl_Normal.MainView = this.dataGridView_Normal;
            this.dataGridControl_Normal.Name = "dataGridControl_Normal";
            this.dataGridControl_Normal.Size = new System.Drawing.Size(778, 613);
            this.dataGridControl_Normal.TabIndex = 6;
            this.dataGridControl_Normal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dataGridView_Normal});
            // 
            // dataGridView_Normal
            // 
            this.dataGridView_Normal.GridControl = this.dataGridControl_Normal;
            this.dataGridView_Normal.Name = "dataGridView_Normal";
            // 
            // tabHint
            // 
            this.tabHint.Controls.Add(this.dataGridControl_Hint);
            this.tabHint.Name = "tabHint";
            this.tabHint.Size = new System.Drawing.Size(778, 613);
            this.tabHint.Text = "Hint";
            // 
            // dataGridControl_Hint
            // 
            this.dataGridControl_Hint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridControl_Hint.Location = new System.Drawing.Point(0, 0);
            this.dataGridControl_Hint.MainView = this.dataGridView_Hint;
            this.dataGridControl_Hint.Name = "dataGridControl_Hint";
            this.dataGridControl_Hint.Size = new System.Drawing.Size(778, 613);
            this.dataGridControl_Hint.TabIndex = 6;
            this.dataGridControl_Hint.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dataGridView_Hint});
            // 
            // dataGridView_Hint
            // 
            this.dataGridView_Hint.GridControl = this.dataGridControl_Hint;
            this.dataGridView_Hint.Name = "dataGridView_Hint";
            // 
            // tabGrid
            // 
            this.tabGrid.Controls.Add(this.dataGridControl_Grid);
            this.tabGrid.Name = "tabGrid";
            this.tabGrid.Size = new System.Drawing.Size(778, 613);
            this.tabGrid.Text = "Grid";
            // 
            // dataGridControl_Grid
            // 
            this.dataGridControl_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridControl_Grid.Location = new System.Drawing.Point(0, 0);
            this.dataGridControl_Grid.MainView = this.dataGridView_Grid;
            this.dataGridControl_Grid.Name = "dataGridControl_Grid";
            this.dataGridControl_Grid.Size = new System.Drawing.Size(778, 613);
            this.dataGridControl_Grid.TabIndex = 6;
            this.dataGridControl_Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dataGridView_Grid});
            // 
            // dataGridView_Grid
            // 
            this.dataGridView_Grid.GridControl = this.dataGridControl_Grid;
            this.dataGridView_Grid.Name = "dataGridView_Grid";
            // 
            // Ne_TraceWindowDX
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.tabControl_Trace);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.Name = "Ne_TraceWindowDX";
            this.Text = "Ne_TraceWindowDX";
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Trace)).EndInit();
            this.tabControl_Trace.ResumeLayout(false);
            this.tabAll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControl_All)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_All)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tabError.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControl_Error)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Error)).EndInit();
            this.tabWarning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControl_Warning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Warning)).EndInit();
            this.tabNormal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControl_Normal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Normal)).EndInit();
            this.tabHint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControl_Hint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Hint)).EndInit();
            this.tabGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControl_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabControl_Trace;
        private DevExpress.XtraTab.XtraTabPage tabAll;
        private DevExpress.XtraGrid.GridControl dataGridControl_All;
        private DevExpress.XtraTab.XtraTabPage tabError;
        private DevExpress.XtraGrid.GridControl dataGridControl_Error;
        private DevExpress.XtraGrid.Views.Grid.GridView dataGridView_Error;
        private DevExpress.XtraTab.XtraTabPage tabWarning;
        private DevExpress.XtraGrid.GridControl dataGridControl_Warning;
        private DevExpress.XtraGrid.Views.Grid.GridView dataGridView_Warning;
        private DevExpress.XtraTab.XtraTabPage tabNormal;
        private DevExpress.XtraGrid.GridControl dataGridControl_Normal;
        private DevExpress.XtraGrid.Views.Grid.GridView dataGridView_Normal;
        private DevExpress.XtraTab.XtraTabPage tabHint;
        private DevExpress.XtraGrid.GridControl dataGridControl_Hint;
        private DevExpress.XtraGrid.Views.Grid.GridView dataGridView_Hint;
        private DevExpress.XtraTab.XtraTabPage tabGrid;
        private DevExpress.XtraGrid.GridControl dataGridControl_Grid;
        private DevExpress.XtraGrid.Views.Grid.GridView dataGridView_Grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView dataGridView_All;

    }
}
