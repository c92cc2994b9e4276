using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using DevExpress.Utils.Paint;


namespace AccountManager
{
    public partial class frmBillInfo_Input_EInvoice : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillInfo_Input_EInvoice));
            this.splMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.plTop = new DevExpress.XtraEditors.PanelControl();
            this.xtab_Main = new DevExpress.XtraTab.XtraTabControl();
            this.xTab_InvoiceInformation = new DevExpress.XtraTab.XtraTabPage();
            this.gC_DetailInformation = new DevExpress.XtraEditors.GroupControl();
            this.pnl_DetailInformation = new DevExpress.XtraEditors.PanelControl();
            this.txt_PO_No = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.txtKeyReceive = new DevExpress.XtraEditors.TextEdit();
            this.labelDate = new System.Windows.Forms.Label();
            this.cbNoUse = new DevExpress.XtraEditors.CheckEdit();
            this.lbFormSymbol = new System.Windows.Forms.Label();
            this.btnBroseBillRelease = new DevExpress.XtraEditors.SimpleButton();
            this.txtFormSymbol = new DevExpress.XtraEditors.TextEdit();
            this.txt_AccountNumber = new DevExpress.XtraEditors.TextEdit();
            this.lbbillrelease = new System.Windows.Forms.Label();
            this.cbxPaymentForm = new DevExpress.XtraEditors.LookUpEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbNotVAT = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.labelVAT = new System.Windows.Forms.Label();
            this.cbVAT = new DevExpress.XtraEditors.LookUpEdit();
            this.labelAddress = new System.Windows.Forms.Label();
            this.labelBuyerName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelCompanyName = new System.Windows.Forms.Label();
            this.txt_Phone = new DevExpress.XtraEditors.TextEdit();
            this.panelExportingInvoice = new System.Windows.Forms.Panel();
            this.cbx_FC_Type = new System.Windows.Forms.ComboBox();
            this.txtExchangeRate = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Currency_type = new System.Windows.Forms.Label();
            this.cbExportInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.lbExchangeRate = new System.Windows.Forms.Label();
            this.txtBillSymbol = new DevExpress.XtraEditors.TextEdit();
            this.labelBillSymbol = new System.Windows.Forms.Label();
            this.labelTax = new System.Windows.Forms.Label();
            this.labelPaymentForm = new System.Windows.Forms.Label();
            this.txt_BankName = new DevExpress.XtraEditors.TextEdit();
            this.lb_BankName = new System.Windows.Forms.Label();
            this.txtTax = new DevExpress.XtraEditors.TextEdit();
            this.txtBillReleaseCD = new DevExpress.XtraEditors.TextEdit();
            this.txt_Email = new DevExpress.XtraEditors.TextEdit();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.lb_Email = new System.Windows.Forms.Label();
            this.lbl_Phone = new System.Windows.Forms.Label();
            this.txtBuyerName = new DevExpress.XtraEditors.TextEdit();
            this.lb_PO_No = new System.Windows.Forms.Label();
            this.txtCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new System.Windows.Forms.Label();
            this.labelBillNo = new System.Windows.Forms.Label();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtBillNo = new DevExpress.XtraEditors.TextEdit();
            this.panelActionButton = new DevExpress.XtraEditors.PanelControl();
            this.btn_eInvoice_Sign = new DevExpress.XtraEditors.SimpleButton();
            this.btn_AddNew = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Import_Product = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_eInvoice_Processing = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.btn_eInvoice_Certain = new DevExpress.XtraEditors.SimpleButton();
            this.buttonModify = new DevExpress.XtraEditors.SimpleButton();
            this.link_Verify_eInvoice = new System.Windows.Forms.LinkLabel();
            this.link_Relate_eInvoice = new System.Windows.Forms.LinkLabel();
            this.lbl_Relate_Invoice = new System.Windows.Forms.Label();
            this.lbl_CertifiedID = new System.Windows.Forms.Label();
            this.xTab_ConfirmInfo = new DevExpress.XtraTab.XtraTabPage();
            this.gC_ConfirmInfo = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_ViewOnWeb = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Export = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SendEmail = new DevExpress.XtraEditors.SimpleButton();
            this.lb_Notification = new DevExpress.XtraEditors.LabelControl();
            this.mm_ErrorDes = new DevExpress.XtraEditors.MemoEdit();
            this.lb_ErrorDes = new System.Windows.Forms.Label();
            this.lb_ErrorCode = new System.Windows.Forms.Label();
            this.txt_ErrorCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_ErrorInfo = new DevExpress.XtraEditors.TextEdit();
            this.lb_ErrorInfo = new System.Windows.Forms.Label();
            this.lb_ConfirmDate = new System.Windows.Forms.Label();
            this.dt_ConfrimDate = new System.Windows.Forms.DateTimePicker();
            this.lb_Origin_ConfirmNo = new System.Windows.Forms.Label();
            this.txt_ConfirmNo = new DevExpress.XtraEditors.TextEdit();
            this.lb_ConfrimNo = new System.Windows.Forms.Label();
            this.txt_BaseConfirmNo = new DevExpress.XtraEditors.TextEdit();
            this.lb_ConfirmCode = new System.Windows.Forms.Label();
            this.txt_ComfirmCode = new DevExpress.XtraEditors.TextEdit();
            this.xTab_Transport = new DevExpress.XtraTab.XtraTabPage();
            this.gC_SMSEInvoice = new DevExpress.XtraEditors.GroupControl();
            this.btn_SMSHistory = new DevExpress.XtraEditors.SimpleButton();
            this.lb_StatusContent = new System.Windows.Forms.Label();
            this.lb_Status = new System.Windows.Forms.Label();
            this.btn_SendSMS = new DevExpress.XtraEditors.SimpleButton();
            this.mm_SMSContent = new DevExpress.XtraEditors.MemoEdit();
            this.lb_DateSent = new System.Windows.Forms.Label();
            this.lbl_Count_SMS = new System.Windows.Forms.Label();
            this.lb_SMSContent = new System.Windows.Forms.Label();
            this.dt_SendDate = new System.Windows.Forms.DateTimePicker();
            this.lb_ToPhoneNumber = new System.Windows.Forms.Label();
            this.txt_ToPhoneNumber = new DevExpress.XtraEditors.TextEdit();
            this.gC_MailInformation = new DevExpress.XtraEditors.GroupControl();
            this.lb_Status_SendMail = new System.Windows.Forms.Label();
            this.lb_Status1 = new System.Windows.Forms.Label();
            this.btn_SendEmail_Muti = new DevExpress.XtraEditors.SimpleButton();
            this.lb_ToEmail = new System.Windows.Forms.Label();
            this.dt_SendDate1 = new System.Windows.Forms.DateTimePicker();
            this.lb_DateSent1 = new System.Windows.Forms.Label();
            this.txt_Email_Multi = new DevExpress.XtraEditors.TextEdit();
            this.plBottom = new DevExpress.XtraEditors.PanelControl();
            this.gC_ProductList = new DevExpress.XtraEditors.GroupControl();
            this.chk_Show_Sum_Amount = new DevExpress.XtraEditors.CheckEdit();
            this.chk_Show_Sum_Qty = new DevExpress.XtraEditors.CheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.sttBar = new DevExpress.XtraBars.Bar();
            this.sttMemmo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_AddChit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).BeginInit();
            this.splMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).BeginInit();
            this.plTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtab_Main)).BeginInit();
            this.xtab_Main.SuspendLayout();
            this.xTab_InvoiceInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gC_DetailInformation)).BeginInit();
            this.gC_DetailInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_DetailInformation)).BeginInit();
            this.pnl_DetailInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PO_No.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyReceive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNoUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AccountNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPaymentForm.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbNotVAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Phone.Properties)).BeginInit();
            this.panelExportingInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbExportInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillReleaseCD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelActionButton)).BeginInit();
            this.panelActionButton.SuspendLayout();
            this.xTab_ConfirmInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gC_ConfirmInfo)).BeginInit();
            this.gC_ConfirmInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mm_ErrorDes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ErrorCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ErrorInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ConfirmNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BaseConfirmNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ComfirmCode.Properties)).BeginInit();
            this.xTab_Transport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gC_SMSEInvoice)).BeginInit();
            this.gC_SMSEInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mm_SMSContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ToPhoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_MailInformation)).BeginInit();
            this.gC_MailInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email_Multi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plBottom)).BeginInit();
            this.plBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gC_ProductList)).BeginInit();
            this.gC_ProductList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Show_Sum_Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Show_Sum_Qty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // splMain
            // 
            this.splMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splMain.Horizontal = false;
            this.splMain.Location = new System.Drawing.Point(0, 0);
            this.splMain.Name = "splMain";
            // 
            // splMain.Panel1
            // 
            this.splMain.Panel1.Controls.Add(this.plTop);
            // 
            // splMain.Panel2
            // 
            this.splMain.Panel2.Controls.Add(this.plBottom);
            this.splMain.Size = new System.Drawing.Size(1234, 771);
            this.splMain.SplitterPosition = 365;
            this.splMain.TabIndex = 24;
            // 
            // plTop
            // 
            this.plTop.Controls.Add(this.xtab_Main);
            this.plTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plTop.Location = new System.Drawing.Point(0, 0);
            this.plTop.Name = "plTop";
            this.plTop.Size = new System.Drawing.Size(1234, 365);
            this.plTop.TabIndex = 0;
            // 
            // xtab_Main
            // 
            this.xtab_Main.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.xtab_Main.Appearance.Options.UseFont = true;
            this.xtab_Main.AppearancePage.Header.Font = new System.Drawing.Font("Verdana", 9F);
            this.xtab_Main.AppearancePage.Header.Options.UseFont = true;
            this.xtab_Main.Location = new System.Drawing.Point(4, 5);
            this.xtab_Main.Name = "xtab_Main";
            this.xtab_Main.SelectedTabPage = this.xTab_InvoiceInformation;
            this.xtab_Main.Size = new System.Drawing.Size(1225, 373);
            this.xtab_Main.TabIndex = 65;
            this.xtab_Main.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTab_InvoiceInformation,
            this.xTab_ConfirmInfo,
            this.xTab_Transport});
            // 
            // xTab_InvoiceInformation
            // 
            this.xTab_InvoiceInformation.Controls.Add(this.gC_DetailInformation);
            this.xTab_InvoiceInformation.Name = "xTab_InvoiceInformation";
            this.xTab_InvoiceInformation.Size = new System.Drawing.Size(1219, 344);
            this.xTab_InvoiceInformation.Text = "Invoice Information";
            // 
            // gC_DetailInformation
            // 
            this.gC_DetailInformation.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gC_DetailInformation.Appearance.Options.UseFont = true;
            this.gC_DetailInformation.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gC_DetailInformation.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.gC_DetailInformation.AppearanceCaption.Options.UseFont = true;
            this.gC_DetailInformation.AppearanceCaption.Options.UseForeColor = true;
            this.gC_DetailInformation.Controls.Add(this.btn_AddChit);
            this.gC_DetailInformation.Controls.Add(this.pnl_DetailInformation);
            this.gC_DetailInformation.Controls.Add(this.panelActionButton);
            this.gC_DetailInformation.Controls.Add(this.link_Verify_eInvoice);
            this.gC_DetailInformation.Controls.Add(this.link_Relate_eInvoice);
            this.gC_DetailInformation.Controls.Add(this.lbl_Relate_Invoice);
            this.gC_DetailInformation.Controls.Add(this.lbl_CertifiedID);
            this.gC_DetailInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gC_DetailInformation.Location = new System.Drawing.Point(0, 0);
            this.gC_DetailInformation.Name = "gC_DetailInformation";
            this.gC_DetailInformation.Size = new System.Drawing.Size(1219, 344);
            this.gC_DetailInformation.TabIndex = 64;
            this.gC_DetailInformation.Text = "Detail Information";
            // 
            // pnl_DetailInformation
            // 
            this.pnl_DetailInformation.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnl_DetailInformation.Controls.Add(this.txt_PO_No);
            this.pnl_DetailInformation.Controls.Add(this.txtDescription);
            this.pnl_DetailInformation.Controls.Add(this.txtKeyReceive);
            this.pnl_DetailInformation.Controls.Add(this.labelDate);
            this.pnl_DetailInformation.Controls.Add(this.cbNoUse);
            this.pnl_DetailInformation.Controls.Add(this.lbFormSymbol);
            this.pnl_DetailInformation.Controls.Add(this.btnBroseBillRelease);
            this.pnl_DetailInformation.Controls.Add(this.txtFormSymbol);
            this.pnl_DetailInformation.Controls.Add(this.txt_AccountNumber);
            this.pnl_DetailInformation.Controls.Add(this.lbbillrelease);
            this.pnl_DetailInformation.Controls.Add(this.cbxPaymentForm);
            this.pnl_DetailInformation.Controls.Add(this.panel1);
            this.pnl_DetailInformation.Controls.Add(this.labelAddress);
            this.pnl_DetailInformation.Controls.Add(this.labelBuyerName);
            this.pnl_DetailInformation.Controls.Add(this.label2);
            this.pnl_DetailInformation.Controls.Add(this.labelCompanyName);
            this.pnl_DetailInformation.Controls.Add(this.txt_Phone);
            this.pnl_DetailInformation.Controls.Add(this.panelExportingInvoice);
            this.pnl_DetailInformation.Controls.Add(this.txtBillSymbol);
            this.pnl_DetailInformation.Controls.Add(this.labelBillSymbol);
            this.pnl_DetailInformation.Controls.Add(this.labelTax);
            this.pnl_DetailInformation.Controls.Add(this.labelPaymentForm);
            this.pnl_DetailInformation.Controls.Add(this.txt_BankName);
            this.pnl_DetailInformation.Controls.Add(this.lb_BankName);
            this.pnl_DetailInformation.Controls.Add(this.txtTax);
            this.pnl_DetailInformation.Controls.Add(this.txtBillReleaseCD);
            this.pnl_DetailInformation.Controls.Add(this.txt_Email);
            this.pnl_DetailInformation.Controls.Add(this.dateTimePicker);
            this.pnl_DetailInformation.Controls.Add(this.lb_Email);
            this.pnl_DetailInformation.Controls.Add(this.lbl_Phone);
            this.pnl_DetailInformation.Controls.Add(this.txtBuyerName);
            this.pnl_DetailInformation.Controls.Add(this.lb_PO_No);
            this.pnl_DetailInformation.Controls.Add(this.txtCompanyName);
            this.pnl_DetailInformation.Controls.Add(this.lblDescription);
            this.pnl_DetailInformation.Controls.Add(this.labelBillNo);
            this.pnl_DetailInformation.Controls.Add(this.txtAddress);
            this.pnl_DetailInformation.Controls.Add(this.txtBillNo);
            this.pnl_DetailInformation.Location = new System.Drawing.Point(7, 25);
            this.pnl_DetailInformation.Name = "pnl_DetailInformation";
            this.pnl_DetailInformation.Size = new System.Drawing.Size(1207, 217);
            this.pnl_DetailInformation.TabIndex = 73;
            // 
            // txt_PO_No
            // 
            this.txt_PO_No.Location = new System.Drawing.Point(580, 132);
            this.txt_PO_No.Name = "txt_PO_No";
            this.txt_PO_No.Properties.MaxLength = 300;
            this.txt_PO_No.Size = new System.Drawing.Size(596, 20);
            this.txt_PO_No.TabIndex = 74;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(154, 132);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.MaxLength = 300;
            this.txtDescription.Size = new System.Drawing.Size(202, 20);
            this.txtDescription.TabIndex = 74;
            // 
            // txtKeyReceive
            // 
            this.txtKeyReceive.Location = new System.Drawing.Point(304, 29);
            this.txtKeyReceive.Name = "txtKeyReceive";
            this.txtKeyReceive.Size = new System.Drawing.Size(52, 20);
            this.txtKeyReceive.TabIndex = 73;
            this.txtKeyReceive.Visible = false;
            // 
            // labelDate
            // 
            this.labelDate.Location = new System.Drawing.Point(12, 6);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(127, 18);
            this.labelDate.TabIndex = 29;
            this.labelDate.Text = "Date";
            this.labelDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbNoUse
            // 
            this.cbNoUse.Location = new System.Drawing.Point(968, 157);
            this.cbNoUse.Name = "cbNoUse";
            this.cbNoUse.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbNoUse.Properties.Appearance.Options.UseFont = true;
            this.cbNoUse.Properties.Caption = "Not use";
            this.cbNoUse.Size = new System.Drawing.Size(156, 19);
            this.cbNoUse.TabIndex = 16;
            // 
            // lbFormSymbol
            // 
            this.lbFormSymbol.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbFormSymbol.Location = new System.Drawing.Point(7, 55);
            this.lbFormSymbol.Name = "lbFormSymbol";
            this.lbFormSymbol.Size = new System.Drawing.Size(132, 19);
            this.lbFormSymbol.TabIndex = 62;
            this.lbFormSymbol.Text = "Form symbol";
            this.lbFormSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBroseBillRelease
            // 
            this.btnBroseBillRelease.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnBroseBillRelease.Appearance.Options.UseFont = true;
            this.btnBroseBillRelease.Location = new System.Drawing.Point(257, 28);
            this.btnBroseBillRelease.Name = "btnBroseBillRelease";
            this.btnBroseBillRelease.Size = new System.Drawing.Size(40, 23);
            this.btnBroseBillRelease.TabIndex = 3;
            this.btnBroseBillRelease.Text = "?";
            // 
            // txtFormSymbol
            // 
            this.txtFormSymbol.Enabled = false;
            this.txtFormSymbol.Location = new System.Drawing.Point(154, 55);
            this.txtFormSymbol.Name = "txtFormSymbol";
            this.txtFormSymbol.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFormSymbol.Properties.Appearance.Options.UseFont = true;
            this.txtFormSymbol.Properties.ReadOnly = true;
            this.txtFormSymbol.Size = new System.Drawing.Size(202, 20);
            this.txtFormSymbol.TabIndex = 4;
            this.txtFormSymbol.TabStop = false;
            // 
            // txt_AccountNumber
            // 
            this.txt_AccountNumber.Location = new System.Drawing.Point(970, 82);
            this.txt_AccountNumber.Name = "txt_AccountNumber";
            this.txt_AccountNumber.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_AccountNumber.Properties.Appearance.Options.UseFont = true;
            this.txt_AccountNumber.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_AccountNumber.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_AccountNumber.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_AccountNumber.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_AccountNumber.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_AccountNumber.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_AccountNumber.Properties.MaxLength = 50;
            this.txt_AccountNumber.Size = new System.Drawing.Size(206, 20);
            this.txt_AccountNumber.TabIndex = 71;
            // 
            // lbbillrelease
            // 
            this.lbbillrelease.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbbillrelease.Location = new System.Drawing.Point(6, 30);
            this.lbbillrelease.Name = "lbbillrelease";
            this.lbbillrelease.Size = new System.Drawing.Size(133, 19);
            this.lbbillrelease.TabIndex = 59;
            this.lbbillrelease.Text = "Invoice release";
            this.lbbillrelease.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxPaymentForm
            // 
            this.cbxPaymentForm.Location = new System.Drawing.Point(580, 157);
            this.cbxPaymentForm.Name = "cbxPaymentForm";
            this.cbxPaymentForm.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxPaymentForm.Properties.Appearance.Options.UseFont = true;
            this.cbxPaymentForm.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxPaymentForm.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbxPaymentForm.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxPaymentForm.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxPaymentForm.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxPaymentForm.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbxPaymentForm.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxPaymentForm.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbxPaymentForm.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxPaymentForm.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbxPaymentForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxPaymentForm.Size = new System.Drawing.Size(266, 20);
            this.cbxPaymentForm.TabIndex = 12;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbNotVAT);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.labelVAT);
            this.panel1.Controls.Add(this.cbVAT);
            this.panel1.Location = new System.Drawing.Point(7, 158);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(407, 25);
            this.panel1.TabIndex = 13;
            // 
            // cbNotVAT
            // 
            this.cbNotVAT.Location = new System.Drawing.Point(266, 2);
            this.cbNotVAT.Name = "cbNotVAT";
            this.cbNotVAT.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbNotVAT.Properties.Appearance.Options.UseFont = true;
            this.cbNotVAT.Properties.Caption = "Not VAT";
            this.cbNotVAT.Size = new System.Drawing.Size(138, 19);
            this.cbNotVAT.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(224, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 19);
            this.label1.TabIndex = 57;
            this.label1.Text = "(%)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelVAT
            // 
            this.labelVAT.Location = new System.Drawing.Point(3, 4);
            this.labelVAT.Name = "labelVAT";
            this.labelVAT.Size = new System.Drawing.Size(129, 15);
            this.labelVAT.TabIndex = 56;
            this.labelVAT.Text = "VAT rate";
            this.labelVAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbVAT
            // 
            this.cbVAT.EditValue = "0";
            this.cbVAT.Location = new System.Drawing.Point(147, 2);
            this.cbVAT.Name = "cbVAT";
            this.cbVAT.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbVAT.Properties.Appearance.Options.UseFont = true;
            this.cbVAT.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbVAT.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbVAT.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbVAT.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbVAT.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbVAT.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbVAT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVAT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cbVAT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cbVAT.Properties.MaxLength = 2;
            this.cbVAT.Properties.NullText = "";
            this.cbVAT.Size = new System.Drawing.Size(63, 20);
            this.cbVAT.TabIndex = 14;
            // 
            // labelAddress
            // 
            this.labelAddress.Location = new System.Drawing.Point(365, 107);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(211, 19);
            this.labelAddress.TabIndex = 48;
            this.labelAddress.Text = "Address";
            this.labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelBuyerName
            // 
            this.labelBuyerName.Location = new System.Drawing.Point(444, 28);
            this.labelBuyerName.Name = "labelBuyerName";
            this.labelBuyerName.Size = new System.Drawing.Size(130, 17);
            this.labelBuyerName.TabIndex = 56;
            this.labelBuyerName.Text = "Buyer name";
            this.labelBuyerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(852, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 19);
            this.label2.TabIndex = 72;
            this.label2.Text = "Account number";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCompanyName
            // 
            this.labelCompanyName.Location = new System.Drawing.Point(371, 55);
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.Size = new System.Drawing.Size(203, 19);
            this.labelCompanyName.TabIndex = 46;
            this.labelCompanyName.Text = "Company name";
            this.labelCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Phone
            // 
            this.txt_Phone.Location = new System.Drawing.Point(970, 55);
            this.txt_Phone.Name = "txt_Phone";
            this.txt_Phone.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Phone.Properties.Appearance.Options.UseFont = true;
            this.txt_Phone.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Phone.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_Phone.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Phone.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_Phone.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Phone.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_Phone.Properties.MaxLength = 20;
            this.txt_Phone.Size = new System.Drawing.Size(206, 20);
            this.txt_Phone.TabIndex = 69;
            // 
            // panelExportingInvoice
            // 
            this.panelExportingInvoice.Controls.Add(this.cbx_FC_Type);
            this.panelExportingInvoice.Controls.Add(this.txtExchangeRate);
            this.panelExportingInvoice.Controls.Add(this.lbl_Currency_type);
            this.panelExportingInvoice.Controls.Add(this.cbExportInvoice);
            this.panelExportingInvoice.Controls.Add(this.lbExchangeRate);
            this.panelExportingInvoice.Location = new System.Drawing.Point(155, 189);
            this.panelExportingInvoice.Name = "panelExportingInvoice";
            this.panelExportingInvoice.Size = new System.Drawing.Size(1034, 25);
            this.panelExportingInvoice.TabIndex = 17;
            // 
            // cbx_FC_Type
            // 
            this.cbx_FC_Type.DisplayMember = "VALUE";
            this.cbx_FC_Type.Enabled = false;
            this.cbx_FC_Type.FormattingEnabled = true;
            this.cbx_FC_Type.Location = new System.Drawing.Point(425, 1);
            this.cbx_FC_Type.Name = "cbx_FC_Type";
            this.cbx_FC_Type.Size = new System.Drawing.Size(63, 22);
            this.cbx_FC_Type.TabIndex = 52;
            this.cbx_FC_Type.ValueMember = "VALUE";
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.EditValue = "0";
            this.txtExchangeRate.Location = new System.Drawing.Point(815, 3);
            this.txtExchangeRate.Name = "txtExchangeRate";
            this.txtExchangeRate.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtExchangeRate.Properties.Appearance.Options.UseFont = true;
            this.txtExchangeRate.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtExchangeRate.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtExchangeRate.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtExchangeRate.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtExchangeRate.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtExchangeRate.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtExchangeRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtExchangeRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtExchangeRate.Properties.Mask.EditMask = "N0";
            this.txtExchangeRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtExchangeRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtExchangeRate.Properties.MaxLength = 14;
            this.txtExchangeRate.Size = new System.Drawing.Size(206, 20);
            this.txtExchangeRate.TabIndex = 18;
            // 
            // lbl_Currency_type
            // 
            this.lbl_Currency_type.Location = new System.Drawing.Point(296, 3);
            this.lbl_Currency_type.Name = "lbl_Currency_type";
            this.lbl_Currency_type.Size = new System.Drawing.Size(125, 19);
            this.lbl_Currency_type.TabIndex = 51;
            this.lbl_Currency_type.Text = "Currency type";
            this.lbl_Currency_type.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbExportInvoice
            // 
            this.cbExportInvoice.Location = new System.Drawing.Point(4, 1);
            this.cbExportInvoice.Name = "cbExportInvoice";
            this.cbExportInvoice.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbExportInvoice.Properties.Appearance.Options.UseFont = true;
            this.cbExportInvoice.Properties.Caption = "Exporting invoice";
            this.cbExportInvoice.Size = new System.Drawing.Size(204, 19);
            this.cbExportInvoice.TabIndex = 8;
            // 
            // lbExchangeRate
            // 
            this.lbExchangeRate.Location = new System.Drawing.Point(684, 3);
            this.lbExchangeRate.Name = "lbExchangeRate";
            this.lbExchangeRate.Size = new System.Drawing.Size(125, 19);
            this.lbExchangeRate.TabIndex = 51;
            this.lbExchangeRate.Text = "Exchange rate";
            this.lbExchangeRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillSymbol
            // 
            this.txtBillSymbol.Location = new System.Drawing.Point(154, 81);
            this.txtBillSymbol.Name = "txtBillSymbol";
            this.txtBillSymbol.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillSymbol.Properties.Appearance.Options.UseFont = true;
            this.txtBillSymbol.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillSymbol.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBillSymbol.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillSymbol.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBillSymbol.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillSymbol.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBillSymbol.Properties.ReadOnly = true;
            this.txtBillSymbol.Size = new System.Drawing.Size(202, 20);
            this.txtBillSymbol.TabIndex = 5;
            this.txtBillSymbol.TabStop = false;
            // 
            // labelBillSymbol
            // 
            this.labelBillSymbol.Location = new System.Drawing.Point(9, 81);
            this.labelBillSymbol.Name = "labelBillSymbol";
            this.labelBillSymbol.Size = new System.Drawing.Size(130, 18);
            this.labelBillSymbol.TabIndex = 43;
            this.labelBillSymbol.Text = "Bill symbol";
            this.labelBillSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTax
            // 
            this.labelTax.Location = new System.Drawing.Point(374, 7);
            this.labelTax.Name = "labelTax";
            this.labelTax.Size = new System.Drawing.Size(200, 19);
            this.labelTax.TabIndex = 42;
            this.labelTax.Text = "Tax";
            this.labelTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPaymentForm
            // 
            this.labelPaymentForm.Location = new System.Drawing.Point(445, 160);
            this.labelPaymentForm.Name = "labelPaymentForm";
            this.labelPaymentForm.Size = new System.Drawing.Size(129, 19);
            this.labelPaymentForm.TabIndex = 50;
            this.labelPaymentForm.Text = "Forms of payment";
            this.labelPaymentForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_BankName
            // 
            this.txt_BankName.Location = new System.Drawing.Point(580, 82);
            this.txt_BankName.Name = "txt_BankName";
            this.txt_BankName.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_BankName.Properties.Appearance.Options.UseFont = true;
            this.txt_BankName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_BankName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_BankName.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_BankName.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_BankName.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_BankName.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_BankName.Properties.MaxLength = 100;
            this.txt_BankName.Properties.ReadOnly = true;
            this.txt_BankName.Size = new System.Drawing.Size(266, 20);
            this.txt_BankName.TabIndex = 65;
            this.txt_BankName.TabStop = false;
            // 
            // lb_BankName
            // 
            this.lb_BankName.Location = new System.Drawing.Point(368, 81);
            this.lb_BankName.Name = "lb_BankName";
            this.lb_BankName.Size = new System.Drawing.Size(206, 19);
            this.lb_BankName.TabIndex = 66;
            this.lb_BankName.Text = "Bank Name";
            this.lb_BankName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTax
            // 
            this.txtTax.Location = new System.Drawing.Point(580, 7);
            this.txtTax.Name = "txtTax";
            this.txtTax.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTax.Properties.Appearance.Options.UseFont = true;
            this.txtTax.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTax.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtTax.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTax.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtTax.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTax.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtTax.Properties.MaxLength = 10;
            this.txtTax.Size = new System.Drawing.Size(266, 20);
            this.txtTax.TabIndex = 9;
            // 
            // txtBillReleaseCD
            // 
            this.txtBillReleaseCD.Location = new System.Drawing.Point(154, 30);
            this.txtBillReleaseCD.Name = "txtBillReleaseCD";
            this.txtBillReleaseCD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillReleaseCD.Properties.Appearance.Options.UseFont = true;
            this.txtBillReleaseCD.Size = new System.Drawing.Size(97, 20);
            this.txtBillReleaseCD.TabIndex = 2;
            // 
            // txt_Email
            // 
            this.txt_Email.Location = new System.Drawing.Point(970, 32);
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Email.Properties.Appearance.Options.UseFont = true;
            this.txt_Email.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Email.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_Email.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Email.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_Email.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Email.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_Email.Properties.MaxLength = 100;
            this.txt_Email.Size = new System.Drawing.Size(206, 20);
            this.txt_Email.TabIndex = 63;
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Enabled = false;
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker.Location = new System.Drawing.Point(154, 4);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(202, 22);
            this.dateTimePicker.TabIndex = 1;
            // 
            // lb_Email
            // 
            this.lb_Email.Location = new System.Drawing.Point(852, 31);
            this.lb_Email.Name = "lb_Email";
            this.lb_Email.Size = new System.Drawing.Size(112, 19);
            this.lb_Email.TabIndex = 64;
            this.lb_Email.Text = "Email";
            this.lb_Email.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Phone
            // 
            this.lbl_Phone.Location = new System.Drawing.Point(855, 56);
            this.lbl_Phone.Name = "lbl_Phone";
            this.lbl_Phone.Size = new System.Drawing.Size(109, 19);
            this.lbl_Phone.TabIndex = 70;
            this.lbl_Phone.Text = "Phone";
            this.lbl_Phone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBuyerName
            // 
            this.txtBuyerName.Location = new System.Drawing.Point(580, 29);
            this.txtBuyerName.Name = "txtBuyerName";
            this.txtBuyerName.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerName.Properties.Appearance.Options.UseFont = true;
            this.txtBuyerName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBuyerName.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerName.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBuyerName.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBuyerName.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBuyerName.Properties.MaxLength = 50;
            this.txtBuyerName.Size = new System.Drawing.Size(266, 20);
            this.txtBuyerName.TabIndex = 7;
            // 
            // lb_PO_No
            // 
            this.lb_PO_No.Location = new System.Drawing.Point(362, 132);
            this.lb_PO_No.Name = "lb_PO_No";
            this.lb_PO_No.Size = new System.Drawing.Size(204, 18);
            this.lb_PO_No.TabIndex = 28;
            this.lb_PO_No.Text = "PO No.";
            this.lb_PO_No.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(580, 55);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCompanyName.Properties.Appearance.Options.UseFont = true;
            this.txtCompanyName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCompanyName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtCompanyName.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCompanyName.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtCompanyName.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCompanyName.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtCompanyName.Properties.ReadOnly = true;
            this.txtCompanyName.Size = new System.Drawing.Size(266, 20);
            this.txtCompanyName.TabIndex = 10;
            this.txtCompanyName.TabStop = false;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(10, 132);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(130, 18);
            this.lblDescription.TabIndex = 28;
            this.lblDescription.Text = "Description";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelBillNo
            // 
            this.labelBillNo.Location = new System.Drawing.Point(9, 107);
            this.labelBillNo.Name = "labelBillNo";
            this.labelBillNo.Size = new System.Drawing.Size(130, 18);
            this.labelBillNo.TabIndex = 28;
            this.labelBillNo.Text = "Bill no";
            this.labelBillNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(580, 107);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAddress.Properties.Appearance.Options.UseFont = true;
            this.txtAddress.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAddress.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtAddress.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAddress.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtAddress.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAddress.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtAddress.Properties.MaxLength = 200;
            this.txtAddress.Size = new System.Drawing.Size(596, 20);
            this.txtAddress.TabIndex = 11;
            // 
            // txtBillNo
            // 
            this.txtBillNo.Location = new System.Drawing.Point(154, 106);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.txtBillNo.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtBillNo.Properties.Appearance.Options.UseFont = true;
            this.txtBillNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtBillNo.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillNo.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBillNo.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillNo.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBillNo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillNo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBillNo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBillNo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBillNo.Properties.Mask.EditMask = "\\d{1,}";
            this.txtBillNo.Properties.Mask.IgnoreMaskBlank = false;
            this.txtBillNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBillNo.Properties.Mask.SaveLiteral = false;
            this.txtBillNo.Properties.Mask.ShowPlaceHolders = false;
            this.txtBillNo.Properties.MaxLength = 7;
            this.txtBillNo.Size = new System.Drawing.Size(202, 20);
            this.txtBillNo.TabIndex = 6;
            // 
            // panelActionButton
            // 
            this.panelActionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelActionButton.Controls.Add(this.btn_eInvoice_Sign);
            this.panelActionButton.Controls.Add(this.btn_AddNew);
            this.panelActionButton.Controls.Add(this.btn_Import_Product);
            this.panelActionButton.Controls.Add(this.btn_Close);
            this.panelActionButton.Controls.Add(this.buttonDelete);
            this.panelActionButton.Controls.Add(this.btn_eInvoice_Processing);
            this.panelActionButton.Controls.Add(this.buttonSave);
            this.panelActionButton.Controls.Add(this.btn_eInvoice_Certain);
            this.panelActionButton.Controls.Add(this.buttonModify);
            this.panelActionButton.Location = new System.Drawing.Point(7, 282);
            this.panelActionButton.Name = "panelActionButton";
            this.panelActionButton.Size = new System.Drawing.Size(1207, 47);
            this.panelActionButton.TabIndex = 35;
            // 
            // btn_eInvoice_Sign
            // 
            this.btn_eInvoice_Sign.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_eInvoice_Sign.Appearance.Options.UseFont = true;
            this.btn_eInvoice_Sign.Enabled = false;
            this.btn_eInvoice_Sign.Image = ((System.Drawing.Image)(resources.GetObject("btn_eInvoice_Sign.Image")));
            this.btn_eInvoice_Sign.Location = new System.Drawing.Point(411, 8);
            this.btn_eInvoice_Sign.Name = "btn_eInvoice_Sign";
            this.btn_eInvoice_Sign.Size = new System.Drawing.Size(135, 30);
            this.btn_eInvoice_Sign.TabIndex = 75;
            this.btn_eInvoice_Sign.Text = "Ký";
            // 
            // btn_AddNew
            // 
            this.btn_AddNew.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_AddNew.Appearance.Options.UseFont = true;
            this.btn_AddNew.Image = ((System.Drawing.Image)(resources.GetObject("btn_AddNew.Image")));
            this.btn_AddNew.Location = new System.Drawing.Point(562, 8);
            this.btn_AddNew.Name = "btn_AddNew";
            this.btn_AddNew.Size = new System.Drawing.Size(125, 30);
            this.btn_AddNew.TabIndex = 74;
            this.btn_AddNew.Text = "Insert";
            // 
            // btn_Import_Product
            // 
            this.btn_Import_Product.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Import_Product.Appearance.Options.UseFont = true;
            this.btn_Import_Product.Image = ((System.Drawing.Image)(resources.GetObject("btn_Import_Product.Image")));
            this.btn_Import_Product.Location = new System.Drawing.Point(5, 8);
            this.btn_Import_Product.Name = "btn_Import_Product";
            this.btn_Import_Product.Size = new System.Drawing.Size(187, 30);
            this.btn_Import_Product.TabIndex = 74;
            this.btn_Import_Product.Text = "Import product";
            // 
            // btn_Close
            // 
            this.btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("btn_Close.Image")));
            this.btn_Close.Location = new System.Drawing.Point(1090, 8);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(113, 30);
            this.btn_Close.TabIndex = 44;
            this.btn_Close.Text = "Đóng";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonDelete.Appearance.Options.UseFont = true;
            this.buttonDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonDelete.Image")));
            this.buttonDelete.Location = new System.Drawing.Point(961, 8);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(113, 30);
            this.buttonDelete.TabIndex = 19;
            this.buttonDelete.Text = "Delete";
            // 
            // btn_eInvoice_Processing
            // 
            this.btn_eInvoice_Processing.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_eInvoice_Processing.Appearance.Options.UseFont = true;
            this.btn_eInvoice_Processing.Enabled = false;
            this.btn_eInvoice_Processing.Image = ((System.Drawing.Image)(resources.GetObject("btn_eInvoice_Processing.Image")));
            this.btn_eInvoice_Processing.Location = new System.Drawing.Point(208, 8);
            this.btn_eInvoice_Processing.Name = "btn_eInvoice_Processing";
            this.btn_eInvoice_Processing.Size = new System.Drawing.Size(187, 30);
            this.btn_eInvoice_Processing.TabIndex = 43;
            this.btn_eInvoice_Processing.Text = "Xử lý Hóa Đơn";
            // 
            // buttonSave
            // 
            this.buttonSave.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonSave.Appearance.Options.UseFont = true;
            this.buttonSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonSave.Image")));
            this.buttonSave.Location = new System.Drawing.Point(832, 8);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(113, 30);
            this.buttonSave.TabIndex = 18;
            this.buttonSave.Text = "Save";
            // 
            // btn_eInvoice_Certain
            // 
            this.btn_eInvoice_Certain.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_eInvoice_Certain.Appearance.Options.UseFont = true;
            this.btn_eInvoice_Certain.Enabled = false;
            this.btn_eInvoice_Certain.Image = ((System.Drawing.Image)(resources.GetObject("btn_eInvoice_Certain.Image")));
            this.btn_eInvoice_Certain.Location = new System.Drawing.Point(411, 8);
            this.btn_eInvoice_Certain.Name = "btn_eInvoice_Certain";
            this.btn_eInvoice_Certain.Size = new System.Drawing.Size(135, 30);
            this.btn_eInvoice_Certain.TabIndex = 43;
            this.btn_eInvoice_Certain.Text = "Xác thực";
            // 
            // buttonModify
            // 
            this.buttonModify.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonModify.Appearance.Options.UseFont = true;
            this.buttonModify.Image = ((System.Drawing.Image)(resources.GetObject("buttonModify.Image")));
            this.buttonModify.Location = new System.Drawing.Point(703, 8);
            this.buttonModify.Name = "buttonModify";
            this.buttonModify.Size = new System.Drawing.Size(113, 30);
            this.buttonModify.TabIndex = 17;
            this.buttonModify.Text = "Modify";
            // 
            // link_Verify_eInvoice
            // 
            this.link_Verify_eInvoice.AutoSize = true;
            this.link_Verify_eInvoice.Location = new System.Drawing.Point(159, 264);
            this.link_Verify_eInvoice.Name = "link_Verify_eInvoice";
            this.link_Verify_eInvoice.Size = new System.Drawing.Size(99, 14);
            this.link_Verify_eInvoice.TabIndex = 43;
            this.link_Verify_eInvoice.TabStop = true;
            this.link_Verify_eInvoice.Text = "Verify eInvoice";
            this.link_Verify_eInvoice.Visible = false;
            // 
            // link_Relate_eInvoice
            // 
            this.link_Relate_eInvoice.AutoSize = true;
            this.link_Relate_eInvoice.Location = new System.Drawing.Point(159, 246);
            this.link_Relate_eInvoice.Name = "link_Relate_eInvoice";
            this.link_Relate_eInvoice.Size = new System.Drawing.Size(19, 14);
            this.link_Relate_eInvoice.TabIndex = 63;
            this.link_Relate_eInvoice.TabStop = true;
            this.link_Relate_eInvoice.Text = "...";
            // 
            // lbl_Relate_Invoice
            // 
            this.lbl_Relate_Invoice.Location = new System.Drawing.Point(17, 245);
            this.lbl_Relate_Invoice.Name = "lbl_Relate_Invoice";
            this.lbl_Relate_Invoice.Size = new System.Drawing.Size(130, 17);
            this.lbl_Relate_Invoice.TabIndex = 56;
            this.lbl_Relate_Invoice.Text = "Relate Invoice";
            this.lbl_Relate_Invoice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_CertifiedID
            // 
            this.lbl_CertifiedID.Location = new System.Drawing.Point(17, 263);
            this.lbl_CertifiedID.Name = "lbl_CertifiedID";
            this.lbl_CertifiedID.Size = new System.Drawing.Size(130, 17);
            this.lbl_CertifiedID.TabIndex = 56;
            this.lbl_CertifiedID.Text = "Certified ID";
            this.lbl_CertifiedID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xTab_ConfirmInfo
            // 
            this.xTab_ConfirmInfo.Controls.Add(this.gC_ConfirmInfo);
            this.xTab_ConfirmInfo.Name = "xTab_ConfirmInfo";
            this.xTab_ConfirmInfo.Size = new System.Drawing.Size(1219, 344);
            this.xTab_ConfirmInfo.Text = "Confirm Information";
            // 
            // gC_ConfirmInfo
            // 
            this.gC_ConfirmInfo.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gC_ConfirmInfo.Appearance.Options.UseFont = true;
            this.gC_ConfirmInfo.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gC_ConfirmInfo.AppearanceCaption.Options.UseFont = true;
            this.gC_ConfirmInfo.Controls.Add(this.panelControl1);
            this.gC_ConfirmInfo.Controls.Add(this.lb_Notification);
            this.gC_ConfirmInfo.Controls.Add(this.mm_ErrorDes);
            this.gC_ConfirmInfo.Controls.Add(this.lb_ErrorDes);
            this.gC_ConfirmInfo.Controls.Add(this.lb_ErrorCode);
            this.gC_ConfirmInfo.Controls.Add(this.txt_ErrorCode);
            this.gC_ConfirmInfo.Controls.Add(this.txt_ErrorInfo);
            this.gC_ConfirmInfo.Controls.Add(this.lb_ErrorInfo);
            this.gC_ConfirmInfo.Controls.Add(this.lb_ConfirmDate);
            this.gC_ConfirmInfo.Controls.Add(this.dt_ConfrimDate);
            this.gC_ConfirmInfo.Controls.Add(this.lb_Origin_ConfirmNo);
            this.gC_ConfirmInfo.Controls.Add(this.txt_ConfirmNo);
            this.gC_ConfirmInfo.Controls.Add(this.lb_ConfrimNo);
            this.gC_ConfirmInfo.Controls.Add(this.txt_BaseConfirmNo);
            this.gC_ConfirmInfo.Controls.Add(this.lb_ConfirmCode);
            this.gC_ConfirmInfo.Controls.Add(this.txt_ComfirmCode);
            this.gC_ConfirmInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gC_ConfirmInfo.Location = new System.Drawing.Point(0, 0);
            this.gC_ConfirmInfo.Name = "gC_ConfirmInfo";
            this.gC_ConfirmInfo.Size = new System.Drawing.Size(1219, 344);
            this.gC_ConfirmInfo.TabIndex = 0;
            this.gC_ConfirmInfo.Text = "Confirm information";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.btn_ViewOnWeb);
            this.panelControl1.Controls.Add(this.btn_Export);
            this.panelControl1.Controls.Add(this.btn_SendEmail);
            this.panelControl1.Location = new System.Drawing.Point(227, 284);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(519, 55);
            this.panelControl1.TabIndex = 85;
            // 
            // btn_ViewOnWeb
            // 
            this.btn_ViewOnWeb.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_ViewOnWeb.Appearance.Options.UseFont = true;
            this.btn_ViewOnWeb.Image = ((System.Drawing.Image)(resources.GetObject("btn_ViewOnWeb.Image")));
            this.btn_ViewOnWeb.Location = new System.Drawing.Point(329, 12);
            this.btn_ViewOnWeb.Name = "btn_ViewOnWeb";
            this.btn_ViewOnWeb.Size = new System.Drawing.Size(185, 30);
            this.btn_ViewOnWeb.TabIndex = 19;
            this.btn_ViewOnWeb.Text = "View on Tax system";
            // 
            // btn_Export
            // 
            this.btn_Export.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_Export.Appearance.Options.UseFont = true;
            this.btn_Export.Image = ((System.Drawing.Image)(resources.GetObject("btn_Export.Image")));
            this.btn_Export.Location = new System.Drawing.Point(125, 12);
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.Size = new System.Drawing.Size(198, 30);
            this.btn_Export.TabIndex = 18;
            this.btn_Export.Text = "Export confirm invoice";
            // 
            // btn_SendEmail
            // 
            this.btn_SendEmail.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_SendEmail.Appearance.Options.UseFont = true;
            this.btn_SendEmail.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendEmail.Image")));
            this.btn_SendEmail.Location = new System.Drawing.Point(6, 12);
            this.btn_SendEmail.Name = "btn_SendEmail";
            this.btn_SendEmail.Size = new System.Drawing.Size(113, 30);
            this.btn_SendEmail.TabIndex = 43;
            this.btn_SendEmail.Text = "Send email";
            // 
            // lb_Notification
            // 
            this.lb_Notification.Appearance.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold);
            this.lb_Notification.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lb_Notification.Location = new System.Drawing.Point(227, 25);
            this.lb_Notification.Name = "lb_Notification";
            this.lb_Notification.Size = new System.Drawing.Size(254, 25);
            this.lb_Notification.TabIndex = 84;
            this.lb_Notification.Text = "Confrim success to tax";
            // 
            // mm_ErrorDes
            // 
            this.mm_ErrorDes.Location = new System.Drawing.Point(227, 187);
            this.mm_ErrorDes.Name = "mm_ErrorDes";
            this.mm_ErrorDes.Properties.ReadOnly = true;
            this.mm_ErrorDes.Size = new System.Drawing.Size(573, 96);
            this.mm_ErrorDes.TabIndex = 83;
            // 
            // lb_ErrorDes
            // 
            this.lb_ErrorDes.Location = new System.Drawing.Point(8, 189);
            this.lb_ErrorDes.Name = "lb_ErrorDes";
            this.lb_ErrorDes.Size = new System.Drawing.Size(202, 19);
            this.lb_ErrorDes.TabIndex = 82;
            this.lb_ErrorDes.Text = "Error des";
            this.lb_ErrorDes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_ErrorCode
            // 
            this.lb_ErrorCode.Location = new System.Drawing.Point(2, 162);
            this.lb_ErrorCode.Name = "lb_ErrorCode";
            this.lb_ErrorCode.Size = new System.Drawing.Size(208, 19);
            this.lb_ErrorCode.TabIndex = 79;
            this.lb_ErrorCode.Text = "Error code";
            this.lb_ErrorCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_ErrorCode
            // 
            this.txt_ErrorCode.Location = new System.Drawing.Point(227, 161);
            this.txt_ErrorCode.Name = "txt_ErrorCode";
            this.txt_ErrorCode.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_ErrorCode.Properties.Appearance.Options.UseFont = true;
            this.txt_ErrorCode.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_ErrorCode.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_ErrorCode.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_ErrorCode.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_ErrorCode.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_ErrorCode.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_ErrorCode.Properties.MaxLength = 10;
            this.txt_ErrorCode.Properties.ReadOnly = true;
            this.txt_ErrorCode.Size = new System.Drawing.Size(81, 20);
            this.txt_ErrorCode.TabIndex = 77;
            // 
            // txt_ErrorInfo
            // 
            this.txt_ErrorInfo.Location = new System.Drawing.Point(444, 161);
            this.txt_ErrorInfo.Name = "txt_ErrorInfo";
            this.txt_ErrorInfo.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_ErrorInfo.Properties.Appearance.Options.UseFont = true;
            this.txt_ErrorInfo.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_ErrorInfo.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_ErrorInfo.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_ErrorInfo.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_ErrorInfo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_ErrorInfo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_ErrorInfo.Properties.MaxLength = 10;
            this.txt_ErrorInfo.Properties.ReadOnly = true;
            this.txt_ErrorInfo.Size = new System.Drawing.Size(356, 20);
            this.txt_ErrorInfo.TabIndex = 80;
            // 
            // lb_ErrorInfo
            // 
            this.lb_ErrorInfo.Location = new System.Drawing.Point(314, 162);
            this.lb_ErrorInfo.Name = "lb_ErrorInfo";
            this.lb_ErrorInfo.Size = new System.Drawing.Size(124, 19);
            this.lb_ErrorInfo.TabIndex = 81;
            this.lb_ErrorInfo.Text = "Error information";
            this.lb_ErrorInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_ConfirmDate
            // 
            this.lb_ConfirmDate.Location = new System.Drawing.Point(8, 63);
            this.lb_ConfirmDate.Name = "lb_ConfirmDate";
            this.lb_ConfirmDate.Size = new System.Drawing.Size(202, 18);
            this.lb_ConfirmDate.TabIndex = 76;
            this.lb_ConfirmDate.Text = "Confirm date";
            this.lb_ConfirmDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dt_ConfrimDate
            // 
            this.dt_ConfrimDate.Enabled = false;
            this.dt_ConfrimDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_ConfrimDate.Location = new System.Drawing.Point(227, 59);
            this.dt_ConfrimDate.Name = "dt_ConfrimDate";
            this.dt_ConfrimDate.Size = new System.Drawing.Size(202, 22);
            this.dt_ConfrimDate.TabIndex = 75;
            // 
            // lb_Origin_ConfirmNo
            // 
            this.lb_Origin_ConfirmNo.Location = new System.Drawing.Point(-1, 84);
            this.lb_Origin_ConfirmNo.Name = "lb_Origin_ConfirmNo";
            this.lb_Origin_ConfirmNo.Size = new System.Drawing.Size(211, 17);
            this.lb_Origin_ConfirmNo.TabIndex = 72;
            this.lb_Origin_ConfirmNo.Text = "Base invoice confrim No";
            this.lb_Origin_ConfirmNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_ConfirmNo
            // 
            this.txt_ConfirmNo.Location = new System.Drawing.Point(227, 110);
            this.txt_ConfirmNo.Name = "txt_ConfirmNo";
            this.txt_ConfirmNo.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_ConfirmNo.Properties.Appearance.Options.UseFont = true;
            this.txt_ConfirmNo.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_ConfirmNo.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_ConfirmNo.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_ConfirmNo.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_ConfirmNo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_ConfirmNo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_ConfirmNo.Properties.MaxLength = 10;
            this.txt_ConfirmNo.Properties.ReadOnly = true;
            this.txt_ConfirmNo.Size = new System.Drawing.Size(266, 20);
            this.txt_ConfirmNo.TabIndex = 73;
            // 
            // lb_ConfrimNo
            // 
            this.lb_ConfrimNo.Location = new System.Drawing.Point(2, 111);
            this.lb_ConfrimNo.Name = "lb_ConfrimNo";
            this.lb_ConfrimNo.Size = new System.Drawing.Size(208, 19);
            this.lb_ConfrimNo.TabIndex = 74;
            this.lb_ConfrimNo.Text = "Invoice confirm No";
            this.lb_ConfrimNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_BaseConfirmNo
            // 
            this.txt_BaseConfirmNo.Location = new System.Drawing.Point(227, 85);
            this.txt_BaseConfirmNo.Name = "txt_BaseConfirmNo";
            this.txt_BaseConfirmNo.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_BaseConfirmNo.Properties.Appearance.Options.UseFont = true;
            this.txt_BaseConfirmNo.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_BaseConfirmNo.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_BaseConfirmNo.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_BaseConfirmNo.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_BaseConfirmNo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_BaseConfirmNo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_BaseConfirmNo.Properties.ReadOnly = true;
            this.txt_BaseConfirmNo.Size = new System.Drawing.Size(266, 20);
            this.txt_BaseConfirmNo.TabIndex = 71;
            // 
            // lb_ConfirmCode
            // 
            this.lb_ConfirmCode.Location = new System.Drawing.Point(5, 136);
            this.lb_ConfirmCode.Name = "lb_ConfirmCode";
            this.lb_ConfirmCode.Size = new System.Drawing.Size(205, 19);
            this.lb_ConfirmCode.TabIndex = 50;
            this.lb_ConfirmCode.Text = "Confirm code";
            this.lb_ConfirmCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_ComfirmCode
            // 
            this.txt_ComfirmCode.Location = new System.Drawing.Point(227, 135);
            this.txt_ComfirmCode.Name = "txt_ComfirmCode";
            this.txt_ComfirmCode.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_ComfirmCode.Properties.Appearance.Options.UseFont = true;
            this.txt_ComfirmCode.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_ComfirmCode.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_ComfirmCode.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_ComfirmCode.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_ComfirmCode.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_ComfirmCode.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_ComfirmCode.Properties.ReadOnly = true;
            this.txt_ComfirmCode.Size = new System.Drawing.Size(573, 20);
            this.txt_ComfirmCode.TabIndex = 49;
            // 
            // xTab_Transport
            // 
            this.xTab_Transport.Controls.Add(this.gC_SMSEInvoice);
            this.xTab_Transport.Controls.Add(this.gC_MailInformation);
            this.xTab_Transport.Name = "xTab_Transport";
            this.xTab_Transport.Size = new System.Drawing.Size(1219, 344);
            this.xTab_Transport.Text = "Transport information";
            // 
            // gC_SMSEInvoice
            // 
            this.gC_SMSEInvoice.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gC_SMSEInvoice.Appearance.Options.UseFont = true;
            this.gC_SMSEInvoice.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gC_SMSEInvoice.AppearanceCaption.Options.UseFont = true;
            this.gC_SMSEInvoice.Controls.Add(this.btn_SMSHistory);
            this.gC_SMSEInvoice.Controls.Add(this.lb_StatusContent);
            this.gC_SMSEInvoice.Controls.Add(this.lb_Status);
            this.gC_SMSEInvoice.Controls.Add(this.btn_SendSMS);
            this.gC_SMSEInvoice.Controls.Add(this.mm_SMSContent);
            this.gC_SMSEInvoice.Controls.Add(this.lb_DateSent);
            this.gC_SMSEInvoice.Controls.Add(this.lbl_Count_SMS);
            this.gC_SMSEInvoice.Controls.Add(this.lb_SMSContent);
            this.gC_SMSEInvoice.Controls.Add(this.dt_SendDate);
            this.gC_SMSEInvoice.Controls.Add(this.lb_ToPhoneNumber);
            this.gC_SMSEInvoice.Controls.Add(this.txt_ToPhoneNumber);
            this.gC_SMSEInvoice.Location = new System.Drawing.Point(0, 172);
            this.gC_SMSEInvoice.Name = "gC_SMSEInvoice";
            this.gC_SMSEInvoice.Size = new System.Drawing.Size(1219, 170);
            this.gC_SMSEInvoice.TabIndex = 84;
            this.gC_SMSEInvoice.Text = "Send SMS E-Invoice";
            // 
            // btn_SMSHistory
            // 
            this.btn_SMSHistory.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_SMSHistory.Appearance.Options.UseFont = true;
            this.btn_SMSHistory.Image = ((System.Drawing.Image)(resources.GetObject("btn_SMSHistory.Image")));
            this.btn_SMSHistory.Location = new System.Drawing.Point(345, 122);
            this.btn_SMSHistory.Name = "btn_SMSHistory";
            this.btn_SMSHistory.Size = new System.Drawing.Size(138, 30);
            this.btn_SMSHistory.TabIndex = 88;
            this.btn_SMSHistory.Text = "SMS history";
            // 
            // lb_StatusContent
            // 
            this.lb_StatusContent.Location = new System.Drawing.Point(188, 92);
            this.lb_StatusContent.Name = "lb_StatusContent";
            this.lb_StatusContent.Size = new System.Drawing.Size(202, 17);
            this.lb_StatusContent.TabIndex = 87;
            this.lb_StatusContent.Text = "Status content";
            this.lb_StatusContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_Status
            // 
            this.lb_Status.Location = new System.Drawing.Point(5, 92);
            this.lb_Status.Name = "lb_Status";
            this.lb_Status.Size = new System.Drawing.Size(169, 17);
            this.lb_Status.TabIndex = 86;
            this.lb_Status.Text = "Status";
            this.lb_Status.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_SendSMS
            // 
            this.btn_SendSMS.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_SendSMS.Appearance.Options.UseFont = true;
            this.btn_SendSMS.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendSMS.Image")));
            this.btn_SendSMS.Location = new System.Drawing.Point(191, 122);
            this.btn_SendSMS.Name = "btn_SendSMS";
            this.btn_SendSMS.Size = new System.Drawing.Size(138, 30);
            this.btn_SendSMS.TabIndex = 85;
            this.btn_SendSMS.Text = "Send SMS";
            // 
            // mm_SMSContent
            // 
            this.mm_SMSContent.Location = new System.Drawing.Point(583, 34);
            this.mm_SMSContent.Name = "mm_SMSContent";
            this.mm_SMSContent.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.mm_SMSContent.Properties.Appearance.Options.UseFont = true;
            this.mm_SMSContent.Size = new System.Drawing.Size(514, 71);
            this.mm_SMSContent.TabIndex = 83;
            // 
            // lb_DateSent
            // 
            this.lb_DateSent.Location = new System.Drawing.Point(5, 63);
            this.lb_DateSent.Name = "lb_DateSent";
            this.lb_DateSent.Size = new System.Drawing.Size(169, 18);
            this.lb_DateSent.TabIndex = 76;
            this.lb_DateSent.Text = "Send date";
            this.lb_DateSent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Count_SMS
            // 
            this.lbl_Count_SMS.ForeColor = System.Drawing.Color.Red;
            this.lbl_Count_SMS.Location = new System.Drawing.Point(398, 65);
            this.lbl_Count_SMS.Name = "lbl_Count_SMS";
            this.lbl_Count_SMS.Size = new System.Drawing.Size(175, 18);
            this.lbl_Count_SMS.TabIndex = 82;
            this.lbl_Count_SMS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_SMSContent
            // 
            this.lb_SMSContent.Location = new System.Drawing.Point(398, 34);
            this.lb_SMSContent.Name = "lb_SMSContent";
            this.lb_SMSContent.Size = new System.Drawing.Size(175, 18);
            this.lb_SMSContent.TabIndex = 82;
            this.lb_SMSContent.Text = "SMS content";
            this.lb_SMSContent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dt_SendDate
            // 
            this.dt_SendDate.Enabled = false;
            this.dt_SendDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_SendDate.Location = new System.Drawing.Point(191, 61);
            this.dt_SendDate.Name = "dt_SendDate";
            this.dt_SendDate.Size = new System.Drawing.Size(202, 22);
            this.dt_SendDate.TabIndex = 75;
            // 
            // lb_ToPhoneNumber
            // 
            this.lb_ToPhoneNumber.Location = new System.Drawing.Point(5, 35);
            this.lb_ToPhoneNumber.Name = "lb_ToPhoneNumber";
            this.lb_ToPhoneNumber.Size = new System.Drawing.Size(169, 17);
            this.lb_ToPhoneNumber.TabIndex = 72;
            this.lb_ToPhoneNumber.Text = "To phone number";
            this.lb_ToPhoneNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_ToPhoneNumber
            // 
            this.txt_ToPhoneNumber.Location = new System.Drawing.Point(191, 33);
            this.txt_ToPhoneNumber.Name = "txt_ToPhoneNumber";
            this.txt_ToPhoneNumber.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_ToPhoneNumber.Properties.Appearance.Options.UseFont = true;
            this.txt_ToPhoneNumber.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_ToPhoneNumber.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_ToPhoneNumber.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_ToPhoneNumber.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_ToPhoneNumber.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_ToPhoneNumber.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_ToPhoneNumber.Size = new System.Drawing.Size(202, 20);
            this.txt_ToPhoneNumber.TabIndex = 71;
            // 
            // gC_MailInformation
            // 
            this.gC_MailInformation.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gC_MailInformation.Appearance.Options.UseFont = true;
            this.gC_MailInformation.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gC_MailInformation.AppearanceCaption.Options.UseFont = true;
            this.gC_MailInformation.Controls.Add(this.lb_Status_SendMail);
            this.gC_MailInformation.Controls.Add(this.lb_Status1);
            this.gC_MailInformation.Controls.Add(this.btn_SendEmail_Muti);
            this.gC_MailInformation.Controls.Add(this.lb_ToEmail);
            this.gC_MailInformation.Controls.Add(this.dt_SendDate1);
            this.gC_MailInformation.Controls.Add(this.lb_DateSent1);
            this.gC_MailInformation.Controls.Add(this.txt_Email_Multi);
            this.gC_MailInformation.Location = new System.Drawing.Point(0, 4);
            this.gC_MailInformation.Name = "gC_MailInformation";
            this.gC_MailInformation.Size = new System.Drawing.Size(1219, 164);
            this.gC_MailInformation.TabIndex = 1;
            this.gC_MailInformation.Text = "EMail information";
            // 
            // lb_Status_SendMail
            // 
            this.lb_Status_SendMail.Location = new System.Drawing.Point(188, 93);
            this.lb_Status_SendMail.Name = "lb_Status_SendMail";
            this.lb_Status_SendMail.Size = new System.Drawing.Size(973, 17);
            this.lb_Status_SendMail.TabIndex = 84;
            this.lb_Status_SendMail.Text = "Status content";
            this.lb_Status_SendMail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_Status1
            // 
            this.lb_Status1.Location = new System.Drawing.Point(2, 93);
            this.lb_Status1.Name = "lb_Status1";
            this.lb_Status1.Size = new System.Drawing.Size(169, 17);
            this.lb_Status1.TabIndex = 83;
            this.lb_Status1.Text = "Status";
            this.lb_Status1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_SendEmail_Muti
            // 
            this.btn_SendEmail_Muti.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_SendEmail_Muti.Appearance.Options.UseFont = true;
            this.btn_SendEmail_Muti.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendEmail_Muti.Image")));
            this.btn_SendEmail_Muti.Location = new System.Drawing.Point(191, 121);
            this.btn_SendEmail_Muti.Name = "btn_SendEmail_Muti";
            this.btn_SendEmail_Muti.Size = new System.Drawing.Size(138, 30);
            this.btn_SendEmail_Muti.TabIndex = 43;
            this.btn_SendEmail_Muti.Text = "Send email";
            // 
            // lb_ToEmail
            // 
            this.lb_ToEmail.Location = new System.Drawing.Point(5, 34);
            this.lb_ToEmail.Name = "lb_ToEmail";
            this.lb_ToEmail.Size = new System.Drawing.Size(169, 17);
            this.lb_ToEmail.TabIndex = 76;
            this.lb_ToEmail.Text = "To Email";
            this.lb_ToEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dt_SendDate1
            // 
            this.dt_SendDate1.Enabled = false;
            this.dt_SendDate1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_SendDate1.Location = new System.Drawing.Point(191, 61);
            this.dt_SendDate1.Name = "dt_SendDate1";
            this.dt_SendDate1.Size = new System.Drawing.Size(197, 22);
            this.dt_SendDate1.TabIndex = 75;
            // 
            // lb_DateSent1
            // 
            this.lb_DateSent1.Location = new System.Drawing.Point(8, 64);
            this.lb_DateSent1.Name = "lb_DateSent1";
            this.lb_DateSent1.Size = new System.Drawing.Size(176, 17);
            this.lb_DateSent1.TabIndex = 72;
            this.lb_DateSent1.Text = "Send date";
            this.lb_DateSent1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Email_Multi
            // 
            this.txt_Email_Multi.Location = new System.Drawing.Point(191, 32);
            this.txt_Email_Multi.Name = "txt_Email_Multi";
            this.txt_Email_Multi.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Email_Multi.Properties.Appearance.Options.UseFont = true;
            this.txt_Email_Multi.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Email_Multi.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_Email_Multi.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Email_Multi.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_Email_Multi.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Email_Multi.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_Email_Multi.Size = new System.Drawing.Size(906, 20);
            this.txt_Email_Multi.TabIndex = 71;
            // 
            // plBottom
            // 
            this.plBottom.Controls.Add(this.gC_ProductList);
            this.plBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plBottom.Location = new System.Drawing.Point(0, 0);
            this.plBottom.Name = "plBottom";
            this.plBottom.Size = new System.Drawing.Size(1234, 401);
            this.plBottom.TabIndex = 0;
            // 
            // gC_ProductList
            // 
            this.gC_ProductList.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gC_ProductList.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.gC_ProductList.AppearanceCaption.Options.UseFont = true;
            this.gC_ProductList.AppearanceCaption.Options.UseForeColor = true;
            this.gC_ProductList.Controls.Add(this.chk_Show_Sum_Amount);
            this.gC_ProductList.Controls.Add(this.chk_Show_Sum_Qty);
            this.gC_ProductList.Controls.Add(this.btnExportExcel);
            this.gC_ProductList.Controls.Add(this.btnImportExcel);
            this.gC_ProductList.Controls.Add(this.gridControl);
            this.gC_ProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gC_ProductList.Location = new System.Drawing.Point(2, 2);
            this.gC_ProductList.Name = "gC_ProductList";
            this.gC_ProductList.Size = new System.Drawing.Size(1230, 397);
            this.gC_ProductList.TabIndex = 21;
            this.gC_ProductList.Text = "Product List";
            // 
            // chk_Show_Sum_Amount
            // 
            this.chk_Show_Sum_Amount.Location = new System.Drawing.Point(857, 0);
            this.chk_Show_Sum_Amount.Name = "chk_Show_Sum_Amount";
            this.chk_Show_Sum_Amount.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Show_Sum_Amount.Properties.Appearance.Options.UseFont = true;
            this.chk_Show_Sum_Amount.Properties.Caption = "Hiện tổng số tiền";
            this.chk_Show_Sum_Amount.Size = new System.Drawing.Size(144, 19);
            this.chk_Show_Sum_Amount.TabIndex = 78;
            // 
            // chk_Show_Sum_Qty
            // 
            this.chk_Show_Sum_Qty.Location = new System.Drawing.Point(1007, 0);
            this.chk_Show_Sum_Qty.MenuManager = this.barManager1;
            this.chk_Show_Sum_Qty.Name = "chk_Show_Sum_Qty";
            this.chk_Show_Sum_Qty.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Show_Sum_Qty.Properties.Appearance.Options.UseFont = true;
            this.chk_Show_Sum_Qty.Properties.Caption = "Hiện tống số lượng";
            this.chk_Show_Sum_Qty.Size = new System.Drawing.Size(144, 19);
            this.chk_Show_Sum_Qty.TabIndex = 78;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.sttBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.sttMemmo});
            this.barManager1.MaxItemId = 2;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit1,
            this.repositoryItemMemoEdit1});
            this.barManager1.StatusBar = this.sttBar;
            // 
            // sttBar
            // 
            this.sttBar.BarName = "Status bar";
            this.sttBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.sttBar.DockCol = 0;
            this.sttBar.DockRow = 0;
            this.sttBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.sttBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.sttMemmo)});
            this.sttBar.OptionsBar.AllowQuickCustomization = false;
            this.sttBar.OptionsBar.DrawDragBorder = false;
            this.sttBar.OptionsBar.UseWholeRow = true;
            this.sttBar.Text = "Status bar";
            this.sttBar.Visible = false;
            // 
            // sttMemmo
            // 
            this.sttMemmo.AutoFillWidth = true;
            this.sttMemmo.Caption = "barEditItem1";
            this.sttMemmo.Edit = this.repositoryItemMemoEdit1;
            this.sttMemmo.Id = 1;
            this.sttMemmo.Name = "sttMemmo";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemMemoEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.ReadOnly = true;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1234, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 771);
            this.barDockControlBottom.Size = new System.Drawing.Size(1234, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 771);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1234, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 771);
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnExportExcel.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnExportExcel.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnExportExcel.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportExcel.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.btnExportExcel.Appearance.Options.UseBackColor = true;
            this.btnExportExcel.Appearance.Options.UseBorderColor = true;
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.Appearance.Options.UseForeColor = true;
            this.btnExportExcel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExportExcel.Image")));
            this.btnExportExcel.Location = new System.Drawing.Point(1157, 0);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(27, 22);
            this.btnExportExcel.TabIndex = 77;
            // 
            // btnImportExcel
            // 
            this.btnImportExcel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnImportExcel.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnImportExcel.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnImportExcel.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImportExcel.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.btnImportExcel.Appearance.Options.UseBackColor = true;
            this.btnImportExcel.Appearance.Options.UseBorderColor = true;
            this.btnImportExcel.Appearance.Options.UseFont = true;
            this.btnImportExcel.Appearance.Options.UseForeColor = true;
            this.btnImportExcel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnImportExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnImportExcel.Image")));
            this.btnImportExcel.Location = new System.Drawing.Point(1190, 0);
            this.btnImportExcel.Name = "btnImportExcel";
            this.btnImportExcel.Size = new System.Drawing.Size(27, 22);
            this.btnImportExcel.TabIndex = 76;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.Location = new System.Drawing.Point(2, 22);
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1226, 373);
            this.gridControl.TabIndex = 20;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            // 
            // grdView
            // 
            this.grdView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdView.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.DetailTip.Options.UseFont = true;
            this.grdView.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.Empty.Options.UseFont = true;
            this.grdView.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.EvenRow.Options.UseFont = true;
            this.grdView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdView.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdView.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FixedLine.Options.UseFont = true;
            this.grdView.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.GroupButton.Options.UseFont = true;
            this.grdView.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdView.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.GroupRow.Options.UseFont = true;
            this.grdView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.HorzLine.Options.UseFont = true;
            this.grdView.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.OddRow.Options.UseFont = true;
            this.grdView.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.Preview.Options.UseFont = true;
            this.grdView.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.Row.Options.UseFont = true;
            this.grdView.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdView.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdView.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.VertLine.Options.UseFont = true;
            this.grdView.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdView.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdView.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdView.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.Lines.Options.UseFont = true;
            this.grdView.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdView.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.Preview.Options.UseFont = true;
            this.grdView.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.Row.Options.UseFont = true;
            this.grdView.GridControl = this.gridControl;
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView.Name = "grdView";
            this.grdView.OptionsSelection.MultiSelect = true;
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "제목";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 88;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "차변";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 89;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "대변";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 88;
            // 
            // btn_AddChit
            // 
            this.btn_AddChit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_AddChit.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btn_AddChit.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btn_AddChit.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_AddChit.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.btn_AddChit.Appearance.Options.UseBackColor = true;
            this.btn_AddChit.Appearance.Options.UseBorderColor = true;
            this.btn_AddChit.Appearance.Options.UseFont = true;
            this.btn_AddChit.Appearance.Options.UseForeColor = true;
            this.btn_AddChit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btn_AddChit.Image = ((System.Drawing.Image)(resources.GetObject("btn_AddChit.Image")));
            this.btn_AddChit.Location = new System.Drawing.Point(1187, 0);
            this.btn_AddChit.Name = "btn_AddChit";
            this.btn_AddChit.Size = new System.Drawing.Size(27, 22);
            this.btn_AddChit.TabIndex = 78;
            // 
            // frmBillInfo_Input_EInvoice
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1234, 796);
            this.Controls.Add(this.splMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmBillInfo_Input_EInvoice";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).EndInit();
            this.splMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).EndInit();
            this.plTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtab_Main)).EndInit();
            this.xtab_Main.ResumeLayout(false);
            this.xTab_InvoiceInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gC_DetailInformation)).EndInit();
            this.gC_DetailInformation.ResumeLayout(false);
            this.gC_DetailInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_DetailInformation)).EndInit();
            this.pnl_DetailInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_PO_No.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyReceive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNoUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AccountNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPaymentForm.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbNotVAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Phone.Properties)).EndInit();
            this.panelExportingInvoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbExportInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillReleaseCD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelActionButton)).EndInit();
            this.panelActionButton.ResumeLayout(false);
            this.xTab_ConfirmInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gC_ConfirmInfo)).EndInit();
            this.gC_ConfirmInfo.ResumeLayout(false);
            this.gC_ConfirmInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mm_ErrorDes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ErrorCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ErrorInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ConfirmNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BaseConfirmNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ComfirmCode.Properties)).EndInit();
            this.xTab_Transport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gC_SMSEInvoice)).EndInit();
            this.gC_SMSEInvoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mm_SMSContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ToPhoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_MailInformation)).EndInit();
            this.gC_MailInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email_Multi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plBottom)).EndInit();
            this.plBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gC_ProductList)).EndInit();
            this.gC_ProductList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_Show_Sum_Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Show_Sum_Qty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splMain;
        private DevExpress.XtraEditors.PanelControl plBottom;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private DevExpress.XtraGrid.Columns.GridColumn colSEQ;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colFineName;
        private DevExpress.XtraGrid.Columns.GridColumn colFileSize;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colUpReg;
        private DevExpress.XtraGrid.Columns.GridColumn colFilePath;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxNo;
        private DevExpress.XtraGrid.Columns.GridColumn colEDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEImageFile;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraEditors.GroupControl gC_ProductList;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colBillTransPK;
        private DevExpress.XtraGrid.Columns.GridColumn colPODetailPK;
        private DevExpress.XtraGrid.Columns.GridColumn colFOC;
        private DevExpress.XtraGrid.Columns.GridColumn colEID;
        private DevExpress.XtraGrid.Columns.GridColumn colreserves;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colStyle;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar sttBar;
        private DevExpress.XtraBars.BarEditItem sttMemmo;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private HideableGroupRowFooters.MyGridView grdView;
        private DevExpress.XtraGrid.Columns.GridColumn colProduct_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colProduct_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colPOCD;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colVAT;
        private DevExpress.XtraGrid.Columns.GridColumn colMoneyUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colLitmit;
        private DevExpress.XtraGrid.Columns.GridColumn colEinvoice_Description_CD;
        private DevExpress.XtraGrid.Columns.GridColumn Symbol;
        private DevExpress.XtraGrid.Columns.GridColumn BillTransPK;
        private DevExpress.XtraGrid.Columns.GridColumn RevenueAmount;
        private DevExpress.XtraGrid.Columns.GridColumn TaxAmount;
        private DevExpress.XtraGrid.Columns.GridColumn Total_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn Total_UnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn PoDetail_Class;
        private DevExpress.XtraGrid.Columns.GridColumn Po_Detail;
        private DevExpress.XtraGrid.Columns.GridColumn LocalName;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn unitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colExpDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAutoLot;
        private DevExpress.XtraGrid.Columns.GridColumn colLotNumber;
        private GridColumn colNationID;
        private GridColumn Nation_Name;
        private PanelControl plTop;
        private DevExpress.XtraTab.XtraTabControl xtab_Main;
        private DevExpress.XtraTab.XtraTabPage xTab_InvoiceInformation;
        private GroupControl gC_DetailInformation;
        private PanelControl panelActionButton;
        private SimpleButton btn_eInvoice_Sign;
        private SimpleButton btn_AddNew;
        private SimpleButton btn_Close;
        private SimpleButton buttonDelete;
        private SimpleButton btn_eInvoice_Processing;
        private SimpleButton buttonSave;
        private SimpleButton btn_eInvoice_Certain;
        private SimpleButton buttonModify;
        private LinkLabel link_Verify_eInvoice;
        private LinkLabel link_Relate_eInvoice;
        private Label lbl_Relate_Invoice;
        private Label lbl_CertifiedID;
        private DevExpress.XtraTab.XtraTabPage xTab_ConfirmInfo;
        private GroupControl gC_ConfirmInfo;
        private PanelControl panelControl1;
        private SimpleButton btn_ViewOnWeb;
        private SimpleButton btn_Export;
        private SimpleButton btn_SendEmail;
        private LabelControl lb_Notification;
        private MemoEdit mm_ErrorDes;
        private Label lb_ErrorDes;
        private Label lb_ErrorCode;
        private TextEdit txt_ErrorCode;
        private TextEdit txt_ErrorInfo;
        private Label lb_ErrorInfo;
        private Label lb_ConfirmDate;
        private DateTimePicker dt_ConfrimDate;
        private Label lb_Origin_ConfirmNo;
        private TextEdit txt_ConfirmNo;
        private Label lb_ConfrimNo;
        private TextEdit txt_BaseConfirmNo;
        private Label lb_ConfirmCode;
        private TextEdit txt_ComfirmCode;
        private DevExpress.XtraTab.XtraTabPage xTab_Transport;
        private GroupControl gC_MailInformation;
        private Label lb_ToEmail;
        private DateTimePicker dt_SendDate1;
        private Label lb_DateSent1;
        private TextEdit txt_Email_Multi;
        private GroupControl gC_SMSEInvoice;
        private SimpleButton btn_SendSMS;
        private MemoEdit mm_SMSContent;
        private Label lb_DateSent;
        private Label lbl_Count_SMS;
        private Label lb_SMSContent;
        private DateTimePicker dt_SendDate;
        private Label lb_ToPhoneNumber;
        private TextEdit txt_ToPhoneNumber;
        private Label lb_Status_SendMail;
        private Label lb_Status1;
        private SimpleButton btn_SendEmail_Muti;
        private SimpleButton btn_SMSHistory;
        private Label lb_StatusContent;
        private Label lb_Status;
        private CheckEdit chk_Show_Sum_Qty;
        private SimpleButton btnExportExcel;
        private SimpleButton btnImportExcel;
        private RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private CheckEdit chk_Show_Sum_Amount;
        private PanelControl pnl_DetailInformation;
        private TextEdit txt_PO_No;
        private TextEdit txtDescription;
        private TextEdit txtKeyReceive;
        private Label labelDate;
        private CheckEdit cbNoUse;
        private Label lbFormSymbol;
        private SimpleButton btnBroseBillRelease;
        private TextEdit txtFormSymbol;
        private Label lbbillrelease;
        private LookUpEdit cbxPaymentForm;
        private Panel panel1;
        private CheckEdit cbNotVAT;
        private Label label1;
        private Label label2;
        private Label labelVAT;
        private LookUpEdit cbVAT;
        private Label labelAddress;
        private Label labelBuyerName;
        private Label labelCompanyName;
        private TextEdit txt_Phone;
        private TextEdit txt_AccountNumber;
        private Panel panelExportingInvoice;
        private ComboBox cbx_FC_Type;
        private TextEdit txtExchangeRate;
        private Label lbl_Currency_type;
        private CheckEdit cbExportInvoice;
        private Label lbExchangeRate;
        private TextEdit txtBillSymbol;
        private Label labelBillSymbol;
        private Label labelTax;
        private Label labelPaymentForm;
        private TextEdit txt_BankName;
        private Label lb_BankName;
        private TextEdit txtTax;
        private TextEdit txtBillReleaseCD;
        private TextEdit txt_Email;
        private DateTimePicker dateTimePicker;
        private Label lb_Email;
        private Label lbl_Phone;
        private TextEdit txtBuyerName;
        private Label lb_PO_No;
        private TextEdit txtCompanyName;
        private Label labelBillNo;
        private TextEdit txtAddress;
        private TextEdit txtBillNo;
        private Label lblDescription;
        private SimpleButton btn_Import_Product;
        private SimpleButton btn_AddChit;
    }
}
