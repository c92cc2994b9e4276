namespace AccountManager
{
    partial class frmFinancialBooks
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private ucDate1 ucDate11;
        private ucDepartment ucDepartment1;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.ListBoxControl listBooks;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ucDate11 = new ucDate1();
            this.ucDepartment1 = new ucDepartment();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.listBooks = new DevExpress.XtraEditors.ListBoxControl();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ucDate11);
            this.panelControl1.Controls.Add(this.ucDepartment1);
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(900, 44);
            // 
            // ucDate11
            // 
            this.ucDate11.Location = new System.Drawing.Point(6, 6);
            this.ucDate11.Name = "ucDate11";
            this.ucDate11.Size = new System.Drawing.Size(365, 32);
            // 
            // ucDepartment1
            // 
            this.ucDepartment1.Location = new System.Drawing.Point(377, 6);
            this.ucDepartment1.Name = "ucDepartment1";
            this.ucDepartment1.Size = new System.Drawing.Size(250, 32);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(635, 9);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 25);
            // 
            // listBooks
            // 
            this.listBooks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBooks.Name = "listBooks";
            // 
            // frmFinancialBooks
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.listBooks);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmFinancialBooks";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
