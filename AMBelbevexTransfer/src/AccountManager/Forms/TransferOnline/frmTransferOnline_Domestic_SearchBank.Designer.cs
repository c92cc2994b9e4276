namespace AccountManager.Forms.TransferOnline
{
    partial class frmTransferOnline_Domestic_SearchBank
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
            this.rgSearchBy = new DevExpress.XtraEditors.RadioGroup();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.btnInquiry = new DevExpress.XtraEditors.SimpleButton();
            this.gpMain = new DevExpress.XtraEditors.GroupControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.grdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnselect = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // rgSearchBy
            // 
            this.rgSearchBy.Location = new System.Drawing.Point(12, 12);
            this.rgSearchBy.Name = "rgSearchBy";
            this.rgSearchBy.Size = new System.Drawing.Size(200, 50);
            this.rgSearchBy.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(220, 24);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(300, 22);
            this.txtSearch.TabIndex = 1;
            // 
            // btnInquiry
            // 
            this.btnInquiry.Location = new System.Drawing.Point(530, 22);
            this.btnInquiry.Name = "btnInquiry";
            this.btnInquiry.Size = new System.Drawing.Size(90, 25);
            this.btnInquiry.TabIndex = 2;
            // 
            // gpMain
            // 
            this.gpMain.Controls.Add(this.gridControl);
            this.gpMain.Location = new System.Drawing.Point(12, 70);
            this.gpMain.Name = "gpMain";
            this.gpMain.Size = new System.Drawing.Size(608, 330);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdView });
            // 
            // grdView
            // 
            this.grdView.GridControl = this.gridControl;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // btnselect
            // 
            this.btnselect.Location = new System.Drawing.Point(434, 410);
            this.btnselect.Name = "btnselect";
            this.btnselect.Size = new System.Drawing.Size(90, 25);
            this.btnselect.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(530, 410);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.TabIndex = 4;
            // 
            // frmTransferOnline_Domestic_SearchBank
            // 
            this.ClientSize = new System.Drawing.Size(632, 447);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnselect);
            this.Controls.Add(this.gpMain);
            this.Controls.Add(this.btnInquiry);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.rgSearchBy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTransferOnline_Domestic_SearchBank";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.gpMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.RadioGroup rgSearchBy;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.SimpleButton btnInquiry;
        private DevExpress.XtraEditors.GroupControl gpMain;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView;
        private DevExpress.XtraEditors.SimpleButton btnselect;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
