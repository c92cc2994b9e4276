namespace AccountManager
{
    public partial class frmChitBillLoss
    {
        private HideableGroupRowFooters.MyGridView myGridView1;
        private ucGridNavBar ucGridNavBar1;
        private DevExpress.XtraEditors.SplitContainerControl splBody;
        private DevExpress.XtraEditors.PanelControl plBody;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl gbox_MustEntry;
        private System.Windows.Forms.Label lbbillrelease;
        private DevExpress.XtraEditors.SimpleButton btnBroseBillRelease;
        private DevExpress.XtraEditors.TextEdit txtBillReleaseCD;
        private System.Windows.Forms.Label lbdate;
        private System.Windows.Forms.DateTimePicker dtClosedate;
        private DevExpress.XtraEditors.TextEdit txtInvoiceSymbol;
        private DevExpress.XtraEditors.TextEdit txtFormSymbol;
        private System.Windows.Forms.Label lbInvoiceSymbol;
        private System.Windows.Forms.Label lbFormSymbol;
        private System.Windows.Forms.Label lbBillNumber;
        private DevExpress.XtraEditors.TextEdit txtBillNumber;
        private System.Windows.Forms.Label lbBillLossType;
        private System.Windows.Forms.Label lbReason;
        private DevExpress.XtraEditors.TextEdit txtReason;
        private HideableGroupRowFooters.MyGridControl printGridControl;
        private HideableGroupRowFooters.MyGridView printGridView;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditVATType;
        private System.Windows.Forms.Label lbVatChitItem;
        private DevExpress.XtraEditors.RadioGroup radioGroup_BillType;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChitBillLoss));
            this.myGridView1 = new HideableGroupRowFooters.MyGridView();
            this.ucGridNavBar1 = new ucGridNavBar();
            this.splBody = new DevExpress.XtraEditors.SplitContainerControl();
            this.plBody = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gbox_MustEntry = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_BillType = new DevExpress.XtraEditors.RadioGroup();
            this.lbVatChitItem = new System.Windows.Forms.Label();
            this.lookUpEditVATType = new DevExpress.XtraEditors.LookUpEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_BillType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditVATType.Properties)).BeginInit();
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
            this.splBody.Horizontal = false;
            this.splBody.Location = new System.Drawing.Point(250, 0);
            this.splBody.Name = "splBody";
            this.splBody.Panel1.Controls.Add(this.plBody);
            this.splBody.Panel1.Text = "Panel1";
            this.splBody.Panel2.Controls.Add(this.printGridControl);
            this.splBody.Panel2.Controls.Add(this.gridControl);
            this.splBody.Panel2.Text = "Panel2";
            this.splBody.Size = new System.Drawing.Size(927, 639);
            this.splBody.SplitterPosition = 139;
            this.splBody.TabIndex = 49;
            this.splBody.Text = "splitContainerControl2";
            // 
            // plBody
            // 
            this.plBody.Controls.Add(this.panelControl1);
            this.plBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plBody.Location = new System.Drawing.Point(0, 0);
            this.plBody.Name = "plBody";
            this.plBody.Size = new System.Drawing.Size(927, 139);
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
            this.panelControl1.Size = new System.Drawing.Size(923, 135);
            this.panelControl1.TabIndex = 4;
            // 
            // gbox_MustEntry
            // 
            this.gbox_MustEntry.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_MustEntry.Appearance.Options.UseFont = true;
            this.gbox_MustEntry.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_MustEntry.AppearanceCaption.Options.UseFont = true;
            this.gbox_MustEntry.Controls.Add(this.radioGroup_BillType);
            this.gbox_MustEntry.Controls.Add(this.lbVatChitItem);
            this.gbox_MustEntry.Controls.Add(this.lookUpEditVATType);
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
            this.gbox_MustEntry.Size = new System.Drawing.Size(703, 131);
            this.gbox_MustEntry.TabIndex = 1;
            this.gbox_MustEntry.Text = "Lost and canceled invoice info";
            // 
            // radioGroup_BillType
            // 
            this.radioGroup_BillType.Location = new System.Drawing.Point(514, 69);
            this.radioGroup_BillType.Name = "radioGroup_BillType";
            this.radioGroup_BillType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(),
            new DevExpress.XtraEditors.Controls.RadioGroupItem()});
            this.radioGroup_BillType.Size = new System.Drawing.Size(167, 23);
            this.radioGroup_BillType.TabIndex = 16;
            // 
            // lbVatChitItem
            // 
            this.lbVatChitItem.Location = new System.Drawing.Point(372, 95);
            this.lbVatChitItem.Name = "lbVatChitItem";
            this.lbVatChitItem.Size = new System.Drawing.Size(136, 18);
            this.lbVatChitItem.TabIndex = 52;
            this.lbVatChitItem.Text = "Vat chit type";
            this.lbVatChitItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lookUpEditVATType
            // 
            this.lookUpEditVATType.Location = new System.Drawing.Point(514, 94);
            this.lookUpEditVATType.Name = "lookUpEditVATType";
            this.lookUpEditVATType.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditVATType.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditVATType.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditVATType.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lookUpEditVATType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditVATType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEditVATType.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditVATType.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lookUpEditVATType.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditVATType.Properties.AppearanceFocused.Options.UseFont = true;
            this.lookUpEditVATType.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditVATType.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lookUpEditVATType.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEditVATType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditVATType.Properties.NullText = "";
            this.lookUpEditVATType.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookUpEditVATType.Properties.ValidateOnEnterKey = true;
            this.lookUpEditVATType.Size = new System.Drawing.Size(167, 20);
            this.lookUpEditVATType.TabIndex = 17;
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(214, 94);
            this.txtReason.Name = "txtReason";
            this.txtReason.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtReason.Properties.Appearance.Options.UseFont = true;
            this.txtReason.Size = new System.Drawing.Size(135, 20);
            this.txtReason.TabIndex = 7;
            // 
            // dtClosedate
            // 
            this.dtClosedate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtClosedate.Location = new System.Drawing.Point(514, 23);
            this.dtClosedate.Name = "dtClosedate";
            this.dtClosedate.Size = new System.Drawing.Size(167, 22);
            this.dtClosedate.TabIndex = 9;
            // 
            // btnBroseBillRelease
            // 
            this.btnBroseBillRelease.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnBroseBillRelease.Appearance.Options.UseFont = true;
            this.btnBroseBillRelease.Location = new System.Drawing.Point(309, 23);
            this.btnBroseBillRelease.Name = "btnBroseBillRelease";
            this.btnBroseBillRelease.Size = new System.Drawing.Size(40, 23);
            this.btnBroseBillRelease.TabIndex = 49;
            this.btnBroseBillRelease.Text = "?";
            // 
            // txtInvoiceSymbol
            // 
            this.txtInvoiceSymbol.Enabled = false;
            this.txtInvoiceSymbol.Location = new System.Drawing.Point(514, 47);
            this.txtInvoiceSymbol.Name = "txtInvoiceSymbol";
            this.txtInvoiceSymbol.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtInvoiceSymbol.Properties.Appearance.Options.UseFont = true;
            this.txtInvoiceSymbol.Size = new System.Drawing.Size(167, 20);
            this.txtInvoiceSymbol.TabIndex = 11;
            // 
            // txtFormSymbol
            // 
            this.txtFormSymbol.Enabled = false;
            this.txtFormSymbol.Location = new System.Drawing.Point(214, 48);
            this.txtFormSymbol.Name = "txtFormSymbol";
            this.txtFormSymbol.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFormSymbol.Properties.Appearance.Options.UseFont = true;
            this.txtFormSymbol.Size = new System.Drawing.Size(135, 20);
            this.txtFormSymbol.TabIndex = 3;
            // 
            // txtBillNumber
            // 
            this.txtBillNumber.Location = new System.Drawing.Point(214, 70);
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
            this.txtBillNumber.TabIndex = 5;
            // 
            // txtBillReleaseCD
            // 
            this.txtBillReleaseCD.Location = new System.Drawing.Point(214, 25);
            this.txtBillReleaseCD.Name = "txtBillReleaseCD";
            this.txtBillReleaseCD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillReleaseCD.Properties.Appearance.Options.UseFont = true;
            this.txtBillReleaseCD.Size = new System.Drawing.Size(89, 20);
            this.txtBillReleaseCD.TabIndex = 1;
            // 
            // lbInvoiceSymbol
            // 
            this.lbInvoiceSymbol.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbInvoiceSymbol.Location = new System.Drawing.Point(355, 46);
            this.lbInvoiceSymbol.Name = "lbInvoiceSymbol";
            this.lbInvoiceSymbol.Size = new System.Drawing.Size(150, 20);
            this.lbInvoiceSymbol.TabIndex = 47;
            this.lbInvoiceSymbol.Text = "Invoice symbol";
            this.lbInvoiceSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbdate
            // 
            this.lbdate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbdate.Location = new System.Drawing.Point(355, 25);
            this.lbdate.Name = "lbdate";
            this.lbdate.Size = new System.Drawing.Size(150, 16);
            this.lbdate.TabIndex = 47;
            this.lbdate.Text = "Date";
            this.lbdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbBillNumber
            // 
            this.lbBillNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBillNumber.Location = new System.Drawing.Point(77, 72);
            this.lbBillNumber.Name = "lbBillNumber";
            this.lbBillNumber.Size = new System.Drawing.Size(131, 15);
            this.lbBillNumber.TabIndex = 47;
            this.lbBillNumber.Text = "Bill number";
            this.lbBillNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbFormSymbol
            // 
            this.lbFormSymbol.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbFormSymbol.Location = new System.Drawing.Point(10, 49);
            this.lbFormSymbol.Name = "lbFormSymbol";
            this.lbFormSymbol.Size = new System.Drawing.Size(198, 15);
            this.lbFormSymbol.TabIndex = 47;
            this.lbFormSymbol.Text = "Form symbol";
            this.lbFormSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbReason
            // 
            this.lbReason.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbReason.Location = new System.Drawing.Point(10, 93);
            this.lbReason.Name = "lbReason";
            this.lbReason.Size = new System.Drawing.Size(198, 19);
            this.lbReason.TabIndex = 47;
            this.lbReason.Text = "Reason";
            this.lbReason.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbBillLossType
            // 
            this.lbBillLossType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBillLossType.Location = new System.Drawing.Point(382, 69);
            this.lbBillLossType.Name = "lbBillLossType";
            this.lbBillLossType.Size = new System.Drawing.Size(123, 20);
            this.lbBillLossType.TabIndex = 47;
            this.lbBillLossType.Text = "Type";
            this.lbBillLossType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbbillrelease
            // 
            this.lbbillrelease.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbbillrelease.Location = new System.Drawing.Point(10, 26);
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
            this.gridControl.Size = new System.Drawing.Size(927, 495);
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
            // frmChitBillLoss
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
            this.Name = "frmChitBillLoss";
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
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_BillType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditVATType.Properties)).EndInit();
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
    }
}
