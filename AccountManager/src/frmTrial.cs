/*
 * Holds the form's search controls, grid controls, grid views and band as fields, and disposes the
 * component container along with the form.
 */
namespace AccountManager
{
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Docking2010.Views;
    using DevExpress.XtraBars.Docking2010.Views.Tabbed;
    using DevExpress.XtraEditors;

    public partial class frmTrial : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        private System.Windows.Forms.SplitContainer splitCt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private ucDate1 ucDate11;
        private ucDepartment ucDepartment1;
        private ucFCType ucFCType1;
        private HideableGroupRowFooters.MyGridView grdView;
        private ucGridNavBar ucGridNavBar1;
        private HideableGroupRowFooters.MyGridControl printGridControl;
        private HideableGroupRowFooters.MyGridView printGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        /// <summary>
        /// These three grid fields are public, so code outside the form can reach them directly,
        /// unlike the private fields above.
        /// </summary>
        public HideableGroupRowFooters.MyGridControl myGridControl1;
        public HideableGroupRowFooters.MyGridControl gridControl;
        public DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;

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
            // The container stays null until a component is added to it, and disposing is false on
            // a finalizer call, when other managed objects must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case, so the base form's own cleanup happens even when the container
            // is null.
            base.Dispose(disposing);
        }
    }
}
