/*
 * Records invoices that were lost or cancelled within an issued invoice batch, and lists them in a
 * grid grouped by form symbol and invoice symbol. When the form is shown, getData runs the
 * getBillLoss procedure and setGridData binds the result, localizes the type column, and restores
 * focus and column filters. Focusing a row copies it into the editors through selectRow and
 * switches inputState to modify. Insert switches to input state, and a later save goes through
 * saveData, checkData and the setBillLoss_info procedure, which handles insert, update and delete
 * by a mode argument. inputState, PreBillNum and the selected batch are shared between these
 * steps, so a save depends on which row was last loaded or whether Insert was pressed first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using Utils;
using HideableGroupRowFooters;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Mask;

namespace AccountManager
{
    /// <summary>
    /// A DevExpress form whose behaviour is driven by three input states: view, input and modify.
    /// The nav bar events and the keyboard shortcuts both call the same public handlers.
    /// </summary>
    public class frmBillLoss : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the batch most recently chosen from the browse dialog, found by typing a code, or
        /// re-read during validation. SetBillReleaseToForm reads from it.
        /// </summary>
        private BillRelease_Info _billrelease;
        private BillRelease_Info BillreleaseSelect
        {
            get { return _billrelease; }
            set { _billrelease = value; }
        }

        private MyGridView myGridView1;
        private ucGridNavBar ucGridNavBar1;
        private DevExpress.XtraEditors.SplitContainerControl splBody;
        private DevExpress.XtraEditors.PanelControl plBody;
        /// <summary>
        /// The visible grid. Every read of the current record goes through its view, grdView, and
        /// the focused row handle.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl gridControl;
        /// <summary>
        /// The view of the visible grid. Its Name is also the key under which column widths are
        /// saved and read back.
        /// </summary>
        private HideableGroupRowFooters.MyGridView grdView;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl gbox_MustEntry;
        private Label lbbillrelease;
        private DevExpress.XtraEditors.SimpleButton btnBroseBillRelease;
        private DevExpress.XtraEditors.TextEdit txtBillReleaseCD;
        private Label lbdate;
        /// <summary>
        /// The loss or cancel date. GetBillLossData reads its value at save time, and SetUpToForm
        /// fills it from a loaded row.
        /// </summary>
        private DateTimePicker dtClosedate;
        private DevExpress.XtraEditors.TextEdit txtInvoiceSymbol;
        private DevExpress.XtraEditors.TextEdit txtFormSymbol;
        private Label lbInvoiceSymbol;
        private Label lbFormSymbol;
        private Label lbBillNumber;
        /// <summary>
        /// The designer mask accepts either digits alone or two digit runs joined by '-', so "42"
        /// and "120-125" are both valid entries.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtBillNumber;
        private Label lbBillLossType;
        private Label lbReason;
        private DevExpress.XtraEditors.TextEdit txtReason;
        /// <summary>
        /// A second grid that stays hidden, because the Shown handler sets it invisible. It is
        /// bound only when a report is printed in a language other than the current one.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl printGridControl;
        private HideableGroupRowFooters.MyGridView printGridView;
        /// <summary>
        /// Cancel and Loss are kept opposite by the paired CheckedChanged handlers, so reading
        /// ckLoss alone is enough to get the type.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckCancel;
        private DevExpress.XtraEditors.CheckEdit ckLoss;

        /// <summary>
        /// Disposes the designer component container when one exists, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. Controls are created and configured between the BeginInit and
        /// EndInit calls so that their settings take effect together. A vertical split puts the
        /// editor group above the grids. KeyPreview is on, so the form's KeyDown handler sees keys
        /// before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillLoss));
            this.myGridView1 = new HideableGroupRowFooters.MyGridView();
            this.ucGridNavBar1 = new ucGridNavBar();
            this.splBody = new DevExpress.XtraEditors.SplitContainerControl();
            this.plBody = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gbox_MustEntry = new DevExpress.XtraEditors.GroupControl();
            this.ckCancel = new DevExpress.XtraEditors.CheckEdit();
            this.ckLoss = new DevExpress.XtraEditors.CheckEdit();
            this.txtReason = new DevExpress.XtraEditors.TextEdit();
            this.dtClosedate = new System.Windows.Forms.DateTimePicker();
            this.btnBroseBillRelease = new DevExpress.XtraEditors.SimpleButton();
            this.txtInvoiceSymbol = new DevExpress.XtraEditors.TextEdit();
            this.txtFormSymbol = new DevExpress.XtraEditors.TextEdit();
            this.txtBillNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtBillReleaseCD = new DevExpress.XtraEditors.TextEdit();
            this.lbInvoiceSymbol = new System.Windows.Forms.Label();
            this.lbdate = new System.Windows.Forms.Label();
            this.lbBillNumber = new System.Windows.Forms.Label();
            this.lbFormSymbol = new System.Windows.Forms.Label();
            this.lbReason = new System.Windows.Forms.Label();
            this.lbBillLossType = new System.Windows.Forms.Label();
            this.lbbillrelease = new System.Windows.Forms.Label();
            this.printGridControl = new HideableGroupRowFooters.MyGridControl();
            this.printGridView = new HideableGroupRowFooters.MyGridView();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splBody)).BeginInit();
            this.splBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plBody)).BeginInit();
            this.plBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbox_MustEntry)).BeginInit();
            this.gbox_MustEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckCancel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLoss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillReleaseCD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // myGridView1
            // 
            this.myGridView1.Name = "myGridView1";
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            this.ucGridNavBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucGridNavBar1.Location = new System.Drawing.Point(0, 0);
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            this.ucGridNavBar1.Size = new System.Drawing.Size(250, 639);
            this.ucGridNavBar1.TabIndex = 0;
            // 
            // splBody
            // 
            this.splBody.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // splBody.Horizontal
            // 
            this.splBody.Horizontal = false;
            this.splBody.Location = new System.Drawing.Point(250, 0);
            this.splBody.Name = "splBody";
            // 
            // splBody.Panel1
            // 
            this.splBody.Panel1.Controls.Add(this.plBody);
            this.splBody.Panel1.Text = "Panel1";
            // 
            // splBody.Panel2
            // 
            this.splBody.Panel2.Controls.Add(this.printGridControl);
            this.splBody.Panel2.Controls.Add(this.gridControl);
            this.splBody.Panel2.Text = "Panel2";
            this.splBody.Size = new System.Drawing.Size(927, 639);
            this.splBody.SplitterPosition = 148;
            this.splBody.TabIndex = 49;
            this.splBody.Text = "splitContainerControl2";
            // 
            // plBody
            // 
            this.plBody.Controls.Add(this.panelControl1);
            this.plBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plBody.Location = new System.Drawing.Point(0, 0);
            this.plBody.Name = "plBody";
            this.plBody.Size = new System.Drawing.Size(927, 148);
            this.plBody.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.gbox_MustEntry);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(923, 144);
            this.panelControl1.TabIndex = 4;
            // 
            // gbox_MustEntry
            // 
            this.gbox_MustEntry.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_MustEntry.Appearance.Options.UseFont = true;
            this.gbox_MustEntry.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_MustEntry.AppearanceCaption.Options.UseFont = true;
            this.gbox_MustEntry.Controls.Add(this.ckCancel);
            this.gbox_MustEntry.Controls.Add(this.ckLoss);
            this.gbox_MustEntry.Controls.Add(this.txtReason);
            this.gbox_MustEntry.Controls.Add(this.dtClosedate);
            this.gbox_MustEntry.Controls.Add(this.btnBroseBillRelease);
            this.gbox_MustEntry.Controls.Add(this.txtInvoiceSymbol);
            this.gbox_MustEntry.Controls.Add(this.txtFormSymbol);
            this.gbox_MustEntry.Controls.Add(this.txtBillNumber);
            this.gbox_MustEntry.Controls.Add(this.txtBillReleaseCD);
            this.gbox_MustEntry.Controls.Add(this.lbInvoiceSymbol);
            this.gbox_MustEntry.Controls.Add(this.lbdate);
            this.gbox_MustEntry.Controls.Add(this.lbBillNumber);
            this.gbox_MustEntry.Controls.Add(this.lbFormSymbol);
            this.gbox_MustEntry.Controls.Add(this.lbReason);
            this.gbox_MustEntry.Controls.Add(this.lbBillLossType);
            this.gbox_MustEntry.Controls.Add(this.lbbillrelease);
            this.gbox_MustEntry.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbox_MustEntry.Location = new System.Drawing.Point(2, 2);
            this.gbox_MustEntry.Name = "gbox_MustEntry";
            this.gbox_MustEntry.Size = new System.Drawing.Size(703, 140);
            this.gbox_MustEntry.TabIndex = 1;
            this.gbox_MustEntry.Text = "Lost and canceled invoice info";
            // 
            // ckCancel
            // 
            this.ckCancel.Location = new System.Drawing.Point(606, 79);
            this.ckCancel.Name = "ckCancel";
            this.ckCancel.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ckCancel.Properties.Appearance.Options.UseFont = true;
            this.ckCancel.Properties.Caption = "Cancel";
            this.ckCancel.Size = new System.Drawing.Size(76, 19);
            this.ckCancel.TabIndex = 50;
            // 
            // ckLoss
            // 
            this.ckLoss.Location = new System.Drawing.Point(511, 80);
            this.ckLoss.Name = "ckLoss";
            this.ckLoss.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ckLoss.Properties.Appearance.Options.UseFont = true;
            this.ckLoss.Properties.Caption = "Loss";
            this.ckLoss.Size = new System.Drawing.Size(83, 19);
            this.ckLoss.TabIndex = 50;
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(214, 106);
            this.txtReason.Name = "txtReason";
            this.txtReason.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtReason.Properties.Appearance.Options.UseFont = true;
            this.txtReason.Size = new System.Drawing.Size(467, 20);
            this.txtReason.TabIndex = 8;
            // 
            // dtClosedate
            // 
            this.dtClosedate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtClosedate.Location = new System.Drawing.Point(514, 27);
            this.dtClosedate.Name = "dtClosedate";
            this.dtClosedate.Size = new System.Drawing.Size(167, 22);
            this.dtClosedate.TabIndex = 2;
            // 
            // btnBroseBillRelease
            // 
            this.btnBroseBillRelease.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnBroseBillRelease.Appearance.Options.UseFont = true;
            this.btnBroseBillRelease.Location = new System.Drawing.Point(309, 26);
            this.btnBroseBillRelease.Name = "btnBroseBillRelease";
            this.btnBroseBillRelease.Size = new System.Drawing.Size(40, 23);
            this.btnBroseBillRelease.TabIndex = 49;
            this.btnBroseBillRelease.Text = "?";
            // 
            // txtInvoiceSymbol
            // 
            this.txtInvoiceSymbol.Enabled = false;
            this.txtInvoiceSymbol.Location = new System.Drawing.Point(514, 55);
            this.txtInvoiceSymbol.Name = "txtInvoiceSymbol";
            this.txtInvoiceSymbol.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtInvoiceSymbol.Properties.Appearance.Options.UseFont = true;
            this.txtInvoiceSymbol.Size = new System.Drawing.Size(167, 20);
            this.txtInvoiceSymbol.TabIndex = 0;
            // 
            // txtFormSymbol
            // 
            this.txtFormSymbol.Enabled = false;
            this.txtFormSymbol.Location = new System.Drawing.Point(214, 53);
            this.txtFormSymbol.Name = "txtFormSymbol";
            this.txtFormSymbol.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFormSymbol.Properties.Appearance.Options.UseFont = true;
            this.txtFormSymbol.Size = new System.Drawing.Size(135, 20);
            this.txtFormSymbol.TabIndex = 0;
            // 
            // txtBillNumber
            // 
            this.txtBillNumber.Location = new System.Drawing.Point(214, 80);
            this.txtBillNumber.Name = "txtBillNumber";
            this.txtBillNumber.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillNumber.Properties.Appearance.Options.UseFont = true;
            this.txtBillNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBillNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBillNumber.Properties.Mask.EditMask = "(\\d{1,})|(\\d{1,}-\\d{1,})";
            this.txtBillNumber.Properties.Mask.IgnoreMaskBlank = false;
            this.txtBillNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBillNumber.Properties.Mask.SaveLiteral = false;
            this.txtBillNumber.Properties.Mask.ShowPlaceHolders = false;
            this.txtBillNumber.Size = new System.Drawing.Size(135, 20);
            this.txtBillNumber.TabIndex = 4;
            // 
            // txtBillReleaseCD
            // 
            this.txtBillReleaseCD.Location = new System.Drawing.Point(214, 28);
            this.txtBillReleaseCD.Name = "txtBillReleaseCD";
            this.txtBillReleaseCD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillReleaseCD.Properties.Appearance.Options.UseFont = true;
            this.txtBillReleaseCD.Size = new System.Drawing.Size(89, 20);
            this.txtBillReleaseCD.TabIndex = 1;
            // 
            // lbInvoiceSymbol
            // 
            this.lbInvoiceSymbol.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbInvoiceSymbol.Location = new System.Drawing.Point(355, 54);
            this.lbInvoiceSymbol.Name = "lbInvoiceSymbol";
            this.lbInvoiceSymbol.Size = new System.Drawing.Size(150, 20);
            this.lbInvoiceSymbol.TabIndex = 47;
            this.lbInvoiceSymbol.Text = "Invoice symbol";
            this.lbInvoiceSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbdate
            // 
            this.lbdate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbdate.Location = new System.Drawing.Point(355, 30);
            this.lbdate.Name = "lbdate";
            this.lbdate.Size = new System.Drawing.Size(150, 16);
            this.lbdate.TabIndex = 47;
            this.lbdate.Text = "Date";
            this.lbdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbBillNumber
            // 
            this.lbBillNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBillNumber.Location = new System.Drawing.Point(77, 82);
            this.lbBillNumber.Name = "lbBillNumber";
            this.lbBillNumber.Size = new System.Drawing.Size(131, 15);
            this.lbBillNumber.TabIndex = 47;
            this.lbBillNumber.Text = "Bill number";
            this.lbBillNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbFormSymbol
            // 
            this.lbFormSymbol.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbFormSymbol.Location = new System.Drawing.Point(10, 54);
            this.lbFormSymbol.Name = "lbFormSymbol";
            this.lbFormSymbol.Size = new System.Drawing.Size(198, 15);
            this.lbFormSymbol.TabIndex = 47;
            this.lbFormSymbol.Text = "Form symbol";
            this.lbFormSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbReason
            // 
            this.lbReason.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbReason.Location = new System.Drawing.Point(10, 106);
            this.lbReason.Name = "lbReason";
            this.lbReason.Size = new System.Drawing.Size(198, 19);
            this.lbReason.TabIndex = 47;
            this.lbReason.Text = "Reason";
            this.lbReason.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbBillLossType
            // 
            this.lbBillLossType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBillLossType.Location = new System.Drawing.Point(382, 80);
            this.lbBillLossType.Name = "lbBillLossType";
            this.lbBillLossType.Size = new System.Drawing.Size(123, 20);
            this.lbBillLossType.TabIndex = 47;
            this.lbBillLossType.Text = "Type";
            this.lbBillLossType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbbillrelease
            // 
            this.lbbillrelease.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbbillrelease.Location = new System.Drawing.Point(10, 32);
            this.lbbillrelease.Name = "lbbillrelease";
            this.lbbillrelease.Size = new System.Drawing.Size(198, 15);
            this.lbbillrelease.TabIndex = 47;
            this.lbbillrelease.Text = "Invoice release";
            this.lbbillrelease.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // printGridControl
            // 
            this.printGridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.printGridControl.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridControl.Location = new System.Drawing.Point(33, 52);
            this.printGridControl.MainView = this.printGridView;
            this.printGridControl.Name = "printGridControl";
            this.printGridControl.Size = new System.Drawing.Size(697, 299);
            this.printGridControl.TabIndex = 19;
            this.printGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.printGridView});
            // 
            // printGridView
            // 
            this.printGridView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.printGridView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.printGridView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.printGridView.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.DetailTip.Options.UseFont = true;
            this.printGridView.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.Empty.Options.UseFont = true;
            this.printGridView.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.EvenRow.Options.UseFont = true;
            this.printGridView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.printGridView.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.FilterPanel.Options.UseFont = true;
            this.printGridView.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.FixedLine.Options.UseFont = true;
            this.printGridView.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.FocusedCell.Options.UseFont = true;
            this.printGridView.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.printGridView.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.FooterPanel.Options.UseFont = true;
            this.printGridView.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.GroupButton.Options.UseFont = true;
            this.printGridView.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.GroupFooter.Options.UseFont = true;
            this.printGridView.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.GroupPanel.Options.UseFont = true;
            this.printGridView.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.GroupRow.Options.UseFont = true;
            this.printGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.printGridView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.printGridView.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.HorzLine.Options.UseFont = true;
            this.printGridView.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.OddRow.Options.UseFont = true;
            this.printGridView.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.Preview.Options.UseFont = true;
            this.printGridView.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.Row.Options.UseFont = true;
            this.printGridView.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.RowSeparator.Options.UseFont = true;
            this.printGridView.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.printGridView.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.TopNewRow.Options.UseFont = true;
            this.printGridView.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.VertLine.Options.UseFont = true;
            this.printGridView.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.Appearance.ViewCaption.Options.UseFont = true;
            this.printGridView.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.printGridView.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.AppearancePrint.Lines.Options.UseFont = true;
            this.printGridView.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.AppearancePrint.OddRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.AppearancePrint.Preview.Options.UseFont = true;
            this.printGridView.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridView.AppearancePrint.Row.Options.UseFont = true;
            this.printGridView.GridControl = this.printGridControl;
            this.printGridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.printGridView.Name = "printGridView";
            this.printGridView.OptionsView.ShowFooter = true;
            this.printGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(927, 486);
            this.gridControl.TabIndex = 18;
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
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // frmBillLoss
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1177, 639);
            this.Controls.Add(this.splBody);
            this.Controls.Add(this.ucGridNavBar1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmBillLoss";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splBody)).EndInit();
            this.splBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plBody)).EndInit();
            this.plBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbox_MustEntry)).EndInit();
            this.gbox_MustEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckCancel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLoss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillReleaseCD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer component container. It is disposed in Dispose only when it is not null.
        /// </summary>
        System.ComponentModel.IContainer components = null;    
        /// <summary>
        /// When true, Escape closes the form, the grid takes focus on Shown, and columns are
        /// best-fitted instead of auto-sized.
        /// </summary>
        private bool isWindowsMode = false;

        /// <summary>
        /// 입력상태 (기본값: 조회상태, 보기만 가능)
        /// </summary>
        private AM_Enums.입력상태 inputState = AM_Enums.입력상태.조회;

        /// <summary>
        /// The bill number of the row last loaded by SetUpToForm. checkData compares it with the
        /// edited number so that a record can keep its own number during modify.
        /// </summary>
        private string PreBillNum = string.Empty;
        /// <summary>
        /// InitializeComponent has to run before init, because init attaches handlers to the
        /// controls that it creates.
        /// </summary>
        public frmBillLoss()
        {
            InitializeComponent();
            init();
        }

        #region 공통 변수, 함수 및 이벤트 

        /// <summary>
        /// Events are registered before initControl runs, so the ckLoss.Checked assignment inside
        /// initControl already passes through the paired handler and clears ckCancel.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);

            registEvent();
            initControl();
            // The nav bar is set up for the bill-loss menu code. The first group is hidden and the
            // second is shown.
            ucGridNavBar1.init(AccessMenuCode.BILL_LOSS);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.showGroup("navBarGroup2");
        }

        /// <summary>
        /// Puts the form back in view state with a read-only grid, and clears the editors. The bill
        /// number is set to "0", which checkData refuses as a single entry, so a number must be
        /// typed before saving.
        /// </summary>
        private void initControl()
        {
            this.inputState = AM_Enums.입력상태.조회; 
            this.grdView.OptionsMenu.EnableColumnMenu = false;
            this.grdView.OptionsBehavior.Editable = false;
            if (!this.grdView.IsFindPanelVisible)
            {
                // The find panel is opened only if it is not already visible, and its close button
                // is removed so that it stays open.
                this.grdView.ShowFindPanel();
                this.grdView.OptionsFind.ShowCloseButton = false;
            }
            ckLoss.Checked = true;             
            this.grdView.OptionsView.ShowAutoFilterRow = true;
            txtBillReleaseCD.Text = "";
            txtBillReleaseCD.Focus();
            txtFormSymbol.Text = "";
            txtInvoiceSymbol.Text = "";
            txtBillNumber.Text = "0";
            txtReason.Text = "";
        }

        #region ucGridNavBar1_EventFunc
        public void ucGridNavBar1_NavBarInsert() 
        {
            // The first Insert clears the editors and enters input mode; a second Insert saves the
            // entry.
            if (inputState != AM_Enums.입력상태.입력)
            {
                initControl();
                inputState = AM_Enums.입력상태.입력;
            }
            else
            {
                saveData();
            }
        }

        /// <summary>
        /// Modify only saves, and only in modify state. There is no separate step to enter that
        /// state, because loading a row through selectRow sets it.
        /// </summary>
        public void ucGridNavBar1_NavBarModify() 
        {
            if (inputState == AM_Enums.입력상태.수정)
            {
                saveData();
            }
        }

        /// <summary>
        /// Reached from the nav bar, from Ctrl+D, and from Delete when the grid has focus.
        /// </summary>
        public void ucGridNavBar1_NavBarDelete() 
        {
            // A negative handle means no data row is focused, for example a group row or an empty
            // grid.
            if (this.grdView.FocusedRowHandle < 0) return;

            Common.ShowWaitForm(this);
            try
            {
                // The message text comes from the language table. Only a Yes answer continues.
                if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("IMENU_MSG27"),
                    "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                {                    
                    global::BillLoss info = new global::BillLoss();                    
                    // BILL_LOSS_CD is a hidden column, but it can still be read from the focused
                    // row.
                    info.BillLossCD = this.grdView.GetFocusedRowCellValue("BILL_LOSS_CD").ToString();
                    if (deleteData(info))
                    {
                        // The grid is reloaded only when deleteData reports true.
                        getData(gridControl);
                    }
                }

            }
            catch (Exception ie)
            {
                Ne_MessageBox.Instance.show(ie.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            
        }

        /// <summary>
        /// Prints the bound grid through the shared report manager, using the requested culture for
        /// the printed captions and type names.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // Returns null when the grid has no data source, in which case there is nothing to
            // print.
            DataTable tbl = getDataTable();
            if (tbl == null) return;

            if (tbl.Rows.Count == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"),
                                                         "info", MessageBoxExButton.OK);
                return;
            }

            // Printing in a language other than the current one temporarily switches the culture
            // and reloads the hidden print grid. The finally block always switches back.
            bool bOrigin = Config.Instance.configData.languages == cultureName ? true : false;
            // The current language is saved so that the finally block can restore it.
            string saveCultureName = Config.Instance.configData.languages;
            try
            {
                if (bOrigin == false)
                {
                    Common.SetCountry(cultureName);
                    // Running the query again in the switched culture rebuilds BILL_LOSS_NAME and
                    // the column captions in that language, in the hidden grid.
                    getData(printGridControl);
                    
                    ValvaVio.ReportManager.Instance.Preview.gridControl = printGridControl;
                    // The visible columns of the main grid, as detected under the saved culture,
                    // are copied onto the print grid, so the report shows the same columns the
                    // user sees.
                    CommonFunc.SetVisibleColumnsForReport(ValvaVio.ReportManager.Instance.Preview.gridControl,
                        CommonFunc.DetectingColumnsIsVisible(this.gridControl, saveCultureName));
                }
                else ValvaVio.ReportManager.Instance.Preview.gridControl = gridControl;

                // Hands the chosen grid to the report manager under the bill-loss report code,
                // together with today's date as a short date string.
                ValvaVio.ReportManager.Instance.SetReportDataManagement(ValvaVio.ReportCode.BillLoss, DateTime.Now.ToShortDateString());
            }
            catch (Exception ie)
            {
                Ne_MessageBox.Instance.show(ie.Message, "error", MessageBoxExButton.OK);
                return;
            }
            finally
            {
                // The culture is restored even when the report fails.
                if (bOrigin == false) Common.SetCountry(saveCultureName);
            }
        }
        #endregion

        /// <summary>
        /// Called once from init. Calling it again would attach every handler a second time.
        /// </summary>
        private void registEvent()
        {
            this.Shown += new EventHandler(frmBillLoss_Shown);
            this.LocationChanged += new EventHandler(frmBillLoss_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmBillLoss_FormClosed);
            this.KeyDown += new KeyEventHandler(frmBillLoss_KeyDown);
            this.txtBillReleaseCD.Leave += new EventHandler(txtBillReleaseCD_Leave);
            btnBroseBillRelease.Click += new EventHandler(btnBroseBillRelease_Click);
            this.ckCancel.CheckedChanged += new EventHandler(ckCancel_CheckedChanged);
            this.ckLoss.CheckedChanged += new EventHandler(ckLoss_CheckedChanged);
            this.grdView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(grdView_CustomColumnSort);
            this.grdView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
            this.grdView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(grdView_RowClick);
            this.grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            this.grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            this.grdView.Layout += new EventHandler(grdView_Layout);
            this.ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
            this.ucGridNavBar1.NavBarModify += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarModify);
            this.ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
            this.ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        /// <summary>
        /// Loss and cancel act as a pair that excludes each other. Each handler sets the other box
        /// to the opposite value; the reentrant call finds the value already set and stops.
        /// </summary>
        protected void ckLoss_CheckedChanged(object sender, EventArgs e)
        {       
            ckCancel.Checked = !ckLoss.Checked;            
             
        }
        protected void ckCancel_CheckedChanged(object sender, EventArgs e)
        {            
            ckLoss.Checked = !ckCancel.Checked;            
        }

        #region 발급 선택
        /// <summary>
        /// Opens the batch list as a modal dialog. The chosen batch comes back through the
        /// SelectBillRelease event, not through a return value.
        /// </summary>
        protected void btnBroseBillRelease_Click(object sender, EventArgs e)
        {
            frmBillRelease fm = new frmBillRelease();
            fm.WindowState = FormWindowState.Normal;
            fm.StartPosition = FormStartPosition.CenterParent;
            fm.SelectBillRelease += new frmBillRelease.BillReleaseInfoEventHandler(frmBillRelease_SelectBillRelease);          
            fm.ShowDialog();
        }
        /// <summary>
        /// Stores the chosen batch and copies its code and symbols into the editors.
        /// </summary>
        protected void frmBillRelease_SelectBillRelease(BillRelease_Info info)
        {
            BillreleaseSelect = info;
            SetBillReleaseToForm();
        }
        protected void txtBillReleaseCD_Leave(object sender, EventArgs e)
        {
            // An empty code keeps whatever batch was selected before. An unknown code leaves the
            // fields as they were, with no message.
            if (txtBillReleaseCD.Text == "") return;

            // The wait form is closed at the end of the method.
            Common.ShowWaitForm(this); 

            #region 로직 구성
            // Looks up the typed code among batches whose ISDEL is null or 0. The code is trimmed
            // and escaped before it is put into the literal.
            string sql = string.Format(
                @"SELECT BILL_RELEASE_CD,RELEASE_COUNT,FORM_SYMBOL,BILL_SYMBOL,RELEASE_YMD,USE_YMD,FROM_NUM,TO_NUM FROM BILL_RELEASE WHERE BILL_RELEASE_CD='{0}' AND (ISDEL IS NULL OR ISDEL=0);"
                , EscapeSqlValue(txtBillReleaseCD.Text.Trim()));

            System.Data.DataSet oDs = Net_Procedur.Instance.execute(sql, Net_DB.Net_DB_Company);
            if (oDs != null && oDs.Tables.Count > 0)
            {
                // Only the first returned row is used.
                if (oDs.Tables[0].Rows.Count > 0)
                {
                    BillRelease_Info info = new BillRelease_Info();
                    info.billReleaseCD = oDs.Tables[0].Rows[0]["BILL_RELEASE_CD"].ToString();
                    info.billReleaseCount = (oDs.Tables[0].Rows[0]["RELEASE_COUNT"].ToString());
                    info.billFormSymbol = (oDs.Tables[0].Rows[0]["FORM_SYMBOL"].ToString());
                    info.billSymbol = oDs.Tables[0].Rows[0]["BILL_SYMBOL"].ToString();
                    info.releaseDate = oDs.Tables[0].Rows[0]["RELEASE_YMD"].ToString();
                    info.useDate = oDs.Tables[0].Rows[0]["USE_YMD"].ToString();
                    info.fromNumber = oDs.Tables[0].Rows[0]["FROM_NUM"].ToString();
                    info.toNumber = oDs.Tables[0].Rows[0]["TO_NUM"].ToString();
                    BillreleaseSelect = info;
                    SetBillReleaseToForm();
                }
            }
            #endregion
            Common.CloseWaitForm();
        }
        /// <summary>
        /// The symbol boxes are disabled in the designer, so they are filled only here and by
        /// SetUpToForm.
        /// </summary>
        private void SetBillReleaseToForm()
        {
            txtBillReleaseCD.Text = BillreleaseSelect.billReleaseCD;
            txtFormSymbol.Text = BillreleaseSelect.billFormSymbol;
            txtInvoiceSymbol.Text = BillreleaseSelect.billSymbol;
            // Allows a number range of up to 15 characters once a batch has been chosen.
            txtBillNumber.Properties.MaxLength = 15;
        }
        #endregion

        /// <summary>
        /// 화면(메뉴핀)별 언어 리스트 셋팅
        /// </summary>
        private void setLanguageforControls()
        {
            // The same language key is used for both company types; only the cut applied to it
            // differs.
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER)
            {
                string sTitle = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_61");
                int iPos = sTitle.IndexOf(']');
                // For this company type the title is cut after ']' plus one more character, so it
                // expects "[x] Title" and keeps "Title".
                this.Text = sTitle.Substring(iPos + 2, sTitle.Length - iPos - 2);
            }
            else { this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_61"); }

            // The nav bar localizes itself and the grid view.
            ucGridNavBar1.changeLanguage(grdView);

            gbox_MustEntry.Text = LanguageManager.Instance.getLanguage("IMENU_MSG41");
            lbbillrelease.Text = LanguageManager.Instance.getLanguage("IMENU_MSG20");
            lbFormSymbol.Text = LanguageManager.Instance.getLanguage("lbl_formofinvoice");//계산서양식기호
            lbBillNumber.Text = LanguageManager.Instance.getLanguage("lblVAT_NO");// Number.계산서일련번호
            lbReason.Text = LanguageManager.Instance.getLanguage("rpt_txtreason");
            lbdate.Text = LanguageManager.Instance.getLanguage("lblYMD"); // date
            lbInvoiceSymbol.Text = LanguageManager.Instance.getLanguage("SERIAL_NO");//일련번호
            lbBillLossType.Text = LanguageManager.Instance.getLanguage("lblType");
            ckLoss.Text = LanguageManager.Instance.getLanguage("IMENU_MSG25");//분실
            ckCancel.Text = LanguageManager.Instance.getLanguage("btncancel2"); //폐기
        }
        /// <summary>
        /// 그리드 컨트롤의 컬럼명에 대해서 언어처리 부분
        /// </summary>
        /// <param name="grid"></param>
        private void setLanguageforGridControl(GridControl grid)
        { 
            // Nothing is done when the grid has no default view.
            if (null == grid || null == grid.DefaultView) return;
            // The cast assumes that the default view is a GridView, which holds for both designer
            // grids.
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            foreach (GridColumn col in view.Columns)
            {
                // Fields are matched by prefix: IndexOf(...) == 0 means the field name starts with
                // the given text.
                if (col.FieldName.IndexOf("BILL_NUM") == 0) col.Caption = LanguageManager.Instance.getLanguage("VAT_NO");
                else if (col.FieldName.IndexOf("FORM_SYMBOL") == 0) col.Caption = LanguageManager.Instance.getLanguage("lbl_formofinvoice");
                else if (col.FieldName.IndexOf("BILL_SYMBOL") == 0) col.Caption = LanguageManager.Instance.getLanguage("SERIAL_NO");
                else if (col.FieldName.IndexOf("BILL_LOSS_YMD") == 0) col.Caption = LanguageManager.Instance.getLanguage("DATE");
                else if (col.FieldName.IndexOf("RELEASE_YMD") == 0) col.Caption = LanguageManager.Instance.getLanguage("lblVAT_YMD");
                else if (col.FieldName.IndexOf("REASON") == 0) col.Caption = LanguageManager.Instance.getLanguage("rpt_txtreason");
                else if (col.FieldName.IndexOf("BILL_LOSS_NAME") == 0) col.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG42");
                else col.Caption = LanguageManager.Instance.getLanguage(col.FieldName);
            }
        }
        /// <summary>
        /// 언어변경시 호출되는 함수 - Public
        /// </summary>
        public void changeLanguage()
        {
            // Does nothing while the form is hidden. The data is reloaded first so that the type
            // names come out in the new language.
            if (this.Visible)
            {
                //getData 함수 쿼리호출 후에 언어변경 처리 수행
                getData(gridControl);
                setLanguageforControls(); 
            }
        }
        /// <summary>
        /// setGridData always binds a DataView, so its Table holds every bound row, including rows
        /// hidden by grid filters. checkData therefore tests duplicates against all rows, not only
        /// the visible ones.
        /// </summary>
        private System.Data.DataTable getDataTable()
        {
            System.Data.DataTable tbl = null;
            if (null != gridControl.DataSource)
            {
                tbl = ((DataView)gridControl.DataSource).Table;
            }

            return tbl;
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value can sit inside a single-quoted SQL
        /// literal. A null value becomes an empty string.
        /// </summary>
        private static string EscapeSqlValue(object value)
        {
            // For example, O'Neil becomes O''Neil, and a single backslash becomes two.
            string text = Convert.ToString(value);
            if (text == null) return string.Empty;
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }
        #endregion

        /// <summary>
        /// Uses a custom border painter for this form.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, LookAndFeel);
        }

        /// <summary>
        /// Data is loaded before the labels are localized. The print grid is hidden first, because
        /// it shares the lower panel with the main grid.
        /// </summary>
        private void frmBillLoss_Shown(object sender, EventArgs e)
        {
            this.printGridControl.Visible = false;
            getData(gridControl);
            setLanguageforControls();
            if (isWindowsMode) gridControl.Focus();
        }

        /// <summary>
        /// Any open tooltip is closed when the form moves, so it does not stay at the old position.
        /// </summary>
        private void frmBillLoss_LocationChanged(object sender, EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// Closes any open tooltip when the form closes.
        /// </summary>
        public void frmBillLoss_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// KeyPreview lets these shortcuts work from any control. Delete acts only when the grid
        /// has focus, so it still edits text in a box, while Ctrl+D deletes from anywhere. Down,
        /// Ctrl+G and Ctrl+H are matched and do nothing.
        /// </summary>
        private void frmBillLoss_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter:
                    if (gridControl.Focused)
                    {
                        // Enter on the grid loads the focused row into the editors again.
                        selectRow(this.grdView.FocusedRowHandle);
                    }
                    break;
                case Keys.Escape:
                    if (isWindowsMode) this.Close();
                    break;
                case Keys.Down:
                    break;
                case Keys.Insert:
                    ucGridNavBar1_NavBarInsert();
                    break;
                case Keys.Delete:
                    if (gridControl.Focused)
                        ucGridNavBar1_NavBarDelete();
                    break;
                case Keys.Control | Keys.Q:
                    this.Close();
                    break;
                case Keys.Control | Keys.F:
                    this.grdView.ShowFindPanel();
                    break;
                case Keys.Control | Keys.P:
                    // Ctrl+P shows the third nav bar group.
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.Control | Keys.I:
                    ucGridNavBar1_NavBarInsert();
                    break;
                case Keys.Control | Keys.E:
                    ucGridNavBar1_NavBarModify();
                    break;
                case Keys.Control | Keys.D:
                    ucGridNavBar1_NavBarDelete();
                    break;
                case Keys.Control | Keys.G:
                    break;
                case Keys.Control | Keys.H:
                    break;
                case Keys.F3:
                    // F3 changes the state of the nav pane.
                    ucGridNavBar1.changeNavPaneState();
                    break;
            }
        }

        /// <summary>
        /// Replaces the grid's default comparison for every value pair it is asked to sort.
        /// </summary>
        public void grdView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            int result = -1;
            // Numeric values sort by their numeric value, so "9" comes before "10". In a mixed
            // pair, a number on the left gets -1 and a number on the right gets 1, which puts
            // numbers before text.
            if (Common.IsNumberic(e.Value1) && Common.IsNumberic(e.Value2))
            {
                // Two numeric values are compared as doubles. For "10" and "9", d1 is 10 and d2 is
                // 9, so Compare returns 1 and "9" sorts first.
                double d1 = e.Value1.ToString().ToDouble();
                double d2 = e.Value2.ToString().ToDouble();
                if (d1 == d2) result = 0;
                result = Comparer.Default.Compare(d1, d2);
            }
            else
            {
                if (Common.IsNumberic(e.Value1)) { }
                else if (Common.IsNumberic(e.Value2))
                {
                    result = 1;
                }
                else
                {
                    string s1 = e.Value1.ToString();
                    string s2 = e.Value2.ToString();
                    if (s1 == s2) result = 0;
                    result = Comparer.Default.Compare(s1, s2);
                }
            }
            e.Result = result;
            // Handled tells the grid to use Result instead of its own comparison.
            e.Handled = true;
        }

        /// <summary>
        /// Each focus change loads the newly focused row, or clears the editors when the handle is
        /// not a valid data row.
        /// </summary>
        public void grdView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            selectRow(e.FocusedRowHandle);
        }

        public void grdView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // A single-row grid raises no focus change, so a click is what loads that row in the
            // view state.
            if (this.grdView.RowCount == 1 && AM_Enums.입력상태.조회 == inputState)
            {
                selectRow(e.RowHandle);
            }
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
            // After a filter change the focused row is loaded, or the editors are cleared when no
            // rows remain. The auto-filter row, while it has the focus, holds no row to load.
            if (this.grdView.FocusedRowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) selectRow(0);
        }

        /// <summary>
        /// Saves the width of every column, by its position in the Columns collection, under the
        /// menu code and the view name. setGridControlAttribute reads the widths back by
        /// AbsoluteIndex after each rebind.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            #region gridview's column width setting to user grid column width info

            int[] nColsWidth = new int[grdView.Columns.Count];

            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn col = grdView.Columns[i];
                nColsWidth[i] = col.Width;
            }

            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.BILL_LOSS, this.grdView.Name, nColsWidth);

            #endregion
        }

        /// <summary>
        /// Layout fires often, so the handler is removed and attached again each time, which keeps
        /// exactly one handler on the editor.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        { 
            if (this.grdView.IsFindPanelVisible)
            {

                // Takes the find panel's MRU editor by its layout position, item 2, so that Tab
                // can be turned into Down. The handler is detached before it is attached again on
                // every Layout event.
                FindControl findControl = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                // Assumes the find control's first child is its layout control.
                LayoutControl lyc = findControl.Controls[0] as LayoutControl;
                LayoutControlItem LyctoEdit = lyc.Items[2] as LayoutControlItem;
                DevExpress.XtraEditors.MRUEdit mru = LyctoEdit.Control as DevExpress.XtraEditors.MRUEdit;
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);             
            }
        }

        /// <summary>
        /// Tab in the find box is turned into Down. BeginInvoke delays the synthetic key until the
        /// current key handling is finished.
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                (sender as DevExpress.XtraEditors.MRUEdit).BeginInvoke(new MethodInvoker(() => { (sender as DevExpress.XtraEditors.MRUEdit).SendKey(args); }));
            }
        }

        #region 그리드(gridControl or printGridControl) 이벤트


        /// <summary>
        /// Group indexes follow the order of the arguments. Missing names are skipped without using
        /// up an index, so if FORM_SYMBOL were absent, BILL_SYMBOL would get group 0.
        /// </summary>
        private void setGroupColumn(GridControl grid, params string[] p)
        {
            if (null == grid || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            int k = 0;
            foreach (string s in p)
            {
                if (null != view.Columns[s]) view.Columns[s].GroupIndex = k++;
            }

            // Grouping by form and invoice symbol is rebuilt on every bind, and all groups are
            // expanded.
            view.FocusedRowHandle = 0;
            // Replaces the designer's VisibleAlways footer mode, so group footers show only for
            // expanded groups.
            view.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            view.ExpandAllGroups();
        }

        /// <summary>
        /// The same procedure feeds both grids. Errors are shown in a message box, and captions are
        /// still localized in the finally block even when the load fails.
        /// </summary>
        private void getData(GridControl grid)
        {
            Common.ShowWaitForm(this);

            try
            {
                System.Data.DataSet oDs = new System.Data.DataSet();

                // The procedure is always called with the fixed argument '1'.
                string sSql = @"CALL getBillLoss('1');";

                oDs = Net_Procedur.Instance.execute(sSql, Net_DB.Net_DB_Company);
                if (oDs != null && oDs.Tables.Count > 0)
                {
                    System.Data.DataView dv = oDs.Tables[0].DefaultView;
                    // Only the first result table is bound.
                    setGridData(grid, dv);
                }
            }
            catch (Exception ie)
            {
                Ne_MessageBox.Instance.show(ie.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }
        /// <summary>
        /// getData(grid) 외에 따로 출력용 그리드에 데이타 매칭 할 때 사용됨
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="dv"></param>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            // With no view or grid, nothing is bound and the previous data stays.
            if (null == dv) return;
            if (null == grid || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            #region Focused Row Handle 확보 후 기존 필터 백업

            // The focused row and the column filters are captured before the rebind, because
            // PopulateColumns recreates the columns and would otherwise lose them.
            int focusedRowHandle = view.FocusedRowHandle;
            // The array is sized to the filter count at this moment, and each entry is copied
            // before the rebind replaces the columns.
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] Columnfilters = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[view.ActiveFilter.Count];
            for (int i = 0; i < view.ActiveFilter.Count; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo filter = view.ActiveFilter[i];
                Columnfilters[i] = filter;
            }

            #endregion

            // Both callers use the default true, so type names are always rebuilt before binding.
            if (bDataProcess) setDataProcess(dv);

            // Any DataView row filter is cleared, since filtering is done by the grid and restored
            // through the auto-filter row below.
            dv.RowFilter = string.Empty;
            // Rows are sorted by form symbol, then invoice symbol, then number. This matches the
            // grouping set up in setGridControlAttribute.
            dv.Sort = "FORM_SYMBOL, BILL_SYMBOL, BILL_NUM";
            grid.DataSource = dv;

            // PopulateColumns rebuilds the columns from the DataView. For this reason the hidden
            // columns, grouping and widths are set again just below.
            view.PopulateColumns();
            // The current find text is applied again to the new data.
            view.ApplyFindFilter(view.FindFilterText);

            // Columns are auto-sized to the grid width except in windows mode, where each column
            // is fitted to its content instead.
            view.OptionsView.ColumnAutoWidth = (isWindowsMode == false);
            if (isWindowsMode) view.BestFitColumns();

            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            #region Focused Row Handle
            // Focus is restored only if the old handle still exists. Setting the same handle again
            // raises no event, so selectRow is called directly in that case.
            if (focusedRowHandle >= 0 && view.RowCount > focusedRowHandle)
            {
                if (view.FocusedRowHandle == focusedRowHandle)
                    selectRow(view.FocusedRowHandle);
                else view.FocusedRowHandle = focusedRowHandle;
            }

            for (int i = 0; i < Columnfilters.Length; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo filter = Columnfilters[i];
                // Old filter values are put back through the auto-filter row, which is shown
                // because initControl turns it on.
                GridColumn col = view.Columns[filter.Column.FieldName];
                // Columns that no longer exist after the rebind are skipped.
                if (col != null) view.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, col, filter.Filter.Value);
            }
            #endregion
        }

        /// <summary>
        /// Changes the bound table in place, row by row, before the table is handed to the grid.
        /// </summary>
        private void setDataProcess(DataView dv)
        {
            foreach (DataRow dr in dv.Table.Rows)
            {
                dr.BeginEdit();
                // BILL_LOSS_NAME is filled with the localized type name, so it has to be rebuilt
                // each time the language changes.
                if (dr.Table.Columns.Contains("BILL_LOSS_NAME"))
                {
                    // A BILL_LOSS_TYPE of "1" becomes the localized loss text, and any other value
                    // becomes the localized cancel text.
                    dr["BILL_LOSS_NAME"] = GetBillLossType(dr["BILL_LOSS_TYPE"].ToString());
                }

                dr.EndEdit();
            }
        }

        private string GetBillLossType(string key)
        {
            // Only "1" means loss. Every other value, including empty, is shown as cancel.
            if (key == "1")
                return LanguageManager.Instance.getLanguage("IMENU_MSG25");//분실
            else
                return LanguageManager.Instance.getLanguage("btncancel2");  //폐기
        }

        /// <summary>
        /// Applies the layout that PopulateColumns wipes out: hidden columns, grouping, saved
        /// widths and read-only cells.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            // These columns are indexed directly, so the result of getBillLoss must contain all
            // four of them.
            view.Columns["BILL_LOSS_CD"].Visible = false;
            view.Columns["BILL_RELEASE_CD"].Visible = false;
            view.Columns["BILL_LOSS_TYPE"].Visible = false;
            view.Columns["RELEASE_YMD"].Visible = false;

            // Groups first by form symbol and then by invoice symbol, in line with the DataView
            // sort.
            setGroupColumn(grid, "FORM_SYMBOL", "BILL_SYMBOL");

            #region 그리드 칼럼 폭 고정 지정
            // Returns null when no widths have been saved. The null check below then keeps the
            // default widths.
            int[] outWidth = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.BILL_LOSS, view.Name);
            foreach (GridColumn col in view.Columns)
            {
                // Saved widths are matched by absolute column index. A saved array shorter than
                // the column list leaves the extra columns at their default width.
                if (null != outWidth && outWidth.Length > col.AbsoluteIndex && col.AbsoluteIndex >= 0)
                {
                    int nWidth = outWidth[col.AbsoluteIndex];
                    col.Width = nWidth;
                }
                // Every column is read-only, in addition to the view being non-editable.
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.ReadOnly = true;
            }
            #endregion
        }

        private void setGridColumnSummaryItem(GridControl grid)
        {
        }
        #endregion
        #region DB 처리
        /// <summary>
        /// The symbols come from the row itself, and BillreleaseSelect is not changed here; only
        /// checkData or a new batch selection replaces it.
        /// </summary>
        private void SetUpToForm(global::BillLoss info)
        {
            txtBillReleaseCD.Text = info.Bill_Release_CD;
            txtFormSymbol.Text = info.Form_Symbol;
            txtInvoiceSymbol.Text = info.Bill_Symbol;
            txtBillNumber.Text = info.BillNum.ToString();
            // Type "1" is loss and anything else is cancel. Setting ckCancel also sets ckLoss
            // through the paired CheckedChanged handlers.
            ckCancel.Checked = (info.BillLoss_Type == "1" ? false : true);
            // Loss_YMD is the yyyyMMdd string built in selectRow.
            dtClosedate.Value = Common.StringToDateTime(info.Loss_YMD);
            // Remembers the loaded number so checkData can tell whether it was changed during
            // modify.
            PreBillNum = info.BillNum;
            txtReason.Text = info.Reason; 
        }
        /// <summary>
        /// 읷자 선택시 동작
        /// </summary>
        /// <param name="index"></param>
        private void selectRow(int index)
        {
            // The index is only range-checked; the values are always read from the focused row,
            // not from the row at index.
            if (index >= 0 && index < this.grdView.RowCount)
            {
                // Builds a record from the focused row's hidden and visible columns, so every
                // column read here must be present in the getBillLoss result.
                global::BillLoss info = new global::BillLoss();
                info.BillLossCD = this.grdView.GetFocusedRowCellValue("BILL_LOSS_CD").ToString();
                info.Bill_Release_CD = this.grdView.GetFocusedRowCellValue("BILL_RELEASE_CD").ToString();
                info.BillNum = this.grdView.GetFocusedRowCellValue("BILL_NUM").ToString();
                info.Reason = this.grdView.GetFocusedRowCellValue("REASON").ToString();
                info.BillLoss_Type = this.grdView.GetFocusedRowCellValue("BILL_LOSS_TYPE").ToString();
                // BILL_LOSS_YMD is parsed with DateTime.Parse in the current culture and stored as
                // yyyyMMdd.
                info.Loss_YMD = DateTime.Parse(this.grdView.GetFocusedRowCellValue("BILL_LOSS_YMD").ToString()).ToString("yyyyMMdd");
                info.Bill_Symbol = this.grdView.GetFocusedRowCellValue("BILL_SYMBOL").ToString();
                info.Form_Symbol = this.grdView.GetFocusedRowCellValue("FORM_SYMBOL").ToString();
                SetUpToForm(info);
                // Loading a row puts the form in modify mode, so the next save updates this row.
                inputState = AM_Enums.입력상태.수정;
            }
            else
            {
                // An index outside the rows, for example 0 when a filter leaves no rows, clears
                // the editors and goes back to view state.
                initControl();
            }
        }

        private global::BillLoss GetBillLossData(string billNum)
        {
            // Splits the entry at '-': "120-125" gives a start and an end, a plain "120" gives one
            // element and an empty second part. The number actually stored is the billNum
            // argument, zero-padded to seven digits, so 42 becomes "0000042". The date passed in
            // is the picker value at the moment of the call.
            string[] billNumArray = txtBillNumber.Text.Split('-');
            // The type is "1" when Loss is checked and "0" otherwise, which are the same codes
            // GetBillLossType reads back when labelling rows.
            global::BillLoss info = new global::BillLoss("", txtBillReleaseCD.Text.Trim(),
                                                billNumArray[0].ToString(),
                                                (billNumArray.Length == 2) ? billNumArray[1].ToString() : "",
                                                billNum.ToInt32().ToString("D7"),
                                                ckLoss.Checked ? "1" : "0",
                                                txtReason.Text.Trim(),
                                                dtClosedate.Value,
                                                "0",
                                                "");

            return info;
        }

        private bool deleteData(global::BillLoss info)
        {
            // A row without a code is ignored and reported as not deleted, so the grid is not
            // reloaded.
            if (string.Empty == info.BillLossCD)
            {                   
                return false;
            }

            // IsUsedBillLoss returns false for every code, so this branch does not stop a delete.
            if (IsUsedBillLoss(info.BillLossCD))
            {
                Ne_MessageBox.Instance.show("Openning is used", "info", MessageBoxExButton.OK);
                return false;
            }

            // This wait form opens inside the one already shown by the delete handler.
            Common.ShowWaitForm(this);

            try
            {
                string procRs = string.Empty;
                // Uses the same procedure as insert and update. Only the user, the serial and the
                // code are filled in, and the last mode argument '3' selects delete, as opposed to
                // '1' for insert and '2' for update.
                string sSql = @"CALL setBillLoss_info('" + EscapeSqlValue(Config.Instance.configData.userID) + "'," +
                                                          "'" + EscapeSqlValue(Common.VarUSERSN) + "'," +
                                                          "'" + EscapeSqlValue(info.BillLossCD) + "'," +
                                                          "'" + "" + "'," +
                                                          "'" + "" + "'," +
                                                          "'" + "" + "'," +
                                                          "'" + "" + "'," +
                                                          "'" + "" + "'," +
                                                          "'" + "1" + "'," +
                                                          "'3" + "','" + procRs + "');";

                if (string.Empty != sSql)
                {
                    Net_Procedur.Instance.execute(sSql, Net_DB.Net_DB_Company);
                }

                return true;
            }
            catch (Exception ie)
            {
                Ne_MessageBox.Instance.show(ie.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }

            // Reached only after an exception has been shown. It still returns true, so the caller
            // reloads the grid either way.
            return true;
        }

        /// <summary>
        /// A range entry inserts one record per number. A single entry inserts in input state or
        /// updates the focused record in modify state. After a save the grid is reloaded and focus
        /// is moved to the expected row.
        /// </summary>
        private void saveData()
        {
            // Nothing is saved until the grid has been bound at least once.
            DataTable tbl = getDataTable();
            if (null == tbl) return;

            bool result = false;
            // The table is captured now, because getData later replaces the grid's data source.
            DataTable oDataTable = ((DataView)gridControl.DataSource).Table;

            #region data 처리
            int rowCount = -1;

            // A plain number gives one part and a range gives two. Any other count goes down the
            // single-number path.
            string[] billNumArray = txtBillNumber.Text.Split('-');

            if (billNumArray.Length == 2)
            {
                // Each end of the range is converted with StringEx.ToInt32.
                int iStart = StringEx.ToInt32(billNumArray[0].ToString());
                int iEnd = StringEx.ToInt32(billNumArray[1].ToString());
                List<global::BillLoss> info = new List<global::BillLoss>();
                // Inserts one record per number from iStart to iEnd inclusive, so "120-125" yields
                // six records. If iStart is greater than iEnd the loop never runs and nothing is
                // inserted, yet the grid is still reloaded.
                for (int i = iStart; i <= iEnd; i++)
                {
                    // Each loop value is padded by GetBillLossData, so 120 is stored as "0000120".
                    global::BillLoss item = GetBillLossData(i.ToString());
                    info.Add(item);
                }
                // Each number is checked and inserted on its own. A number that fails checkData
                // shows its message and is skipped, and the remaining numbers in the range are
                // still tried.
                insertData(info);

                rowCount = -1;
                getData(gridControl);
                // oDataTable is the table that was bound before getData swapped in a new
                // DataSource, so this count is the row count from before the reload. With rows
                // 0..n-1 it points at the first newly added row only when exactly the old rows are
                // still at the front.
                rowCount = oDataTable.Rows.Count;
                // If focus is already on the target handle, FocusedRowChanged will not fire, so
                // selectRow is called directly to load the row into the editors.
                if (this.grdView.FocusedRowHandle == rowCount) selectRow(rowCount);
                else this.grdView.FocusedRowHandle = rowCount;
            }
            else
            {
                // The whole trimmed text is passed as the number, so "42" is saved as "0000042".
                global::BillLoss info = GetBillLossData(txtBillNumber.Text.Trim());
                rowCount = -1;
                // Any state other than modify goes down the insert path. insertData itself refuses
                // anything but the input state, so a save made from the view state does nothing.
                if (!(inputState == AM_Enums.입력상태.수정))
                {
                    // Records the row count before inserting, which is the handle the new row is
                    // expected to take after the reload.
                    rowCount = oDataTable.Rows.Count;
                    result = insertData(info);
                }
                else
                {
                    #region //수정

                    // In modify mode a focused row is required, because its BILL_LOSS_CD
                    // identifies the record to update.
                    if (this.grdView.FocusedRowHandle < 0) return;
                    // The focused handle is remembered so that focus can return to the same row
                    // after the reload.
                    rowCount = this.grdView.FocusedRowHandle;
                    // The code of the record to update comes from the grid, not from the editors.
                    info.BillLossCD = grdView.GetFocusedRowCellValue("BILL_LOSS_CD").ToString();
                    result = updateData(info);
                    #endregion
                }

                // When validation or the database call fails, the grid is left as it was, along
                // with the entered values.
                if (result)
                {
                    getData(gridControl);
                    // As above: refocusing the same handle does not raise FocusedRowChanged, so
                    // the editors are refreshed by hand.
                    if (this.grdView.FocusedRowHandle == rowCount) selectRow(rowCount);
                    else this.grdView.FocusedRowHandle = rowCount;
                }
            }
            #endregion
        }
        private bool insertData(global::BillLoss info)
        {
            // Guards against saving a new record while the form is in view or modify state.
            if (!(inputState == AM_Enums.입력상태.입력))return false; 

            Common.ShowWaitForm(this);

            try
            {
                // When a check fails, checkData has already shown its message, and the method
                // falls through to return false.
                if (checkData(info))
                {
                    string procRs = string.Empty;
                    // The tenth argument '1' selects insert. BillLossCD is empty here because
                    // GetBillLossData builds it that way, and every value is passed through
                    // EscapeSqlValue.
                    string sSql = @"CALL setBillLoss_info('" + EscapeSqlValue(Config.Instance.configData.userID) + "'," +
                                                              "'" + EscapeSqlValue(Common.VarUSERSN) + "'," +
                                                              "'" + EscapeSqlValue(info.BillLossCD) + "'," +
                                                              "'" + EscapeSqlValue(info.Bill_Release_CD) + "'," +
                                                              "'" + EscapeSqlValue(info.BillNum) + "'," +
                                                              "'" + EscapeSqlValue(info.Reason) + "'," +
                                                              "'" + EscapeSqlValue(info.BillLoss_Type) + "'," +
                                                              "'" + EscapeSqlValue(info.Loss_YMD) + "'," +
                                                              "'" + "0" + "'," +
                                                              "'" + "1" + "','" + procRs + "');";

                    if (string.Empty != sSql)
                    {
                        Net_Procedur.Instance.execute(sSql, Net_DB.Net_DB_Company);
                    }

                    return true;
                }
            }
            catch (Exception ie)
            {
                Ne_MessageBox.Instance.show(ie.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            return false;

        }

        /// <summary>
        /// The results of the single inserts are not collected, so the caller does not learn how
        /// many numbers were saved.
        /// </summary>
        private void insertData(List<global::BillLoss> infos)
        {
            Common.ShowWaitForm(this);

            try
            {
                foreach (var info in infos)
                {
                    // Each call opens its own wait form inside the outer one.
                    insertData(info);
                }
            }
            catch (Exception ie)
            {
                Ne_MessageBox.Instance.show(ie.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        private bool updateData(global::BillLoss info)
        {
            // Updates are accepted only in modify state, which selectRow sets when a row is loaded
            // into the editors.
            if (!(inputState == AM_Enums.입력상태.수정))return false; 

            Common.ShowWaitForm(this);

            try
            {
                // Update runs the same checks as insert. The duplicate test in checkData is
                // relaxed for modify state.
                if (checkData(info))
                {
                    string procRs = string.Empty;
                    // Mode '2' selects update, and the record is identified by the BillLossCD that
                    // saveData copied from the focused row.
                    string sSql = @"CALL setBillLoss_info('" + EscapeSqlValue(Config.Instance.configData.userID) + "'," +
                                                              "'" + EscapeSqlValue(Common.VarUSERSN) + "'," +
                                                              "'" + EscapeSqlValue(info.BillLossCD) + "'," +
                                                              "'" + EscapeSqlValue(info.Bill_Release_CD) + "'," +
                                                              "'" + EscapeSqlValue(info.BillNum) + "'," +
                                                              "'" + EscapeSqlValue(info.Reason) + "'," +
                                                              "'" + EscapeSqlValue(info.BillLoss_Type) + "'," +
                                                              "'" + EscapeSqlValue(info.Loss_YMD) + "'," +
                                                              "'" + "0" + "'," +
                                                              "'" + "2" + "','" + procRs + "');";
                    if (string.Empty != sSql)
                    {
                        Net_Procedur.Instance.execute(sSql, Net_DB.Net_DB_Company);
                    }

                    return true;
                }
            }
            catch (Exception ie)
            {
                Ne_MessageBox.Instance.show(ie.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            return false;
        }
        /// <summary>
        /// Checks are made in this order: duplicate in the bound table, empty batch code, batch
        /// lookup, zero number, date order, number range, and already-issued invoice. The first
        /// failure shows its message and returns false.
        /// </summary>
        private bool checkData(global::BillLoss info)
        {
            DataTable tbl = getDataTable();
            if (null == tbl) return false;

            #region 동일한 레코드 존재 체크
            if (!(inputState == AM_Enums.입력상태.수정))
            {
                // In insert mode any existing row of the same batch with the same number is a
                // duplicate. Both sides are compared as seven-digit strings, so "42" and "0000042"
                // count as equal.
                foreach (DataRow dr in tbl.Rows)
                {
                    if (dr["BILL_RELEASE_CD"].ToString() == txtBillReleaseCD.Text.Trim() &&
                        dr["BILL_NUM"].ToString().ToInt32().ToString("D7").Equals(info.BillNum.ToString().ToInt32().ToString("D7")))
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_Same_data"), LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                        return false;
                    }
                }
            }

            if (inputState == AM_Enums.입력상태.수정)
            {
                foreach (DataRow dr in tbl.Rows)
                {
                    // In modify mode the record may keep its own number, since PreBillNum equals
                    // BillNum when the number is unchanged. Only a change to a number already used
                    // in the batch is rejected.
                    if (dr["BILL_RELEASE_CD"].ToString() == txtBillReleaseCD.Text.Trim() &&
                        PreBillNum != info.BillNum && dr["BILL_NUM"].ToString().ToInt32().ToString("D7").Equals(info.BillNum.ToString().ToInt32().ToString("D7")))
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_Same_data"), LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                        return false;
                    }
                }
            }
            #endregion

            #region Bill_Release_CD 유효성 검사 
            // Bill_Release_CD is the trimmed batch code box, as set by GetBillLossData.
            if (string.Empty == info.Bill_Release_CD)
            {
                txtBillReleaseCD.Focus();
                Ne_MessageBox.Instance.show(string.Format(LanguageManager.Instance.getLanguage("MsgSelectBillReleaseCD")),
                                                        "error", MessageBoxExButton.OK);
                return false; ;
            }
            #endregion

            #region 계산서 발급 정보 검사
            // The batch is read again from the database instead of trusting BillreleaseSelect, so
            // a code typed without leaving the box is still checked.
            string sql = string.Format(
                @"SELECT BILL_RELEASE_CD,RELEASE_COUNT,FORM_SYMBOL,BILL_SYMBOL,RELEASE_YMD,USE_YMD,FROM_NUM,TO_NUM FROM BILL_RELEASE WHERE BILL_RELEASE_CD='{0}' AND (ISDEL IS NULL OR ISDEL=0);"
                , EscapeSqlValue(txtBillReleaseCD.Text.Trim()));

            System.Data.DataSet oDs = Net_Procedur.Instance.execute(sql, Net_DB.Net_DB_Company);
            if (oDs != null && oDs.Tables.Count > 0)
            {
                if (oDs.Tables[0].Rows.Count > 0)
                {
                    // The raw text is split again to tell a single entry from a range entry.
                    string[] billNumArray = txtBillNumber.Text.Split('-');
                    // Zero is accepted only as part of a range. A single entry of 0, which is the
                    // default that initControl puts in the box, is refused.
                    if (info.BillNum.ToInt32() == 0 && billNumArray.Length == 1)
                    {
                        txtBillNumber.Focus();
                        Ne_MessageBox.Instance.show(
                            LanguageManager.Instance.getLanguage("IMENU_MSG31"),
                                               "error", MessageBoxExButton.OK);
                        return false;
                    }

                    BillRelease_Info binfo = new BillRelease_Info();
                    binfo.billReleaseCD = oDs.Tables[0].Rows[0]["BILL_RELEASE_CD"].ToString();
                    binfo.billReleaseCount = (oDs.Tables[0].Rows[0]["RELEASE_COUNT"].ToString());
                    binfo.billFormSymbol = (oDs.Tables[0].Rows[0]["FORM_SYMBOL"].ToString());
                    binfo.billSymbol = oDs.Tables[0].Rows[0]["BILL_SYMBOL"].ToString();
                    binfo.releaseDate = oDs.Tables[0].Rows[0]["RELEASE_YMD"].ToString();
                    binfo.useDate = oDs.Tables[0].Rows[0]["USE_YMD"].ToString();
                    binfo.fromNumber = oDs.Tables[0].Rows[0]["FROM_NUM"].ToString();
                    binfo.toNumber = oDs.Tables[0].Rows[0]["TO_NUM"].ToString();
                    // The validated batch replaces the stored selection.
                    BillreleaseSelect = binfo;

                    // Both dates go through Common.StringToDateTime, and only the date parts are
                    // compared. A loss date on the same day as the release date therefore passes.
                    DateTime 발급일자 = Common.StringToDateTime(binfo.releaseDate);
                    DateTime 폐기일자 = Common.StringToDateTime(info.Loss_YMD);

                    // For example, a batch released on the fifth with a loss dated the fourth is
                    // rejected, while a loss dated the fifth passes.
                    if (발급일자.Date > 폐기일자.Date)
                    {
                        string msg = @"{0} {1} {2}";
                        msg = string.Format(msg,
                                LanguageManager.Instance.getLanguage("IMENU_MSG22"), LanguageManager.Instance.getLanguage("FILE_MANAGER_19"), LanguageManager.Instance.getLanguage("IMENU_MSG21"));
                                            //폐기 or 유실      >=               발급
                        Ne_MessageBox.Instance.show(msg, "error", MessageBoxExButton.OK);
                        return false;
                    }

                    //폐기 or 유실  계산서일련번호 [ 발급시작시리얼, 발급종료시리얼 ] 안으로 선택
                    if (info.BillNum.ToInt32() < binfo.fromNumber.ToInt32() || info.BillNum.ToInt32() > binfo.toNumber.ToInt32())
                    {
                        string msg = @"{0} {1} [{2}, {3}]";
                        Ne_MessageBox.Instance.show(string.Format(msg,
                            LanguageManager.Instance.getLanguage("VAT_NO"),
                                                LanguageManager.Instance.getLanguage("MsgMustBeIn"),
                                                binfo.fromNumber,
                                                binfo.toNumber)
                                                ,
                                                "error", MessageBoxExButton.OK);
                        return false;
                    }

                    #region 계산서 폐기 또는 유실 처리 가능성 검토
                    // This looks for an invoice that has already been issued with this number in
                    // this batch and is not marked deleted. The number is sent in its seven-digit
                    // padded form, as built by GetBillLossData.
                    string qry = string.Format("SELECT BILL_CD FROM BILL_INFO WHERE (ISDEL IS NULL OR ISDEL!='1') AND BILL_RELEASE_CD ='{0}' AND BILL_NO='{1}';",
                                    EscapeSqlValue(binfo.billReleaseCD), EscapeSqlValue(info.BillNum));

                    // Indexes Tables[0] directly; unlike the earlier queries, this result is not
                    // checked for null.
                    DataTable tbDupil = Net_Procedur.Instance.execute(qry, Net_DB.Net_DB_Company).Tables[0];
                    // Any matching invoice means the number has already been issued and cannot be
                    // recorded as lost or cancelled.
                    if (tbDupil.Rows.Count > 0)
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("IMENU_MSG30"),    //이미 발급한 계산서 입니다.
                                                "error", MessageBoxExButton.OK);
                        return false;
                    }

                    #endregion
                }
                else
                {
                    // The batch code does not match any batch that has not been deleted.
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("IMENU_MSG29"),
                                            "error", MessageBoxExButton.OK);
                    return false;
                }
            }
            else
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("IMENU_MSG29"),
                                        "error", MessageBoxExButton.OK);
                return false;
            }
            // Reached only when every check has passed.
            return true;
            #endregion
        }
        /// <summary>
        /// 계산서 폐기 또는 유실 처리 가능성 검토
        /// </summary>
        /// <param name="BillLossCD"></param>
        /// <returns></returns>
        public bool IsUsedBillLoss(string BillLossCD)
        {
            // Returns false for every code, so deleteData never blocks on this check.
            return false;
        }
        #endregion

    }
}
