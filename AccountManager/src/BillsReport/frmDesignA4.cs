using System.Data;

namespace AccountManager.BillsReport
{
    /// <summary>
    /// The bill layout designer for the A4 bill: frmDesignA5's designer on layout code "4"
    /// (BillHelper.LoadControls("4")), with its events under the A4 names frmBillInfo uses.
    /// </summary>
    public class frmDesignA4 : frmDesignA5
    {
        public delegate void PressPrintPreviewHandler(DataSet ds, DataTable tbmain, DataTable detail);
        public event PressPrintPreviewHandler PressPrintPreview;

        public delegate void PressSaveHandler(DataTable tbmain, DataTable detail);
        public event PressSaveHandler PressSave;

        public frmDesignA4(DataTable main, DataTable detail) : base(main, detail, "4")
        {
            this.PressPrintA5Preview += (ds, tbmain, tbdetail) => { if (PressPrintPreview != null) PressPrintPreview(ds, tbmain, tbdetail); };
            this.PressSaveA5 += (tbmain, tbdetail) => { if (PressSave != null) PressSave(tbmain, tbdetail); };
        }
    }
}
