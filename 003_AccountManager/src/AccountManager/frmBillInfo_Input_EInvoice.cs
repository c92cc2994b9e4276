using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using AM_GlobalData;
using AM_GlobalData.Genaral.Object;
using AM_GlobalData.Genaral.Object.Enum;
using AM_GlobalData.Object;
using AM_GlobalData.Object.Enum;
using AM_Net_Manager;
using AM_Net_Manager.Genaral.ClassMgr;
using AM_Net_Manager.Genaral.ClassMgr.Object;
using AM_Net_Manager.Properties;
using CommonLib;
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
        /// <summary>
        /// Every component registered with this container is disposed together with it in Dispose.
        /// Nothing added here needs its own cleanup call.
        /// </summary>
        System.ComponentModel.IContainer components;

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DevExpress.XtraEditors.SplitContainerControl splMain;
        private DevExpress.XtraEditors.PanelControl plTop;
        private System.Windows.Forms.Label labelBillNo;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker;
        private DevExpress.XtraEditors.PanelControl panelActionButton;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonModify;
        private DevExpress.XtraEditors.PanelControl plBottom;
        private DevExpress.XtraEditors.TextEdit txtBillNo;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private DevExpress.XtraEditors.TextEdit txtTax;
        private System.Windows.Forms.Label labelTax;
        private System.Windows.Forms.Label labelBillSymbol;
        private DevExpress.XtraEditors.TextEdit txtBillSymbol;
        private System.Windows.Forms.Label labelPaymentForm;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private System.Windows.Forms.Label labelAddress;
        private DevExpress.XtraEditors.TextEdit txtCompanyName;
        private System.Windows.Forms.Label labelCompanyName;
        private System.Windows.Forms.Label labelBuyerName;
        private DevExpress.XtraEditors.TextEdit txtBuyerName;
        private DevExpress.XtraEditors.CheckEdit cbNoUse;
        private DevExpress.XtraEditors.LookUpEdit cbxPaymentForm;
        private DevExpress.XtraEditors.SimpleButton btnBroseBillRelease;
        private DevExpress.XtraEditors.TextEdit txtBillReleaseCD;
        private System.Windows.Forms.Label lbbillrelease;
        private DevExpress.XtraEditors.TextEdit txtFormSymbol;
        private System.Windows.Forms.Label lbFormSymbol;
        private System.Windows.Forms.Panel panelExportingInvoice;
        private DevExpress.XtraEditors.TextEdit txtExchangeRate;
        private System.Windows.Forms.Label lbExchangeRate;
        private DevExpress.XtraEditors.CheckEdit cbExportInvoice;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.CheckEdit cbNotVAT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelVAT;
        private DevExpress.XtraEditors.SimpleButton btn_eInvoice_Certain;
        private System.Windows.Forms.LinkLabel link_Verify_eInvoice;
        private DevExpress.XtraEditors.SimpleButton btn_eInvoice_Processing;
        private System.Windows.Forms.LinkLabel link_Relate_eInvoice;
        private System.Windows.Forms.Label lbl_Relate_Invoice;
        private System.Windows.Forms.Label lbl_CertifiedID;
        private DevExpress.XtraEditors.SimpleButton btn_Close;

        private DevExpress.XtraEditors.TextEdit txt_AccountNumber;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txt_Phone;
        private System.Windows.Forms.Label lbl_Phone;
        private DevExpress.XtraEditors.TextEdit txt_BankName;
        private System.Windows.Forms.Label lb_BankName;
        private DevExpress.XtraEditors.TextEdit txt_Email;
        private System.Windows.Forms.Label lb_Email;
        private DevExpress.XtraEditors.GroupControl gC_DetailInformation;
        private DevExpress.XtraTab.XtraTabControl xtab_Main;
        private DevExpress.XtraTab.XtraTabPage xTab_InvoiceInformation;
        private DevExpress.XtraTab.XtraTabPage xTab_ConfirmInfo;
        private DevExpress.XtraEditors.PanelControl pnl_DetailInformation;
        private DevExpress.XtraEditors.GroupControl gC_ConfirmInfo;
        private System.Windows.Forms.Label lb_ErrorCode;
        private DevExpress.XtraEditors.TextEdit txt_ErrorCode;
        private DevExpress.XtraEditors.TextEdit txt_ErrorInfo;
        private System.Windows.Forms.Label lb_ErrorInfo;
        private System.Windows.Forms.Label lb_ConfirmDate;
        private System.Windows.Forms.DateTimePicker dt_ConfrimDate;
        private System.Windows.Forms.Label lb_Origin_ConfirmNo;
        private DevExpress.XtraEditors.TextEdit txt_ConfirmNo;
        private System.Windows.Forms.Label lb_ConfrimNo;
        private DevExpress.XtraEditors.TextEdit txt_BaseConfirmNo;
        private System.Windows.Forms.Label lb_ConfirmCode;
        private DevExpress.XtraEditors.TextEdit txt_ComfirmCode;
        private DevExpress.XtraEditors.MemoEdit mm_ErrorDes;
        private System.Windows.Forms.Label lb_ErrorDes;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_ViewOnWeb;
        private DevExpress.XtraEditors.SimpleButton btn_Export;
        private DevExpress.XtraEditors.SimpleButton btn_SendEmail;
        private DevExpress.XtraEditors.LabelControl lb_Notification;
        private DevExpress.XtraEditors.SimpleButton btn_Import_Product;
        private DevExpress.XtraEditors.LookUpEdit cbVAT;
        private System.Windows.Forms.ComboBox cbx_FC_Type;
        private System.Windows.Forms.Label lbl_Currency_type;
        private DevExpress.XtraEditors.SimpleButton btn_AddNew;
        private DevExpress.XtraTab.XtraTabPage xTab_Transport;

        private DevExpress.XtraEditors.GroupControl gC_MailInformation;

        private DevExpress.XtraEditors.SimpleButton btn_SendEmail_Muti;
        private DevExpress.XtraEditors.MemoEdit mm_SMSContent;
        private System.Windows.Forms.Label lb_SMSContent;

        private System.Windows.Forms.Label lb_ToEmail;

        private System.Windows.Forms.DateTimePicker dt_SendDate1;

        private System.Windows.Forms.Label lb_DateSent1;

        private DevExpress.XtraEditors.TextEdit txt_Email_Multi;
        private DevExpress.XtraEditors.GroupControl gC_ProductList;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private DevExpress.XtraEditors.GroupControl gC_SMSEInvoice;
        private System.Windows.Forms.Label lb_DateSent;

        private System.Windows.Forms.DateTimePicker dt_SendDate;

        private System.Windows.Forms.Label lb_ToPhoneNumber;

        private DevExpress.XtraEditors.TextEdit txt_ToPhoneNumber;

        private System.Windows.Forms.Label lb_Status1;

        private System.Windows.Forms.Label lb_Status_SendMail;
        private System.Windows.Forms.Label lb_StatusContent;
        private System.Windows.Forms.Label lb_Status;
        private DevExpress.XtraEditors.SimpleButton btn_SendSMS;
        private DevExpress.XtraEditors.SimpleButton btn_SMSHistory;
        private DevExpress.XtraEditors.SimpleButton btn_eInvoice_Sign;
        private System.Windows.Forms.Label lbl_Count_SMS;
        private DevExpress.XtraEditors.TextEdit txtKeyReceive;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private System.Windows.Forms.Label lblDescription;
        private DevExpress.XtraEditors.SimpleButton btnImportExcel;

        /// <summary>
        /// The bar manager places its bars, sttBar among them, into the four dock controls below.
        /// Those dock controls must stay on the form for the bars to have somewhere to dock.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar sttBar;
        private DevExpress.XtraBars.BarEditItem sttMemmo;
        /// <summary>
        /// These repository items are editor templates shared by bar items; sttMemmo's in-place
        /// editor is supplied by them, not by a standalone control.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.TextEdit txt_PO_No;
        private System.Windows.Forms.Label lb_PO_No;
        private DevExpress.XtraEditors.CheckEdit chk_Show_Sum_Amount;
        private DevExpress.XtraEditors.CheckEdit chk_Show_Sum_Qty;
        private DevExpress.XtraEditors.SimpleButton btn_AddChit;

        private DataSet billDS;
        private BillRelease_EInvoice billReleaseSelect;
        private DelegateBillInfo_EInvoice primaryBillInfoDelegate;
        private DelegateBillInfo_EInvoice secondaryBillInfoDelegate;
        public bool isBill_Auto_Save_Chit;
        private bool _isResend;

        /// <summary>
        /// Disposing the form releases its designer-created components only when disposing is true.
        /// On the finalizer path (disposing false) managed objects may already be collected, so
        /// they must not be touched there.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is null when the form owns no container-tracked components, so it is
            // checked before use.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call must run on both paths, whether or not components exist, so the form's
            // own handle and controls are always released.
            base.Dispose(disposing);
        }
        #endregion properties

    }
}
