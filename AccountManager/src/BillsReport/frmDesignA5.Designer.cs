using AccountManager.Forms.Controls;

namespace AccountManager.BillsReport
{
    partial class frmDesignA5
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDesignA5));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.sizeEditControl = new SizeEdit();
            this.gcInvoice = new DevExpress.XtraEditors.GroupControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.scHeader = new AccountManager.Forms.Controls.DesignPanel(this.components);
            this.xrNUM_ORDER = new FieldControl();
            this.xrVAT = new FieldControl();
            this.xrVAT_TAX = new FieldControl();
            this.xrTOTAL = new FieldControl();
            this.xrAMOUNT = new FieldControl();
            this.xrTEXT_MONEY = new FieldControl();
            this.gridControlSub = new HideableGroupRowFooters.MyGridControl();
            this.grdViewSub = new HideableGroupRowFooters.MyGridView();
            this.xrPAYMENT_FORM = new FieldControl();
            this.xrDAY = new FieldControl();
            this.xrYEAR = new FieldControl();
            this.xrMONTH = new FieldControl();
            this.xrTAX = new FieldControl();
            this.xrCUSTOMER_NM = new FieldControl();
            this.xrADDRESS = new FieldControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnPrintReview = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.xrDELIVERY_NOTES = new FieldControl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInvoice)).BeginInit();
            this.gcInvoice.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.scHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.sizeEditControl);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gcInvoice);
            this.splitContainer1.Panel2.Controls.Add(this.groupControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1395, 642);
            this.splitContainer1.SplitterDistance = 253;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 0;
            // 
            // sizeEditControl
            // 
            this.sizeEditControl.CurrentControl = null;
            this.sizeEditControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sizeEditControl.Location = new System.Drawing.Point(0, 0);
            this.sizeEditControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sizeEditControl.MinimumSize = new System.Drawing.Size(207, 502);
            this.sizeEditControl.Name = "sizeEditControl";
            this.sizeEditControl.Size = new System.Drawing.Size(253, 642);
            this.sizeEditControl.TabIndex = 0;
            // 
            // gcInvoice
            // 
            this.gcInvoice.Controls.Add(this.xtraScrollableControl1);
            this.gcInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcInvoice.Location = new System.Drawing.Point(0, 0);
            this.gcInvoice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcInvoice.Name = "gcInvoice";
            this.gcInvoice.Size = new System.Drawing.Size(1137, 575);
            this.gcInvoice.TabIndex = 3;
            this.gcInvoice.Text = "Invoice info";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.panelControl1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(2, 21);
            this.xtraScrollableControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1133, 552);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.scHeader);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1133, 552);
            this.panelControl1.TabIndex = 0;
            // 
            // scHeader
            // 
            this.scHeader.BackColor = System.Drawing.Color.White;
            this.scHeader.Controls.Add(this.xrDELIVERY_NOTES);
            this.scHeader.Controls.Add(this.xrNUM_ORDER);
            this.scHeader.Controls.Add(this.xrVAT);
            this.scHeader.Controls.Add(this.xrVAT_TAX);
            this.scHeader.Controls.Add(this.xrTOTAL);
            this.scHeader.Controls.Add(this.xrAMOUNT);
            this.scHeader.Controls.Add(this.xrTEXT_MONEY);
            this.scHeader.Controls.Add(this.gridControlSub);
            this.scHeader.Controls.Add(this.xrPAYMENT_FORM);
            this.scHeader.Controls.Add(this.xrDAY);
            this.scHeader.Controls.Add(this.xrYEAR);
            this.scHeader.Controls.Add(this.xrMONTH);
            this.scHeader.Controls.Add(this.xrTAX);
            this.scHeader.Controls.Add(this.xrCUSTOMER_NM);
            this.scHeader.Controls.Add(this.xrADDRESS);
            this.scHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scHeader.Location = new System.Drawing.Point(2, 2);
            this.scHeader.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.scHeader.Name = "scHeader";
            this.scHeader.Size = new System.Drawing.Size(1129, 548);
            this.scHeader.TabIndex = 3;
            // 
            // xrNUM_ORDER
            // 
            this.xrNUM_ORDER.AllowDrop = true;
            this.xrNUM_ORDER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xrNUM_ORDER.Font = new System.Drawing.Font("Tahoma", 12F);
            this.xrNUM_ORDER.IsVisible = false;
            this.xrNUM_ORDER.Location = new System.Drawing.Point(55, 215);
            this.xrNUM_ORDER.Name = "xrNUM_ORDER";
            this.xrNUM_ORDER.Size = new System.Drawing.Size(169, 25);
            this.xrNUM_ORDER.TabIndex = 17;
            this.xrNUM_ORDER.Text = "xrNUM_ORDER";
            this.xrNUM_ORDER.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xrNUM_ORDER.TextBold = false;
            this.xrNUM_ORDER.TextItalic = false;
            this.xrNUM_ORDER.Type = "A4";
            // 
            // xrVAT
            // 
            this.xrVAT.AllowDrop = true;
            this.xrVAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xrVAT.Font = new System.Drawing.Font("Tahoma", 12F);
            this.xrVAT.IsVisible = false;
            this.xrVAT.Location = new System.Drawing.Point(456, 415);
            this.xrVAT.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.xrVAT.Name = "xrVAT";
            this.xrVAT.Size = new System.Drawing.Size(201, 25);
            this.xrVAT.TabIndex = 15;
            this.xrVAT.Text = "xrVAT";
            this.xrVAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.xrVAT.TextBold = false;
            this.xrVAT.TextItalic = false;
            this.xrVAT.Type = "A4";
            // 
            // xrVAT_TAX
            // 
            this.xrVAT_TAX.AllowDrop = true;
            this.xrVAT_TAX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xrVAT_TAX.Font = new System.Drawing.Font("Tahoma", 12F);
            this.xrVAT_TAX.IsVisible = false;
            this.xrVAT_TAX.Location = new System.Drawing.Point(281, 459);
            this.xrVAT_TAX.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.xrVAT_TAX.Name = "xrVAT_TAX";
            this.xrVAT_TAX.Size = new System.Drawing.Size(198, 25);
            this.xrVAT_TAX.TabIndex = 16;
            this.xrVAT_TAX.Text = "xrVAT_TAX";
            this.xrVAT_TAX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.xrVAT_TAX.TextBold = false;
            this.xrVAT_TAX.TextItalic = false;
            this.xrVAT_TAX.Type = "A4";
            // 
            // xrTOTAL
            // 
            this.xrTOTAL.AllowDrop = true;
            this.xrTOTAL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xrTOTAL.Font = new System.Drawing.Font("Tahoma", 12F);
            this.xrTOTAL.IsVisible = false;
            this.xrTOTAL.Location = new System.Drawing.Point(125, 459);
            this.xrTOTAL.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.xrTOTAL.Name = "xrTOTAL";
            this.xrTOTAL.Size = new System.Drawing.Size(149, 25);
            this.xrTOTAL.TabIndex = 14;
            this.xrTOTAL.Text = "xrTOTAL";
            this.xrTOTAL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.xrTOTAL.TextBold = false;
            this.xrTOTAL.TextItalic = false;
            this.xrTOTAL.Type = "A4";
            // 
            // xrAMOUNT
            // 
            this.xrAMOUNT.AllowDrop = true;
            this.xrAMOUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xrAMOUNT.Font = new System.Drawing.Font("Tahoma", 12F);
            this.xrAMOUNT.IsVisible = false;
            this.xrAMOUNT.Location = new System.Drawing.Point(72, 415);
            this.xrAMOUNT.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.xrAMOUNT.Name = "xrAMOUNT";
            this.xrAMOUNT.Size = new System.Drawing.Size(323, 25);
            this.xrAMOUNT.TabIndex = 12;
            this.xrAMOUNT.Text = "xrAMOUNT";
            this.xrAMOUNT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.xrAMOUNT.TextBold = false;
            this.xrAMOUNT.TextItalic = false;
            this.xrAMOUNT.Type = "A4";
            // 
            // xrTEXT_MONEY
            // 
            this.xrTEXT_MONEY.AllowDrop = true;
            this.xrTEXT_MONEY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xrTEXT_MONEY.Font = new System.Drawing.Font("Tahoma", 12F);
            this.xrTEXT_MONEY.IsVisible = false;
            this.xrTEXT_MONEY.Location = new System.Drawing.Point(57, 390);
            this.xrTEXT_MONEY.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.xrTEXT_MONEY.Name = "xrTEXT_MONEY";
            this.xrTEXT_MONEY.Size = new System.Drawing.Size(338, 25);
            this.xrTEXT_MONEY.TabIndex = 13;
            this.xrTEXT_MONEY.Text = "xrTEXT_MONEY";
            this.xrTEXT_MONEY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xrTEXT_MONEY.TextBold = false;
            this.xrTEXT_MONEY.TextItalic = false;
            this.xrTEXT_MONEY.Type = "A4";
            // 
            // gridControlSub
            // 
            this.gridControlSub.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridControlSub.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControlSub.Location = new System.Drawing.Point(55, 234);
            this.gridControlSub.MainView = this.grdViewSub;
            this.gridControlSub.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridControlSub.Name = "gridControlSub";
            this.gridControlSub.Size = new System.Drawing.Size(781, 124);
            this.gridControlSub.TabIndex = 11;
            this.gridControlSub.TabStop = false;
            this.gridControlSub.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewSub});
            // 
            // grdViewSub
            // 
            this.grdViewSub.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdViewSub.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdViewSub.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdViewSub.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.DetailTip.Options.UseFont = true;
            this.grdViewSub.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.Empty.Options.UseFont = true;
            this.grdViewSub.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.EvenRow.Options.UseFont = true;
            this.grdViewSub.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdViewSub.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.FilterPanel.Options.UseFont = true;
            this.grdViewSub.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.FixedLine.Options.UseFont = true;
            this.grdViewSub.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.FocusedCell.Options.UseFont = true;
            this.grdViewSub.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.FocusedRow.Options.UseFont = true;
            this.grdViewSub.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.FooterPanel.Options.UseFont = true;
            this.grdViewSub.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.GroupButton.Options.UseFont = true;
            this.grdViewSub.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.GroupFooter.Options.UseFont = true;
            this.grdViewSub.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.GroupPanel.Options.UseFont = true;
            this.grdViewSub.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.GroupRow.Options.UseFont = true;
            this.grdViewSub.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdViewSub.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdViewSub.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.HorzLine.Options.UseFont = true;
            this.grdViewSub.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.OddRow.Options.UseFont = true;
            this.grdViewSub.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.Preview.Options.UseFont = true;
            this.grdViewSub.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.Row.Options.UseFont = true;
            this.grdViewSub.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.RowSeparator.Options.UseFont = true;
            this.grdViewSub.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.SelectedRow.Options.UseFont = true;
            this.grdViewSub.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.TopNewRow.Options.UseFont = true;
            this.grdViewSub.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.VertLine.Options.UseFont = true;
            this.grdViewSub.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.Appearance.ViewCaption.Options.UseFont = true;
            this.grdViewSub.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdViewSub.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdViewSub.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdViewSub.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdViewSub.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdViewSub.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdViewSub.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.AppearancePrint.Lines.Options.UseFont = true;
            this.grdViewSub.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdViewSub.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.AppearancePrint.Preview.Options.UseFont = true;
            this.grdViewSub.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewSub.AppearancePrint.Row.Options.UseFont = true;
            this.grdViewSub.GridControl = this.gridControlSub;
            this.grdViewSub.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdViewSub.Name = "grdViewSub";
            this.grdViewSub.OptionsSelection.MultiSelect = true;
            this.grdViewSub.OptionsView.ShowGroupPanel = false;
            // 
            // xrPAYMENT_FORM
            // 
            this.xrPAYMENT_FORM.AllowDrop = true;
            this.xrPAYMENT_FORM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xrPAYMENT_FORM.Font = new System.Drawing.Font("Tahoma", 12F);
            this.xrPAYMENT_FORM.IsVisible = false;
            this.xrPAYMENT_FORM.Location = new System.Drawing.Point(57, 149);
            this.xrPAYMENT_FORM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.xrPAYMENT_FORM.Name = "xrPAYMENT_FORM";
            this.xrPAYMENT_FORM.Size = new System.Drawing.Size(611, 22);
            this.xrPAYMENT_FORM.TabIndex = 0;
            this.xrPAYMENT_FORM.Text = "xrPAYMENT_FORM";
            this.xrPAYMENT_FORM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xrPAYMENT_FORM.TextBold = false;
            this.xrPAYMENT_FORM.TextItalic = false;
            this.xrPAYMENT_FORM.Type = "A4";
            // 
            // xrDAY
            // 
            this.xrDAY.AllowDrop = true;
            this.xrDAY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xrDAY.Font = new System.Drawing.Font("Tahoma", 12F);
            this.xrDAY.IsVisible = false;
            this.xrDAY.Location = new System.Drawing.Point(45, 24);
            this.xrDAY.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.xrDAY.Name = "xrDAY";
            this.xrDAY.Size = new System.Drawing.Size(62, 25);
            this.xrDAY.TabIndex = 0;
            this.xrDAY.Text = "Day";
            this.xrDAY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xrDAY.TextBold = false;
            this.xrDAY.TextItalic = false;
            this.xrDAY.Type = "A4";
            // 
            // xrYEAR
            // 
            this.xrYEAR.AllowDrop = true;
            this.xrYEAR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xrYEAR.Font = new System.Drawing.Font("Tahoma", 12F);
            this.xrYEAR.IsVisible = false;
            this.xrYEAR.Location = new System.Drawing.Point(215, 24);
            this.xrYEAR.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.xrYEAR.Name = "xrYEAR";
            this.xrYEAR.Size = new System.Drawing.Size(55, 25);
            this.xrYEAR.TabIndex = 0;
            this.xrYEAR.Text = "Year";
            this.xrYEAR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xrYEAR.TextBold = false;
            this.xrYEAR.TextItalic = false;
            this.xrYEAR.Type = "A4";
            // 
            // xrMONTH
            // 
            this.xrMONTH.AllowDrop = true;
            this.xrMONTH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xrMONTH.Font = new System.Drawing.Font("Tahoma", 12F);
            this.xrMONTH.IsVisible = false;
            this.xrMONTH.Location = new System.Drawing.Point(140, 24);
            this.xrMONTH.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.xrMONTH.Name = "xrMONTH";
            this.xrMONTH.Size = new System.Drawing.Size(50, 25);
            this.xrMONTH.TabIndex = 0;
            this.xrMONTH.Text = "Month";
            this.xrMONTH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xrMONTH.TextBold = false;
            this.xrMONTH.TextItalic = false;
            this.xrMONTH.Type = "A4";
            // 
            // xrTAX
            // 
            this.xrTAX.AllowDrop = true;
            this.xrTAX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xrTAX.Font = new System.Drawing.Font("Tahoma", 12F);
            this.xrTAX.IsVisible = false;
            this.xrTAX.Location = new System.Drawing.Point(45, 73);
            this.xrTAX.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.xrTAX.Name = "xrTAX";
            this.xrTAX.Size = new System.Drawing.Size(611, 22);
            this.xrTAX.TabIndex = 0;
            this.xrTAX.Text = "xrTAX";
            this.xrTAX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xrTAX.TextBold = false;
            this.xrTAX.TextItalic = false;
            this.xrTAX.Type = "A4";
            // 
            // xrCUSTOMER_NM
            // 
            this.xrCUSTOMER_NM.AllowDrop = true;
            this.xrCUSTOMER_NM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xrCUSTOMER_NM.Font = new System.Drawing.Font("Tahoma", 12F);
            this.xrCUSTOMER_NM.IsVisible = false;
            this.xrCUSTOMER_NM.Location = new System.Drawing.Point(55, 193);
            this.xrCUSTOMER_NM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.xrCUSTOMER_NM.Name = "xrCUSTOMER_NM";
            this.xrCUSTOMER_NM.Size = new System.Drawing.Size(611, 22);
            this.xrCUSTOMER_NM.TabIndex = 0;
            this.xrCUSTOMER_NM.Text = "xrCUTOMER_NM";
            this.xrCUSTOMER_NM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xrCUSTOMER_NM.TextBold = false;
            this.xrCUSTOMER_NM.TextItalic = false;
            this.xrCUSTOMER_NM.Type = "A4";
            // 
            // xrADDRESS
            // 
            this.xrADDRESS.AllowDrop = true;
            this.xrADDRESS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xrADDRESS.Font = new System.Drawing.Font("Tahoma", 12F);
            this.xrADDRESS.IsVisible = false;
            this.xrADDRESS.Location = new System.Drawing.Point(57, 108);
            this.xrADDRESS.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.xrADDRESS.Name = "xrADDRESS";
            this.xrADDRESS.Size = new System.Drawing.Size(611, 22);
            this.xrADDRESS.TabIndex = 0;
            this.xrADDRESS.Text = "xrADDRESS";
            this.xrADDRESS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xrADDRESS.TextBold = false;
            this.xrADDRESS.TextItalic = false;
            this.xrADDRESS.Type = "A4";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnPrintReview);
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(0, 575);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1137, 67);
            this.groupControl1.TabIndex = 0;
            // 
            // btnPrintReview
            // 
            this.btnPrintReview.Location = new System.Drawing.Point(203, 29);
            this.btnPrintReview.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnPrintReview.Name = "btnPrintReview";
            this.btnPrintReview.Size = new System.Drawing.Size(100, 25);
            this.btnPrintReview.TabIndex = 0;
            this.btnPrintReview.Text = "Preview";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(96, 29);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 25);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            // 
            // xrDELIVERY_NOTES
            // 
            this.xrDELIVERY_NOTES.AllowDrop = true;
            this.xrDELIVERY_NOTES.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xrDELIVERY_NOTES.Font = new System.Drawing.Font("Tahoma", 12F);
            this.xrDELIVERY_NOTES.IsVisible = false;
            this.xrDELIVERY_NOTES.Location = new System.Drawing.Point(428, 215);
            this.xrDELIVERY_NOTES.Name = "xrDELIVERY_NOTES";
            this.xrDELIVERY_NOTES.Size = new System.Drawing.Size(169, 25);
            this.xrDELIVERY_NOTES.TabIndex = 18;
            this.xrDELIVERY_NOTES.Text = "xrDELIVERY_NOTES";
            this.xrDELIVERY_NOTES.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xrDELIVERY_NOTES.TextBold = false;
            this.xrDELIVERY_NOTES.TextItalic = false;
            this.xrDELIVERY_NOTES.Type = "A4";
            // 
            // frmDesignA5
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1395, 642);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmDesignA5";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Design form";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcInvoice)).EndInit();
            this.gcInvoice.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.scHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private SizeEdit sizeEditControl;
        private DevExpress.XtraEditors.SimpleButton btnPrintReview;
        private DevExpress.XtraEditors.GroupControl gcInvoice;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private AccountManager.Forms.Controls.DesignPanel scHeader;
        private FieldControl xrVAT;
        private FieldControl xrVAT_TAX;
        private FieldControl xrTOTAL;
        private FieldControl xrAMOUNT;
        private FieldControl xrTEXT_MONEY;
        private HideableGroupRowFooters.MyGridControl gridControlSub;
        private HideableGroupRowFooters.MyGridView grdViewSub;
        private FieldControl xrPAYMENT_FORM;
        private FieldControl xrDAY;
        private FieldControl xrYEAR;
        private FieldControl xrMONTH;
        private FieldControl xrTAX;
        private FieldControl xrCUSTOMER_NM;
        private FieldControl xrADDRESS;
        private FieldControl xrNUM_ORDER;
        private FieldControl xrDELIVERY_NOTES;
    }
}
