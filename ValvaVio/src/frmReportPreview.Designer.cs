using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Control;

namespace ValvaVio
{
    /// <summary>
    /// 출력 미리보기 window: tool bar (Print / PDF / Excel), the print control showing the document, the
    /// grid of the report (set by the screen that prints) and the export progress panel.
    /// </summary>
    public partial class frmReportPreview
    {
        public ReportManager.ReportData _strReportData = new ReportManager.ReportData();

        // Progress steps of the xls and PDF exports.
        private int MaxProgressBar = 100;

        private BarManager barManager1;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarButtonItem bbtn_Print;
        private BarButtonItem bbtn_PDF;
        private BarButtonItem bbtn_EXCEL_XLS;
        private BarButtonItem bbtn_EXCEL_XLSX;
        private PrintControl prtContol;
        public GridControl gridControl;
        private GridView gridView1;
        private Panel panel1;
        private ProgressBar progressBar1;
        private Label labelprogress;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar();
            this.barDockControlTop = new BarDockControl();
            this.bbtn_Print = new BarButtonItem();
            this.bbtn_PDF = new BarButtonItem();
            this.bbtn_EXCEL_XLS = new BarButtonItem();
            this.bbtn_EXCEL_XLSX = new BarButtonItem();
            this.prtContol = new PrintControl();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.gridView1 = new HideableGroupRowFooters.MyGridView();
            this.panel1 = new Panel();
            this.progressBar1 = new ProgressBar();
            this.labelprogress = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // barManager1
            //
            this.barManager1.Bars.AddRange(new Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] { this.bbtn_Print, this.bbtn_PDF, this.bbtn_EXCEL_XLS, this.bbtn_EXCEL_XLSX });
            this.barManager1.MaxItemId = 4;
            //
            // bar1
            //
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.bbtn_Print),
                new LinkPersistInfo(this.bbtn_PDF),
                new LinkPersistInfo(this.bbtn_EXCEL_XLS),
                new LinkPersistInfo(this.bbtn_EXCEL_XLSX)});
            this.bar1.Text = "Tools";
            //
            // barDockControlTop
            //
            this.barDockControlTop.Dock = DockStyle.Top;
            //
            // bbtn_Print
            //
            this.bbtn_Print.Caption = "Print";
            this.bbtn_Print.Id = 3;
            this.bbtn_Print.Name = "bbtn_Print";
            this.bbtn_Print.ItemClick += new ItemClickEventHandler(this.bbtn_Print_ItemClick);
            //
            // bbtn_PDF
            //
            this.bbtn_PDF.Caption = "PDF";
            this.bbtn_PDF.Id = 0;
            this.bbtn_PDF.Name = "bbtn_PDF";
            this.bbtn_PDF.ItemClick += new ItemClickEventHandler(this.bbtn_PDF_ItemClick);
            //
            // bbtn_EXCEL_XLS
            //
            this.bbtn_EXCEL_XLS.Caption = "Excel (xls)";
            this.bbtn_EXCEL_XLS.Id = 1;
            this.bbtn_EXCEL_XLS.Name = "bbtn_EXCEL_XLS";
            this.bbtn_EXCEL_XLS.ItemClick += new ItemClickEventHandler(this.bbtn_EXCEL_XLS_ItemClick);
            //
            // bbtn_EXCEL_XLSX
            //
            this.bbtn_EXCEL_XLSX.Caption = "Excel (xlsx)";
            this.bbtn_EXCEL_XLSX.Id = 2;
            this.bbtn_EXCEL_XLSX.Name = "bbtn_EXCEL_XLSX";
            this.bbtn_EXCEL_XLSX.ItemClick += new ItemClickEventHandler(this.bbtn_EXCEL_XLSX_ItemClick);
            //
            // prtContol
            //
            this.prtContol.Dock = DockStyle.Fill;
            this.prtContol.Name = "prtContol";
            //
            // gridControl (the report's grid, of the screens' grid type; the printing screen sets its own)
            //
            this.gridControl.MainView = this.gridView1;
            this.gridControl.Name = "gridControl";
            this.gridControl.Visible = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.Name = "gridView1";
            //
            // panel1 (export progress)
            //
            this.panel1.Controls.Add(this.labelprogress);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Location = new Point(300, 250);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(400, 70);
            this.panel1.Visible = false;
            //
            // progressBar1
            //
            this.progressBar1.Location = new Point(10, 35);
            this.progressBar1.Maximum = 100;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(380, 23);
            //
            // labelprogress
            //
            this.labelprogress.Location = new Point(10, 10);
            this.labelprogress.Name = "labelprogress";
            this.labelprogress.Size = new Size(380, 20);
            //
            // frmReportPreview
            //
            this.ClientSize = new Size(1000, 700);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.prtContol);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmReportPreview";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Preview";
            this.WindowState = FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>Prints the pages shown on the printer.</summary>
        private void bbtn_Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.prtContol.PrintingSystem != null) this.prtContol.PrintingSystem.Print();
        }
    }
}
