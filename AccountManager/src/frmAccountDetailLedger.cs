/*
 * Declares part of a DevExpress XtraForm: fields for its grid controls and views, a banded view
 * and band, filter user controls, check boxes, buttons, a split container and a cached list of VAT
 * account strings. It also overrides Dispose. The fields are only declared here and are not
 * created, laid out or wired to events.
 */
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using DevExpress.XtraBars;
using ValvaVio;

namespace AccountManager {
#region frmAccountDetailLedger
	public partial class frmAccountDetailLedger : DevExpress.XtraEditors.XtraForm {
		//#--------------------------------------
		// private variable
		//#--------------------------------------
		// 재사용하기 위해 1번만 쿼리한다. VAT계정리스트 [시작]
		private List<string> listVAT = null;


        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraEditors.CheckEdit Chk_AccCode_Only;
		//#--------------------------------------
		// public variable
		//#--------------------------------------
		//#--------------------------------------
		// AmControls [component designer generated code]
		//#--------------------------------------
        public HideableGroupRowFooters.MyGridControl gridControl;
        public HideableGroupRowFooters.MyGridView grdView;
        public HideableGroupRowFooters.MyGridControl printGridControl;
        public HideableGroupRowFooters.MyGridView printGridView;
        public HideableGroupRowFooters.MyGridControl myGridControl1;
        /// <summary>
        /// Unlike the other views, which use the MyGridView type, this one is a plain DevExpress
        /// BandedGridView.
        /// </summary>
        public BandedGridView bandedGridView1;
        private DevExpress.XtraEditors.CheckEdit chk_By_Departerment;
		//#--------------------------------------
        // private field
        //#--------------------------------------
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        private System.Windows.Forms.SplitContainer splitCt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private ucDate1 ucDate11;
        private ucDepartment ucDepartment1;
        private ucFCType ucFCType1;
        private ucGridNavBar ucGridNavBar1;
        private ucCheckedCombobox ucCheckedCombobox1;
        private DevExpress.XtraEditors.SimpleButton btn_Check;
    #endregion

        /// <summary>
        /// Disposes the components container only when disposing is true, meaning an explicit
        /// Dispose call. On a finalizer call, managed objects are left untouched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs last on every path so the base form still releases its own handle and child
            // controls.
            base.Dispose(disposing);
        }
	}
}
