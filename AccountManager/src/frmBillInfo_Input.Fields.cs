using System.Windows.Forms;
using DevExpress.XtraEditors;
using HideableGroupRowFooters;
namespace AccountManager
{
    public partial class frmBillInfo_Input : XtraForm
    {
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private SplitContainerControl splMain;
        private PanelControl plTop;
        private Label labelBillNo;
        private Label labelDate;
        private DateTimePicker dateTimePicker;
        private PanelControl panelActionButton;
        private SimpleButton buttonSave;
        private SimpleButton buttonModify;
        private PanelControl plBottom;
        private TextEdit txtBillNo;
        private MyGridControl gridControl;
        private MyGridView grdView;
        private PanelControl panelControl1;
        private SimpleButton buttonDelete;
        private TextEdit txtTax;
        private Label labelTax;
        private Label labelBillSymbol;
        private TextEdit txtBillSymbol;
        private Label labelPaymentForm;
        private TextEdit txtAddress;
        private Label labelAddress;
        private TextEdit txtCompanyName;
        private Label labelCompanyName;
        private Label labelBuyerName;
        private TextEdit txtBuyerName;
        private CheckEdit cbNoUse;
        private LookUpEdit cbxPaymentForm;
        private SimpleButton btnBroseBillRelease;
        private TextEdit txtBillReleaseCD;
        private Label lbbillrelease;
        private TextEdit txtFormSymbol;
        private Label lbFormSymbol;
        private Panel panelExportingInvoice;
        private TextEdit txtExchangeRate;
        private Label lbExchangeRate;
        private CheckEdit cbExportInvoice;
        private Panel panel1;
        private CheckEdit cbNotVAT;
        private Label label1;
        private TextEdit txtVAT;
        private Label labelVAT;
        private Label lblNumOrder;
        private TextEdit txtNumOrder;
        private Label lblDeliveryNotes;
        private TextEdit txtDeliveryNotes;

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
