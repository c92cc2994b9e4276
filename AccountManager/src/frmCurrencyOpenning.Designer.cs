namespace AccountManager
{
    partial class frmCurrencyOpenning
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCurrencyOpenning));
            this.myGridView1 = new HideableGroupRowFooters.MyGridView();
            this.ucGridNavBar = new ucGridNavBar();
            this.splBody = new DevExpress.XtraEditors.SplitContainerControl();
            this.plBody = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gcMonthClose = new DevExpress.XtraEditors.GroupControl();
            this.btnModify = new DevExpress.XtraEditors.SimpleButton();
            this.cb_Month = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_Year = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcOpenningItem = new DevExpress.XtraEditors.GroupControl();
            this.lbAmount = new System.Windows.Forms.Label();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.lbAvgExchangeRate = new System.Windows.Forms.Label();
            this.txtAvExchangeRate = new DevExpress.XtraEditors.TextEdit();
            this.txtQuantity = new DevExpress.XtraEditors.TextEdit();
            this.cbCurrencyCode = new DevExpress.XtraEditors.LookUpEdit();
            this.lbCurrencyCode = new System.Windows.Forms.Label();
            this.cbAccountCode = new DevExpress.XtraEditors.LookUpEdit();
            this.lbAccountCode = new System.Windows.Forms.Label();
            this.lbExchangeRate = new System.Windows.Forms.Label();
            this.txtExchangeRate = new DevExpress.XtraEditors.TextEdit();
            this.lbQuantity = new System.Windows.Forms.Label();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splBody)).BeginInit();
            this.splBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plBody)).BeginInit();
            this.plBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMonthClose)).BeginInit();
            this.gcMonthClose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Year.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOpenningItem)).BeginInit();
            this.gcOpenningItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvExchangeRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrencyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccountCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // myGridView1
            // 
            this.myGridView1.Name = "myGridView1";
            // 
            // ucGridNavBar
            // 
            this.ucGridNavBar.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ucGridNavBar.Appearance.Options.UseFont = true;
            this.ucGridNavBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucGridNavBar.Location = new System.Drawing.Point(0, 0);
            this.ucGridNavBar.Name = "ucGridNavBar";
            this.ucGridNavBar.Size = new System.Drawing.Size(250, 639);
            this.ucGridNavBar.TabIndex = 0;
            // 
            // splBody
            // 
            this.splBody.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.splBody.Panel2.Controls.Add(this.gridControl);
            this.splBody.Panel2.Text = "Panel2";
            this.splBody.Size = new System.Drawing.Size(1058, 639);
            this.splBody.SplitterPosition = 108;
            this.splBody.TabIndex = 50;
            this.splBody.Text = "splitContainerControl2";
            // 
            // plBody
            // 
            this.plBody.Controls.Add(this.panelControl1);
            this.plBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plBody.Location = new System.Drawing.Point(0, 0);
            this.plBody.Name = "plBody";
            this.plBody.Size = new System.Drawing.Size(1058, 108);
            this.plBody.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.gcMonthClose);
            this.panelControl1.Controls.Add(this.gcOpenningItem);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1054, 104);
            this.panelControl1.TabIndex = 4;
            // 
            // gcMonthClose
            // 
            this.gcMonthClose.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcMonthClose.Appearance.Options.UseFont = true;
            this.gcMonthClose.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcMonthClose.AppearanceCaption.Options.UseFont = true;
            this.gcMonthClose.Controls.Add(this.btnModify);
            this.gcMonthClose.Controls.Add(this.cb_Month);
            this.gcMonthClose.Controls.Add(this.cb_Year);
            this.gcMonthClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.gcMonthClose.Location = new System.Drawing.Point(2, 2);
            this.gcMonthClose.Name = "gcMonthClose";
            this.gcMonthClose.Size = new System.Drawing.Size(205, 100);
            this.gcMonthClose.TabIndex = 10;
            this.gcMonthClose.Text = "groupControl1";
            // 
            // btnModify
            // 
            this.btnModify.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnModify.Appearance.Options.UseFont = true;
            this.btnModify.Location = new System.Drawing.Point(6, 50);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(171, 23);
            this.btnModify.TabIndex = 4;
            this.btnModify.Text = "저장";
            // 
            // cb_Month
            // 
            this.cb_Month.Location = new System.Drawing.Point(93, 24);
            this.cb_Month.Name = "cb_Month";
            this.cb_Month.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Month.Properties.Appearance.Options.UseFont = true;
            this.cb_Month.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Month.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cb_Month.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Month.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cb_Month.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Month.Properties.AppearanceFocused.Options.UseFont = true;
            this.cb_Month.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Month.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cb_Month.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Month.Size = new System.Drawing.Size(81, 20);
            this.cb_Month.TabIndex = 3;
            // 
            // cb_Year
            // 
            this.cb_Year.Location = new System.Drawing.Point(6, 24);
            this.cb_Year.Name = "cb_Year";
            this.cb_Year.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Year.Properties.Appearance.Options.UseFont = true;
            this.cb_Year.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Year.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cb_Year.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Year.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cb_Year.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Year.Properties.AppearanceFocused.Options.UseFont = true;
            this.cb_Year.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cb_Year.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cb_Year.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Year.Size = new System.Drawing.Size(81, 20);
            this.cb_Year.TabIndex = 2;
            // 
            // gcOpenningItem
            // 
            this.gcOpenningItem.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcOpenningItem.Appearance.Options.UseFont = true;
            this.gcOpenningItem.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcOpenningItem.AppearanceCaption.Options.UseFont = true;
            this.gcOpenningItem.Controls.Add(this.lbAmount);
            this.gcOpenningItem.Controls.Add(this.txtAmount);
            this.gcOpenningItem.Controls.Add(this.lbAvgExchangeRate);
            this.gcOpenningItem.Controls.Add(this.txtAvExchangeRate);
            this.gcOpenningItem.Controls.Add(this.txtQuantity);
            this.gcOpenningItem.Controls.Add(this.cbCurrencyCode);
            this.gcOpenningItem.Controls.Add(this.lbCurrencyCode);
            this.gcOpenningItem.Controls.Add(this.cbAccountCode);
            this.gcOpenningItem.Controls.Add(this.lbAccountCode);
            this.gcOpenningItem.Controls.Add(this.lbExchangeRate);
            this.gcOpenningItem.Controls.Add(this.txtExchangeRate);
            this.gcOpenningItem.Controls.Add(this.lbQuantity);
            this.gcOpenningItem.Location = new System.Drawing.Point(203, 2);
            this.gcOpenningItem.Name = "gcOpenningItem";
            this.gcOpenningItem.Size = new System.Drawing.Size(848, 100);
            this.gcOpenningItem.TabIndex = 9;
            this.gcOpenningItem.Text = "Openning items";
            // 
            // lbAmount
            // 
            this.lbAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbAmount.Location = new System.Drawing.Point(411, 45);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new System.Drawing.Size(144, 20);
            this.lbAmount.TabIndex = 84;
            this.lbAmount.Text = "Amount";
            this.lbAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(562, 45);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAmount.Properties.Appearance.Options.UseFont = true;
            this.txtAmount.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAmount.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtAmount.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAmount.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtAmount.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAmount.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount.Properties.Mask.EditMask = "\\d{1,}";
            this.txtAmount.Properties.Mask.IgnoreMaskBlank = false;
            this.txtAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAmount.Properties.Mask.SaveLiteral = false;
            this.txtAmount.Properties.Mask.ShowPlaceHolders = false;
            this.txtAmount.Properties.MaxLength = 15;
            this.txtAmount.Size = new System.Drawing.Size(197, 20);
            this.txtAmount.TabIndex = 10;
            // 
            // lbAvgExchangeRate
            // 
            this.lbAvgExchangeRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbAvgExchangeRate.Location = new System.Drawing.Point(411, 66);
            this.lbAvgExchangeRate.Name = "lbAvgExchangeRate";
            this.lbAvgExchangeRate.Size = new System.Drawing.Size(144, 20);
            this.lbAvgExchangeRate.TabIndex = 82;
            this.lbAvgExchangeRate.Text = "Average rate";
            this.lbAvgExchangeRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAvExchangeRate
            // 
            this.txtAvExchangeRate.Location = new System.Drawing.Point(562, 66);
            this.txtAvExchangeRate.Name = "txtAvExchangeRate";
            this.txtAvExchangeRate.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAvExchangeRate.Properties.Appearance.Options.UseFont = true;
            this.txtAvExchangeRate.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAvExchangeRate.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtAvExchangeRate.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAvExchangeRate.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtAvExchangeRate.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAvExchangeRate.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtAvExchangeRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAvExchangeRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAvExchangeRate.Properties.Mask.EditMask = "\\d{1,}";
            this.txtAvExchangeRate.Properties.Mask.IgnoreMaskBlank = false;
            this.txtAvExchangeRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAvExchangeRate.Properties.Mask.SaveLiteral = false;
            this.txtAvExchangeRate.Properties.Mask.ShowPlaceHolders = false;
            this.txtAvExchangeRate.Properties.MaxLength = 10;
            this.txtAvExchangeRate.Size = new System.Drawing.Size(197, 20);
            this.txtAvExchangeRate.TabIndex = 12;
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(180, 67);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtQuantity.Properties.Appearance.Options.UseFont = true;
            this.txtQuantity.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtQuantity.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtQuantity.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtQuantity.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtQuantity.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtQuantity.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtQuantity.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantity.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantity.Properties.Mask.EditMask = "N2";
            this.txtQuantity.Properties.Mask.IgnoreMaskBlank = false;
            this.txtQuantity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtQuantity.Properties.Mask.SaveLiteral = false;
            this.txtQuantity.Properties.Mask.ShowPlaceHolders = false;
            this.txtQuantity.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQuantity.Properties.MaxLength = 14;
            this.txtQuantity.Size = new System.Drawing.Size(197, 20);
            this.txtQuantity.TabIndex = 5;
            // 
            // cbCurrencyCode
            // 
            this.cbCurrencyCode.Location = new System.Drawing.Point(180, 46);
            this.cbCurrencyCode.Name = "cbCurrencyCode";
            this.cbCurrencyCode.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbCurrencyCode.Properties.Appearance.Options.UseFont = true;
            this.cbCurrencyCode.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbCurrencyCode.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbCurrencyCode.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbCurrencyCode.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbCurrencyCode.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbCurrencyCode.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbCurrencyCode.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbCurrencyCode.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbCurrencyCode.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbCurrencyCode.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbCurrencyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCurrencyCode.Size = new System.Drawing.Size(196, 20);
            this.cbCurrencyCode.TabIndex = 3;
            // 
            // lbCurrencyCode
            // 
            this.lbCurrencyCode.Location = new System.Drawing.Point(24, 47);
            this.lbCurrencyCode.Name = "lbCurrencyCode";
            this.lbCurrencyCode.Size = new System.Drawing.Size(150, 19);
            this.lbCurrencyCode.TabIndex = 79;
            this.lbCurrencyCode.Text = "Currency code";
            this.lbCurrencyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbAccountCode
            // 
            this.cbAccountCode.Location = new System.Drawing.Point(180, 25);
            this.cbAccountCode.Name = "cbAccountCode";
            this.cbAccountCode.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbAccountCode.Properties.Appearance.Options.UseFont = true;
            this.cbAccountCode.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbAccountCode.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbAccountCode.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbAccountCode.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbAccountCode.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbAccountCode.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbAccountCode.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbAccountCode.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbAccountCode.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbAccountCode.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbAccountCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAccountCode.Size = new System.Drawing.Size(196, 20);
            this.cbAccountCode.TabIndex = 1;
            // 
            // lbAccountCode
            // 
            this.lbAccountCode.Location = new System.Drawing.Point(24, 25);
            this.lbAccountCode.Name = "lbAccountCode";
            this.lbAccountCode.Size = new System.Drawing.Size(150, 19);
            this.lbAccountCode.TabIndex = 75;
            this.lbAccountCode.Text = "Account code";
            this.lbAccountCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbExchangeRate
            // 
            this.lbExchangeRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbExchangeRate.Location = new System.Drawing.Point(411, 23);
            this.lbExchangeRate.Name = "lbExchangeRate";
            this.lbExchangeRate.Size = new System.Drawing.Size(144, 20);
            this.lbExchangeRate.TabIndex = 67;
            this.lbExchangeRate.Text = "Exchange rate";
            this.lbExchangeRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.Location = new System.Drawing.Point(562, 24);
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
            this.txtExchangeRate.Properties.Mask.EditMask = "\\d{1,}";
            this.txtExchangeRate.Properties.Mask.IgnoreMaskBlank = false;
            this.txtExchangeRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtExchangeRate.Properties.Mask.SaveLiteral = false;
            this.txtExchangeRate.Properties.Mask.ShowPlaceHolders = false;
            this.txtExchangeRate.Properties.MaxLength = 14;
            this.txtExchangeRate.Size = new System.Drawing.Size(197, 20);
            this.txtExchangeRate.TabIndex = 8;
            // 
            // lbQuantity
            // 
            this.lbQuantity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbQuantity.Location = new System.Drawing.Point(32, 68);
            this.lbQuantity.Name = "lbQuantity";
            this.lbQuantity.Size = new System.Drawing.Size(141, 17);
            this.lbQuantity.TabIndex = 58;
            this.lbQuantity.Text = "Quantity";
            this.lbQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.gridControl.Size = new System.Drawing.Size(1058, 526);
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
            // frmCurrencyOpenning
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1308, 639);
            this.Controls.Add(this.splBody);
            this.Controls.Add(this.ucGridNavBar);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCurrencyOpenning";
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
            ((System.ComponentModel.ISupportInitialize)(this.gcMonthClose)).EndInit();
            this.gcMonthClose.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cb_Month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Year.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOpenningItem)).EndInit();
            this.gcOpenningItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvExchangeRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrencyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccountCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ucGridNavBar ucGridNavBar;
        private DevExpress.XtraEditors.SplitContainerControl splBody;
        private DevExpress.XtraEditors.PanelControl plBody;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private HideableGroupRowFooters.MyGridView myGridView1;
        private DevExpress.XtraEditors.GroupControl gcOpenningItem;
        private DevExpress.XtraEditors.TextEdit txtQuantity;
        private DevExpress.XtraEditors.LookUpEdit cbCurrencyCode;
        private System.Windows.Forms.Label lbCurrencyCode;
        private DevExpress.XtraEditors.LookUpEdit cbAccountCode;
        private System.Windows.Forms.Label lbAccountCode;
        private System.Windows.Forms.Label lbExchangeRate;
        private DevExpress.XtraEditors.TextEdit txtExchangeRate;
        private System.Windows.Forms.Label lbQuantity;
        private System.Windows.Forms.Label lbAvgExchangeRate;
        private DevExpress.XtraEditors.TextEdit txtAvExchangeRate;
        private System.Windows.Forms.Label lbAmount;

       
        private DevExpress.XtraEditors.TextEdit txtAmount;

        private DevExpress.XtraEditors.GroupControl gcMonthClose;
        private DevExpress.XtraEditors.SimpleButton btnModify;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Month;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Year;

    }
}
