// Control fields of frmCarryForwardInfo: its designer file creates them in InitializeComponent but declares none.
namespace AccountManager
{
    partial class frmCarryForwardInfo
    {
        /// <summary>
        /// Splits the screen between the summary and the grids.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splMain;
        private DevExpress.XtraEditors.PanelControl plTop;
        private DevExpress.XtraEditors.GroupControl grpSummary;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        /// <summary>
        /// Currency selectors for the credit and debit sides; their labels get the CREDIT and DEBIT
        /// captions at run time.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbCREDIT_FC;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.ComboBoxEdit cbDEBIT_FC;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl grp_CashCurrency;
        /// <summary>
        /// The currency check boxes all share one CheckedChanged handler. Their captions are their
        /// names with the first four characters removed, so chk_USD shows "USD".
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chk_USD;
        private DevExpress.XtraEditors.CheckEdit chk_JPY;
        private DevExpress.XtraEditors.CheckEdit chk_HKD;
        private DevExpress.XtraEditors.CheckEdit chk_EUR;
        private DevExpress.XtraEditors.CheckEdit chk_KRW;
        private DevExpress.XtraEditors.GroupControl gcMonthClose;
        /// <summary>
        /// Saves the year and month chosen in cb_Year and cb_Month as the new carry-forward month.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton Btn_Modify;
        /// <summary>
        /// Holds "01" to "12", padded so the carry-forward month string matches an item.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cb_Month;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Year;
        private DevExpress.XtraEditors.SplitContainerControl splitscreen;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Panel screen;
        /// <summary>
        /// The main grid, in the group captioned by the ACC_CD key. Reset reloads it, and printing
        /// reads its table.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private DevExpress.XtraEditors.GroupControl gc_Main;
        private DevExpress.XtraEditors.SimpleButton btn_ResetMain;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// The second grid starts with no data source.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl gridControl1;
        private HideableGroupRowFooters.MyGridView gridView1;
        private DevExpress.XtraEditors.GroupControl gc_Sub;
        /// <summary>
        /// Starts disabled; clicking it calls saveData.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton button_Save;
        private ucGridNavBar ucGridNavBar1;
        /// <summary>
        /// Declared last but handled like the other currency boxes in every loop.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chk_SGD;
    }
}
