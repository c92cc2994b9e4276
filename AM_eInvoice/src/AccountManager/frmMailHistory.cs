/*
 * Shows the e-invoice mail history in two tabs and lets the user resend mail for selected bills:
 * one tab lists rows with STATE 1 or 2, the other lists STATE 0 rows. Each tab turns its filter
 * controls into a WHERE clause on wp_einvoice_mail_history, fills placeholder columns through
 * setDataProcess and binds the rows to its grid, where a new check-mark selection is built on
 * every load. Sending collects BILL_CD and EMAIL from the ticked rows and passes them to
 * send_Mail. send_Mail reloads bills for the tab's date range through a stored procedure,
 * recomputes header totals from the lines held in billDS and mails each bill. The sent tab loads
 * when the form is shown, and each tab reloads whenever it is selected.
 */
using AccountManager.Forms.Controls;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Customization.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// Form with two tab pages that share the data-preparation, captioning and mailing helpers and
    /// differ only in their filters and the STATE rows they show.
    /// </summary>
    public class frmMailHistory : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// InitializeComponent does not create this container, so it stays null unless something
        /// else assigns it, and Dispose checks for that.
        /// </summary>
        private IContainer components;

        #region Designer

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DevExpress.XtraTab.XtraTabControl tabControl_MailHistory;
        private DevExpress.XtraTab.XtraTabPage xTab_ListInvoiceSent;
        private DevExpress.XtraTab.XtraTabPage xTab_ListInvoiceSendError;
        private DevExpress.XtraEditors.GroupControl gC_ListInvoice;
        /// <summary>
        /// The sent tab's grid and its view. The error tab has its own pair below, and each pair
        /// gets its own columns on every load.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private PanelControl plTop;
        private SimpleButton buttonSearch;
        private ucSearchLookUpEditControl ucSearchCustomer;
        /// <summary>
        /// Mail status picker. Only the sent tab has one, because the error tab always shows STATE
        /// 0.
        /// </summary>
        private ucType2 ucType21;
        private System.Windows.Forms.Label lblEmailStatus;
        private ucType1 ucType1BillKindCD;
        private PanelControl plTopError;
        private ucType1 ucType1BillKindCDError;
        private ucSearchLookUpEditControl ucSearchCustomerError;
        private DevExpress.XtraEditors.SimpleButton buttonSearchError;
        private DevExpress.XtraEditors.GroupControl gC_ListInvoiceError;
        private HideableGroupRowFooters.MyGridControl gridControlError;
        private HideableGroupRowFooters.MyGridView grdViewError;
        private DevExpress.XtraEditors.SimpleButton btn_SendEmail;
        private DevExpress.XtraEditors.SimpleButton btn_SendEmailError;
        /// <summary>
        /// Each tab has its own date picker. Its range feeds both the tab's query and the bill
        /// reload in send_Mail.
        /// </summary>
        private ucDate1 ucDate_Send;
        private ucDate1 ucDate_Error;
        /// <summary>
        /// Check-mark selection for grdView. setGridData_Send replaces it on every load, so it is
        /// null until the sent tab has loaded once and only ever holds ticks for the current rows.
        /// </summary>
        private GridCheckMarksSelection selection;
        /// <summary>
        /// Check-mark selection for grdViewError. It is null until the error tab is loaded for the
        /// first time, which happens when the user switches to that tab.
        /// </summary>
        private GridCheckMarksSelection selection_error;
        /// <summary>
        /// Bill headers and lines loaded by send_Mail. setBillDataProcess reads its second table
        /// from here, so it must be assigned before that method runs.
        /// </summary>
        private DataSet billDS;

        /// <summary>
        /// When disposing is true, the container's components are disposed along with the form.
        /// Child controls are disposed by the base form through its control tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the two tab pages. Each page has a 75-pixel panel docked at the top with
        /// customer, date and bill-kind filters plus Search and Send mail buttons, and below it a
        /// group box holding a multi-select grid with a footer. The captions set here stay on view
        /// only until setLanguageforControls replaces them on Shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMailHistory));
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl_MailHistory = new DevExpress.XtraTab.XtraTabControl();
            this.xTab_ListInvoiceSent = new DevExpress.XtraTab.XtraTabPage();
            this.plTop = new DevExpress.XtraEditors.PanelControl();
            this.btn_SendEmail = new DevExpress.XtraEditors.SimpleButton();
            this.ucType1BillKindCD = new AccountManager.ucType1();
            this.lblEmailStatus = new System.Windows.Forms.Label();
            this.ucType21 = new AccountManager.ucType2();
            this.ucSearchCustomer = new ucSearchLookUpEditControl();
            this.buttonSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gC_ListInvoice = new DevExpress.XtraEditors.GroupControl();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.xTab_ListInvoiceSendError = new DevExpress.XtraTab.XtraTabPage();
            this.plTopError = new DevExpress.XtraEditors.PanelControl();
            this.btn_SendEmailError = new DevExpress.XtraEditors.SimpleButton();
            this.ucType1BillKindCDError = new AccountManager.ucType1();
            this.ucSearchCustomerError = new ucSearchLookUpEditControl();
            this.buttonSearchError = new DevExpress.XtraEditors.SimpleButton();
            this.gC_ListInvoiceError = new DevExpress.XtraEditors.GroupControl();
            this.gridControlError = new HideableGroupRowFooters.MyGridControl();
            this.grdViewError = new HideableGroupRowFooters.MyGridView();
            this.ucDate_Send = new AccountManager.ucDate1();
            this.ucDate_Error = new AccountManager.ucDate1();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_MailHistory)).BeginInit();
            this.tabControl_MailHistory.SuspendLayout();
            this.xTab_ListInvoiceSent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).BeginInit();
            this.plTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gC_ListInvoice)).BeginInit();
            this.gC_ListInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.xTab_ListInvoiceSendError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plTopError)).BeginInit();
            this.plTopError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gC_ListInvoiceError)).BeginInit();
            this.gC_ListInvoiceError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewError)).BeginInit();
            this.SuspendLayout();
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
            // tabControl_MailHistory
            // 
            this.tabControl_MailHistory.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.tabControl_MailHistory.Appearance.Options.UseFont = true;
            this.tabControl_MailHistory.AppearancePage.Header.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.tabControl_MailHistory.AppearancePage.Header.Options.UseFont = true;
            this.tabControl_MailHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_MailHistory.Location = new System.Drawing.Point(0, 0);
            this.tabControl_MailHistory.Name = "tabControl_MailHistory";
            this.tabControl_MailHistory.SelectedTabPage = this.xTab_ListInvoiceSent;
            this.tabControl_MailHistory.Size = new System.Drawing.Size(1234, 796);
            this.tabControl_MailHistory.TabIndex = 66;
            this.tabControl_MailHistory.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTab_ListInvoiceSent,
            this.xTab_ListInvoiceSendError});
            // 
            // xTab_ListInvoiceSent
            // 
            this.xTab_ListInvoiceSent.Controls.Add(this.plTop);
            this.xTab_ListInvoiceSent.Controls.Add(this.gC_ListInvoice);
            this.xTab_ListInvoiceSent.Name = "xTab_ListInvoiceSent";
            this.xTab_ListInvoiceSent.Size = new System.Drawing.Size(1228, 767);
            this.xTab_ListInvoiceSent.Text = "List invoice sent";
            // 
            // plTop
            // 
            this.plTop.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.plTop.Appearance.Options.UseFont = true;
            this.plTop.Controls.Add(this.ucDate_Send);
            this.plTop.Controls.Add(this.btn_SendEmail);
            this.plTop.Controls.Add(this.ucType1BillKindCD);
            this.plTop.Controls.Add(this.lblEmailStatus);
            this.plTop.Controls.Add(this.ucType21);
            this.plTop.Controls.Add(this.ucSearchCustomer);
            this.plTop.Controls.Add(this.buttonSearch);
            this.plTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.plTop.Location = new System.Drawing.Point(0, 0);
            this.plTop.Name = "plTop";
            this.plTop.Size = new System.Drawing.Size(1228, 75);
            this.plTop.TabIndex = 23;
            // 
            // btn_SendEmail
            // 
            this.btn_SendEmail.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.btn_SendEmail.Appearance.Options.UseFont = true;
            this.btn_SendEmail.Location = new System.Drawing.Point(786, 41);
            this.btn_SendEmail.Name = "btn_SendEmail";
            this.btn_SendEmail.Size = new System.Drawing.Size(171, 23);
            this.btn_SendEmail.TabIndex = 37;
            this.btn_SendEmail.Text = "Send mail";
            // 
            // ucType1BillKindCD
            // 
            this.ucType1BillKindCD.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.ucType1BillKindCD.Appearance.Options.UseFont = true;
            this.ucType1BillKindCD.Location = new System.Drawing.Point(12, 38);
            this.ucType1BillKindCD.Name = "ucType1BillKindCD";
            this.ucType1BillKindCD.Size = new System.Drawing.Size(334, 30);
            this.ucType1BillKindCD.TabIndex = 36;
            // 
            // lblEmailStatus
            // 
            this.lblEmailStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEmailStatus.Location = new System.Drawing.Point(352, 49);
            this.lblEmailStatus.Name = "lblEmailStatus";
            this.lblEmailStatus.Size = new System.Drawing.Size(101, 15);
            this.lblEmailStatus.TabIndex = 35;
            this.lblEmailStatus.Text = "Email status";
            this.lblEmailStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucType21
            // 
            this.ucType21.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.ucType21.Appearance.Options.UseFont = true;
            this.ucType21.Location = new System.Drawing.Point(459, 38);
            this.ucType21.Name = "ucType21";
            this.ucType21.Size = new System.Drawing.Size(321, 30);
            this.ucType21.TabIndex = 34;
            // 
            // ucSearchCustomer
            // 
            this.ucSearchCustomer.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.ucSearchCustomer.Appearance.Options.UseFont = true;
            this.ucSearchCustomer.Location = new System.Drawing.Point(12, 5);
            this.ucSearchCustomer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucSearchCustomer.Name = "ucSearchCustomer";
            this.ucSearchCustomer.Size = new System.Drawing.Size(334, 30);
            this.ucSearchCustomer.TabIndex = 32;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.buttonSearch.Appearance.Options.UseFont = true;
            this.buttonSearch.Location = new System.Drawing.Point(786, 5);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(171, 23);
            this.buttonSearch.TabIndex = 4;
            this.buttonSearch.Text = "Search";
            // 
            // gC_ListInvoice
            // 
            this.gC_ListInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gC_ListInvoice.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.gC_ListInvoice.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.gC_ListInvoice.AppearanceCaption.Options.UseFont = true;
            this.gC_ListInvoice.AppearanceCaption.Options.UseForeColor = true;
            this.gC_ListInvoice.Controls.Add(this.gridControl);
            this.gC_ListInvoice.Location = new System.Drawing.Point(-1, 76);
            this.gC_ListInvoice.Name = "gC_ListInvoice";
            this.gC_ListInvoice.Size = new System.Drawing.Size(1230, 691);
            this.gC_ListInvoice.TabIndex = 22;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.gridControl.Location = new System.Drawing.Point(2, 22);
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1226, 667);
            this.gridControl.TabIndex = 20;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            // 
            // grdView
            // 
            this.grdView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdView.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.DetailTip.Options.UseFont = true;
            this.grdView.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.Empty.Options.UseFont = true;
            this.grdView.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.EvenRow.Options.UseFont = true;
            this.grdView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdView.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdView.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.FixedLine.Options.UseFont = true;
            this.grdView.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.GroupButton.Options.UseFont = true;
            this.grdView.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdView.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.GroupRow.Options.UseFont = true;
            this.grdView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.HorzLine.Options.UseFont = true;
            this.grdView.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.OddRow.Options.UseFont = true;
            this.grdView.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.Preview.Options.UseFont = true;
            this.grdView.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.Row.Options.UseFont = true;
            this.grdView.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdView.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdView.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.VertLine.Options.UseFont = true;
            this.grdView.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdView.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdView.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdView.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.AppearancePrint.Lines.Options.UseFont = true;
            this.grdView.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdView.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.AppearancePrint.Preview.Options.UseFont = true;
            this.grdView.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdView.AppearancePrint.Row.Options.UseFont = true;
            this.grdView.GridControl = this.gridControl;
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView.Name = "grdView";
            this.grdView.OptionsSelection.MultiSelect = true;
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // xTab_ListInvoiceSendError
            // 
            this.xTab_ListInvoiceSendError.Controls.Add(this.plTopError);
            this.xTab_ListInvoiceSendError.Controls.Add(this.gC_ListInvoiceError);
            this.xTab_ListInvoiceSendError.Name = "xTab_ListInvoiceSendError";
            this.xTab_ListInvoiceSendError.Size = new System.Drawing.Size(1228, 767);
            this.xTab_ListInvoiceSendError.Text = "List invoice send error";
            // 
            // plTopError
            // 
            this.plTopError.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.plTopError.Appearance.Options.UseFont = true;
            this.plTopError.Controls.Add(this.ucDate_Error);
            this.plTopError.Controls.Add(this.btn_SendEmailError);
            this.plTopError.Controls.Add(this.ucType1BillKindCDError);
            this.plTopError.Controls.Add(this.ucSearchCustomerError);
            this.plTopError.Controls.Add(this.buttonSearchError);
            this.plTopError.Dock = System.Windows.Forms.DockStyle.Top;
            this.plTopError.Location = new System.Drawing.Point(0, 0);
            this.plTopError.Name = "plTopError";
            this.plTopError.Size = new System.Drawing.Size(1228, 75);
            this.plTopError.TabIndex = 25;
            // 
            // btn_SendEmailError
            // 
            this.btn_SendEmailError.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.btn_SendEmailError.Appearance.Options.UseFont = true;
            this.btn_SendEmailError.Location = new System.Drawing.Point(811, 42);
            this.btn_SendEmailError.Name = "btn_SendEmailError";
            this.btn_SendEmailError.Size = new System.Drawing.Size(171, 23);
            this.btn_SendEmailError.TabIndex = 38;
            this.btn_SendEmailError.Text = "Send mail";
            // 
            // ucType1BillKindCDError
            // 
            this.ucType1BillKindCDError.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.ucType1BillKindCDError.Appearance.Options.UseFont = true;
            this.ucType1BillKindCDError.Location = new System.Drawing.Point(12, 38);
            this.ucType1BillKindCDError.Name = "ucType1BillKindCDError";
            this.ucType1BillKindCDError.Size = new System.Drawing.Size(334, 30);
            this.ucType1BillKindCDError.TabIndex = 36;
            // 
            // ucSearchCustomerError
            // 
            this.ucSearchCustomerError.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.ucSearchCustomerError.Appearance.Options.UseFont = true;
            this.ucSearchCustomerError.Location = new System.Drawing.Point(12, 5);
            this.ucSearchCustomerError.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucSearchCustomerError.Name = "ucSearchCustomerError";
            this.ucSearchCustomerError.Size = new System.Drawing.Size(334, 30);
            this.ucSearchCustomerError.TabIndex = 32;
            // 
            // buttonSearchError
            // 
            this.buttonSearchError.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.buttonSearchError.Appearance.Options.UseFont = true;
            this.buttonSearchError.Location = new System.Drawing.Point(811, 6);
            this.buttonSearchError.Name = "buttonSearchError";
            this.buttonSearchError.Size = new System.Drawing.Size(171, 23);
            this.buttonSearchError.TabIndex = 4;
            this.buttonSearchError.Text = "Search";
            // 
            // gC_ListInvoiceError
            // 
            this.gC_ListInvoiceError.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gC_ListInvoiceError.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.gC_ListInvoiceError.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.gC_ListInvoiceError.AppearanceCaption.Options.UseFont = true;
            this.gC_ListInvoiceError.AppearanceCaption.Options.UseForeColor = true;
            this.gC_ListInvoiceError.Controls.Add(this.gridControlError);
            this.gC_ListInvoiceError.Location = new System.Drawing.Point(-1, 76);
            this.gC_ListInvoiceError.Name = "gC_ListInvoiceError";
            this.gC_ListInvoiceError.Size = new System.Drawing.Size(1230, 691);
            this.gC_ListInvoiceError.TabIndex = 24;
            // 
            // gridControlError
            // 
            this.gridControlError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlError.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.gridControlError.Location = new System.Drawing.Point(2, 22);
            this.gridControlError.MainView = this.grdViewError;
            this.gridControlError.Name = "gridControlError";
            this.gridControlError.Size = new System.Drawing.Size(1226, 667);
            this.gridControlError.TabIndex = 20;
            this.gridControlError.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewError});
            // 
            // grdViewError
            // 
            this.grdViewError.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdViewError.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdViewError.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdViewError.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.DetailTip.Options.UseFont = true;
            this.grdViewError.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.Empty.Options.UseFont = true;
            this.grdViewError.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.EvenRow.Options.UseFont = true;
            this.grdViewError.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdViewError.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.FilterPanel.Options.UseFont = true;
            this.grdViewError.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.FixedLine.Options.UseFont = true;
            this.grdViewError.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.FocusedCell.Options.UseFont = true;
            this.grdViewError.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.FocusedRow.Options.UseFont = true;
            this.grdViewError.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.FooterPanel.Options.UseFont = true;
            this.grdViewError.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.GroupButton.Options.UseFont = true;
            this.grdViewError.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.GroupFooter.Options.UseFont = true;
            this.grdViewError.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.GroupPanel.Options.UseFont = true;
            this.grdViewError.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.GroupRow.Options.UseFont = true;
            this.grdViewError.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdViewError.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdViewError.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.HorzLine.Options.UseFont = true;
            this.grdViewError.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.OddRow.Options.UseFont = true;
            this.grdViewError.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.Preview.Options.UseFont = true;
            this.grdViewError.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.Row.Options.UseFont = true;
            this.grdViewError.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.RowSeparator.Options.UseFont = true;
            this.grdViewError.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.SelectedRow.Options.UseFont = true;
            this.grdViewError.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.TopNewRow.Options.UseFont = true;
            this.grdViewError.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.VertLine.Options.UseFont = true;
            this.grdViewError.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.Appearance.ViewCaption.Options.UseFont = true;
            this.grdViewError.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdViewError.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdViewError.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdViewError.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdViewError.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdViewError.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdViewError.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.AppearancePrint.Lines.Options.UseFont = true;
            this.grdViewError.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdViewError.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.AppearancePrint.Preview.Options.UseFont = true;
            this.grdViewError.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.grdViewError.AppearancePrint.Row.Options.UseFont = true;
            this.grdViewError.GridControl = this.gridControlError;
            this.grdViewError.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdViewError.Name = "grdViewError";
            this.grdViewError.OptionsSelection.MultiSelect = true;
            this.grdViewError.OptionsView.ShowFooter = true;
            this.grdViewError.OptionsView.ShowGroupPanel = false;
            // 
            // ucDate_Send
            // 
            this.ucDate_Send.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.ucDate_Send.Appearance.Options.UseFont = true;
            this.ucDate_Send.Location = new System.Drawing.Point(353, 5);
            this.ucDate_Send.Name = "ucDate_Send";
            this.ucDate_Send.Size = new System.Drawing.Size(427, 30);
            this.ucDate_Send.TabIndex = 38;
            // 
            // ucDate_Error
            // 
            this.ucDate_Error.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.ucDate_Error.Appearance.Options.UseFont = true;
            this.ucDate_Error.Location = new System.Drawing.Point(353, 6);
            this.ucDate_Error.Name = "ucDate_Error";
            this.ucDate_Error.Size = new System.Drawing.Size(427, 30);
            this.ucDate_Error.TabIndex = 39;
            // 
            // frmMailHistory
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1234, 796);
            this.Controls.Add(this.tabControl_MailHistory);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmMailHistory";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_MailHistory)).EndInit();
            this.tabControl_MailHistory.ResumeLayout(false);
            this.xTab_ListInvoiceSent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).EndInit();
            this.plTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gC_ListInvoice)).EndInit();
            this.gC_ListInvoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.xTab_ListInvoiceSendError.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plTopError)).EndInit();
            this.plTopError.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gC_ListInvoiceError)).EndInit();
            this.gC_ListInvoiceError.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewError)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Exposes the sent-tab selection inside the assembly. The instance is replaced on every
        /// reload, so callers should read it again rather than keep a reference.
        /// </summary>
        internal GridCheckMarksSelection Selection
        {
            get
            {
                return selection;
            }
        }

        /// <summary>
        /// Exposes the error-tab selection. Like Selection, it changes after every reload of its
        /// grid.
        /// </summary>
        internal GridCheckMarksSelection Selection_Error
        {
            get
            {
                return selection_error;
            }
        }

        #endregion Designer

        /// <summary>
        /// InitializeComponent must run first, because Init wires events to the controls it creates
        /// and fills their pickers. No grid data is queried here. The sent tab loads in the Shown
        /// handler.
        /// </summary>
        public frmMailHistory()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// テーブルのレイアウトを初期化します。
        /// </summary>
        private void Init()
        {
            Common.SetFont(this);
            //◆イベントを登録します。
            registEvent();
            //◆コントロールを初期化します。
            initControl();
        }

        /// <summary>
        /// コントロールを初期化します。
        /// </summary>
        private void initControl()
        {
            //載っているの期間
            ucDate_Send.init();
            // The error-tab picker is set up separately, so each tab keeps its own date range.
            ucDate_Error.init();

            // Customer list for both pickers. The result may be null, and then both pickers
            // receive null and no select-all row is added.
            DataTable dt = Common.GetEtcDatas(EtcDataCode.Customer, null, "");
            DataTable dt_copy = dt != null ? dt.Copy() : null;
            // The "select all" row with CD -1 is added only to the sent-tab list. The error-tab
            // list uses the copy taken before the insert.
            if (dt != null)
            {
                // The select-all row gets CD -1 and the localised MsgSelectedAll name. InsertAt 0
                // puts it at the top of the list.
                DataRow dr = dt.NewRow();
                dr["NM"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectedAll");
                dr["CD"] = "-1";
                dt.Rows.InsertAt(dr, 0);
            }
            // getData_Send compares this picker's result only with ALL, never with -1.
            ucSearchCustomer.init(dt, code.CUSTOMER_CD, "CUSTOMER_CD");

            // Bill kinds are fetched once for each picker, so two queries run during
            // initialisation.
            ucType1BillKindCD.init(getBillKind(), code.BILL_KIND, "IMENU_MSG18");
            // The three keys passed here are the values getData_Send compares against:
            // STATUS_MAIL_SENT adds STATE 1, STATUS_MAIL_CONFIRMED adds STATE 2, and any other
            // result leaves out only STATE 0.
            ucType21.init("STATUS_MAIL_ALL", "STATUS_MAIL_SENT", "STATUS_MAIL_CONFIRMED");

            // The error-tab picker gets the copy taken before the insert, so it has no CD -1 row.
            // If the list was null, it gets null.
            ucSearchCustomerError.init(dt_copy, code.CUSTOMER_CD, "CUSTOMER_CD");
            ucType1BillKindCDError.init(getBillKind(), code.BILL_KIND, "IMENU_MSG18");
        }

        private DataTable getBillKind()
        {
            // The name column is chosen by the configured language suffix. Kinds with ISDEL = 1
            // are left out, and a null ISDEL counts as active.
            string sqlString = "SELECT BILLKIND_CD AS CD, BILLKIND_NM_" + Utils.BaseSingleton<Config>.Instance.configData.languages + " AS NM, BILLKIND_SYMBOL FROM bill_kind_einvoice WHERE (ISDEL IS NULL OR ISDEL != '1') ORDER BY BILLKIND_CD";
            // Runs against the company database, while the mail history is read from the website
            // database. The pickers and setDataProcess read the CD, NM and BILLKIND_SYMBOL columns
            // returned here.
            return Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sqlString, Net_DB.Net_DB_Company);
        }

        /// <summary>
        /// コントロールを言語設定を行います。
        /// </summary>
        private void setLanguageforControls()
        {
            // Called only from the Shown handler, after the first load. Every caption is looked up
            // by key in LanguageManager, so the designer texts show only until then.
            this.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btn_Mail_History");
            xTab_ListInvoiceSent.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("xTab_ListInvoiceSent");
            buttonSearch.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer");
            lblEmailStatus.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblEmailStatus");
            btn_SendEmail.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btn_SendEmail");

            ucSearchCustomer.changeLanguage();
            // Bill kinds are queried again so that the picker names follow the language column
            // chosen in getBillKind.
            ucType1BillKindCD.changeLanguage(getBillKind(), code.BILL_KIND);
            ucType21.changeLanguage();

            // The error tab reuses the btnSer and btn_SendEmail keys, so its buttons read the same
            // as the sent tab's.
            xTab_ListInvoiceSendError.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("xTab_ListInvoiceSendError");
            buttonSearchError.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer");
            btn_SendEmailError.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btn_SendEmail");

            ucSearchCustomerError.changeLanguage();
            ucType1BillKindCDError.changeLanguage(getBillKind(), code.BILL_KIND);

            // Both date pickers are relabelled last. The error tab has no status picker or status
            // label to relabel.
            ucDate_Error.changeLanguage();
            ucDate_Send.changeLanguage();
        }

        private void registEvent()
        {
            // Each handler is attached once, from Init. Calling this method again would attach
            // every handler a second time, and for example each search would then run twice per
            // click.
            this.Shown += new EventHandler(frmMailHistory_Shown);
            buttonSearch.Click += new EventHandler(buttonSearch_Click);
            buttonSearchError.Click += new EventHandler(buttonSearchError_Click);
            btn_SendEmail.Click += new EventHandler(btn_SendEmail_Click);
            btn_SendEmailError.Click += new EventHandler(btn_SendEmailError_Click);
            // A filter change on either grid clears that grid's ticks. See the two handlers below.
            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            grdViewError.ColumnFilterChanged += new EventHandler(grdViewError_ColumnFilterChanged);
            // Selecting a tab runs its query, so the error tab is first loaded when the user
            // switches to it.
            tabControl_MailHistory.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(tabControl_MailHistory_SelectedPageChanged);
        }

        private void tabControl_MailHistory_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Changing tabs reloads that tab with its current filters, which replaces its
            // selection.
            if (e.Page.Name == "xTab_ListInvoiceSent")
            {
                getData_Send();
            }
            else
            {
                getData_Error();
            }
        }

        /// <summary>
        /// Clearing ticks when a filter changes keeps hidden rows from being sent.
        /// </summary>
        private void grdViewError_ColumnFilterChanged(object sender, EventArgs e)
        {
            selection_error.ClearSelection();
        }

        /// <summary>
        /// Works like the error-tab handler: any change to a column filter clears every tick in the
        /// sent grid.
        /// </summary>
        private void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
            selection.ClearSelection();
        }

        /// <summary>
        /// Resends mail for the ticked rows of the error grid. The error tab's date range is used
        /// to reload the bill data.
        /// </summary>
        private void btn_SendEmailError_Click(object sender, EventArgs e)
        {
            // The wait form is shown first, and the finally block closes it on every path,
            // including the early returns below.
            Common.ShowWaitForm(this);
            try
            {
                // getResult is expected to return an object array whose first and second items are
                // DateTime values. Any other shape throws and is reported by the catch.
                DateTime startYear = (DateTime)(ucDate_Error.getResult()[0]);
                DateTime endYear = (DateTime)(ucDate_Error.getResult()[1]);

                // Returns the row handles of the ticked rows. A handle is a grid position, so
                // GetRow is needed to reach the data behind it.
                int[] selectedRowHandles = selection_error.GetSelectedRows();
                List<string[]> listBillSeleted = new List<string[]>(); ;
                // At least one row must be ticked. Otherwise an info message is shown and nothing
                // is sent.
                if (selectedRowHandles.Length == 0)
                {
                    Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msgNoSelectData"), "info");
                    return;
                }
                foreach (int index in selectedRowHandles)
                {
                    // GetRow yields a DataRowView because the grid is bound to a DataView.
                    DataRowView currentRow = (DataRowView)this.grdViewError.GetRow(index);
                    if (currentRow == null)
                    {
                        // A missing row ends the handler at once, so bills already added to the
                        // list are not sent either.
                        return;
                    }
                    // Each entry is {BILL_CD, EMAIL}. send_Mail reads index 0 as the bill code and
                    // index 1 as the recipient.
                    string[] bill = new string[] { "", "" };
                    bill[0] = currentRow["BILL_CD"].ToString();
                    bill[1] = currentRow["EMAIL"].ToString();
                    listBillSeleted.Add(bill);
                }
                if (listBillSeleted.Any())
                {
                    // send_Mail catches its own exceptions, so the catch below mostly sees
                    // failures from the date casts and the row reads.
                    send_Mail(listBillSeleted, startYear, endYear);
                }
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Sends mail for the ticked rows of the sent grid. The steps match the error-tab handler
        /// but use grdView, selection and ucDate_Send.
        /// </summary>
        private void btn_SendEmail_Click(object sender, EventArgs e)
        {
            Common.ShowWaitForm(this);
            try
            {
                // The same date range used to list the rows is passed on to send_Mail, which uses
                // it to reload the bill data.
                DateTime startYear = (DateTime)(ucDate_Send.getResult()[0]);
                DateTime endYear = (DateTime)(ucDate_Send.getResult()[1]);

                // selection is rebuilt on every load, so only the ticks made since the last search
                // or tab switch are seen.
                int[] selectedRowHandles = selection.GetSelectedRows();
                List<string[]> listBillSeleted = new List<string[]>(); ;
                if (selectedRowHandles.Length == 0)
                {
                    Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msgNoSelectData"), "info");
                    return;
                }
                foreach (int index in selectedRowHandles)
                {
                    DataRowView currentRow = (DataRowView)this.grdView.GetRow(index);
                    if (currentRow == null)
                    {
                        // As on the error tab, a null row stops the handler and nothing is sent.
                        return;
                    }
                    string[] bill = new string[] { "", "" };
                    // BILL_CD is hidden in the grid but can still be read from the bound row.
                    bill[0] = currentRow["BILL_CD"].ToString();
                    bill[1] = currentRow["EMAIL"].ToString();
                    listBillSeleted.Add(bill);
                }
                if (listBillSeleted.Any())
                {
                    send_Mail(listBillSeleted, startYear, endYear);
                }
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Runs the error-tab query with the filters as they are now. This also rebuilds
        /// selection_error and drops any ticks.
        /// </summary>
        private void buttonSearchError_Click(object sender, EventArgs e)
        {
            getData_Error();
        }

        /// <summary>
        /// Runs the sent-tab query with the current filters and drops the current ticks.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            getData_Send();
        }

        private void frmMailHistory_Shown(object sender, EventArgs e)
        {
            // Data is loaded before the captions are set, so the first grid build sets column
            // captions through setLanguageforGridControl.
            getData_Send();
            // The sent tab is already the selected page when the events are registered, so
            // SelectedPageChanged does not load it and the load happens here instead.
            setLanguageforControls();
        }

        #region Send
        /// <summary>
        /// Builds the sent-tab query from the filters and loads the grid.
        /// </summary>
        private void getData_Send()
        {
            // The wait form is closed in the finally block, even when building or running the
            // query throws.
            Common.ShowWaitForm(this);
            try
            {
                string query_where = string.Empty;
                // string.Concat turns a null result into an empty string, so a null never equals
                // "ALL" and applies the filter with an empty value.
                string billkind = string.Concat(ucType1BillKindCD.getResult());
                string status = string.Concat(ucType21.getResult());
                // The picker's first two results are cast to DateTime. Any other type throws
                // InvalidCastException, which the catch shows as an error.
                DateTime startYear = (DateTime)(ucDate_Send.getResult()[0]);
                DateTime endYear = (DateTime)(ucDate_Send.getResult()[1]);
                string fromCompanyCd = string.Concat(ucSearchCustomer.getResult());
                // The company code is escaped here once and reused in both the WHERE clause and
                // the user-name subquery.
                string companyCd = escapeSqlString(Utils.BaseSingleton<Config>.Instance.configData.companyCD);

                // Rows are always limited to the configured company, whatever the other filters
                // say.
                query_where = "WHERE COMPANY_CD = '" + companyCd + "' ";

                // Both ends of the range are included, with times to the second. The time part of
                // the picker values therefore decides whether bills on the end day are included.
                query_where += " AND (BILL_YMD BETWEEN '" + startYear.ToString("yyyy-MM-dd HH:mm:ss") + "' AND '" + endYear.ToString("yyyy-MM-dd HH:mm:ss") + "') ";

                // "ALL" from the customer picker means no customer filter. Any other result is
                // turned into an IN condition on TAX_CD.
                if (fromCompanyCd != "ALL")
                {
                    // A multi-select result such as A,B is escaped first, then each comma becomes
                    // ',' and the whole value is wrapped in quotes, which gives 'A','B' for the IN
                    // list on TAX_CD.
                    query_where += " AND " + Common.makeQueryINCondition("TAX_CD", "'" + escapeSqlString(fromCompanyCd).Replace(",", "','") + "'");
                }
                if (billkind != "ALL")
                {
                    // The bill-kind picker's result is compared with BILLKIND_SYMBOL, not with
                    // BILLKIND_CD.
                    query_where += " AND BILLKIND_SYMBOL ='" + escapeSqlString(billkind) + "' ";
                }
                if (status == "STATUS_MAIL_SENT")
                {
                    query_where += " AND STATE ='1' ";
                }
                else if (status == "STATUS_MAIL_CONFIRMED")
                {
                    query_where += " AND STATE ='2' ";
                }
                else
                {
                    // "All statuses" on this tab still leaves out STATE 0, because those rows
                    // belong to the error tab.
                    query_where += " AND STATE != '0' ";
                }

                DataSet ds = new DataSet();

                // STT, BILLKIND_SYMBOL_TEXT and STATE_TEXT come back as 0 or empty placeholders,
                // and setDataProcess fills them. USER_NM is looked up for each row among users of
                // the same company whose ISDEL is not 1, so it is null when no such user matches.
                string strSql = @"SELECT 0 AS 'STT', BILL_NO, BILL_CD, BILLKIND_SYMBOL,'' AS BILLKIND_SYMBOL_TEXT, BILL_YMD, EMAIL, DATE_SEND, DATE_RESPONSE, STATE , '' AS STATE_TEXT, USER_ID,  (select u.USERNM from am_manager.user_info u where u.USERID = USER_ID AND u.COMPANY_CD = '" + companyCd + @"' AND IFNULL(u.ISDEL,'0') != '1') AS USER_NM, TAX_CD, VAT_COMPANY_ISSUE, ERROR_DESC
                                              FROM wp_einvoice_mail_history " + query_where + " ORDER BY BILL_YMD,BILL_NO ;";
                // The mail history is read from the website database. The bill kinds and the bills
                // themselves come from the company database.
                ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(strSql, Net_DB.Net_DB_WebSite);
                // When no table comes back, the grid keeps its previous rows and no message is
                // shown.
                if (ds != null && ds.Tables.Count > 0)
                {
                    DataView dv = ds.Tables[0].DefaultView;
                    // Passing true makes setGridData_Send run setDataProcess, which fills the
                    // placeholder columns before binding.
                    setGridData_Send(dv, true);
                }
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error");
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Binds the sent-tab data and keeps the user's auto-filter values across reloads.
        /// </summary>
        private void setGridData_Send(DataView dv, bool bDataProcess = true)
        {
            // A null view leaves the grid and its selection as they were.
            if (dv == null)
            {
                return;
            }
            if (gridControl == null || gridControl.DefaultView == null)
            {
                return;
            }
            // The cast relies on DefaultView being grdView, which InitializeComponent sets as the
            // MainView.
            GridView gv = (GridView)gridControl.DefaultView;
            int rowIndex = gv.FocusedRowHandle;
            // The current auto-filter row values are copied before the data source is replaced.
            // They are written back after PopulateColumns, which rebuilds the columns.
            ViewColumnFilterInfo[] filter = new ViewColumnFilterInfo[gv.ActiveFilter.Count];
            for (int i = 0; i < gv.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo info = gv.ActiveFilter[i];
                filter[i] = info;
            }

            if (bDataProcess)
            {
                // The placeholders are filled before binding, so the grid reads the final values
                // from the start.
                setDataProcess(dv);
            }
            // Any RowFilter on the view is cleared so the grid shows every fetched row. Narrowing
            // the rows is left to the grid filters.
            dv.RowFilter = string.Empty;
            // Binding a new DataView replaces the old rows entirely.
            gridControl.DataSource = dv;
            // PopulateColumns recreates the columns from the DataView fields and discards earlier
            // captions, visibility and formats. That is why the language, layout and filter steps
            // all follow it.
            gv.PopulateColumns();
            // The find-panel text is applied again, so a search typed before the reload still
            // narrows the new rows.
            gv.ApplyFindFilter(gv.FindFilterText);
            //言語設定
            setLanguageforGridControl(gridControl);
            //サイズ調整または検索領域表示
            setGridControlAttribute_Send();
            // Summary items are set up after the layout step, on the columns that PopulateColumns
            // just created.
            setGridColumnSummaryItem(gridControl);
            // Filters are restored after setGridControlAttribute_Send has turned on the
            // auto-filter row, because the saved values are written into that row.
            for (int i = 0; i < filter.Length; i++)
            {
                ViewColumnFilterInfo info = filter[i];
                // The saved filters are put back into the auto-filter row by column. A filter
                // whose column is not in the new column set cannot be matched.
                GridColumn col = gv.Columns[info.Column.FieldName];
                // Writing a value into an auto-filter row cell filters that column again, so the
                // grid shows the same narrowing as before the reload.
                if (col != null) gv.SetRowCellValue(GridControl.AutoFilterRowHandle, col, info.Filter.Value);
            }
            // A new check-mark selection is built after every load, so earlier ticks are lost. The
            // check column is placed second, at visible index 1.
            selection = new GridCheckMarksSelection(gv);
            selection.CheckMarkColumn.VisibleIndex = 1;
        }

        /// <summary>
        /// DevExpress Gridのレイアウトを設定する
        /// </summary>
        private void setGridControlAttribute_Send()
        {
            // Nothing is laid out when the grid or its view is missing.
            if (gridControl == null || gridControl.DefaultView == null)
            {
                return;
            }

            // These columns are indexed by field name, so they must match the aliases in the
            // SELECT of getData_Send.
            GridView gv = (GridView)gridControl.DefaultView;
            // These columns come from the query but stay hidden. BILL_CD and EMAIL are still read
            // from hidden or visible cells when mail is sent.
            gv.Columns["BILL_CD"].Visible = false;
            gv.Columns["STATE"].Visible = false;
            gv.Columns["BILLKIND_SYMBOL"].Visible = false;
            gv.Columns["ERROR_DESC"].Visible = false;
            gv.Columns["USER_ID"].Visible = false;
            // サーチを表示
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }
            // The auto-filter row is switched on after every load, and setGridData_Send writes the
            // saved filters into it.
            grdView.OptionsView.ShowAutoFilterRow = true;
            // Whole rows are selected, and the focused cell gets no separate highlight.
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
            // Auto width is off so that the widths set by Common.SetWithForGird below are kept,
            // and wide grids scroll sideways instead of squeezing columns.
            gv.OptionsView.ColumnAutoWidth = false;
            foreach (GridColumn column in gv.Columns)
            {
                // The check column from GridCheckMarksSelection is created after this loop, so
                // this read-only setting does not apply to it.
                column.OptionsColumn.AllowEdit = false;
                column.OptionsColumn.ReadOnly = true;
                if (column.FieldName.ToUpper() == "STT")
                {
                    // The running number STT is centred in both its header and its cells.
                    column.AppearanceHeader.TextOptions.HAlignment = column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (column.FieldName.ToUpper() == "DATE_SEND" || column.FieldName.ToUpper() == "DATE_RESPONSE")
                {
                    // Vietnamese and English settings show day-first dates. Every other language
                    // shows year-first dates.
                    if ("VIET" == Utils.BaseSingleton<Config>.Instance.configData.languages || "ENG" == Utils.BaseSingleton<Config>.Instance.configData.languages)
                    {
                        column.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
                    }
                    else
                    {
                        column.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                    }
                    column.DisplayFormat.Format = AM_CommonAPI.GetDateTimeFormat();
                }
                else if (column.FieldName.ToUpper() == "BILL_YMD")
                {
                    if ("VIET" == Utils.BaseSingleton<Config>.Instance.configData.languages || "ENG" == Utils.BaseSingleton<Config>.Instance.configData.languages)
                    {
                        column.DisplayFormat.FormatString = "dd/MM/yyyy";
                    }
                    else
                    {
                        column.DisplayFormat.FormatString = "yyyy-MM-dd";
                    }
                    column.DisplayFormat.Format = AM_CommonAPI.GetDateTimeFormat();
                }
                // Widths are computed only for visible columns, so hidden fields such as BILL_CD
                // keep their default width.
                if (column.Visible)
                {
                    Common.SetWithForGird(gridControl.Font, column);
                }
            }
        }
        #endregion Send

        #region Error
        /// <summary>
        /// Builds the error-tab query from the filters and loads the grid.
        /// </summary>
        private void getData_Error()
        {
            // The wait form is closed in the finally block, as on the sent tab.
            Common.ShowWaitForm(this);
            try
            {
                string query_where = string.Empty;
                // Unlike the sent tab, there is no status filter here, because STATE is fixed in
                // the WHERE clause below.
                string billkind = string.Concat(ucType1BillKindCDError.getResult());
                DateTime startYear = (DateTime)(ucDate_Error.getResult()[0]);
                DateTime endYear = (DateTime)(ucDate_Error.getResult()[1]);
                string fromCompanyCd = string.Concat(ucSearchCustomerError.getResult());
                string companyCd = escapeSqlString(Utils.BaseSingleton<Config>.Instance.configData.companyCD);

                // The error tab lists only rows with STATE 0, whatever other filters are chosen.
                query_where = "WHERE COMPANY_CD = '" + companyCd + "'  AND STATE ='0' ";

                // Both ends of the range are included, with times to the second, as on the sent
                // tab.
                query_where += " AND (BILL_YMD BETWEEN '" + startYear.ToString("yyyy-MM-dd HH:mm:ss") + "' AND '" + endYear.ToString("yyyy-MM-dd HH:mm:ss") + "') ";

                if (fromCompanyCd != "ALL")
                {
                    // The IN list is built the same way as on the sent tab, so A,B becomes
                    // 'A','B'.
                    query_where += " AND " + Common.makeQueryINCondition("TAX_CD", "'" + escapeSqlString(fromCompanyCd).Replace(",", "','") + "'");
                }
                if (billkind != "ALL")
                {
                    query_where += " AND BILLKIND_SYMBOL ='" + escapeSqlString(billkind) + "' ";
                }

                DataSet ds = new DataSet();

                // The column list is the same as on the sent tab, so setDataProcess and the shared
                // grid helpers work on both tabs.
                string strSql = @"SELECT 0 AS 'STT', BILL_NO, BILL_CD, BILLKIND_SYMBOL,'' AS BILLKIND_SYMBOL_TEXT, BILL_YMD, EMAIL, DATE_SEND, DATE_RESPONSE, STATE , '' AS STATE_TEXT, USER_ID, (select u.USERNM from am_manager.user_info u where u.USERID = USER_ID AND u.COMPANY_CD = '" + companyCd + @"' AND IFNULL(u.ISDEL,'0') != '1') AS USER_NM, TAX_CD, VAT_COMPANY_ISSUE, ERROR_DESC
                                              FROM wp_einvoice_mail_history " + query_where + " ORDER BY BILL_YMD,BILL_NO ;";
                ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(strSql, Net_DB.Net_DB_WebSite);
                // If no table comes back, the error grid is left unchanged.
                if (ds != null && ds.Tables.Count > 0)
                {
                    DataView dv = ds.Tables[0].DefaultView;
                    setGridData_Error(dv, true);
                }
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error");
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Binds the error-tab data, in the same steps as the sent tab.
        /// </summary>
        private void setGridData_Error(DataView dv, bool bDataProcess = true)
        {
            // A null view leaves the error grid and selection_error untouched.
            if (dv == null)
            {
                return;
            }
            if (gridControlError == null || gridControlError.DefaultView == null)
            {
                return;
            }
            GridView gv = (GridView)gridControlError.DefaultView;
            int rowIndex = gv.FocusedRowHandle;
            // Auto-filter values are saved here and restored after the rebuild, exactly as in
            // setGridData_Send.
            ViewColumnFilterInfo[] filter = new ViewColumnFilterInfo[gv.ActiveFilter.Count];
            for (int i = 0; i < gv.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo info = gv.ActiveFilter[i];
                filter[i] = info;
            }

            if (bDataProcess)
            {
                setDataProcess(dv);
            }
            dv.RowFilter = string.Empty;
            gridControlError.DataSource = dv;
            // Columns are rebuilt here too, so the captions, layout and filters must all be
            // applied again afterwards.
            gv.PopulateColumns();
            gv.ApplyFindFilter(gv.FindFilterText);
            //言語設定
            setLanguageforGridControl(gridControlError);
            //サイズ調整または検索領域表示
            setGridControlAttribute_Error();
            setGridColumnSummaryItem(gridControlError);
            for (int i = 0; i < filter.Length; i++)
            {
                ViewColumnFilterInfo info = filter[i];
                GridColumn col = gv.Columns[info.Column.FieldName];
                if (col != null) gv.SetRowCellValue(GridControl.AutoFilterRowHandle, col, info.Filter.Value);
            }
            // selection_error is replaced, so ticks on the error grid do not survive a reload.
            selection_error = new GridCheckMarksSelection(gv);
            selection_error.CheckMarkColumn.VisibleIndex = 1;
        }

        /// <summary>
        /// DevExpress Gridのレイアウトを設定する
        /// </summary>
        private void setGridControlAttribute_Error()
        {
            if (gridControlError == null || gridControlError.DefaultView == null)
            {
                return;
            }

            GridView gv = (GridView)gridControlError.DefaultView;
            // ERROR_DESC is not hidden on this tab, unlike the sent tab, so the column stays on
            // view.
            gv.Columns["BILL_CD"].Visible = false;
            gv.Columns["STATE"].Visible = false;
            gv.Columns["BILLKIND_SYMBOL"].Visible = false;
            gv.Columns["USER_ID"].Visible = false;
            // サーチを表示
            if (!grdViewError.IsFindPanelVisible)
            {
                grdViewError.ShowFindPanel();
                grdViewError.OptionsFind.ShowCloseButton = false;
            }
            // The auto-filter row must be on before setGridData_Error writes the saved filter
            // values into it.
            grdViewError.OptionsView.ShowAutoFilterRow = true;
            grdViewError.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            grdViewError.OptionsSelection.EnableAppearanceFocusedCell = false;
            // Auto width is off so that the widths computed per visible column below are kept.
            gv.OptionsView.ColumnAutoWidth = false;
            foreach (GridColumn column in gv.Columns)
            {
                // As on the sent tab, every data column becomes read-only, and the check column is
                // added later.
                column.OptionsColumn.AllowEdit = false;
                column.OptionsColumn.ReadOnly = true;
                if (column.FieldName.ToUpper() == "STT")
                {
                    column.AppearanceHeader.TextOptions.HAlignment = column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (column.FieldName.ToUpper() == "DATE_SEND" || column.FieldName.ToUpper() == "DATE_RESPONSE")
                {
                    if ("VIET" == Utils.BaseSingleton<Config>.Instance.configData.languages || "ENG" == Utils.BaseSingleton<Config>.Instance.configData.languages)
                    {
                        column.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
                    }
                    else
                    {
                        column.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                    }
                    column.DisplayFormat.Format = AM_CommonAPI.GetDateTimeFormat();
                }
                else if (column.FieldName.ToUpper() == "BILL_YMD")
                {
                    if ("VIET" == Utils.BaseSingleton<Config>.Instance.configData.languages || "ENG" == Utils.BaseSingleton<Config>.Instance.configData.languages)
                    {
                        column.DisplayFormat.FormatString = "dd/MM/yyyy";
                    }
                    else
                    {
                        column.DisplayFormat.FormatString = "yyyy-MM-dd";
                    }
                    column.DisplayFormat.Format = AM_CommonAPI.GetDateTimeFormat();
                }
                if (column.Visible)
                {
                    Common.SetWithForGird(gridControl.Font, column);
                }
            }
        }
        #endregion Error

        #region Common Method
        /// <summary>
        /// データ調整を行います。
        /// </summary>
        /// <param name="dv">DataView</param>
        private void setDataProcess(DataView dv)
        {
            //リセット
            int stt = 0;
            // The bill kinds are queried once per call and reused for every row lookup below.
            DataTable dtBillKind = getBillKind();

            // The loop runs over the underlying table rather than the view, so any RowFilter on
            // the view does not limit which rows are numbered or labelled.
            foreach (DataRow dr in dv.Table.Rows)
            {

                stt++;
                // BeginEdit holds back the row's change events until EndEdit, so each row is
                // updated as one edit.
                dr.BeginEdit();
                // STT is a 1-based running number in the order rows come from the query, which is
                // BILL_YMD then BILL_NO.
                dr["STT"] = stt;
                // STATE 1 means sent and 2 means confirmed. Every other value, including 0 and
                // null, is labelled as an error.
                if (string.Concat(dr["STATE"]) == "1")
                {
                    dr["STATE_TEXT"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("STATUS_MAIL_SENT");
                }
                else if (string.Concat(dr["STATE"]) == "2")
                {
                    dr["STATE_TEXT"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("STATUS_MAIL_CONFIRMED");
                }
                else
                {
                    dr["STATE_TEXT"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("STATUS_MAIL_ERROR"); ;
                }
                // Bill kind names are matched by BILLKIND_SYMBOL, not by code. If no kind matches,
                // BILLKIND_SYMBOL_TEXT stays as the empty string set in the query.
                DataRow[] dtRow = dtBillKind.Select("BILLKIND_SYMBOL = '" + dr["BILLKIND_SYMBOL"] + "'");
                if (dtRow != null && dtRow.Length > 0)
                {
                    // When several kinds share a symbol, only the first match gives the name.
                    dr["BILLKIND_SYMBOL_TEXT"] = string.Concat(dtRow[0]["NM"]);
                }
                dr.EndEdit();
            }
        }

        private void setGridColumnSummaryItem(HideableGroupRowFooters.MyGridControl grid)
        {
        }

        /// <summary>
        /// Called right after PopulateColumns in both setGridData methods. The check column is
        /// added later, so its caption is not touched here.
        /// </summary>
        private void setLanguageforGridControl(HideableGroupRowFooters.MyGridControl grid)
        {
            if (grid == null || grid.DefaultView == null)
            {
                return;
            }
            // The cast relies on the grid's default view being a GridView, as both grids are set
            // up in InitializeComponent.
            GridView gv = (GridView)grid.DefaultView;
            //コラムの言語を設定(辞書が該当しなかったときは、何にもしない)
            foreach (GridColumn column in gv.Columns)
            {
                // Each column caption is replaced by the language entry for its field name.
                column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(column.FieldName);
            }
        }

        /// <summary>
        /// Reloads the e-invoices for the date range, fills in their totals and mails each selected
        /// bill to its stored address. It then reports how many sends failed and how many
        /// succeeded.
        /// </summary>
        private void send_Mail(List<string[]> listBillSeleted, DateTime startYear, DateTime endYear)
        {
            // A second wait form call is made here while the calling click handler's wait form is
            // still open.
            Common.ShowWaitForm(this);
            // The string stays empty when eInvoice_Type is neither 1 nor 2, and then the procedure
            // gets no extra condition.
            string conditionString = string.Empty;
            int successCount = 0;
            try
            {
                if (Common.eInvoice_Type == "2")
                {
                    // The condition text travels inside a quoted argument of the CALL, so its own
                    // quotes are backslash-escaped to stay part of that one string argument.
                    conditionString = " AND ( IFNULL(CERTIFIED_ID,\\'\\') <> \\'\\')";
                }
                else if (Common.eInvoice_Type == "1")
                {
                    // Type 1 keeps only bills with IS_SIGNED 1, with null counting as 0. Type 2
                    // keeps only bills with a non-empty CERTIFIED_ID.
                    conditionString = " AND IFNULL(IS_SIGNED,\\'0\\') = \\'1\\' ";
                }

                // Dates go to the procedure as yyyyMMdd with no time, so the bill query covers the
                // whole start and end days. For example, 2024-03-05 23:59 becomes '20240305'.
                string strSql = "CALL bill_Select_EInvoice('" + startYear.ToString("yyyyMMdd") + "', '" + endYear.ToString("yyyyMMdd") + "', '" + string.Empty + "', '" + conditionString + "' );";

                // billDS is stored in a field because setBillDataProcess reads its detail table
                // from there and not from a parameter.
                billDS = Utils.BaseSingleton<Net_Procedur>.Instance.execute(strSql, Net_DB.Net_DB_Company);
                // Two tables are needed: the first holds bill headers and the second holds bill
                // lines. If the call returns fewer tables, nothing is sent and no result message
                // appears.
                if (billDS != null && billDS.Tables.Count > 1)
                {
                    // The header table is renamed so the lookup below can find it by name.
                    billDS.Tables[0].TableName = "BillInfo";
                    billDS.Tables[1].TableName = "BillDetailInfo";

                    // Headers are processed before the lines. Header totals are therefore summed
                    // from the line values as the procedure returned them, before
                    // setBillDetailDataProcess defaults any empty amounts.
                    setBillDataProcess(billDS.Tables[0].DefaultView);
                    setBillDetailDataProcess(billDS.Tables[1].DefaultView);

                    foreach (string[] bill in listBillSeleted)
                    {
                        // Each selected bill is looked up by BILL_CD in the freshly loaded set. A
                        // bill outside the date range of the picker yields no header rows and
                        // counts as a failure.
                        DataRow[] bills = billDS.Tables["BillInfo"].Select("BILL_CD = '" + bill[0] + "'");
                        // The tables are copied only when rows match. A bill without lines gets an
                        // empty detail table with the same columns.
                        DataRow[] details = billDS.Tables[1].Select("BILL_CD = '" + bill[0] + "'");
                        if (bills != null && bills.Count() > 0)
                        {
                            // CopyToDataTable gives each send its own tables, so the mail service
                            // only sees the rows of one bill.
                            DataTable dt = bills.CopyToDataTable();
                            DataTable dtDetail = details.Length > 0 ? details.CopyToDataTable() : billDS.Tables[1].Clone();
                            // A new mail service is created for each bill. The address is bill[1],
                            // the EMAIL from the history row, not a value from the reloaded bill.
                            AM_eInvoice.eInvoice_MailServices mailservices = new AM_eInvoice.eInvoice_MailServices();
                            // A send counts as a success only when innit accepts the tables and
                            // Send_Email returns an empty string (no error). Any other outcome
                            // counts as a failure.
                            if (mailservices.innit(dt, dtDetail) && mailservices.Send_Email(bill[1]) == "")
                            {
                                successCount++;
                            }
                        }
                    }

                    // The message is formatted with the failure count first and the success count
                    // second. For example, 5 selected with 3 sent gives (2, 3).
                    Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(string.Format(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_SUCCESS_AND_FAIL"), listBillSeleted.Count - successCount, successCount), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btn_SendEmail"));
                }

            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message);
            }
            // This sits outside a finally block, so it still runs after a caught exception. The
            // calling click handler also closes the wait form in its own finally.
            Common.CloseWaitForm();
        }

        /// <summary>
        /// Prepares the bill headers: defaults empty amounts, clears VAT for non-VAT bills and
        /// recomputes totals from the lines.
        /// </summary>
        private void setBillDataProcess(DataView dv)
        {
            //リセット
            foreach (DataRow dr in dv.Table.Rows)
            {
                dr.BeginEdit();
                // Set from this row's ISNOTVAT column. It controls both the VAT defaults and which
                // way the totals are computed below.
                bool bAMOUNTIMPORT = false;
                // ISNOTVAT = 1 is checked first because it decides whether the VAT columns become
                // DBNull or 0.
                if (dr.Table.Columns.Contains("ISNOTVAT") && dr["ISNOTVAT"] != null && dr["ISNOTVAT"].ToString() == "1")
                {
                    bAMOUNTIMPORT = true;
                }
                if (dr.Table.Columns.Contains("AMOUNT"))
                {
                    if (dr["AMOUNT"] == null || string.IsNullOrEmpty(dr["AMOUNT"].ToString()))
                    {
                        // Empty amounts become 0 so the numeric work and the mail always see a
                        // number.
                        dr["AMOUNT"] = 0;
                    }
                }

                // Foreign-currency amounts are defaulted the same way as the local ones.
                if (dr.Table.Columns.Contains("AMOUNT_FC"))
                {
                    if (dr["AMOUNT_FC"] == null || string.IsNullOrEmpty(dr["AMOUNT_FC"].ToString()))
                    {
                        dr["AMOUNT_FC"] = 0;
                    }
                }
                if (dr.Table.Columns.Contains("VAT_AMOUNT"))
                {
                    if (bAMOUNTIMPORT)
                    {
                        dr["VAT_AMOUNT"] = DBNull.Value;
                    }
                    else
                        if (dr["VAT_AMOUNT"] == null || string.IsNullOrEmpty(dr["VAT_AMOUNT"].ToString()))
                        {
                            dr["VAT_AMOUNT"] = 0;
                        }
                }
                if (dr.Table.Columns.Contains("VAT_AMOUNT_FC"))
                {
                    if (bAMOUNTIMPORT)
                    {
                        dr["VAT_AMOUNT_FC"] = DBNull.Value;
                    }
                    else
                        if (dr["VAT_AMOUNT_FC"] == null || string.IsNullOrEmpty(dr["VAT_AMOUNT_FC"].ToString()))
                        {
                            dr["VAT_AMOUNT_FC"] = 0;
                        }
                }
                // Payment amounts default to 0 whether or not the bill carries VAT. For non-VAT
                // bills they are overwritten further down.
                if (dr.Table.Columns.Contains("PAYMENT_AMOUNT"))
                {
                    if (dr["PAYMENT_AMOUNT"] == null || string.IsNullOrEmpty(dr["PAYMENT_AMOUNT"].ToString()))
                    {
                        dr["PAYMENT_AMOUNT"] = 0;
                    }
                }
                if (dr.Table.Columns.Contains("PAYMENT_AMOUNT_FC"))
                {
                    if (dr["PAYMENT_AMOUNT_FC"] == null || string.IsNullOrEmpty(dr["PAYMENT_AMOUNT_FC"].ToString()))
                    {
                        dr["PAYMENT_AMOUNT_FC"] = 0;
                    }
                }
                if (dr.Table.Columns.Contains("VAT"))
                {
                    if (bAMOUNTIMPORT)
                    {
                        dr["VAT"] = DBNull.Value;
                    }
                    else
                        if (dr["VAT"] == null || string.IsNullOrEmpty(dr["VAT"].ToString()))
                        {
                            dr["VAT"] = 0;
                        }
                }
                // Bills flagged ISNOTVAT = 1 carry no VAT. Their payment equals the amount, and
                // VAT_AMOUNT becomes DBNull. For example, AMOUNT 1000 gives PAYMENT_AMOUNT 1000
                // with an empty VAT_AMOUNT.
                if (bAMOUNTIMPORT)//金額一括請求時-> もう更新しない
                {
                    dr["VAT_AMOUNT"] = DBNull.Value;
                    // PAYMENT_AMOUNT copies AMOUNT, which the step above has already set to 0 when
                    // it was empty.
                    dr["PAYMENT_AMOUNT"] = StringEx.ToDouble(dr["AMOUNT"].ToString());

                    dr["VAT_AMOUNT_FC"] = DBNull.Value;
                    dr["PAYMENT_AMOUNT_FC"] = StringEx.ToDouble(dr["AMOUNT_FC"].ToString());
                }
                else
                {
                    //金額一括請求ではない場合、VAT,VAT_AMOUNT,PAYMENT_AMOUNT　を更新する
                    string billNo = string.Empty;
                    DataTable dtDetail = null;
                    // The detail table is read from the billDS field, so this method depends on
                    // send_Mail having assigned it first.
                    if (billDS != null && billDS.Tables.Count > 1)
                        dtDetail = billDS.Tables[1];
                    // Without a detail table, the row is skipped through continue, so EndEdit is
                    // not called for it.
                    if (dtDetail == null) continue;

                    billNo = dr["BILL_CD"].ToString();
                    // All lines with the same BILL_CD are summed into the header. For example,
                    // line VAT values of 10 and 5 with payments of 110 and 55 give a header
                    // VAT_AMOUNT of 15 and a PAYMENT_AMOUNT of 165.
                    DataRow[] rows = dtDetail.Select("BILL_CD='" + billNo + "'");

                    // Header totals are overwritten only when at least one line exists. Otherwise
                    // the values already defaulted above are kept.
                    if (dr.Table.Columns.Contains("AMOUNT") && dr.Table.Columns.Contains("VAT")
                        && rows != null && rows.Length > 0)
                    {
                        double vatAmount = 0d;
                        double paymentAmount = 0d;
                        foreach (DataRow detailRow in rows)
                        {
                            vatAmount += (StringEx.ToDouble(detailRow["VAT_AMOUNT"].ToString()));
                            paymentAmount += (StringEx.ToDouble(detailRow["PAYMENT_AMOUNT"].ToString()));
                        }

                        // Only VAT_AMOUNT and PAYMENT_AMOUNT are overwritten. AMOUNT and VAT keep
                        // the header's own values.
                        dr["VAT_AMOUNT"] = vatAmount;
                        dr["PAYMENT_AMOUNT"] = paymentAmount;
                    }
                    // The foreign-currency totals need the AMOUNT_FC and VAT columns in the header
                    // and at least one line. This is checked separately from the local totals.
                    if (dr.Table.Columns.Contains("AMOUNT_FC") && dr.Table.Columns.Contains("VAT")
                        && rows != null && rows.Length > 0)
                    {

                        double vatAmountFC = 0d;
                        double paymentAmountFC = 0d;
                        foreach (DataRow detailRow in rows)
                        {
                            vatAmountFC += (StringEx.ToDouble(detailRow["VAT_AMOUNT_FC"].ToString()));
                            paymentAmountFC += (StringEx.ToDouble(detailRow["PAYMENT_AMOUNT_FC"].ToString()));
                        }

                        // Foreign-currency totals are rounded to Common.NUMBER_DIGIT places.
                        // Local-currency totals are stored unrounded.
                        dr["VAT_AMOUNT_FC"] = Math.Round(vatAmountFC, Common.NUMBER_DIGIT);
                        dr["PAYMENT_AMOUNT_FC"] = Math.Round(paymentAmountFC, Common.NUMBER_DIGIT);
                    }
                }
                // Ends the edit for rows that reached this point. Rows left through continue stay
                // in edit mode.
                dr.EndEdit();
            }
        }

        /// <summary>
        /// Prepares the bill lines: blanks zero quantities and prices, and defaults empty amounts
        /// to 0.
        /// </summary>
        private void setBillDetailDataProcess(DataView dv)
        {
            // Runs over every line of every bill in the table, before any bill is copied out for
            // mailing.
            foreach (DataRow dr in dv.Table.Rows)
            {
                dr.BeginEdit();
                bool bAMOUNTIMPORT = false;
                // Each line reads its own ISNOTVAT column. A line without that column keeps the 0
                // defaults for VAT even when its header is flagged non-VAT.
                if (dr.Table.Columns.Contains("ISNOTVAT") && dr["ISNOTVAT"] != null && dr["ISNOTVAT"].ToString() == "1")
                {
                    bAMOUNTIMPORT = true;
                }

                if (dr.Table.Columns.Contains("QUANTITY"))
                {
                    if (dr["QUANTITY"] == null || string.IsNullOrEmpty(dr["QUANTITY"].ToString()))
                    {
                        // Empty or zero quantities and unit prices are stored as DBNull, not 0.
                        // This lets a line without a quantity show a blank.
                        dr["QUANTITY"] = DBNull.Value;
                    }
                    else
                        if (StringEx.ToDouble(dr["QUANTITY"].ToString()) == 0)
                    {
                        dr["QUANTITY"] = DBNull.Value;
                    }
                }

                // The unit price follows the same rule as quantity: empty or zero becomes DBNull.
                if (dr.Table.Columns.Contains("UNIT_PRICE"))
                {
                    if (dr["UNIT_PRICE"] == null || string.IsNullOrEmpty(dr["UNIT_PRICE"].ToString()))
                    {
                        dr["UNIT_PRICE"] = DBNull.Value;
                    }
                    else
                        if (StringEx.ToDouble(dr["UNIT_PRICE"].ToString()) == 0)
                    {
                        dr["UNIT_PRICE"] = DBNull.Value;
                    }
                }

                // The foreign-currency unit price is blanked in the same way.
                if (dr.Table.Columns.Contains("UNIT_PRICE_FC"))
                {
                    if (dr["UNIT_PRICE_FC"] == null || string.IsNullOrEmpty(dr["UNIT_PRICE_FC"].ToString()))
                    {
                        dr["UNIT_PRICE_FC"] = DBNull.Value;
                    }
                    else
                        if (StringEx.ToDouble(dr["UNIT_PRICE_FC"].ToString()) == 0)
                    {
                        dr["UNIT_PRICE_FC"] = DBNull.Value;
                    }
                }

                // Empty bill amounts on the lines default to 0, unlike quantity and unit price.
                if (dr.Table.Columns.Contains("BILL_AMOUNT"))
                {
                    if (dr["BILL_AMOUNT"] == null || string.IsNullOrEmpty(dr["BILL_AMOUNT"].ToString()))
                    {
                        dr["BILL_AMOUNT"] = 0;
                    }
                }

                if (dr.Table.Columns.Contains("BILL_AMOUNT_FC"))
                {
                    if (dr["BILL_AMOUNT"] == null || string.IsNullOrEmpty(dr["BILL_AMOUNT_FC"].ToString()))
                    {
                        dr["BILL_AMOUNT_FC"] = 0;
                    }
                }

                // Non-VAT lines get DBNull for their VAT amounts, matching how setBillDataProcess
                // treats the header.
                if (dr.Table.Columns.Contains("VAT_AMOUNT"))
                {
                    if (bAMOUNTIMPORT)
                    {
                        dr["VAT_AMOUNT"] = DBNull.Value;
                    }
                    else
                        if (dr["VAT_AMOUNT"] == null || string.IsNullOrEmpty(dr["VAT_AMOUNT"].ToString()))
                    {
                        dr["VAT_AMOUNT"] = 0;
                    }
                }
                if (dr.Table.Columns.Contains("VAT_AMOUNT_FC"))
                {
                    if (bAMOUNTIMPORT)
                    {
                        dr["VAT_AMOUNT_FC"] = DBNull.Value;
                    }
                    else
                        if (dr["VAT_AMOUNT_FC"] == null || string.IsNullOrEmpty(dr["VAT_AMOUNT_FC"].ToString()))
                    {
                        dr["VAT_AMOUNT_FC"] = 0;
                    }
                }
                // Payment amounts on lines default to 0 whether or not the line carries VAT.
                if (dr.Table.Columns.Contains("PAYMENT_AMOUNT"))
                {
                    if (dr["PAYMENT_AMOUNT"] == null || string.IsNullOrEmpty(dr["PAYMENT_AMOUNT"].ToString()))
                    {
                        dr["PAYMENT_AMOUNT"] = 0;
                    }
                }
                if (dr.Table.Columns.Contains("PAYMENT_AMOUNT_FC"))
                {
                    if (dr["PAYMENT_AMOUNT_FC"] == null || string.IsNullOrEmpty(dr["PAYMENT_AMOUNT_FC"].ToString()))
                    {
                        dr["PAYMENT_AMOUNT_FC"] = 0;
                    }
                }
                // Ends the edit started for this line, so its changes are committed together.
                dr.EndEdit();
            }
        }

        /// <summary>
        /// Doubles single quotes and backslashes before a value goes inside a quoted SQL literal.
        /// </summary>
        private static string escapeSqlString(string value)
        {
            // Null and empty strings are returned unchanged.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            // Backslashes are doubled first, then single quotes. Doing it the other way round
            // would double the backslashes added for the quotes. For example, a\'b becomes a\\''b.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        #endregion Common Method
    }
}
