namespace AccountManager
{
    partial class frmProdutInput
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProdutInput));
            this.splMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.plTop = new DevExpress.XtraEditors.PanelControl();
            this.dtp_InvenDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_InvenDate = new System.Windows.Forms.Label();
            this.pn_TaxShare = new DevExpress.XtraEditors.PanelControl();
            this.lb_TaxInput = new System.Windows.Forms.Label();
            this.txt_TaxInput = new DevExpress.XtraEditors.TextEdit();
            this.btn_TaxShare = new DevExpress.XtraEditors.SimpleButton();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.btn_Produce = new DevExpress.XtraEditors.SimpleButton();
            this.chkFC = new System.Windows.Forms.CheckBox();
            this.ckAdress = new System.Windows.Forms.CheckBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textEditETCAmount = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textEditProductsAmount = new DevExpress.XtraEditors.TextEdit();
            this.textEditChitAmount = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.panelActionButton = new DevExpress.XtraEditors.PanelControl();
            this.buttonAddChit = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnShare = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.dataGridViewProduct = new HideableGroupRowFooters.MyGridControl();
            this.grdViewProduct = new HideableGroupRowFooters.MyGridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.dataGridViewChit = new HideableGroupRowFooters.MyGridControl();
            this.grdViewChit = new HideableGroupRowFooters.MyGridView();
            this.ucGridNavBar1 = new AccountManager.ucGridNavBar();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.sttBar = new DevExpress.XtraBars.Bar();
            this.sttMemmo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).BeginInit();
            this.splMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).BeginInit();
            this.plTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pn_TaxShare)).BeginInit();
            this.pn_TaxShare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TaxInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditETCAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProductsAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditChitAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelActionButton)).BeginInit();
            this.panelActionButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewChit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // splMain
            // 
            this.splMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splMain.Horizontal = false;
            this.splMain.Location = new System.Drawing.Point(0, 0);
            this.splMain.Name = "splMain";
            this.splMain.Panel1.Controls.Add(this.plTop);
            this.splMain.Panel2.Controls.Add(this.splitContainerControl1);
            this.splMain.Panel2.Controls.Add(this.ucGridNavBar1);
            this.splMain.Size = new System.Drawing.Size(1362, 536);
            this.splMain.SplitterPosition = 105;
            this.splMain.TabIndex = 25;
            // 
            // plTop
            // 
            this.plTop.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.plTop.Appearance.Options.UseFont = true;
            this.plTop.Controls.Add(this.dtp_InvenDate);
            this.plTop.Controls.Add(this.lbl_InvenDate);
            this.plTop.Controls.Add(this.pn_TaxShare);
            this.plTop.Controls.Add(this.txtAddress);
            this.plTop.Controls.Add(this.btn_Produce);
            this.plTop.Controls.Add(this.chkFC);
            this.plTop.Controls.Add(this.ckAdress);
            this.plTop.Controls.Add(this.panelControl1);
            this.plTop.Controls.Add(this.panelActionButton);
            this.plTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plTop.Location = new System.Drawing.Point(0, 0);
            this.plTop.Name = "plTop";
            this.plTop.Size = new System.Drawing.Size(1362, 105);
            this.plTop.TabIndex = 0;
            // 
            // dtp_InvenDate
            // 
            this.dtp_InvenDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtp_InvenDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_InvenDate.Location = new System.Drawing.Point(458, 6);
            this.dtp_InvenDate.Name = "dtp_InvenDate";
            this.dtp_InvenDate.Size = new System.Drawing.Size(121, 22);
            this.dtp_InvenDate.TabIndex = 61;
            // 
            // lbl_InvenDate
            // 
            this.lbl_InvenDate.Location = new System.Drawing.Point(358, 9);
            this.lbl_InvenDate.Name = "lbl_InvenDate";
            this.lbl_InvenDate.Size = new System.Drawing.Size(94, 21);
            this.lbl_InvenDate.TabIndex = 62;
            this.lbl_InvenDate.Text = "전표일";
            this.lbl_InvenDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pn_TaxShare
            // 
            this.pn_TaxShare.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pn_TaxShare.Controls.Add(this.lb_TaxInput);
            this.pn_TaxShare.Controls.Add(this.txt_TaxInput);
            this.pn_TaxShare.Controls.Add(this.btn_TaxShare);
            this.pn_TaxShare.Location = new System.Drawing.Point(589, 3);
            this.pn_TaxShare.Name = "pn_TaxShare";
            this.pn_TaxShare.Size = new System.Drawing.Size(284, 100);
            this.pn_TaxShare.TabIndex = 60;
            // 
            // lb_TaxInput
            // 
            this.lb_TaxInput.Location = new System.Drawing.Point(5, 7);
            this.lb_TaxInput.Name = "lb_TaxInput";
            this.lb_TaxInput.Size = new System.Drawing.Size(112, 15);
            this.lb_TaxInput.TabIndex = 59;
            this.lb_TaxInput.Text = "Tax input";
            this.lb_TaxInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_TaxInput
            // 
            this.txt_TaxInput.Location = new System.Drawing.Point(123, 5);
            this.txt_TaxInput.Name = "txt_TaxInput";
            this.txt_TaxInput.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_TaxInput.Properties.Appearance.Options.UseFont = true;
            this.txt_TaxInput.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_TaxInput.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_TaxInput.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_TaxInput.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_TaxInput.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_TaxInput.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_TaxInput.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_TaxInput.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_TaxInput.Properties.Mask.EditMask = "N0";
            this.txt_TaxInput.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_TaxInput.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_TaxInput.Size = new System.Drawing.Size(154, 20);
            this.txt_TaxInput.TabIndex = 54;
            this.txt_TaxInput.TabStop = false;
            // 
            // btn_TaxShare
            // 
            this.btn_TaxShare.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_TaxShare.Appearance.Options.UseFont = true;
            this.btn_TaxShare.Location = new System.Drawing.Point(123, 38);
            this.btn_TaxShare.Name = "btn_TaxShare";
            this.btn_TaxShare.Size = new System.Drawing.Size(123, 30);
            this.btn_TaxShare.TabIndex = 57;
            this.btn_TaxShare.Text = "Tax share";
            // 
            // txtAddress
            // 
            this.txtAddress.Enabled = false;
            this.txtAddress.Location = new System.Drawing.Point(357, 54);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(222, 22);
            this.txtAddress.TabIndex = 56;
            // 
            // btn_Produce
            // 
            this.btn_Produce.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Produce.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_Produce.Appearance.Options.UseFont = true;
            this.btn_Produce.Location = new System.Drawing.Point(933, 70);
            this.btn_Produce.Name = "btn_Produce";
            this.btn_Produce.Size = new System.Drawing.Size(140, 30);
            this.btn_Produce.TabIndex = 57;
            this.btn_Produce.Text = "Finished product";
            // 
            // chkFC
            // 
            this.chkFC.AutoSize = true;
            this.chkFC.Location = new System.Drawing.Point(364, 82);
            this.chkFC.Name = "chkFC";
            this.chkFC.Size = new System.Drawing.Size(166, 18);
            this.chkFC.TabIndex = 55;
            this.chkFC.Text = "Show foreign currency";
            this.chkFC.UseVisualStyleBackColor = true;
            this.chkFC.CheckedChanged += new System.EventHandler(this.chkFC_CheckedChanged);
            // 
            // ckAdress
            // 
            this.ckAdress.AutoSize = true;
            this.ckAdress.Checked = true;
            this.ckAdress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckAdress.Location = new System.Drawing.Point(364, 33);
            this.ckAdress.Name = "ckAdress";
            this.ckAdress.Size = new System.Drawing.Size(177, 18);
            this.ckAdress.TabIndex = 55;
            this.ckAdress.Text = "Automatic Insert Adress";
            this.ckAdress.UseVisualStyleBackColor = true;
            this.ckAdress.CheckedChanged += new System.EventHandler(this.ckAdress_CheckedChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.textEditETCAmount);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.textEditProductsAmount);
            this.panelControl1.Controls.Add(this.textEditChitAmount);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(350, 101);
            this.panelControl1.TabIndex = 50;
            // 
            // textEditETCAmount
            // 
            this.textEditETCAmount.Location = new System.Drawing.Point(184, 49);
            this.textEditETCAmount.Name = "textEditETCAmount";
            this.textEditETCAmount.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEditETCAmount.Properties.Appearance.Options.UseFont = true;
            this.textEditETCAmount.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEditETCAmount.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEditETCAmount.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEditETCAmount.Properties.AppearanceFocused.Options.UseFont = true;
            this.textEditETCAmount.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEditETCAmount.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEditETCAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditETCAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditETCAmount.Properties.Mask.EditMask = "N0";
            this.textEditETCAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditETCAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditETCAmount.Properties.ReadOnly = true;
            this.textEditETCAmount.Size = new System.Drawing.Size(154, 20);
            this.textEditETCAmount.TabIndex = 53;
            this.textEditETCAmount.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(168, 15);
            this.label3.TabIndex = 34;
            this.label3.Text = "기타 합계금액";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(168, 15);
            this.label2.TabIndex = 32;
            this.label2.Text = "물품 합계금액";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textEditProductsAmount
            // 
            this.textEditProductsAmount.Enabled = false;
            this.textEditProductsAmount.Location = new System.Drawing.Point(184, 26);
            this.textEditProductsAmount.Name = "textEditProductsAmount";
            this.textEditProductsAmount.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEditProductsAmount.Properties.Appearance.Options.UseFont = true;
            this.textEditProductsAmount.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEditProductsAmount.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEditProductsAmount.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEditProductsAmount.Properties.AppearanceFocused.Options.UseFont = true;
            this.textEditProductsAmount.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEditProductsAmount.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEditProductsAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditProductsAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditProductsAmount.Properties.Mask.EditMask = "N0";
            this.textEditProductsAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditProductsAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditProductsAmount.Properties.ReadOnly = true;
            this.textEditProductsAmount.Size = new System.Drawing.Size(154, 20);
            this.textEditProductsAmount.TabIndex = 52;
            this.textEditProductsAmount.TabStop = false;
            // 
            // textEditChitAmount
            // 
            this.textEditChitAmount.Location = new System.Drawing.Point(184, 5);
            this.textEditChitAmount.Name = "textEditChitAmount";
            this.textEditChitAmount.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEditChitAmount.Properties.Appearance.Options.UseFont = true;
            this.textEditChitAmount.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEditChitAmount.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEditChitAmount.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEditChitAmount.Properties.AppearanceFocused.Options.UseFont = true;
            this.textEditChitAmount.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEditChitAmount.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEditChitAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditChitAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditChitAmount.Properties.Mask.EditMask = "N0";
            this.textEditChitAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditChitAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditChitAmount.Properties.ReadOnly = true;
            this.textEditChitAmount.Size = new System.Drawing.Size(154, 20);
            this.textEditChitAmount.TabIndex = 51;
            this.textEditChitAmount.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 15);
            this.label1.TabIndex = 28;
            this.label1.Text = "전표 합계금액";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelActionButton
            // 
            this.panelActionButton.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelActionButton.Appearance.Options.UseFont = true;
            this.panelActionButton.Controls.Add(this.buttonAddChit);
            this.panelActionButton.Controls.Add(this.btnUnShare);
            this.panelActionButton.Controls.Add(this.buttonSave);
            this.panelActionButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelActionButton.Location = new System.Drawing.Point(1079, 2);
            this.panelActionButton.Name = "panelActionButton";
            this.panelActionButton.Size = new System.Drawing.Size(281, 101);
            this.panelActionButton.TabIndex = 35;
            // 
            // buttonAddChit
            // 
            this.buttonAddChit.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonAddChit.Appearance.Options.UseFont = true;
            this.buttonAddChit.Location = new System.Drawing.Point(5, 10);
            this.buttonAddChit.Name = "buttonAddChit";
            this.buttonAddChit.Size = new System.Drawing.Size(273, 30);
            this.buttonAddChit.TabIndex = 4;
            this.buttonAddChit.Text = "Allocate the purchasing expense of goods";
            // 
            // btnUnShare
            // 
            this.btnUnShare.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnUnShare.Appearance.Options.UseFont = true;
            this.btnUnShare.Location = new System.Drawing.Point(121, 54);
            this.btnUnShare.Name = "btnUnShare";
            this.btnUnShare.Size = new System.Drawing.Size(155, 30);
            this.btnUnShare.TabIndex = 5;
            this.btnUnShare.Text = "Un allocate";
            // 
            // buttonSave
            // 
            this.buttonSave.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonSave.Appearance.Options.UseFont = true;
            this.buttonSave.Location = new System.Drawing.Point(5, 54);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(110, 30);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "저장";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(286, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl3);
            this.splitContainerControl1.Size = new System.Drawing.Size(1076, 426);
            this.splitContainerControl1.SplitterPosition = 315;
            this.splitContainerControl1.TabIndex = 27;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.dataGridViewProduct);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1076, 315);
            this.panelControl2.TabIndex = 0;
            this.panelControl2.TabStop = true;
            // 
            // dataGridViewProduct
            // 
            this.dataGridViewProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewProduct.Font = new System.Drawing.Font("Verdana", 9F);
            this.dataGridViewProduct.Location = new System.Drawing.Point(2, 2);
            this.dataGridViewProduct.MainView = this.grdViewProduct;
            this.dataGridViewProduct.Name = "dataGridViewProduct";
            this.dataGridViewProduct.Size = new System.Drawing.Size(1072, 311);
            this.dataGridViewProduct.TabIndex = 1;
            this.dataGridViewProduct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewProduct});
            // 
            // grdViewProduct
            // 
            this.grdViewProduct.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdViewProduct.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdViewProduct.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdViewProduct.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.DetailTip.Options.UseFont = true;
            this.grdViewProduct.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.Empty.Options.UseFont = true;
            this.grdViewProduct.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.EvenRow.Options.UseFont = true;
            this.grdViewProduct.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdViewProduct.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.FilterPanel.Options.UseFont = true;
            this.grdViewProduct.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.FixedLine.Options.UseFont = true;
            this.grdViewProduct.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.FocusedCell.Options.UseFont = true;
            this.grdViewProduct.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.FocusedRow.Options.UseFont = true;
            this.grdViewProduct.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.FooterPanel.Options.UseFont = true;
            this.grdViewProduct.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.GroupButton.Options.UseFont = true;
            this.grdViewProduct.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.GroupFooter.Options.UseFont = true;
            this.grdViewProduct.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.GroupPanel.Options.UseFont = true;
            this.grdViewProduct.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.GroupRow.Options.UseFont = true;
            this.grdViewProduct.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdViewProduct.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdViewProduct.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.HorzLine.Options.UseFont = true;
            this.grdViewProduct.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.OddRow.Options.UseFont = true;
            this.grdViewProduct.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.Preview.Options.UseFont = true;
            this.grdViewProduct.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.Row.Options.UseFont = true;
            this.grdViewProduct.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.RowSeparator.Options.UseFont = true;
            this.grdViewProduct.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.SelectedRow.Options.UseFont = true;
            this.grdViewProduct.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.TopNewRow.Options.UseFont = true;
            this.grdViewProduct.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.VertLine.Options.UseFont = true;
            this.grdViewProduct.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.Appearance.ViewCaption.Options.UseFont = true;
            this.grdViewProduct.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdViewProduct.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdViewProduct.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdViewProduct.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdViewProduct.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdViewProduct.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdViewProduct.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.AppearancePrint.Lines.Options.UseFont = true;
            this.grdViewProduct.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdViewProduct.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.AppearancePrint.Preview.Options.UseFont = true;
            this.grdViewProduct.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewProduct.AppearancePrint.Row.Options.UseFont = true;
            this.grdViewProduct.GridControl = this.dataGridViewProduct;
            this.grdViewProduct.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdViewProduct.Name = "grdViewProduct";
            this.grdViewProduct.OptionsSelection.MultiSelect = true;
            this.grdViewProduct.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.dataGridViewChit);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1076, 106);
            this.panelControl3.TabIndex = 1;
            // 
            // dataGridViewChit
            // 
            this.dataGridViewChit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewChit.Font = new System.Drawing.Font("Verdana", 9F);
            this.dataGridViewChit.Location = new System.Drawing.Point(2, 2);
            this.dataGridViewChit.MainView = this.grdViewChit;
            this.dataGridViewChit.Name = "dataGridViewChit";
            this.dataGridViewChit.Size = new System.Drawing.Size(1072, 102);
            this.dataGridViewChit.TabIndex = 2;
            this.dataGridViewChit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewChit});
            // 
            // grdViewChit
            // 
            this.grdViewChit.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdViewChit.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdViewChit.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdViewChit.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.DetailTip.Options.UseFont = true;
            this.grdViewChit.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.Empty.Options.UseFont = true;
            this.grdViewChit.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.EvenRow.Options.UseFont = true;
            this.grdViewChit.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdViewChit.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.FilterPanel.Options.UseFont = true;
            this.grdViewChit.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.FixedLine.Options.UseFont = true;
            this.grdViewChit.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.FocusedCell.Options.UseFont = true;
            this.grdViewChit.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.FocusedRow.Options.UseFont = true;
            this.grdViewChit.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.FooterPanel.Options.UseFont = true;
            this.grdViewChit.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.GroupButton.Options.UseFont = true;
            this.grdViewChit.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.GroupFooter.Options.UseFont = true;
            this.grdViewChit.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.GroupPanel.Options.UseFont = true;
            this.grdViewChit.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.GroupRow.Options.UseFont = true;
            this.grdViewChit.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdViewChit.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdViewChit.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.HorzLine.Options.UseFont = true;
            this.grdViewChit.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.OddRow.Options.UseFont = true;
            this.grdViewChit.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.Preview.Options.UseFont = true;
            this.grdViewChit.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.Row.Options.UseFont = true;
            this.grdViewChit.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.RowSeparator.Options.UseFont = true;
            this.grdViewChit.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.SelectedRow.Options.UseFont = true;
            this.grdViewChit.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.TopNewRow.Options.UseFont = true;
            this.grdViewChit.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.VertLine.Options.UseFont = true;
            this.grdViewChit.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.Appearance.ViewCaption.Options.UseFont = true;
            this.grdViewChit.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdViewChit.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdViewChit.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdViewChit.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdViewChit.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdViewChit.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdViewChit.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.AppearancePrint.Lines.Options.UseFont = true;
            this.grdViewChit.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdViewChit.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.AppearancePrint.Preview.Options.UseFont = true;
            this.grdViewChit.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdViewChit.AppearancePrint.Row.Options.UseFont = true;
            this.grdViewChit.GridControl = this.dataGridViewChit;
            this.grdViewChit.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdViewChit.Name = "grdViewChit";
            this.grdViewChit.OptionsSelection.MultiSelect = true;
            this.grdViewChit.OptionsView.ShowGroupPanel = false;
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            this.ucGridNavBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucGridNavBar1.Location = new System.Drawing.Point(0, 0);
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            this.ucGridNavBar1.Size = new System.Drawing.Size(286, 426);
            this.ucGridNavBar1.TabIndex = 0;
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
            this.barDockControlTop.Size = new System.Drawing.Size(1362, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 536);
            this.barDockControlBottom.Size = new System.Drawing.Size(1362, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 536);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1362, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 536);
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // frmProdutInput
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1362, 561);
            this.Controls.Add(this.splMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1378, 538);
            this.Name = "frmProdutInput";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).EndInit();
            this.splMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).EndInit();
            this.plTop.ResumeLayout(false);
            this.plTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pn_TaxShare)).EndInit();
            this.pn_TaxShare.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_TaxInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditETCAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProductsAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditChitAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelActionButton)).EndInit();
            this.panelActionButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewChit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
