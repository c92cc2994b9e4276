using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace AccountManager
{
    public partial class frmProductInfo : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductInfo));
            this.splBody = new DevExpress.XtraEditors.SplitContainerControl();
            this.plBody = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gbox_Product_formula = new DevExpress.XtraEditors.GroupControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.myGridControl2 = new HideableGroupRowFooters.MyGridControl();
            this.myGridView2 = new HideableGroupRowFooters.MyGridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnImportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnMinus = new DevExpress.XtraEditors.SimpleButton();
            this.btnPlus = new DevExpress.XtraEditors.SimpleButton();
            this.gbox_OptionEntry = new DevExpress.XtraEditors.GroupControl();
            this.txtSummary = new DevExpress.XtraEditors.TextEdit();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblBasicUnitPrice = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblCCType = new System.Windows.Forms.Label();
            this.lblFCType = new System.Windows.Forms.Label();
            this.btnConversion = new DevExpress.XtraEditors.SimpleButton();
            this.txtUnitPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtExRate = new DevExpress.XtraEditors.TextEdit();
            this.txtFCUnitPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtStandardNM = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Standard = new DevExpress.XtraEditors.SimpleButton();
            this.txtStandardCD = new DevExpress.XtraEditors.TextEdit();
            this.txtStoreNM = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Store = new DevExpress.XtraEditors.SimpleButton();
            this.txtStoreCD = new DevExpress.XtraEditors.TextEdit();
            this.txtFitnessStock = new DevExpress.XtraEditors.TextEdit();
            this.lblIsUse = new System.Windows.Forms.Label();
            this.rgUseNotUse = new DevExpress.XtraEditors.RadioGroup();
            this.lblStore = new System.Windows.Forms.Label();
            this.lblFitnessStock = new System.Windows.Forms.Label();
            this.lblStandard = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gbox_MustEntry = new DevExpress.XtraEditors.GroupControl();
            this.lblPRODUCT_NM_ENG = new System.Windows.Forms.Label();
            this.txtPRODUCTNM_ENG = new DevExpress.XtraEditors.TextEdit();
            this.lblProductCD = new System.Windows.Forms.Label();
            this.txtPRODUCTCD = new DevExpress.XtraEditors.TextEdit();
            this.btn_UnitConvert = new DevExpress.XtraEditors.SimpleButton();
            this.txtUnitStockNM = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_UnitStock = new DevExpress.XtraEditors.SimpleButton();
            this.txtUnitStockCD = new DevExpress.XtraEditors.TextEdit();
            this.lblUnitStock = new System.Windows.Forms.Label();
            this.lblPRODUCT_NM = new System.Windows.Forms.Label();
            this.cbxDivision = new DevExpress.XtraEditors.LookUpEdit();
            this.lueDepartment = new DevExpress.XtraEditors.LookUpEdit();
            this.txtProductKindNM = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_ProductKind = new DevExpress.XtraEditors.SimpleButton();
            this.txtProductKindCD = new DevExpress.XtraEditors.TextEdit();
            this.lblProductKind = new System.Windows.Forms.Label();
            this.lblDIVISION = new System.Windows.Forms.Label();
            this.txtPRODUCTNM = new DevExpress.XtraEditors.TextEdit();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.printGridControl = new HideableGroupRowFooters.MyGridControl();
            this.printGridView = new HideableGroupRowFooters.MyGridView();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.ucGridNavBar1 = new ucGridNavBar();
            ((System.ComponentModel.ISupportInitialize)(this.splBody)).BeginInit();
            this.splBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plBody)).BeginInit();
            this.plBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbox_Product_formula)).BeginInit();
            this.gbox_Product_formula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbox_OptionEntry)).BeginInit();
            this.gbox_OptionEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFCUnitPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandardNM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandardCD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoreNM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoreCD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFitnessStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgUseNotUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbox_MustEntry)).BeginInit();
            this.gbox_MustEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPRODUCTNM_ENG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPRODUCTCD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitStockNM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitStockCD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDivision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductKindNM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductKindCD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPRODUCTNM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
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
            this.splBody.Size = new System.Drawing.Size(1397, 639);
            this.splBody.SplitterPosition = 245;
            this.splBody.TabIndex = 71;
            this.splBody.Text = "splitContainerControl2";
            // 
            // plBody
            // 
            this.plBody.Controls.Add(this.panelControl2);
            this.plBody.Controls.Add(this.panelControl1);
            this.plBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plBody.Location = new System.Drawing.Point(0, 0);
            this.plBody.Name = "plBody";
            this.plBody.Size = new System.Drawing.Size(1397, 245);
            this.plBody.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl2.Appearance.Options.UseFont = true;
            this.panelControl2.Controls.Add(this.gbox_Product_formula);
            this.panelControl2.Controls.Add(this.gbox_OptionEntry);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(446, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(949, 241);
            this.panelControl2.TabIndex = 5;
            // 
            // gbox_Product_formula
            // 
            this.gbox_Product_formula.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_Product_formula.Appearance.Options.UseFont = true;
            this.gbox_Product_formula.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_Product_formula.AppearanceCaption.Options.UseFont = true;
            this.gbox_Product_formula.Controls.Add(this.panelControl4);
            this.gbox_Product_formula.Controls.Add(this.panelControl3);
            this.gbox_Product_formula.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbox_Product_formula.Location = new System.Drawing.Point(368, 2);
            this.gbox_Product_formula.Name = "gbox_Product_formula";
            this.gbox_Product_formula.Size = new System.Drawing.Size(579, 237);
            this.gbox_Product_formula.TabIndex = 13;
            this.gbox_Product_formula.Text = "Product Formula";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.myGridControl2);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(35, 22);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(542, 213);
            this.panelControl4.TabIndex = 22;
            // 
            // myGridControl2
            // 
            this.myGridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myGridControl2.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridControl2.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.myGridControl2.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridControl2.Location = new System.Drawing.Point(2, 2);
            this.myGridControl2.MainView = this.myGridView2;
            this.myGridControl2.Name = "myGridControl2";
            this.myGridControl2.Size = new System.Drawing.Size(538, 209);
            this.myGridControl2.TabIndex = 0;
            this.myGridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.myGridView2});
            // 
            // myGridView2
            // 
            this.myGridView2.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.myGridView2.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.myGridView2.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.myGridView2.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.DetailTip.Options.UseFont = true;
            this.myGridView2.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.Empty.Options.UseFont = true;
            this.myGridView2.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.EvenRow.Options.UseFont = true;
            this.myGridView2.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.FilterCloseButton.Options.UseFont = true;
            this.myGridView2.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.FilterPanel.Options.UseFont = true;
            this.myGridView2.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.FixedLine.Options.UseFont = true;
            this.myGridView2.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.FocusedCell.Options.UseFont = true;
            this.myGridView2.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.FocusedRow.Options.UseFont = true;
            this.myGridView2.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.FooterPanel.Options.UseFont = true;
            this.myGridView2.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.GroupButton.Options.UseFont = true;
            this.myGridView2.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.GroupFooter.Options.UseFont = true;
            this.myGridView2.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.GroupPanel.Options.UseFont = true;
            this.myGridView2.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.GroupRow.Options.UseFont = true;
            this.myGridView2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.myGridView2.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.HideSelectionRow.Options.UseFont = true;
            this.myGridView2.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.HorzLine.Options.UseFont = true;
            this.myGridView2.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.OddRow.Options.UseFont = true;
            this.myGridView2.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.Preview.Options.UseFont = true;
            this.myGridView2.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.Row.Options.UseFont = true;
            this.myGridView2.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.RowSeparator.Options.UseFont = true;
            this.myGridView2.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.SelectedRow.Options.UseFont = true;
            this.myGridView2.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.TopNewRow.Options.UseFont = true;
            this.myGridView2.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.VertLine.Options.UseFont = true;
            this.myGridView2.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.Appearance.ViewCaption.Options.UseFont = true;
            this.myGridView2.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.AppearancePrint.EvenRow.Options.UseFont = true;
            this.myGridView2.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.myGridView2.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.myGridView2.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.myGridView2.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.AppearancePrint.GroupRow.Options.UseFont = true;
            this.myGridView2.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.myGridView2.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.AppearancePrint.Lines.Options.UseFont = true;
            this.myGridView2.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.AppearancePrint.OddRow.Options.UseFont = true;
            this.myGridView2.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.AppearancePrint.Preview.Options.UseFont = true;
            this.myGridView2.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.myGridView2.AppearancePrint.Row.Options.UseFont = true;
            this.myGridView2.GridControl = this.myGridControl2;
            this.myGridView2.Name = "myGridView2";
            this.myGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnImportExcel);
            this.panelControl3.Controls.Add(this.btnExportExcel);
            this.panelControl3.Controls.Add(this.btnMinus);
            this.panelControl3.Controls.Add(this.btnPlus);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(2, 22);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(33, 213);
            this.panelControl3.TabIndex = 0;
            // 
            // btnImportExcel
            // 
            this.btnImportExcel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnImportExcel.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnImportExcel.Appearance.Options.UseFont = true;
            this.btnImportExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnImportExcel.Image")));
            this.btnImportExcel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnImportExcel.Location = new System.Drawing.Point(1, 140);
            this.btnImportExcel.Name = "btnImportExcel";
            this.btnImportExcel.Size = new System.Drawing.Size(30, 26);
            this.btnImportExcel.TabIndex = 3;
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnExportExcel.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExportExcel.Image")));
            this.btnExportExcel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExportExcel.Location = new System.Drawing.Point(1, 109);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(30, 26);
            this.btnExportExcel.TabIndex = 2;
            // 
            // btnMinus
            // 
            this.btnMinus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnMinus.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnMinus.Appearance.Options.UseFont = true;
            this.btnMinus.Image = ((System.Drawing.Image)(resources.GetObject("btnMinus.Image")));
            this.btnMinus.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMinus.Location = new System.Drawing.Point(1, 78);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(30, 26);
            this.btnMinus.TabIndex = 1;
            // 
            // btnPlus
            // 
            this.btnPlus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnPlus.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnPlus.Appearance.Options.UseFont = true;
            this.btnPlus.Image = ((System.Drawing.Image)(resources.GetObject("btnPlus.Image")));
            this.btnPlus.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPlus.Location = new System.Drawing.Point(1, 47);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(30, 26);
            this.btnPlus.TabIndex = 0;
            // 
            // gbox_OptionEntry
            // 
            this.gbox_OptionEntry.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_OptionEntry.Appearance.Options.UseFont = true;
            this.gbox_OptionEntry.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_OptionEntry.AppearanceCaption.Options.UseFont = true;
            this.gbox_OptionEntry.Controls.Add(this.txtSummary);
            this.gbox_OptionEntry.Controls.Add(this.lblRemark);
            this.gbox_OptionEntry.Controls.Add(this.lblBasicUnitPrice);
            this.gbox_OptionEntry.Controls.Add(this.groupControl1);
            this.gbox_OptionEntry.Controls.Add(this.txtStandardNM);
            this.gbox_OptionEntry.Controls.Add(this.simpleButton_Standard);
            this.gbox_OptionEntry.Controls.Add(this.txtStandardCD);
            this.gbox_OptionEntry.Controls.Add(this.txtStoreNM);
            this.gbox_OptionEntry.Controls.Add(this.simpleButton_Store);
            this.gbox_OptionEntry.Controls.Add(this.txtStoreCD);
            this.gbox_OptionEntry.Controls.Add(this.txtFitnessStock);
            this.gbox_OptionEntry.Controls.Add(this.lblIsUse);
            this.gbox_OptionEntry.Controls.Add(this.rgUseNotUse);
            this.gbox_OptionEntry.Controls.Add(this.lblStore);
            this.gbox_OptionEntry.Controls.Add(this.lblFitnessStock);
            this.gbox_OptionEntry.Controls.Add(this.lblStandard);
            this.gbox_OptionEntry.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbox_OptionEntry.Location = new System.Drawing.Point(2, 2);
            this.gbox_OptionEntry.Name = "gbox_OptionEntry";
            this.gbox_OptionEntry.Size = new System.Drawing.Size(366, 237);
            this.gbox_OptionEntry.TabIndex = 12;
            this.gbox_OptionEntry.Text = "부가입력";
            // 
            // txtSummary
            // 
            this.txtSummary.Location = new System.Drawing.Point(129, 161);
            this.txtSummary.Name = "txtSummary";
            this.txtSummary.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSummary.Properties.Appearance.Options.UseFont = true;
            this.txtSummary.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSummary.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtSummary.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSummary.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtSummary.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSummary.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtSummary.Properties.MaxLength = 250;
            this.txtSummary.Size = new System.Drawing.Size(229, 20);
            this.txtSummary.TabIndex = 8;
            // 
            // lblRemark
            // 
            this.lblRemark.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRemark.Location = new System.Drawing.Point(10, 164);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(113, 15);
            this.lblRemark.TabIndex = 80;
            this.lblRemark.Text = "적요";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBasicUnitPrice
            // 
            this.lblBasicUnitPrice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBasicUnitPrice.Location = new System.Drawing.Point(10, 92);
            this.lblBasicUnitPrice.Name = "lblBasicUnitPrice";
            this.lblBasicUnitPrice.Size = new System.Drawing.Size(113, 15);
            this.lblBasicUnitPrice.TabIndex = 79;
            this.lblBasicUnitPrice.Text = "기준 단가";
            this.lblBasicUnitPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.lblCCType);
            this.groupControl1.Controls.Add(this.lblFCType);
            this.groupControl1.Controls.Add(this.btnConversion);
            this.groupControl1.Controls.Add(this.txtUnitPrice);
            this.groupControl1.Controls.Add(this.txtExRate);
            this.groupControl1.Controls.Add(this.txtFCUnitPrice);
            this.groupControl1.Location = new System.Drawing.Point(129, 88);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(229, 71);
            this.groupControl1.TabIndex = 7;
            // 
            // lblCCType
            // 
            this.lblCCType.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblCCType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCCType.Location = new System.Drawing.Point(123, 49);
            this.lblCCType.Name = "lblCCType";
            this.lblCCType.Size = new System.Drawing.Size(53, 16);
            this.lblCCType.TabIndex = 5;
            this.lblCCType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFCType
            // 
            this.lblFCType.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblFCType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFCType.Location = new System.Drawing.Point(123, 27);
            this.lblFCType.Name = "lblFCType";
            this.lblFCType.Size = new System.Drawing.Size(53, 16);
            this.lblFCType.TabIndex = 3;
            this.lblFCType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnConversion
            // 
            this.btnConversion.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnConversion.Appearance.Options.UseFont = true;
            this.btnConversion.Location = new System.Drawing.Point(127, 6);
            this.btnConversion.Name = "btnConversion";
            this.btnConversion.Size = new System.Drawing.Size(91, 19);
            this.btnConversion.TabIndex = 1;
            this.btnConversion.Text = "환율 변환";
            // 
            // txtUnitPrice
            // 
            this.txtUnitPrice.Location = new System.Drawing.Point(6, 47);
            this.txtUnitPrice.Name = "txtUnitPrice";
            this.txtUnitPrice.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtUnitPrice.Properties.Appearance.Options.UseFont = true;
            this.txtUnitPrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtUnitPrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtUnitPrice.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtUnitPrice.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtUnitPrice.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtUnitPrice.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtUnitPrice.Properties.MaxLength = 17;
            this.txtUnitPrice.Size = new System.Drawing.Size(114, 20);
            this.txtUnitPrice.TabIndex = 4;
            // 
            // txtExRate
            // 
            this.txtExRate.Location = new System.Drawing.Point(6, 5);
            this.txtExRate.Name = "txtExRate";
            this.txtExRate.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtExRate.Properties.Appearance.Options.UseFont = true;
            this.txtExRate.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtExRate.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtExRate.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtExRate.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtExRate.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtExRate.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtExRate.Properties.MaxLength = 17;
            this.txtExRate.Size = new System.Drawing.Size(114, 20);
            this.txtExRate.TabIndex = 0;
            // 
            // txtFCUnitPrice
            // 
            this.txtFCUnitPrice.Location = new System.Drawing.Point(6, 26);
            this.txtFCUnitPrice.Name = "txtFCUnitPrice";
            this.txtFCUnitPrice.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFCUnitPrice.Properties.Appearance.Options.UseFont = true;
            this.txtFCUnitPrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFCUnitPrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtFCUnitPrice.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFCUnitPrice.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtFCUnitPrice.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFCUnitPrice.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtFCUnitPrice.Properties.MaxLength = 17;
            this.txtFCUnitPrice.Size = new System.Drawing.Size(114, 20);
            this.txtFCUnitPrice.TabIndex = 2;
            // 
            // txtStandardNM
            // 
            this.txtStandardNM.Location = new System.Drawing.Point(220, 46);
            this.txtStandardNM.Name = "txtStandardNM";
            this.txtStandardNM.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStandardNM.Properties.Appearance.Options.UseFont = true;
            this.txtStandardNM.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStandardNM.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtStandardNM.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStandardNM.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtStandardNM.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStandardNM.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtStandardNM.Properties.MaxLength = 50;
            this.txtStandardNM.Properties.ReadOnly = true;
            this.txtStandardNM.Size = new System.Drawing.Size(138, 20);
            this.txtStandardNM.TabIndex = 5;
            // 
            // simpleButton_Standard
            // 
            this.simpleButton_Standard.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton_Standard.Appearance.Options.UseFont = true;
            this.simpleButton_Standard.Location = new System.Drawing.Point(192, 46);
            this.simpleButton_Standard.Name = "simpleButton_Standard";
            this.simpleButton_Standard.Size = new System.Drawing.Size(25, 19);
            this.simpleButton_Standard.TabIndex = 4;
            this.simpleButton_Standard.Text = "?";
            // 
            // txtStandardCD
            // 
            this.txtStandardCD.Location = new System.Drawing.Point(129, 46);
            this.txtStandardCD.Name = "txtStandardCD";
            this.txtStandardCD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStandardCD.Properties.Appearance.Options.UseFont = true;
            this.txtStandardCD.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStandardCD.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtStandardCD.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStandardCD.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtStandardCD.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStandardCD.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtStandardCD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtStandardCD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtStandardCD.Properties.Mask.BeepOnError = true;
            this.txtStandardCD.Properties.Mask.EditMask = "\\d{1,}";
            this.txtStandardCD.Properties.Mask.IgnoreMaskBlank = false;
            this.txtStandardCD.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtStandardCD.Properties.Mask.SaveLiteral = false;
            this.txtStandardCD.Properties.Mask.ShowPlaceHolders = false;
            this.txtStandardCD.Properties.MaxLength = 2;
            this.txtStandardCD.Size = new System.Drawing.Size(57, 20);
            this.txtStandardCD.TabIndex = 3;
            // 
            // txtStoreNM
            // 
            this.txtStoreNM.Location = new System.Drawing.Point(220, 24);
            this.txtStoreNM.Name = "txtStoreNM";
            this.txtStoreNM.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStoreNM.Properties.Appearance.Options.UseFont = true;
            this.txtStoreNM.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStoreNM.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtStoreNM.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStoreNM.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtStoreNM.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStoreNM.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtStoreNM.Properties.MaxLength = 50;
            this.txtStoreNM.Properties.ReadOnly = true;
            this.txtStoreNM.Size = new System.Drawing.Size(138, 20);
            this.txtStoreNM.TabIndex = 2;
            // 
            // simpleButton_Store
            // 
            this.simpleButton_Store.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton_Store.Appearance.Options.UseFont = true;
            this.simpleButton_Store.Location = new System.Drawing.Point(192, 24);
            this.simpleButton_Store.Name = "simpleButton_Store";
            this.simpleButton_Store.Size = new System.Drawing.Size(25, 19);
            this.simpleButton_Store.TabIndex = 1;
            this.simpleButton_Store.Text = "?";
            // 
            // txtStoreCD
            // 
            this.txtStoreCD.Location = new System.Drawing.Point(129, 25);
            this.txtStoreCD.Name = "txtStoreCD";
            this.txtStoreCD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStoreCD.Properties.Appearance.Options.UseFont = true;
            this.txtStoreCD.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStoreCD.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtStoreCD.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStoreCD.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtStoreCD.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtStoreCD.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtStoreCD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtStoreCD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtStoreCD.Properties.Mask.BeepOnError = true;
            this.txtStoreCD.Properties.Mask.EditMask = "\\d{1,}";
            this.txtStoreCD.Properties.Mask.IgnoreMaskBlank = false;
            this.txtStoreCD.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtStoreCD.Properties.Mask.SaveLiteral = false;
            this.txtStoreCD.Properties.Mask.ShowPlaceHolders = false;
            this.txtStoreCD.Properties.MaxLength = 5;
            this.txtStoreCD.Size = new System.Drawing.Size(57, 20);
            this.txtStoreCD.TabIndex = 0;
            // 
            // txtFitnessStock
            // 
            this.txtFitnessStock.Location = new System.Drawing.Point(129, 67);
            this.txtFitnessStock.Name = "txtFitnessStock";
            this.txtFitnessStock.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFitnessStock.Properties.Appearance.Options.UseFont = true;
            this.txtFitnessStock.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFitnessStock.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtFitnessStock.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFitnessStock.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtFitnessStock.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFitnessStock.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtFitnessStock.Properties.MaxLength = 17;
            this.txtFitnessStock.Size = new System.Drawing.Size(229, 20);
            this.txtFitnessStock.TabIndex = 6;
            // 
            // lblIsUse
            // 
            this.lblIsUse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblIsUse.Location = new System.Drawing.Point(10, 186);
            this.lblIsUse.Name = "lblIsUse";
            this.lblIsUse.Size = new System.Drawing.Size(113, 15);
            this.lblIsUse.TabIndex = 70;
            this.lblIsUse.Text = "사용여부";
            this.lblIsUse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rgUseNotUse
            // 
            this.rgUseNotUse.Location = new System.Drawing.Point(129, 182);
            this.rgUseNotUse.Name = "rgUseNotUse";
            this.rgUseNotUse.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgUseNotUse.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgUseNotUse.Properties.Appearance.Options.UseBackColor = true;
            this.rgUseNotUse.Properties.Appearance.Options.UseFont = true;
            this.rgUseNotUse.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rgUseNotUse.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "사용"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "미사용")});
            this.rgUseNotUse.Size = new System.Drawing.Size(229, 25);
            this.rgUseNotUse.TabIndex = 9;
            // 
            // lblStore
            // 
            this.lblStore.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStore.Location = new System.Drawing.Point(10, 29);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(113, 15);
            this.lblStore.TabIndex = 57;
            this.lblStore.Text = "창고";
            this.lblStore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFitnessStock
            // 
            this.lblFitnessStock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFitnessStock.Location = new System.Drawing.Point(10, 71);
            this.lblFitnessStock.Name = "lblFitnessStock";
            this.lblFitnessStock.Size = new System.Drawing.Size(113, 15);
            this.lblFitnessStock.TabIndex = 64;
            this.lblFitnessStock.Text = "적정 재고량";
            this.lblFitnessStock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStandard
            // 
            this.lblStandard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStandard.Location = new System.Drawing.Point(10, 50);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(113, 15);
            this.lblStandard.TabIndex = 58;
            this.lblStandard.Text = "규격";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.gbox_MustEntry);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(444, 241);
            this.panelControl1.TabIndex = 4;
            // 
            // gbox_MustEntry
            // 
            this.gbox_MustEntry.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_MustEntry.Appearance.Options.UseFont = true;
            this.gbox_MustEntry.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_MustEntry.AppearanceCaption.Options.UseFont = true;
            this.gbox_MustEntry.Controls.Add(this.lblPRODUCT_NM_ENG);
            this.gbox_MustEntry.Controls.Add(this.txtPRODUCTNM_ENG);
            this.gbox_MustEntry.Controls.Add(this.lblProductCD);
            this.gbox_MustEntry.Controls.Add(this.txtPRODUCTCD);
            this.gbox_MustEntry.Controls.Add(this.btn_UnitConvert);
            this.gbox_MustEntry.Controls.Add(this.txtUnitStockNM);
            this.gbox_MustEntry.Controls.Add(this.simpleButton_UnitStock);
            this.gbox_MustEntry.Controls.Add(this.txtUnitStockCD);
            this.gbox_MustEntry.Controls.Add(this.lblUnitStock);
            this.gbox_MustEntry.Controls.Add(this.lblPRODUCT_NM);
            this.gbox_MustEntry.Controls.Add(this.cbxDivision);
            this.gbox_MustEntry.Controls.Add(this.lueDepartment);
            this.gbox_MustEntry.Controls.Add(this.txtProductKindNM);
            this.gbox_MustEntry.Controls.Add(this.simpleButton_ProductKind);
            this.gbox_MustEntry.Controls.Add(this.txtProductKindCD);
            this.gbox_MustEntry.Controls.Add(this.lblProductKind);
            this.gbox_MustEntry.Controls.Add(this.lblDIVISION);
            this.gbox_MustEntry.Controls.Add(this.txtPRODUCTNM);
            this.gbox_MustEntry.Controls.Add(this.lblDepartment);
            this.gbox_MustEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbox_MustEntry.Location = new System.Drawing.Point(2, 2);
            this.gbox_MustEntry.Name = "gbox_MustEntry";
            this.gbox_MustEntry.Size = new System.Drawing.Size(440, 237);
            this.gbox_MustEntry.TabIndex = 1;
            this.gbox_MustEntry.Text = "필수입력";
            // 
            // lblPRODUCT_NM_ENG
            // 
            this.lblPRODUCT_NM_ENG.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPRODUCT_NM_ENG.Location = new System.Drawing.Point(7, 134);
            this.lblPRODUCT_NM_ENG.Name = "lblPRODUCT_NM_ENG";
            this.lblPRODUCT_NM_ENG.Size = new System.Drawing.Size(188, 15);
            this.lblPRODUCT_NM_ENG.TabIndex = 79;
            this.lblPRODUCT_NM_ENG.Text = "Product name ENG";
            this.lblPRODUCT_NM_ENG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPRODUCTNM_ENG
            // 
            this.txtPRODUCTNM_ENG.Location = new System.Drawing.Point(202, 130);
            this.txtPRODUCTNM_ENG.Name = "txtPRODUCTNM_ENG";
            this.txtPRODUCTNM_ENG.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPRODUCTNM_ENG.Properties.Appearance.Options.UseFont = true;
            this.txtPRODUCTNM_ENG.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPRODUCTNM_ENG.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtPRODUCTNM_ENG.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPRODUCTNM_ENG.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtPRODUCTNM_ENG.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPRODUCTNM_ENG.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtPRODUCTNM_ENG.Properties.MaxLength = 100;
            this.txtPRODUCTNM_ENG.Size = new System.Drawing.Size(229, 20);
            this.txtPRODUCTNM_ENG.TabIndex = 7;
            // 
            // lblProductCD
            // 
            this.lblProductCD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProductCD.Location = new System.Drawing.Point(50, 92);
            this.lblProductCD.Name = "lblProductCD";
            this.lblProductCD.Size = new System.Drawing.Size(145, 15);
            this.lblProductCD.TabIndex = 77;
            this.lblProductCD.Text = "물품코드";
            this.lblProductCD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPRODUCTCD
            // 
            this.txtPRODUCTCD.Location = new System.Drawing.Point(202, 88);
            this.txtPRODUCTCD.Name = "txtPRODUCTCD";
            this.txtPRODUCTCD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPRODUCTCD.Properties.Appearance.Options.UseFont = true;
            this.txtPRODUCTCD.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPRODUCTCD.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtPRODUCTCD.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPRODUCTCD.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtPRODUCTCD.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPRODUCTCD.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtPRODUCTCD.Properties.MaxLength = 50;
            this.txtPRODUCTCD.Size = new System.Drawing.Size(229, 20);
            this.txtPRODUCTCD.TabIndex = 5;
            // 
            // btn_UnitConvert
            // 
            this.btn_UnitConvert.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_UnitConvert.Appearance.Options.UseFont = true;
            this.btn_UnitConvert.Location = new System.Drawing.Point(202, 177);
            this.btn_UnitConvert.Name = "btn_UnitConvert";
            this.btn_UnitConvert.Size = new System.Drawing.Size(229, 19);
            this.btn_UnitConvert.TabIndex = 11;
            this.btn_UnitConvert.Text = "Đơn vị chuyển đổi";
            // 
            // txtUnitStockNM
            // 
            this.txtUnitStockNM.Location = new System.Drawing.Point(293, 151);
            this.txtUnitStockNM.Name = "txtUnitStockNM";
            this.txtUnitStockNM.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtUnitStockNM.Properties.Appearance.Options.UseFont = true;
            this.txtUnitStockNM.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtUnitStockNM.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtUnitStockNM.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtUnitStockNM.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtUnitStockNM.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtUnitStockNM.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtUnitStockNM.Properties.MaxLength = 50;
            this.txtUnitStockNM.Properties.ReadOnly = true;
            this.txtUnitStockNM.Size = new System.Drawing.Size(138, 20);
            this.txtUnitStockNM.TabIndex = 10;
            // 
            // simpleButton_UnitStock
            // 
            this.simpleButton_UnitStock.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton_UnitStock.Appearance.Options.UseFont = true;
            this.simpleButton_UnitStock.Location = new System.Drawing.Point(261, 151);
            this.simpleButton_UnitStock.Name = "simpleButton_UnitStock";
            this.simpleButton_UnitStock.Size = new System.Drawing.Size(25, 19);
            this.simpleButton_UnitStock.TabIndex = 9;
            this.simpleButton_UnitStock.Text = "?";
            // 
            // txtUnitStockCD
            // 
            this.txtUnitStockCD.Location = new System.Drawing.Point(202, 151);
            this.txtUnitStockCD.Name = "txtUnitStockCD";
            this.txtUnitStockCD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtUnitStockCD.Properties.Appearance.Options.UseFont = true;
            this.txtUnitStockCD.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtUnitStockCD.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtUnitStockCD.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtUnitStockCD.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtUnitStockCD.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtUnitStockCD.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtUnitStockCD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtUnitStockCD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtUnitStockCD.Properties.Mask.BeepOnError = true;
            this.txtUnitStockCD.Properties.Mask.EditMask = "\\d{1,}";
            this.txtUnitStockCD.Properties.Mask.IgnoreMaskBlank = false;
            this.txtUnitStockCD.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUnitStockCD.Properties.Mask.SaveLiteral = false;
            this.txtUnitStockCD.Properties.Mask.ShowPlaceHolders = false;
            this.txtUnitStockCD.Properties.MaxLength = 2;
            this.txtUnitStockCD.Size = new System.Drawing.Size(57, 20);
            this.txtUnitStockCD.TabIndex = 8;
            // 
            // lblUnitStock
            // 
            this.lblUnitStock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnitStock.Location = new System.Drawing.Point(58, 155);
            this.lblUnitStock.Name = "lblUnitStock";
            this.lblUnitStock.Size = new System.Drawing.Size(137, 15);
            this.lblUnitStock.TabIndex = 75;
            this.lblUnitStock.Text = "재고단위";
            this.lblUnitStock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPRODUCT_NM
            // 
            this.lblPRODUCT_NM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPRODUCT_NM.Location = new System.Drawing.Point(7, 113);
            this.lblPRODUCT_NM.Name = "lblPRODUCT_NM";
            this.lblPRODUCT_NM.Size = new System.Drawing.Size(188, 15);
            this.lblPRODUCT_NM.TabIndex = 74;
            this.lblPRODUCT_NM.Text = "물품명";
            this.lblPRODUCT_NM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxDivision
            // 
            this.cbxDivision.Location = new System.Drawing.Point(202, 46);
            this.cbxDivision.Name = "cbxDivision";
            this.cbxDivision.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxDivision.Properties.Appearance.Options.UseFont = true;
            this.cbxDivision.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxDivision.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbxDivision.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxDivision.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxDivision.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxDivision.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbxDivision.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxDivision.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbxDivision.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxDivision.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbxDivision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxDivision.Size = new System.Drawing.Size(229, 20);
            this.cbxDivision.TabIndex = 1;
            // 
            // lueDepartment
            // 
            this.lueDepartment.Location = new System.Drawing.Point(202, 25);
            this.lueDepartment.Name = "lueDepartment";
            this.lueDepartment.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lueDepartment.Properties.Appearance.Options.UseFont = true;
            this.lueDepartment.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.lueDepartment.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lueDepartment.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.lueDepartment.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lueDepartment.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.lueDepartment.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lueDepartment.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.lueDepartment.Properties.AppearanceFocused.Options.UseFont = true;
            this.lueDepartment.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.lueDepartment.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lueDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDepartment.Size = new System.Drawing.Size(229, 20);
            this.lueDepartment.TabIndex = 0;
            // 
            // txtProductKindNM
            // 
            this.txtProductKindNM.Location = new System.Drawing.Point(293, 67);
            this.txtProductKindNM.Name = "txtProductKindNM";
            this.txtProductKindNM.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtProductKindNM.Properties.Appearance.Options.UseFont = true;
            this.txtProductKindNM.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtProductKindNM.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtProductKindNM.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtProductKindNM.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtProductKindNM.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtProductKindNM.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtProductKindNM.Properties.MaxLength = 50;
            this.txtProductKindNM.Properties.ReadOnly = true;
            this.txtProductKindNM.Size = new System.Drawing.Size(138, 20);
            this.txtProductKindNM.TabIndex = 4;
            // 
            // simpleButton_ProductKind
            // 
            this.simpleButton_ProductKind.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton_ProductKind.Appearance.Options.UseFont = true;
            this.simpleButton_ProductKind.Location = new System.Drawing.Point(261, 67);
            this.simpleButton_ProductKind.Name = "simpleButton_ProductKind";
            this.simpleButton_ProductKind.Size = new System.Drawing.Size(25, 19);
            this.simpleButton_ProductKind.TabIndex = 3;
            this.simpleButton_ProductKind.Text = "?";
            // 
            // txtProductKindCD
            // 
            this.txtProductKindCD.Location = new System.Drawing.Point(202, 67);
            this.txtProductKindCD.Name = "txtProductKindCD";
            this.txtProductKindCD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtProductKindCD.Properties.Appearance.Options.UseFont = true;
            this.txtProductKindCD.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtProductKindCD.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtProductKindCD.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtProductKindCD.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtProductKindCD.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtProductKindCD.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtProductKindCD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtProductKindCD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtProductKindCD.Properties.Mask.BeepOnError = true;
            this.txtProductKindCD.Properties.Mask.EditMask = "\\d{1,}";
            this.txtProductKindCD.Properties.Mask.IgnoreMaskBlank = false;
            this.txtProductKindCD.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductKindCD.Properties.Mask.SaveLiteral = false;
            this.txtProductKindCD.Properties.Mask.ShowPlaceHolders = false;
            this.txtProductKindCD.Properties.MaxLength = 5;
            this.txtProductKindCD.Size = new System.Drawing.Size(57, 20);
            this.txtProductKindCD.TabIndex = 2;
            // 
            // lblProductKind
            // 
            this.lblProductKind.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProductKind.Location = new System.Drawing.Point(58, 71);
            this.lblProductKind.Name = "lblProductKind";
            this.lblProductKind.Size = new System.Drawing.Size(137, 15);
            this.lblProductKind.TabIndex = 56;
            this.lblProductKind.Text = "물품분류코드";
            this.lblProductKind.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDIVISION
            // 
            this.lblDIVISION.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDIVISION.Location = new System.Drawing.Point(58, 50);
            this.lblDIVISION.Name = "lblDIVISION";
            this.lblDIVISION.Size = new System.Drawing.Size(137, 15);
            this.lblDIVISION.TabIndex = 55;
            this.lblDIVISION.Text = "자산구분";
            this.lblDIVISION.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPRODUCTNM
            // 
            this.txtPRODUCTNM.Location = new System.Drawing.Point(202, 109);
            this.txtPRODUCTNM.Name = "txtPRODUCTNM";
            this.txtPRODUCTNM.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPRODUCTNM.Properties.Appearance.Options.UseFont = true;
            this.txtPRODUCTNM.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPRODUCTNM.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtPRODUCTNM.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPRODUCTNM.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtPRODUCTNM.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPRODUCTNM.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtPRODUCTNM.Properties.MaxLength = 100;
            this.txtPRODUCTNM.Size = new System.Drawing.Size(229, 20);
            this.txtPRODUCTNM.TabIndex = 6;
            // 
            // lblDepartment
            // 
            this.lblDepartment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDepartment.Location = new System.Drawing.Point(58, 29);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(137, 15);
            this.lblDepartment.TabIndex = 47;
            this.lblDepartment.Text = "원가대상";
            this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // printGridControl
            // 
            this.printGridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.printGridControl.Font = new System.Drawing.Font("Verdana", 9F);
            this.printGridControl.Location = new System.Drawing.Point(48, 42);
            this.printGridControl.MainView = this.printGridView;
            this.printGridControl.Name = "printGridControl";
            this.printGridControl.Size = new System.Drawing.Size(417, 224);
            this.printGridControl.TabIndex = 26;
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
            this.gridControl.Size = new System.Drawing.Size(1397, 389);
            this.gridControl.TabIndex = 27;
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
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            this.ucGridNavBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucGridNavBar1.Location = new System.Drawing.Point(0, 0);
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            this.ucGridNavBar1.Size = new System.Drawing.Size(250, 639);
            this.ucGridNavBar1.TabIndex = 70;
            // 
            // frmProductInfo
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1647, 639);
            this.Controls.Add(this.splBody);
            this.Controls.Add(this.ucGridNavBar1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmProductInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.splBody)).EndInit();
            this.splBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plBody)).EndInit();
            this.plBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbox_Product_formula)).EndInit();
            this.gbox_Product_formula.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbox_OptionEntry)).EndInit();
            this.gbox_OptionEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSummary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFCUnitPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandardNM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandardCD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoreNM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoreCD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFitnessStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgUseNotUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbox_MustEntry)).EndInit();
            this.gbox_MustEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPRODUCTNM_ENG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPRODUCTCD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitStockNM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitStockCD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDivision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductKindNM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductKindCD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPRODUCTNM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
