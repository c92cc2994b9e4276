/*
 * Holds part of a partial DevExpress form: its private state fields and the disposal override that
 * releases the form's component container before the base form cleans up.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using AM_Net_Manager;
using AM_Net_Manager.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace AccountManager
{
    public partial class frmBillInfo_Input_EInvoice : XtraForm
    {
        #region properties
        System.ComponentModel.IContainer components;

        private DataSet billDS;
        private BillRelease_EInvoice billReleaseSelect;
        private DelegateBillInfo_EInvoice primaryBillInfoDelegate;
        private DelegateBillInfo_EInvoice secondaryBillInfoDelegate;
        /// <summary>
        /// Public, so code outside the class can set or read it directly.
        /// </summary>
        public bool isBill_Auto_Save_Chit;
        private bool _isResend;

        protected override void Dispose(bool disposing)
        {
            // Skips the container when disposing is false, as on the finalizer path, and when no
            // components were ever created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion properties

    }
}
