namespace AccountManager
{
    partial class frmCarryForwardInfo
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCarryForwardInfo));
            this.splMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.plTop = new DevExpress.XtraEditors.PanelControl();
            this.grpSummary = new DevExpress.XtraEditors.GroupControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.cbCREDIT_FC = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.cbDEBIT_FC = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.grp_CashCurrency = new DevExpress.XtraEditors.GroupControl();
            this.chk_USD = new DevExpress.XtraEditors.CheckEdit();
            this.chk_JPY = new DevExpress.XtraEditors.CheckEdit();
            this.chk_HKD = new DevExpress.XtraEditors.CheckEdit();
            this.chk_EUR = new DevExpress.XtraEditors.CheckEdit();
            this.chk_KRW = new DevExpress.XtraEditors.CheckEdit();
            this.gcMonthClose = new DevExpress.XtraEditors.GroupControl();
            this.Btn_Modify = new DevExpress.XtraEditors.SimpleButton();
            this.cb_Month = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_Year = new DevExpress.XtraEditors.ComboBoxEdit();
            this.splitscreen = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.screen = new System.Windows.Forms.Panel();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.gc_Main = new DevExpress.XtraEditors.GroupControl();
            this.btn_ResetMain = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new HideableGroupRowFooters.MyGridControl();
            this.gridView1 = new HideableGroupRowFooters.MyGridView();
            this.gc_Sub = new DevExpress.XtraEditors.GroupControl();
            this.button_Save = new DevExpress.XtraEditors.SimpleButton();
            this.ucGridNavBar1 = new ucGridNavBar();
            this.chk_SGD = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).BeginInit();
            this.splMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).BeginInit();
            this.plTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSummary)).BeginInit();
            this.grpSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCREDIT_FC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDEBIT_FC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_CashCurrency)).BeginInit();
            this.grp_CashCurrency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_USD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_JPY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_HKD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_EUR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_KRW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMonthClose)).BeginInit();
            this.gcMonthClose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Year.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitscreen)).BeginInit();
            this.splitscreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.screen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Main)).BeginInit();
            this.gc_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sub)).BeginInit();
            this.gc_Sub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_SGD.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splMain
            // 
            this.splMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splMain.Horizontal = false;
            this.splMain.Location = new System.Drawing.Point(0, 0);
            this.splMain.Name = "splMain";
            this.splMain.Panel1.Controls.Add(this.plTop);
            this.splMain.Panel1.Text = "Panel1";
            this.splMain.Panel2.Controls.Add(this.splitscreen);
            this.splMain.Panel2.Controls.Add(this.ucGridNavBar1);
            this.splMain.Panel2.Text = "Panel2";
            this.splMain.Size = new System.Drawing.Size(1565, 639);
            this.splMain.SplitterPosition = 78;
            this.splMain.TabIndex = 5;
            this.splMain.Text = "splitContainerControl1";
            // 
            // plTop
            // 
            this.plTop.Controls.Add(this.grpSummary);
            this.plTop.Controls.Add(this.grp_CashCurrency);
            this.plTop.Controls.Add(this.gcMonthClose);
            this.plTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plTop.Location = new System.Drawing.Point(0, 0);
            this.plTop.Name = "plTop";
            this.plTop.Size = new System.Drawing.Size(1565, 78);
            this.plTop.TabIndex = 0;
            // 
            // grpSummary
            // 
            this.grpSummary.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.grpSummary.Appearance.Options.UseFont = true;
            this.grpSummary.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.grpSummary.AppearanceCaption.Options.UseFont = true;
            this.grpSummary.Controls.Add(this.textEdit4);
            this.grpSummary.Controls.Add(this.cbCREDIT_FC);
            this.grpSummary.Controls.Add(this.labelControl4);
            this.grpSummary.Controls.Add(this.textEdit3);
            this.grpSummary.Controls.Add(this.cbDEBIT_FC);
            this.grpSummary.Controls.Add(this.labelControl3);
            this.grpSummary.Controls.Add(this.textEdit2);
            this.grpSummary.Controls.Add(this.textEdit1);
            this.grpSummary.Controls.Add(this.labelControl2);
            this.grpSummary.Controls.Add(this.labelControl1);
            this.grpSummary.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpSummary.Location = new System.Drawing.Point(737, 2);
            this.grpSummary.Name = "grpSummary";
            this.grpSummary.Size = new System.Drawing.Size(617, 74);
            this.grpSummary.TabIndex = 6;
            this.grpSummary.Text = "Currency Information";
            // 
            // textEdit4
            // 
            this.textEdit4.Location = new System.Drawing.Point(395, 74);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEdit4.Properties.Appearance.Options.UseFont = true;
            this.textEdit4.Size = new System.Drawing.Size(112, 20);
            this.textEdit4.TabIndex = 7;
            // 
            // cbCREDIT_FC
            // 
            this.cbCREDIT_FC.Location = new System.Drawing.Point(438, 49);
            this.cbCREDIT_FC.Name = "cbCREDIT_FC";
            this.cbCREDIT_FC.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbCREDIT_FC.Properties.Appearance.Options.UseFont = true;
            this.cbCREDIT_FC.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbCREDIT_FC.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbCREDIT_FC.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbCREDIT_FC.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbCREDIT_FC.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbCREDIT_FC.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbCREDIT_FC.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbCREDIT_FC.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbCREDIT_FC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCREDIT_FC.Size = new System.Drawing.Size(143, 20);
            this.cbCREDIT_FC.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.labelControl4.Location = new System.Drawing.Point(438, 29);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(84, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "labelControl4";
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(252, 74);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Size = new System.Drawing.Size(112, 20);
            this.textEdit3.TabIndex = 5;
            // 
            // cbDEBIT_FC
            // 
            this.cbDEBIT_FC.Location = new System.Drawing.Point(252, 49);
            this.cbDEBIT_FC.Name = "cbDEBIT_FC";
            this.cbDEBIT_FC.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbDEBIT_FC.Properties.Appearance.Options.UseFont = true;
            this.cbDEBIT_FC.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbDEBIT_FC.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbDEBIT_FC.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbDEBIT_FC.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbDEBIT_FC.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbDEBIT_FC.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbDEBIT_FC.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbDEBIT_FC.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbDEBIT_FC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDEBIT_FC.Size = new System.Drawing.Size(143, 20);
            this.cbDEBIT_FC.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.labelControl3.Location = new System.Drawing.Point(252, 26);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "labelControl3";
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(128, 49);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Size = new System.Drawing.Size(112, 20);
            this.textEdit2.TabIndex = 3;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(5, 49);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Size = new System.Drawing.Size(112, 20);
            this.textEdit1.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.labelControl2.Location = new System.Drawing.Point(128, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "labelControl2";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.labelControl1.Location = new System.Drawing.Point(5, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "labelControl1";
            // 
            // grp_CashCurrency
            // 
            this.grp_CashCurrency.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.grp_CashCurrency.Appearance.Options.UseFont = true;
            this.grp_CashCurrency.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.grp_CashCurrency.AppearanceCaption.Options.UseFont = true;
            this.grp_CashCurrency.Controls.Add(this.chk_USD);
            this.grp_CashCurrency.Controls.Add(this.chk_SGD);
            this.grp_CashCurrency.Controls.Add(this.chk_JPY);
            this.grp_CashCurrency.Controls.Add(this.chk_HKD);
            this.grp_CashCurrency.Controls.Add(this.chk_EUR);
            this.grp_CashCurrency.Controls.Add(this.chk_KRW);
            this.grp_CashCurrency.Dock = System.Windows.Forms.DockStyle.Left;
            this.grp_CashCurrency.Location = new System.Drawing.Point(429, 2);
            this.grp_CashCurrency.Name = "grp_CashCurrency";
            this.grp_CashCurrency.Size = new System.Drawing.Size(308, 74);
            this.grp_CashCurrency.TabIndex = 5;
            this.grp_CashCurrency.Text = "Currency Information";
            // 
            // chk_USD
            // 
            this.chk_USD.Location = new System.Drawing.Point(6, 24);
            this.chk_USD.Name = "chk_USD";
            this.chk_USD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_USD.Properties.Appearance.Options.UseFont = true;
            this.chk_USD.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_USD.Properties.AppearanceDisabled.Options.UseFont = true;
            this.chk_USD.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_USD.Properties.AppearanceFocused.Options.UseFont = true;
            this.chk_USD.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_USD.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.chk_USD.Properties.Caption = "chk_USD";
            this.chk_USD.Size = new System.Drawing.Size(99, 19);
            this.chk_USD.TabIndex = 6;
            // 
            // chk_JPY
            // 
            this.chk_JPY.Location = new System.Drawing.Point(216, 24);
            this.chk_JPY.Name = "chk_JPY";
            this.chk_JPY.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_JPY.Properties.Appearance.Options.UseFont = true;
            this.chk_JPY.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_JPY.Properties.AppearanceDisabled.Options.UseFont = true;
            this.chk_JPY.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_JPY.Properties.AppearanceFocused.Options.UseFont = true;
            this.chk_JPY.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_JPY.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.chk_JPY.Properties.Caption = "chk_JPY";
            this.chk_JPY.Size = new System.Drawing.Size(99, 19);
            this.chk_JPY.TabIndex = 10;
            // 
            // chk_HKD
            // 
            this.chk_HKD.Location = new System.Drawing.Point(111, 49);
            this.chk_HKD.Name = "chk_HKD";
            this.chk_HKD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_HKD.Properties.Appearance.Options.UseFont = true;
            this.chk_HKD.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_HKD.Properties.AppearanceDisabled.Options.UseFont = true;
            this.chk_HKD.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_HKD.Properties.AppearanceFocused.Options.UseFont = true;
            this.chk_HKD.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_HKD.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.chk_HKD.Properties.Caption = "chk_HKD";
            this.chk_HKD.Size = new System.Drawing.Size(99, 19);
            this.chk_HKD.TabIndex = 9;
            // 
            // chk_EUR
            // 
            this.chk_EUR.Location = new System.Drawing.Point(6, 49);
            this.chk_EUR.Name = "chk_EUR";
            this.chk_EUR.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_EUR.Properties.Appearance.Options.UseFont = true;
            this.chk_EUR.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_EUR.Properties.AppearanceDisabled.Options.UseFont = true;
            this.chk_EUR.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_EUR.Properties.AppearanceFocused.Options.UseFont = true;
            this.chk_EUR.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_EUR.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.chk_EUR.Properties.Caption = "chk_EUR";
            this.chk_EUR.Size = new System.Drawing.Size(99, 19);
            this.chk_EUR.TabIndex = 8;
            // 
            // chk_KRW
            // 
            this.chk_KRW.Location = new System.Drawing.Point(111, 24);
            this.chk_KRW.Name = "chk_KRW";
            this.chk_KRW.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_KRW.Properties.Appearance.Options.UseFont = true;
            this.chk_KRW.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_KRW.Properties.AppearanceDisabled.Options.UseFont = true;
            this.chk_KRW.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_KRW.Properties.AppearanceFocused.Options.UseFont = true;
            this.chk_KRW.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_KRW.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.chk_KRW.Properties.Caption = "chk_KRW";
            this.chk_KRW.Size = new System.Drawing.Size(99, 19);
            this.chk_KRW.TabIndex = 7;
            // 
            // gcMonthClose
            // 
            this.gcMonthClose.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcMonthClose.Appearance.Options.UseFont = true;
            this.gcMonthClose.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcMonthClose.AppearanceCaption.Options.UseFont = true;
            this.gcMonthClose.Controls.Add(this.Btn_Modify);
            this.gcMonthClose.Controls.Add(this.cb_Month);
            this.gcMonthClose.Controls.Add(this.cb_Year);
            this.gcMonthClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.gcMonthClose.Location = new System.Drawing.Point(2, 2);
            this.gcMonthClose.Name = "gcMonthClose";
            this.gcMonthClose.Size = new System.Drawing.Size(427, 74);
            this.gcMonthClose.TabIndex = 1;
            this.gcMonthClose.Text = "groupControl1";
            // 
            // Btn_Modify
            // 
            this.Btn_Modify.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Btn_Modify.Appearance.Options.UseFont = true;
            this.Btn_Modify.Location = new System.Drawing.Point(248, 22);
            this.Btn_Modify.Name = "Btn_Modify";
            this.Btn_Modify.Size = new System.Drawing.Size(171, 23);
            this.Btn_Modify.TabIndex = 4;
            this.Btn_Modify.Text = "저장";
            // 
            // cb_Month
            // 
            this.cb_Month.Location = new System.Drawing.Point(127, 24);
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
            this.cb_Month.Size = new System.Drawing.Size(114, 20);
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
            this.cb_Year.Size = new System.Drawing.Size(114, 20);
            this.cb_Year.TabIndex = 2;
            // 
            // splitscreen
            // 
            this.splitscreen.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.splitscreen.Appearance.Options.UseBackColor = true;
            this.splitscreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitscreen.Location = new System.Drawing.Point(250, 0);
            this.splitscreen.Name = "splitscreen";
            this.splitscreen.Panel1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.splitscreen.Panel1.Appearance.Options.UseFont = true;
            this.splitscreen.Panel1.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.splitscreen.Panel1.AppearanceCaption.Options.UseFont = true;
            this.splitscreen.Panel1.Controls.Add(this.panelControl1);
            this.splitscreen.Panel1.Controls.Add(this.gc_Main);
            this.splitscreen.Panel1.Text = "Panel1";
            this.splitscreen.Panel2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.splitscreen.Panel2.Appearance.Options.UseFont = true;
            this.splitscreen.Panel2.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.splitscreen.Panel2.AppearanceCaption.Options.UseFont = true;
            this.splitscreen.Panel2.Controls.Add(this.panelControl2);
            this.splitscreen.Panel2.Controls.Add(this.gc_Sub);
            this.splitscreen.Panel2.Text = "Panel2";
            this.splitscreen.Size = new System.Drawing.Size(1315, 556);
            this.splitscreen.SplitterPosition = 720;
            this.splitscreen.TabIndex = 4;
            this.splitscreen.Text = "splitContainerControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.screen);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 48);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(720, 508);
            this.panelControl1.TabIndex = 32;
            // 
            // screen
            // 
            this.screen.Controls.Add(this.gridControl);
            this.screen.Dock = System.Windows.Forms.DockStyle.Left;
            this.screen.Location = new System.Drawing.Point(2, 2);
            this.screen.Name = "screen";
            this.screen.Size = new System.Drawing.Size(550, 504);
            this.screen.TabIndex = 13;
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
            this.gridControl.Size = new System.Drawing.Size(550, 504);
            this.gridControl.TabIndex = 14;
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
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // gc_Main
            // 
            this.gc_Main.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gc_Main.Appearance.Options.UseFont = true;
            this.gc_Main.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gc_Main.AppearanceCaption.Options.UseFont = true;
            this.gc_Main.Controls.Add(this.btn_ResetMain);
            this.gc_Main.Dock = System.Windows.Forms.DockStyle.Top;
            this.gc_Main.Location = new System.Drawing.Point(0, 0);
            this.gc_Main.Name = "gc_Main";
            this.gc_Main.Size = new System.Drawing.Size(720, 48);
            this.gc_Main.TabIndex = 11;
            this.gc_Main.Text = "groupControl1";
            // 
            // btn_ResetMain
            // 
            this.btn_ResetMain.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_ResetMain.Appearance.Options.UseFont = true;
            this.btn_ResetMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_ResetMain.Location = new System.Drawing.Point(2, 22);
            this.btn_ResetMain.Name = "btn_ResetMain";
            this.btn_ResetMain.Size = new System.Drawing.Size(171, 24);
            this.btn_ResetMain.TabIndex = 12;
            this.btn_ResetMain.Text = "데이터 초기화";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 48);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(590, 508);
            this.panelControl2.TabIndex = 33;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl1.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl1.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(586, 504);
            this.gridControl1.TabIndex = 16;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridView1.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView1.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.DetailTip.Options.UseFont = true;
            this.gridView1.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.Empty.Options.UseFont = true;
            this.gridView1.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.EvenRow.Options.UseFont = true;
            this.gridView1.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView1.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView1.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.FixedLine.Options.UseFont = true;
            this.gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.GroupButton.Options.UseFont = true;
            this.gridView1.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView1.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.GroupRow.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView1.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.HorzLine.Options.UseFont = true;
            this.gridView1.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.OddRow.Options.UseFont = true;
            this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.Preview.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView1.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView1.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.VertLine.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView1.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.AppearancePrint.EvenRow.Options.UseFont = true;
            this.gridView1.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.gridView1.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.gridView1.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.gridView1.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.AppearancePrint.GroupRow.Options.UseFont = true;
            this.gridView1.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.gridView1.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.AppearancePrint.Lines.Options.UseFont = true;
            this.gridView1.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.AppearancePrint.OddRow.Options.UseFont = true;
            this.gridView1.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.AppearancePrint.Preview.Options.UseFont = true;
            this.gridView1.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridView1.AppearancePrint.Row.Options.UseFont = true;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gc_Sub
            // 
            this.gc_Sub.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gc_Sub.Appearance.Options.UseFont = true;
            this.gc_Sub.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gc_Sub.AppearanceCaption.Options.UseFont = true;
            this.gc_Sub.Controls.Add(this.button_Save);
            this.gc_Sub.Dock = System.Windows.Forms.DockStyle.Top;
            this.gc_Sub.Location = new System.Drawing.Point(0, 0);
            this.gc_Sub.Name = "gc_Sub";
            this.gc_Sub.Size = new System.Drawing.Size(590, 48);
            this.gc_Sub.TabIndex = 14;
            this.gc_Sub.Text = "groupControl2";
            // 
            // button_Save
            // 
            this.button_Save.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.button_Save.Appearance.Options.UseFont = true;
            this.button_Save.Dock = System.Windows.Forms.DockStyle.Left;
            this.button_Save.Location = new System.Drawing.Point(2, 22);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(171, 24);
            this.button_Save.TabIndex = 15;
            this.button_Save.Text = "저장";
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            this.ucGridNavBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucGridNavBar1.Location = new System.Drawing.Point(0, 0);
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            this.ucGridNavBar1.Size = new System.Drawing.Size(250, 556);
            this.ucGridNavBar1.TabIndex = 0;
            // 
            // chk_SGD
            // 
            this.chk_SGD.Location = new System.Drawing.Point(216, 49);
            this.chk_SGD.Name = "chk_SGD";
            this.chk_SGD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_SGD.Properties.Appearance.Options.UseFont = true;
            this.chk_SGD.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_SGD.Properties.AppearanceDisabled.Options.UseFont = true;
            this.chk_SGD.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_SGD.Properties.AppearanceFocused.Options.UseFont = true;
            this.chk_SGD.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_SGD.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.chk_SGD.Properties.Caption = "chk_SGD";
            this.chk_SGD.Size = new System.Drawing.Size(99, 19);
            this.chk_SGD.TabIndex = 10;
            // 
            // frmCarryForwardInfo
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1565, 639);
            this.Controls.Add(this.splMain);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCarryForwardInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).EndInit();
            this.splMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).EndInit();
            this.plTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpSummary)).EndInit();
            this.grpSummary.ResumeLayout(false);
            this.grpSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCREDIT_FC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDEBIT_FC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_CashCurrency)).EndInit();
            this.grp_CashCurrency.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_USD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_JPY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_HKD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_EUR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_KRW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMonthClose)).EndInit();
            this.gcMonthClose.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cb_Month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Year.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitscreen)).EndInit();
            this.splitscreen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.screen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Main)).EndInit();
            this.gc_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sub)).EndInit();
            this.gc_Sub.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_SGD.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
