// Control fields of frmCashFlow: its designer file creates them in InitializeComponent but declares none.
namespace AccountManager
{
    partial class frmCashFlow
    {
        /// <summary>
        /// Dispose disposes this container only when it is not null, then calls the base form's
        /// Dispose.
        /// </summary>
        private System.ComponentModel.Container components;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        private System.Windows.Forms.SplitContainer splitCt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private ucType2 ucType21;
        private ucDate3 ucDate31;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private ucFCType ucFCType1;
        /// <summary>
        /// Its Font is the base for the bold total-row font, and its FindControl is searched while
        /// the find panel is visible.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl gridControl;
        /// <summary>
        /// The row-style handlers read this view's CODE cell, and an empty CODE text marks a total
        /// row.
        /// </summary>
        private HideableGroupRowFooters.MyGridView grdView;
        private ucGridNavBar ucGridNavBar1;
    }
}
