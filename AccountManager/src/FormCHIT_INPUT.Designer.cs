using System.Windows.Forms;
using System;
using DevExpress.XtraEditors;

namespace AccountManager
{
    partial class FormCHIT_INPUT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCHIT_INPUT));
            this.splMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.plTop = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblRef = new System.Windows.Forms.Label();
            this.lblReference = new System.Windows.Forms.Label();
            this.btnSearchRef = new DevExpress.XtraEditors.SimpleButton();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.lblVisibleColumns = new System.Windows.Forms.Label();
            this.textBoxNote = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_VoucherCollect = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_VoucherPayment = new DevExpress.XtraEditors.SimpleButton();
            this.chk_IsLock = new DevExpress.XtraEditors.CheckEdit();
            this.btImportTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.ChkCb_colums_edit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSelect_ChitNo_Style = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ChitNoManage = new DevExpress.XtraEditors.SimpleButton();
            this.cb_chitType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxPayer = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.lookUpEditChitType = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditDescription = new DevExpress.XtraEditors.LookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonDescription = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePickerChit = new System.Windows.Forms.DateTimePicker();
            this.textBoxDescription = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxChitNo = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonAutoInputChitNo = new DevExpress.XtraEditors.SimpleButton();
            this.panelActionButton = new DevExpress.XtraEditors.PanelControl();
            this.buttonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonModify = new DevExpress.XtraEditors.SimpleButton();
            this.plBottom = new DevExpress.XtraEditors.PanelControl();
            this.dataGridViewDetail = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).BeginInit();
            this.splMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).BeginInit();
            this.plTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsLock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCb_colums_edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_chitType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPayer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditChitType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxChitNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelActionButton)).BeginInit();
            this.panelActionButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plBottom)).BeginInit();
            this.plBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDetail)).BeginInit();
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
            this.splMain.Size = new System.Drawing.Size(1814, 317);
            this.splMain.SplitterPosition = 137;
            this.splMain.TabIndex = 24;
            // 
            // plTop
            // 
            this.plTop.Controls.Add(this.panelControl2);
            this.plTop.Controls.Add(this.lblRemarks);
            this.plTop.Controls.Add(this.lblVisibleColumns);
            this.plTop.Controls.Add(this.textBoxNote);
            this.plTop.Controls.Add(this.simpleButton_VoucherCollect);
            this.plTop.Controls.Add(this.simpleButton_VoucherPayment);
            this.plTop.Controls.Add(this.chk_IsLock);
            this.plTop.Controls.Add(this.btImportTemplate);
            this.plTop.Controls.Add(this.ChkCb_colums_edit);
            this.plTop.Controls.Add(this.panelControl1);
            this.plTop.Controls.Add(this.panelActionButton);
            this.plTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plTop.Location = new System.Drawing.Point(0, 0);
            this.plTop.Name = "plTop";
            this.plTop.Size = new System.Drawing.Size(1814, 137);
            this.plTop.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblRef);
            this.panelControl2.Controls.Add(this.lblReference);
            this.panelControl2.Controls.Add(this.btnSearchRef);
            this.panelControl2.Location = new System.Drawing.Point(845, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(430, 30);
            this.panelControl2.TabIndex = 57;
            this.panelControl2.Visible = false;
            // 
            // lblRef
            // 
            this.lblRef.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRef.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblRef.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRef.ForeColor = System.Drawing.Color.Blue;
            this.lblRef.Location = new System.Drawing.Point(85, 2);
            this.lblRef.Name = "lblRef";
            this.lblRef.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblRef.Size = new System.Drawing.Size(307, 26);
            this.lblRef.TabIndex = 55;
            this.lblRef.Text = "Reference";
            this.lblRef.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReference
            // 
            this.lblReference.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblReference.Location = new System.Drawing.Point(2, 2);
            this.lblReference.Name = "lblReference";
            this.lblReference.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblReference.Size = new System.Drawing.Size(83, 26);
            this.lblReference.TabIndex = 55;
            this.lblReference.Text = "Reference";
            this.lblReference.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSearchRef
            // 
            this.btnSearchRef.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSearchRef.Image = global::AccountManager.Properties.Resources.search;
            this.btnSearchRef.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSearchRef.Location = new System.Drawing.Point(398, 2);
            this.btnSearchRef.Name = "btnSearchRef";
            this.btnSearchRef.Size = new System.Drawing.Size(30, 26);
            this.btnSearchRef.TabIndex = 9;
            // 
            // lblRemarks
            // 
            this.lblRemarks.Location = new System.Drawing.Point(753, 64);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblRemarks.Size = new System.Drawing.Size(116, 15);
            this.lblRemarks.TabIndex = 56;
            this.lblRemarks.Text = "Remarks";
            this.lblRemarks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVisibleColumns
            // 
            this.lblVisibleColumns.Location = new System.Drawing.Point(753, 37);
            this.lblVisibleColumns.Name = "lblVisibleColumns";
            this.lblVisibleColumns.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblVisibleColumns.Size = new System.Drawing.Size(116, 15);
            this.lblVisibleColumns.TabIndex = 55;
            this.lblVisibleColumns.Text = "Visible Columns";
            this.lblVisibleColumns.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxNote
            // 
            this.textBoxNote.Location = new System.Drawing.Point(875, 61);
            this.textBoxNote.Name = "textBoxNote";
            this.textBoxNote.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxNote.Properties.Appearance.Options.UseFont = true;
            this.textBoxNote.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxNote.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textBoxNote.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxNote.Properties.AppearanceFocused.Options.UseFont = true;
            this.textBoxNote.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxNote.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textBoxNote.Properties.MaxLength = 150;
            this.textBoxNote.Size = new System.Drawing.Size(252, 20);
            this.textBoxNote.TabIndex = 54;
            // 
            // simpleButton_VoucherCollect
            // 
            this.simpleButton_VoucherCollect.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton_VoucherCollect.Appearance.Options.UseFont = true;
            this.simpleButton_VoucherCollect.Location = new System.Drawing.Point(1133, 95);
            this.simpleButton_VoucherCollect.Name = "simpleButton_VoucherCollect";
            this.simpleButton_VoucherCollect.Size = new System.Drawing.Size(142, 30);
            this.simpleButton_VoucherCollect.TabIndex = 52;
            this.simpleButton_VoucherCollect.Text = "Voucher Collect";
            // 
            // simpleButton_VoucherPayment
            // 
            this.simpleButton_VoucherPayment.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton_VoucherPayment.Appearance.Options.UseFont = true;
            this.simpleButton_VoucherPayment.Location = new System.Drawing.Point(985, 95);
            this.simpleButton_VoucherPayment.Name = "simpleButton_VoucherPayment";
            this.simpleButton_VoucherPayment.Size = new System.Drawing.Size(142, 30);
            this.simpleButton_VoucherPayment.TabIndex = 52;
            this.simpleButton_VoucherPayment.Text = "Voucher Payment";
            // 
            // chk_IsLock
            // 
            this.chk_IsLock.Location = new System.Drawing.Point(751, 8);
            this.chk_IsLock.Name = "chk_IsLock";
            this.chk_IsLock.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.chk_IsLock.Properties.Appearance.Options.UseFont = true;
            this.chk_IsLock.Properties.Caption = "Is Lock";
            this.chk_IsLock.Properties.ReadOnly = true;
            this.chk_IsLock.Size = new System.Drawing.Size(109, 19);
            this.chk_IsLock.TabIndex = 50;
            // 
            // btImportTemplate
            // 
            this.btImportTemplate.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btImportTemplate.Appearance.Options.UseFont = true;
            this.btImportTemplate.Location = new System.Drawing.Point(753, 95);
            this.btImportTemplate.Name = "btImportTemplate";
            this.btImportTemplate.Size = new System.Drawing.Size(226, 30);
            this.btImportTemplate.TabIndex = 49;
            this.btImportTemplate.TabStop = false;
            this.btImportTemplate.Text = "Import template (Ctrl+Enter)";
            // 
            // ChkCb_colums_edit
            // 
            this.ChkCb_colums_edit.Location = new System.Drawing.Point(875, 35);
            this.ChkCb_colums_edit.Name = "ChkCb_colums_edit";
            this.ChkCb_colums_edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ChkCb_colums_edit.Size = new System.Drawing.Size(252, 20);
            this.ChkCb_colums_edit.TabIndex = 36;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSelect_ChitNo_Style);
            this.panelControl1.Controls.Add(this.btn_ChitNoManage);
            this.panelControl1.Controls.Add(this.cb_chitType);
            this.panelControl1.Controls.Add(this.label6);
            this.panelControl1.Controls.Add(this.textBoxPayer);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.lookUpEditChitType);
            this.panelControl1.Controls.Add(this.lookUpEditDescription);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.buttonDescription);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.dateTimePickerChit);
            this.panelControl1.Controls.Add(this.textBoxDescription);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.textBoxChitNo);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.buttonAutoInputChitNo);
            this.panelControl1.Location = new System.Drawing.Point(6, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(741, 256);
            this.panelControl1.TabIndex = 42;
            // 
            // btnSelect_ChitNo_Style
            // 
            this.btnSelect_ChitNo_Style.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelect_ChitNo_Style.Appearance.Options.UseFont = true;
            this.btnSelect_ChitNo_Style.Location = new System.Drawing.Point(585, 57);
            this.btnSelect_ChitNo_Style.Name = "btnSelect_ChitNo_Style";
            this.btnSelect_ChitNo_Style.Size = new System.Drawing.Size(152, 19);
            this.btnSelect_ChitNo_Style.TabIndex = 44;
            this.btnSelect_ChitNo_Style.TabStop = false;
            this.btnSelect_ChitNo_Style.Text = "Setting chit no style";
            // 
            // btn_ChitNoManage
            // 
            this.btn_ChitNoManage.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_ChitNoManage.Appearance.Options.UseFont = true;
            this.btn_ChitNoManage.Location = new System.Drawing.Point(353, 4);
            this.btn_ChitNoManage.Name = "btn_ChitNoManage";
            this.btn_ChitNoManage.Size = new System.Drawing.Size(384, 22);
            this.btn_ChitNoManage.TabIndex = 0;
            this.btn_ChitNoManage.Text = "검색";
            this.btn_ChitNoManage.Click += new System.EventHandler(this.btn_ChitNoManage_Click);
            // 
            // cb_chitType
            // 
            this.cb_chitType.Location = new System.Drawing.Point(118, 57);
            this.cb_chitType.Name = "cb_chitType";
            this.cb_chitType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_chitType.Size = new System.Drawing.Size(141, 20);
            this.cb_chitType.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 15);
            this.label6.TabIndex = 43;
            this.label6.Text = "전표종류";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPayer
            // 
            this.textBoxPayer.Location = new System.Drawing.Point(353, 75);
            this.textBoxPayer.Name = "textBoxPayer";
            this.textBoxPayer.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxPayer.Properties.Appearance.Options.UseFont = true;
            this.textBoxPayer.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxPayer.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textBoxPayer.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxPayer.Properties.AppearanceFocused.Options.UseFont = true;
            this.textBoxPayer.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxPayer.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textBoxPayer.Size = new System.Drawing.Size(230, 20);
            this.textBoxPayer.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(350, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(312, 19);
            this.label5.TabIndex = 42;
            this.label5.Text = "지급자";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lookUpEditChitType
            // 
            this.lookUpEditChitType.Enabled = false;
            this.lookUpEditChitType.Location = new System.Drawing.Point(117, 6);
            this.lookUpEditChitType.Name = "lookUpEditChitType";
            this.lookUpEditChitType.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditChitType.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditChitType.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditChitType.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lookUpEditChitType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditChitType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEditChitType.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditChitType.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lookUpEditChitType.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditChitType.Properties.AppearanceFocused.Options.UseFont = true;
            this.lookUpEditChitType.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditChitType.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lookUpEditChitType.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEditChitType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditChitType.Properties.NullText = "";
            this.lookUpEditChitType.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookUpEditChitType.Properties.ValidateOnEnterKey = true;
            this.lookUpEditChitType.Size = new System.Drawing.Size(142, 20);
            this.lookUpEditChitType.TabIndex = 1;
            // 
            // lookUpEditDescription
            // 
            this.lookUpEditDescription.Enabled = false;
            this.lookUpEditDescription.Location = new System.Drawing.Point(585, 101);
            this.lookUpEditDescription.Name = "lookUpEditDescription";
            this.lookUpEditDescription.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditDescription.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditDescription.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditDescription.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lookUpEditDescription.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditDescription.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEditDescription.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditDescription.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lookUpEditDescription.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditDescription.Properties.AppearanceFocused.Options.UseFont = true;
            this.lookUpEditDescription.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditDescription.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lookUpEditDescription.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditDescription.Size = new System.Drawing.Size(105, 20);
            this.lookUpEditDescription.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 15);
            this.label4.TabIndex = 41;
            this.label4.Text = "전표종류";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonDescription
            // 
            this.buttonDescription.Location = new System.Drawing.Point(700, 101);
            this.buttonDescription.Name = "buttonDescription";
            this.buttonDescription.Size = new System.Drawing.Size(37, 18);
            this.buttonDescription.TabIndex = 9;
            this.buttonDescription.Text = "+";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 15);
            this.label3.TabIndex = 32;
            this.label3.Text = "적요";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickerChit
            // 
            this.dateTimePickerChit.Enabled = false;
            this.dateTimePickerChit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerChit.Location = new System.Drawing.Point(118, 29);
            this.dateTimePickerChit.Name = "dateTimePickerChit";
            this.dateTimePickerChit.Size = new System.Drawing.Size(141, 22);
            this.dateTimePickerChit.TabIndex = 2;
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Enabled = false;
            this.textBoxDescription.Location = new System.Drawing.Point(117, 101);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxDescription.Properties.Appearance.Options.UseFont = true;
            this.textBoxDescription.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxDescription.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textBoxDescription.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxDescription.Properties.AppearanceFocused.Options.UseFont = true;
            this.textBoxDescription.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxDescription.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textBoxDescription.Size = new System.Drawing.Size(466, 20);
            this.textBoxDescription.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(33, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 15);
            this.label2.TabIndex = 29;
            this.label2.Text = "전표일";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxChitNo
            // 
            this.textBoxChitNo.Location = new System.Drawing.Point(457, 32);
            this.textBoxChitNo.Name = "textBoxChitNo";
            this.textBoxChitNo.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxChitNo.Properties.Appearance.Options.UseFont = true;
            this.textBoxChitNo.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxChitNo.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textBoxChitNo.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxChitNo.Properties.AppearanceFocused.Options.UseFont = true;
            this.textBoxChitNo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxChitNo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textBoxChitNo.Size = new System.Drawing.Size(126, 20);
            this.textBoxChitNo.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(350, 34);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(101, 15);
            this.label1.TabIndex = 28;
            this.label1.Text = "전표번호";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonAutoInputChitNo
            // 
            this.buttonAutoInputChitNo.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAutoInputChitNo.Appearance.Options.UseFont = true;
            this.buttonAutoInputChitNo.Location = new System.Drawing.Point(586, 32);
            this.buttonAutoInputChitNo.Name = "buttonAutoInputChitNo";
            this.buttonAutoInputChitNo.Size = new System.Drawing.Size(152, 19);
            this.buttonAutoInputChitNo.TabIndex = 5;
            this.buttonAutoInputChitNo.Text = "자동";
            // 
            // panelActionButton
            // 
            this.panelActionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelActionButton.Controls.Add(this.buttonPrint);
            this.panelActionButton.Controls.Add(this.simpleButton1);
            this.panelActionButton.Controls.Add(this.buttonDelete);
            this.panelActionButton.Controls.Add(this.buttonSave);
            this.panelActionButton.Controls.Add(this.buttonModify);
            this.panelActionButton.Location = new System.Drawing.Point(1419, 10);
            this.panelActionButton.Name = "panelActionButton";
            this.panelActionButton.Size = new System.Drawing.Size(392, 79);
            this.panelActionButton.TabIndex = 35;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPrint.Appearance.Options.UseFont = true;
            this.buttonPrint.Location = new System.Drawing.Point(296, 4);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(90, 30);
            this.buttonPrint.TabIndex = 14;
            this.buttonPrint.Text = "Print";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(6, 43);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(90, 30);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "Upload";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDelete.Appearance.Options.UseFont = true;
            this.buttonDelete.Location = new System.Drawing.Point(200, 4);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(90, 30);
            this.buttonDelete.TabIndex = 13;
            this.buttonDelete.Text = "삭제";
            // 
            // buttonSave
            // 
            this.buttonSave.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSave.Appearance.Options.UseFont = true;
            this.buttonSave.Location = new System.Drawing.Point(103, 4);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(90, 30);
            this.buttonSave.TabIndex = 12;
            this.buttonSave.Text = "저장";
            // 
            // buttonModify
            // 
            this.buttonModify.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonModify.Appearance.Options.UseFont = true;
            this.buttonModify.Location = new System.Drawing.Point(6, 4);
            this.buttonModify.Name = "buttonModify";
            this.buttonModify.Size = new System.Drawing.Size(90, 30);
            this.buttonModify.TabIndex = 11;
            this.buttonModify.Text = "수정";
            // 
            // plBottom
            // 
            this.plBottom.Controls.Add(this.dataGridViewDetail);
            this.plBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plBottom.Location = new System.Drawing.Point(0, 0);
            this.plBottom.Name = "plBottom";
            this.plBottom.Size = new System.Drawing.Size(1814, 175);
            this.plBottom.TabIndex = 0;
            // 
            // dataGridViewDetail
            // 
            this.dataGridViewDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDetail.Font = new System.Drawing.Font("Verdana", 9F);
            this.dataGridViewDetail.Location = new System.Drawing.Point(2, 2);
            this.dataGridViewDetail.MainView = this.grdView;
            this.dataGridViewDetail.Name = "dataGridViewDetail";
            this.dataGridViewDetail.Size = new System.Drawing.Size(1810, 171);
            this.dataGridViewDetail.TabIndex = 10;
            this.dataGridViewDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.grdView.GridControl = this.dataGridViewDetail;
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
            // FormCHIT_INPUT
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1814, 317);
            this.Controls.Add(this.splMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1366, 352);
            this.Name = "FormCHIT_INPUT";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).EndInit();
            this.splMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).EndInit();
            this.plTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsLock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCb_colums_edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cb_chitType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPayer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditChitType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxChitNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelActionButton)).EndInit();
            this.panelActionButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plBottom)).EndInit();
            this.plBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splMain;
        private DevExpress.XtraEditors.PanelControl plTop;
        private DevExpress.XtraEditors.PanelControl plBottom;
        private HideableGroupRowFooters.MyGridControl dataGridViewDetail;
        private HideableGroupRowFooters.MyGridView grdView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit textBoxDescription;
        private TextEdit textBoxChitNo;
        private DateTimePicker dateTimePickerChit;
        private Label label4;
        private SimpleButton buttonDescription;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private ComboBoxEdit cb_chitType;
        private Label label6;
        private TextEdit textBoxPayer;
        private Label label5;
        private PanelControl panelControl1;
        private SimpleButton btnSelect_ChitNo_Style;
        private SimpleButton btn_ChitNoManage;
        private SimpleButton buttonAutoInputChitNo;
        private PanelControl panelActionButton;
        private SimpleButton buttonDelete;
        private SimpleButton buttonSave;
        private SimpleButton buttonModify;
        private SimpleButton simpleButton1;
        private CheckedComboBoxEdit ChkCb_colums_edit;
        private LookUpEdit lookUpEditChitType;
        private LookUpEdit lookUpEditDescription;
        private SimpleButton btImportTemplate;
        private CheckEdit chk_IsLock;
        private SimpleButton buttonPrint;
        private SimpleButton simpleButton_VoucherCollect;
        private SimpleButton simpleButton_VoucherPayment;
        private Label lblRemarks;
        private Label lblVisibleColumns;
        private TextEdit textBoxNote;
        private PanelControl panelControl2;
        private Label lblRef;
        private Label lblReference;
        private SimpleButton btnSearchRef;
    }
}
