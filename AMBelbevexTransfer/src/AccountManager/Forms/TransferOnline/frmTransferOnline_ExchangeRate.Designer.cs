namespace AccountManager.Forms.TransferOnline
{
    partial class frmTransferOnline_ExchangeRate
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransferOnline_ExchangeRate));
            this.grpInquiryConditions = new DevExpress.XtraEditors.GroupControl();
            this.cboSequence = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.dateTimePickerinquiryDate = new System.Windows.Forms.DateTimePicker();
            this.lblMoneyType = new DevExpress.XtraEditors.LabelControl();
            this.lblSequenceNo = new DevExpress.XtraEditors.LabelControl();
            this.lblInquiryDate = new DevExpress.XtraEditors.LabelControl();
            this.btnInquiry = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lb_ExchangeTimeValue = new DevExpress.XtraEditors.LabelControl();
            this.lb_ExchangeTime = new DevExpress.XtraEditors.LabelControl();
            this.lb_ExchangeDateValue = new DevExpress.XtraEditors.LabelControl();
            this.lb_ExchangeDate = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblmsgExchangeRate = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpInquiryConditions)).BeginInit();
            this.grpInquiryConditions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSequence.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpInquiryConditions
            // 
            this.grpInquiryConditions.Appearance.BackColor = System.Drawing.Color.White;
            this.grpInquiryConditions.Appearance.Options.UseBackColor = true;
            this.grpInquiryConditions.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.grpInquiryConditions.AppearanceCaption.Options.UseFont = true;
            this.grpInquiryConditions.Controls.Add(this.cboSequence);
            this.grpInquiryConditions.Controls.Add(this.cboCurrency);
            this.grpInquiryConditions.Controls.Add(this.dateTimePickerinquiryDate);
            this.grpInquiryConditions.Controls.Add(this.lblMoneyType);
            this.grpInquiryConditions.Controls.Add(this.lblSequenceNo);
            this.grpInquiryConditions.Controls.Add(this.lblInquiryDate);
            this.grpInquiryConditions.Controls.Add(this.btnInquiry);
            this.grpInquiryConditions.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpInquiryConditions.Location = new System.Drawing.Point(0, 0);
            this.grpInquiryConditions.Name = "grpInquiryConditions";
            this.grpInquiryConditions.Size = new System.Drawing.Size(856, 103);
            this.grpInquiryConditions.TabIndex = 0;
            this.grpInquiryConditions.Text = "InquiryConditions";
            // 
            // cboSequence
            // 
            this.cboSequence.Location = new System.Drawing.Point(432, 31);
            this.cboSequence.Name = "cboSequence";
            this.cboSequence.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.cboSequence.Properties.Appearance.Options.UseFont = true;
            this.cboSequence.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSequence.Properties.DropDownRows = 13;
            this.cboSequence.Properties.NullText = "";
            this.cboSequence.Size = new System.Drawing.Size(141, 22);
            this.cboSequence.TabIndex = 1;
            // 
            // cboCurrency
            // 
            this.cboCurrency.Location = new System.Drawing.Point(703, 31);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.cboCurrency.Properties.Appearance.Options.UseFont = true;
            this.cboCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCurrency.Properties.DropDownRows = 13;
            this.cboCurrency.Properties.NullText = "";
            this.cboCurrency.Size = new System.Drawing.Size(141, 22);
            this.cboCurrency.TabIndex = 2;
            // 
            // dateTimePickerinquiryDate
            // 
            this.dateTimePickerinquiryDate.CustomFormat = "dd/MM/yyyy";
            this.dateTimePickerinquiryDate.Font = new System.Drawing.Font("Verdana", 10F);
            this.dateTimePickerinquiryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerinquiryDate.Location = new System.Drawing.Point(132, 30);
            this.dateTimePickerinquiryDate.Name = "dateTimePickerinquiryDate";
            this.dateTimePickerinquiryDate.Size = new System.Drawing.Size(141, 24);
            this.dateTimePickerinquiryDate.TabIndex = 0;
            // 
            // lblMoneyType
            // 
            this.lblMoneyType.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblMoneyType.Location = new System.Drawing.Point(606, 34);
            this.lblMoneyType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblMoneyType.Name = "lblMoneyType";
            this.lblMoneyType.Size = new System.Drawing.Size(66, 16);
            this.lblMoneyType.TabIndex = 73;
            this.lblMoneyType.Text = "Currency";
            // 
            // lblSequenceNo
            // 
            this.lblSequenceNo.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblSequenceNo.Location = new System.Drawing.Point(304, 34);
            this.lblSequenceNo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblSequenceNo.Name = "lblSequenceNo";
            this.lblSequenceNo.Size = new System.Drawing.Size(99, 16);
            this.lblSequenceNo.TabIndex = 73;
            this.lblSequenceNo.Text = "Sequence No.";
            // 
            // lblInquiryDate
            // 
            this.lblInquiryDate.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblInquiryDate.Location = new System.Drawing.Point(11, 34);
            this.lblInquiryDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblInquiryDate.Name = "lblInquiryDate";
            this.lblInquiryDate.Size = new System.Drawing.Size(90, 16);
            this.lblInquiryDate.TabIndex = 73;
            this.lblInquiryDate.Text = "Inquiry Date";
            // 
            // btnInquiry
            // 
            this.btnInquiry.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnInquiry.Appearance.Options.UseFont = true;
            this.btnInquiry.Location = new System.Drawing.Point(377, 64);
            this.btnInquiry.Name = "btnInquiry";
            this.btnInquiry.Size = new System.Drawing.Size(104, 30);
            this.btnInquiry.TabIndex = 3;
            this.btnInquiry.Text = "Inquiry";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lb_ExchangeTimeValue);
            this.groupControl2.Controls.Add(this.lb_ExchangeTime);
            this.groupControl2.Controls.Add(this.lb_ExchangeDateValue);
            this.groupControl2.Controls.Add(this.lb_ExchangeDate);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 103);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(856, 45);
            this.groupControl2.TabIndex = 76;
            this.groupControl2.Text = "groupControl2";
            // 
            // lb_ExchangeTimeValue
            // 
            this.lb_ExchangeTimeValue.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.lb_ExchangeTimeValue.Location = new System.Drawing.Point(701, 14);
            this.lb_ExchangeTimeValue.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lb_ExchangeTimeValue.Name = "lb_ExchangeTimeValue";
            this.lb_ExchangeTimeValue.Size = new System.Drawing.Size(60, 16);
            this.lb_ExchangeTimeValue.TabIndex = 73;
            this.lb_ExchangeTimeValue.Text = "09:50:45";
            // 
            // lb_ExchangeTime
            // 
            this.lb_ExchangeTime.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lb_ExchangeTime.Location = new System.Drawing.Point(482, 14);
            this.lb_ExchangeTime.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lb_ExchangeTime.Name = "lb_ExchangeTime";
            this.lb_ExchangeTime.Size = new System.Drawing.Size(110, 16);
            this.lb_ExchangeTime.TabIndex = 73;
            this.lb_ExchangeTime.Text = "Exchange Time";
            // 
            // lb_ExchangeDateValue
            // 
            this.lb_ExchangeDateValue.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.lb_ExchangeDateValue.Location = new System.Drawing.Point(263, 14);
            this.lb_ExchangeDateValue.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lb_ExchangeDateValue.Name = "lb_ExchangeDateValue";
            this.lb_ExchangeDateValue.Size = new System.Drawing.Size(76, 16);
            this.lb_ExchangeDateValue.TabIndex = 73;
            this.lb_ExchangeDateValue.Text = "19/04/2017";
            // 
            // lb_ExchangeDate
            // 
            this.lb_ExchangeDate.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lb_ExchangeDate.Location = new System.Drawing.Point(44, 14);
            this.lb_ExchangeDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lb_ExchangeDate.Name = "lb_ExchangeDate";
            this.lb_ExchangeDate.Size = new System.Drawing.Size(109, 16);
            this.lb_ExchangeDate.TabIndex = 73;
            this.lb_ExchangeDate.Text = "Exchange Date";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.Location = new System.Drawing.Point(0, 148);
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(856, 421);
            this.gridControl.TabIndex = 1;
            this.gridControl.TabStop = false;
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
            this.grdView.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdView.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.grdView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdView.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.grdView.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.grdView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView.Appearance.FocusedRow.Options.UseForeColor = true;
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
            this.grdView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.grdView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.grdView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView.Appearance.HideSelectionRow.Options.UseForeColor = true;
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
            this.grdView.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
            this.grdView.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.grdView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView.Appearance.SelectedRow.Options.UseForeColor = true;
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
            this.grdView.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("aud", "aud", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("cad", "cad", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("chf", "chf", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("eur", "eur", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("gbp", "gbp", 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("hkd", "hkd", 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("jpy", "jpy", 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("krw", "krw", 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("sgd", "sgd", 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("thb", "thb", 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("usd", "usd", 10)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageList2;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList2.Images.SetKeyName(0, "aud.png");
            this.imageList2.Images.SetKeyName(1, "cad.png");
            this.imageList2.Images.SetKeyName(2, "chf.png");
            this.imageList2.Images.SetKeyName(3, "eur.jpg");
            this.imageList2.Images.SetKeyName(4, "gbp.png");
            this.imageList2.Images.SetKeyName(5, "hkd.png");
            this.imageList2.Images.SetKeyName(6, "jpy.png");
            this.imageList2.Images.SetKeyName(7, "krw.png");
            this.imageList2.Images.SetKeyName(8, "sgd.png");
            this.imageList2.Images.SetKeyName(9, "thb.png");
            this.imageList2.Images.SetKeyName(10, "usd.png");
            this.imageList2.Images.SetKeyName(11, "nzd.png");
            this.imageList2.Images.SetKeyName(12, "cny.png");
            this.imageList2.Images.SetKeyName(13, "dkk.png");
            this.imageList2.Images.SetKeyName(14, "lak.png");
            this.imageList2.Images.SetKeyName(15, "nok.png");
            this.imageList2.Images.SetKeyName(16, "sek.png");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "aud.png");
            this.imageList1.Images.SetKeyName(1, "cad.png");
            this.imageList1.Images.SetKeyName(2, "chf.png");
            this.imageList1.Images.SetKeyName(3, "eur.png");
            this.imageList1.Images.SetKeyName(4, "gbp.png");
            this.imageList1.Images.SetKeyName(5, "hkd.png");
            this.imageList1.Images.SetKeyName(6, "jpy.png");
            this.imageList1.Images.SetKeyName(7, "krw.png");
            this.imageList1.Images.SetKeyName(8, "sgd.png");
            this.imageList1.Images.SetKeyName(9, "thb.png");
            this.imageList1.Images.SetKeyName(10, "usd.png");
            this.imageList1.Images.SetKeyName(11, "nzd.png");
            this.imageList1.Images.SetKeyName(12, "cny.png");
            this.imageList1.Images.SetKeyName(13, "dkk.png");
            this.imageList1.Images.SetKeyName(14, "lak.png");
            this.imageList1.Images.SetKeyName(15, "nok.png");
            this.imageList1.Images.SetKeyName(16, "sek.png");
            // 
            // lblmsgExchangeRate
            // 
            this.lblmsgExchangeRate.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblmsgExchangeRate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblmsgExchangeRate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblmsgExchangeRate.Location = new System.Drawing.Point(0, 569);
            this.lblmsgExchangeRate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblmsgExchangeRate.Name = "lblmsgExchangeRate";
            this.lblmsgExchangeRate.Padding = new System.Windows.Forms.Padding(10, 10, 0, 10);
            this.lblmsgExchangeRate.Size = new System.Drawing.Size(856, 36);
            this.lblmsgExchangeRate.TabIndex = 77;
            this.lblmsgExchangeRate.Text = "Tỷ giá chỉ có tính chất tham khảo. Tỷ giá thực tế sẽ được tính tại thời điểm giao dịch.";
            // 
            // frmTransferOnline_ExchangeRate
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 605);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.lblmsgExchangeRate);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.grpInquiryConditions);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTransferOnline_ExchangeRate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ExchangeRate";
            this.Load += new System.EventHandler(this.frmTransferOnline_ExchangeRate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpInquiryConditions)).EndInit();
            this.grpInquiryConditions.ResumeLayout(false);
            this.grpInquiryConditions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSequence.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpInquiryConditions;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private DevExpress.XtraEditors.SimpleButton btnInquiry;
        private DevExpress.XtraEditors.LabelControl lb_ExchangeDate;
        private DevExpress.XtraEditors.LabelControl lb_ExchangeTime;
        private System.Windows.Forms.DateTimePicker dateTimePickerinquiryDate;
        private DevExpress.XtraEditors.LabelControl lblInquiryDate;
        private DevExpress.XtraEditors.LabelControl lblSequenceNo;
        private DevExpress.XtraEditors.LabelControl lblMoneyType;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl lb_ExchangeTimeValue;
        private DevExpress.XtraEditors.LabelControl lb_ExchangeDateValue;
        private DevExpress.XtraEditors.LookUpEdit cboCurrency;
        private DevExpress.XtraEditors.LookUpEdit cboSequence;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.LabelControl lblmsgExchangeRate;
    }
}
