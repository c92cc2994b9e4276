namespace AccountManager.Forms.TransferOnline
{
    partial class frmTransferOnline_Overseas_Search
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransferOnline_Overseas_Search));
            this.lblNation = new DevExpress.XtraEditors.LabelControl();
            this.txtSWIFT_BIC = new DevExpress.XtraEditors.TextEdit();
            this.lblSWIFT_BIC = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.gpMain = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnselect = new DevExpress.XtraEditors.SimpleButton();
            this.gpInquiryConditions = new DevExpress.XtraEditors.GroupControl();
            this.btnInquiry = new DevExpress.XtraEditors.SimpleButton();
            this.cb_Country = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cb_Nation = new DevExpress.XtraEditors.LookUpEdit();
            this.cb_SWIFT_BIC = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWIFT_BIC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpMain)).BeginInit();
            this.gpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpInquiryConditions)).BeginInit();
            this.gpInquiryConditions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Nation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SWIFT_BIC.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNation
            // 
            this.lblNation.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblNation.Location = new System.Drawing.Point(15, 48);
            this.lblNation.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.lblNation.Name = "lblNation";
            this.lblNation.Size = new System.Drawing.Size(42, 16);
            this.lblNation.TabIndex = 72;
            this.lblNation.Text = "Nation";
            // 
            // txtSWIFT_BIC
            // 
            this.txtSWIFT_BIC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSWIFT_BIC.Location = new System.Drawing.Point(685, 89);
            this.txtSWIFT_BIC.Margin = new System.Windows.Forms.Padding(4);
            this.txtSWIFT_BIC.Name = "txtSWIFT_BIC";
            this.txtSWIFT_BIC.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.txtSWIFT_BIC.Properties.Appearance.Options.UseFont = true;
            this.txtSWIFT_BIC.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 10F);
            this.txtSWIFT_BIC.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtSWIFT_BIC.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 10F);
            this.txtSWIFT_BIC.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtSWIFT_BIC.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 10F);
            this.txtSWIFT_BIC.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtSWIFT_BIC.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSWIFT_BIC.Properties.MaxLength = 210;
            this.txtSWIFT_BIC.Size = new System.Drawing.Size(303, 22);
            this.txtSWIFT_BIC.TabIndex = 3;
            this.txtSWIFT_BIC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSWIFT_BIC_KeyDown);
            // 
            // lblSWIFT_BIC
            // 
            this.lblSWIFT_BIC.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblSWIFT_BIC.Location = new System.Drawing.Point(15, 92);
            this.lblSWIFT_BIC.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.lblSWIFT_BIC.Name = "lblSWIFT_BIC";
            this.lblSWIFT_BIC.Size = new System.Drawing.Size(71, 16);
            this.lblSWIFT_BIC.TabIndex = 75;
            this.lblSWIFT_BIC.Text = "SWIFT BIC";
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(2, 24);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new System.Windows.Forms.Padding(13, 0, 13, 12);
            this.lblTitle.Size = new System.Drawing.Size(1010, 44);
            this.lblTitle.TabIndex = 72;
            this.lblTitle.Text = resources.GetString("lblTitle.Text");
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.Location = new System.Drawing.Point(2, 251);
            this.gridControl.MainView = this.grdView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1010, 399);
            this.gridControl.TabIndex = 1;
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
            this.grdView.OptionsView.ShowAutoFilterRow = true;
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            this.grdView.OptionsView.ShowIndicator = false;
            this.grdView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdView_KeyDown);
            // 
            // gpMain
            // 
            this.gpMain.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.gpMain.Appearance.Options.UseFont = true;
            this.gpMain.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gpMain.AppearanceCaption.Options.UseFont = true;
            this.gpMain.Controls.Add(this.gridControl);
            this.gpMain.Controls.Add(this.panelControl1);
            this.gpMain.Controls.Add(this.gpInquiryConditions);
            this.gpMain.Controls.Add(this.lblTitle);
            this.gpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpMain.Location = new System.Drawing.Point(0, 0);
            this.gpMain.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.gpMain.Name = "gpMain";
            this.gpMain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.gpMain.Size = new System.Drawing.Size(1014, 731);
            this.gpMain.TabIndex = 81;
            this.gpMain.Text = "Select bank Code";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnselect);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(2, 650);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1010, 73);
            this.panelControl1.TabIndex = 82;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(521, 25);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(139, 37);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            // 
            // btnselect
            // 
            this.btnselect.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnselect.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.btnselect.Appearance.Options.UseFont = true;
            this.btnselect.Location = new System.Drawing.Point(341, 25);
            this.btnselect.Margin = new System.Windows.Forms.Padding(4);
            this.btnselect.Name = "btnselect";
            this.btnselect.Size = new System.Drawing.Size(139, 37);
            this.btnselect.TabIndex = 0;
            this.btnselect.Text = "Select";
            this.btnselect.Click += new System.EventHandler(this.btnselect_Click);
            // 
            // gpInquiryConditions
            // 
            this.gpInquiryConditions.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.gpInquiryConditions.Appearance.Options.UseFont = true;
            this.gpInquiryConditions.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gpInquiryConditions.AppearanceCaption.Options.UseFont = true;
            this.gpInquiryConditions.Controls.Add(this.btnInquiry);
            this.gpInquiryConditions.Controls.Add(this.lblNation);
            this.gpInquiryConditions.Controls.Add(this.lblSWIFT_BIC);
            this.gpInquiryConditions.Controls.Add(this.txtSWIFT_BIC);
            this.gpInquiryConditions.Controls.Add(this.cb_Country);
            this.gpInquiryConditions.Controls.Add(this.cb_Nation);
            this.gpInquiryConditions.Controls.Add(this.cb_SWIFT_BIC);
            this.gpInquiryConditions.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpInquiryConditions.Location = new System.Drawing.Point(2, 68);
            this.gpInquiryConditions.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.gpInquiryConditions.Name = "gpInquiryConditions";
            this.gpInquiryConditions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.gpInquiryConditions.Size = new System.Drawing.Size(1010, 183);
            this.gpInquiryConditions.TabIndex = 0;
            this.gpInquiryConditions.Text = "Inquiry Conditions";
            // 
            // btnInquiry
            // 
            this.btnInquiry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnInquiry.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.btnInquiry.Appearance.Options.UseFont = true;
            this.btnInquiry.Location = new System.Drawing.Point(432, 133);
            this.btnInquiry.Margin = new System.Windows.Forms.Padding(4);
            this.btnInquiry.Name = "btnInquiry";
            this.btnInquiry.Size = new System.Drawing.Size(139, 37);
            this.btnInquiry.TabIndex = 4;
            this.btnInquiry.Text = "inquiry";
            this.btnInquiry.Click += new System.EventHandler(this.btnInquiry_Click);
            // 
            // cb_Country
            // 
            this.cb_Country.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_Country.Location = new System.Drawing.Point(685, 46);
            this.cb_Country.Margin = new System.Windows.Forms.Padding(4);
            this.cb_Country.Name = "cb_Country";
            this.cb_Country.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Country.Properties.Appearance.Options.UseFont = true;
            this.cb_Country.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Country.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cb_Country.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Country.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cb_Country.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Country.Properties.AppearanceFocused.Options.UseFont = true;
            this.cb_Country.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Country.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cb_Country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Country.Properties.NullText = "";
            this.cb_Country.Properties.ShowFooter = false;
            this.cb_Country.Properties.View = this.gridView1;
            this.cb_Country.Size = new System.Drawing.Size(303, 20);
            this.cb_Country.TabIndex = 1;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // cb_Nation
            // 
            this.cb_Nation.Location = new System.Drawing.Point(252, 46);
            this.cb_Nation.Margin = new System.Windows.Forms.Padding(4);
            this.cb_Nation.Name = "cb_Nation";
            this.cb_Nation.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Nation.Properties.Appearance.Options.UseFont = true;
            this.cb_Nation.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Nation.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cb_Nation.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Nation.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cb_Nation.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Nation.Properties.AppearanceFocused.Options.UseFont = true;
            this.cb_Nation.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Nation.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cb_Nation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Nation.Properties.NullText = "";
            this.cb_Nation.Properties.ShowFooter = false;
            this.cb_Nation.Size = new System.Drawing.Size(392, 20);
            this.cb_Nation.TabIndex = 0;
            this.cb_Nation.EditValueChanged += new System.EventHandler(this.cb_Nation_EditValueChanged);
            // 
            // cb_SWIFT_BIC
            // 
            this.cb_SWIFT_BIC.Location = new System.Drawing.Point(252, 89);
            this.cb_SWIFT_BIC.Margin = new System.Windows.Forms.Padding(4);
            this.cb_SWIFT_BIC.Name = "cb_SWIFT_BIC";
            this.cb_SWIFT_BIC.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.cb_SWIFT_BIC.Properties.Appearance.Options.UseFont = true;
            this.cb_SWIFT_BIC.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 10F);
            this.cb_SWIFT_BIC.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cb_SWIFT_BIC.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 10F);
            this.cb_SWIFT_BIC.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cb_SWIFT_BIC.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 10F);
            this.cb_SWIFT_BIC.Properties.AppearanceFocused.Options.UseFont = true;
            this.cb_SWIFT_BIC.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 10F);
            this.cb_SWIFT_BIC.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cb_SWIFT_BIC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_SWIFT_BIC.Properties.NullText = "";
            this.cb_SWIFT_BIC.Properties.ShowFooter = false;
            this.cb_SWIFT_BIC.Size = new System.Drawing.Size(392, 22);
            this.cb_SWIFT_BIC.TabIndex = 2;
            // 
            // frmTransferOnline_Overseas_Search
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 731);
            this.Controls.Add(this.gpMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTransferOnline_Overseas_Search";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmTransferOnline_Overseas_Search_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtSWIFT_BIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpMain)).EndInit();
            this.gpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpInquiryConditions)).EndInit();
            this.gpInquiryConditions.ResumeLayout(false);
            this.gpInquiryConditions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Nation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SWIFT_BIC.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl lblNation;
        private DevExpress.XtraEditors.TextEdit txtSWIFT_BIC;
        private DevExpress.XtraEditors.LabelControl lblSWIFT_BIC;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private DevExpress.XtraEditors.GroupControl gpMain;
        private DevExpress.XtraEditors.GroupControl gpInquiryConditions;
        private DevExpress.XtraEditors.SimpleButton btnInquiry;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnselect;
        private DevExpress.XtraEditors.SearchLookUpEdit cb_Country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LookUpEdit cb_Nation;
        private DevExpress.XtraEditors.LookUpEdit cb_SWIFT_BIC;
    }
}
