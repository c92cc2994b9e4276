namespace AccountManager
{
    partial class frmDepartmentInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDepartmentInfo));
            this.ucGridNavBar1 = new AccountManager.ucGridNavBar();
            this.splBody = new DevExpress.XtraEditors.SplitContainerControl();
            this.plBody = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gbox_OptionEntry = new DevExpress.XtraEditors.GroupControl();
            this.rtxtRemark = new System.Windows.Forms.RichTextBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gbox_MustEntry = new DevExpress.XtraEditors.GroupControl();
            this.txt_DepartmentUserCD = new DevExpress.XtraEditors.TextEdit();
            this.ck_ProductType = new DevExpress.XtraEditors.CheckEdit();
            this.txt_Eng = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Eng = new System.Windows.Forms.Label();
            this.lbl_Korea = new System.Windows.Forms.Label();
            this.txt_Korea = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Department_User_CD = new System.Windows.Forms.Label();
            this.txt_Viet = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Viet = new System.Windows.Forms.Label();
            this.lbl_Department = new System.Windows.Forms.Label();
            this.lbl_ProductInfo = new System.Windows.Forms.Label();
            this.lookUpEditProductInfo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PRODUCT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRODUCT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            ((System.ComponentModel.ISupportInitialize)(this.splBody)).BeginInit();
            this.splBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plBody)).BeginInit();
            this.plBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbox_OptionEntry)).BeginInit();
            this.gbox_OptionEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbox_MustEntry)).BeginInit();
            this.gbox_MustEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DepartmentUserCD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Korea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Viet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditProductInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            this.ucGridNavBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucGridNavBar1.Location = new System.Drawing.Point(0, 0);
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            this.ucGridNavBar1.Size = new System.Drawing.Size(250, 730);
            this.ucGridNavBar1.TabIndex = 0;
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
            this.splBody.Size = new System.Drawing.Size(758, 730);
            this.splBody.SplitterPosition = 187;
            this.splBody.TabIndex = 2;
            this.splBody.Text = "splitContainerControl2";
            // 
            // plBody
            // 
            this.plBody.Controls.Add(this.panelControl2);
            this.plBody.Controls.Add(this.panelControl1);
            this.plBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plBody.Location = new System.Drawing.Point(0, 0);
            this.plBody.Name = "plBody";
            this.plBody.Size = new System.Drawing.Size(758, 187);
            this.plBody.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl2.Appearance.Options.UseFont = true;
            this.panelControl2.Controls.Add(this.gbox_OptionEntry);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(405, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(351, 183);
            this.panelControl2.TabIndex = 6;
            // 
            // gbox_OptionEntry
            // 
            this.gbox_OptionEntry.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_OptionEntry.Appearance.Options.UseFont = true;
            this.gbox_OptionEntry.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_OptionEntry.AppearanceCaption.Options.UseFont = true;
            this.gbox_OptionEntry.Controls.Add(this.rtxtRemark);
            this.gbox_OptionEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbox_OptionEntry.Location = new System.Drawing.Point(2, 2);
            this.gbox_OptionEntry.Name = "gbox_OptionEntry";
            this.gbox_OptionEntry.Size = new System.Drawing.Size(347, 179);
            this.gbox_OptionEntry.TabIndex = 8;
            this.gbox_OptionEntry.Text = "비고";
            // 
            // rtxtRemark
            // 
            this.rtxtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtRemark.Location = new System.Drawing.Point(2, 22);
            this.rtxtRemark.MaxLength = 400;
            this.rtxtRemark.Name = "rtxtRemark";
            this.rtxtRemark.Size = new System.Drawing.Size(343, 155);
            this.rtxtRemark.TabIndex = 0;
            this.rtxtRemark.Text = "";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.gbox_MustEntry);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(403, 183);
            this.panelControl1.TabIndex = 5;
            // 
            // gbox_MustEntry
            // 
            this.gbox_MustEntry.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_MustEntry.Appearance.Options.UseFont = true;
            this.gbox_MustEntry.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_MustEntry.AppearanceCaption.Options.UseFont = true;
            this.gbox_MustEntry.Controls.Add(this.txt_DepartmentUserCD);
            this.gbox_MustEntry.Controls.Add(this.ck_ProductType);
            this.gbox_MustEntry.Controls.Add(this.txt_Eng);
            this.gbox_MustEntry.Controls.Add(this.lbl_Eng);
            this.gbox_MustEntry.Controls.Add(this.lbl_Korea);
            this.gbox_MustEntry.Controls.Add(this.txt_Korea);
            this.gbox_MustEntry.Controls.Add(this.lbl_Department_User_CD);
            this.gbox_MustEntry.Controls.Add(this.txt_Viet);
            this.gbox_MustEntry.Controls.Add(this.lbl_Viet);
            this.gbox_MustEntry.Controls.Add(this.lbl_Department);
            this.gbox_MustEntry.Controls.Add(this.lbl_ProductInfo);
            this.gbox_MustEntry.Controls.Add(this.lookUpEditProductInfo);
            this.gbox_MustEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbox_MustEntry.Location = new System.Drawing.Point(2, 2);
            this.gbox_MustEntry.Name = "gbox_MustEntry";
            this.gbox_MustEntry.Size = new System.Drawing.Size(399, 179);
            this.gbox_MustEntry.TabIndex = 1;
            this.gbox_MustEntry.Text = "필수입력";
            // 
            // txt_DepartmentUserCD
            // 
            this.txt_DepartmentUserCD.Location = new System.Drawing.Point(183, 30);
            this.txt_DepartmentUserCD.Name = "txt_DepartmentUserCD";
            this.txt_DepartmentUserCD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_DepartmentUserCD.Properties.Appearance.Options.UseFont = true;
            this.txt_DepartmentUserCD.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_DepartmentUserCD.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_DepartmentUserCD.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_DepartmentUserCD.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_DepartmentUserCD.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_DepartmentUserCD.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_DepartmentUserCD.Properties.MaxLength = 50;
            this.txt_DepartmentUserCD.Size = new System.Drawing.Size(200, 20);
            this.txt_DepartmentUserCD.TabIndex = 0;
            // 
            // ck_ProductType
            // 
            this.ck_ProductType.Location = new System.Drawing.Point(181, 127);
            this.ck_ProductType.Name = "ck_ProductType";
            this.ck_ProductType.Properties.Caption = "Product type";
            this.ck_ProductType.Size = new System.Drawing.Size(202, 19);
            this.ck_ProductType.TabIndex = 4;
            // 
            // txt_Eng
            // 
            this.txt_Eng.Location = new System.Drawing.Point(183, 77);
            this.txt_Eng.Name = "txt_Eng";
            this.txt_Eng.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Eng.Properties.Appearance.Options.UseFont = true;
            this.txt_Eng.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Eng.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_Eng.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Eng.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_Eng.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Eng.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_Eng.Properties.MaxLength = 300;
            this.txt_Eng.Size = new System.Drawing.Size(200, 20);
            this.txt_Eng.TabIndex = 2;
            // 
            // lbl_Eng
            // 
            this.lbl_Eng.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Eng.Location = new System.Drawing.Point(11, 80);
            this.lbl_Eng.Name = "lbl_Eng";
            this.lbl_Eng.Size = new System.Drawing.Size(166, 14);
            this.lbl_Eng.TabIndex = 63;
            this.lbl_Eng.Text = "영어";
            this.lbl_Eng.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Korea
            // 
            this.lbl_Korea.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Korea.Location = new System.Drawing.Point(14, 104);
            this.lbl_Korea.Name = "lbl_Korea";
            this.lbl_Korea.Size = new System.Drawing.Size(163, 14);
            this.lbl_Korea.TabIndex = 61;
            this.lbl_Korea.Text = "한국어";
            this.lbl_Korea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Korea
            // 
            this.txt_Korea.Location = new System.Drawing.Point(183, 101);
            this.txt_Korea.Name = "txt_Korea";
            this.txt_Korea.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Korea.Properties.Appearance.Options.UseFont = true;
            this.txt_Korea.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Korea.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_Korea.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Korea.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_Korea.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Korea.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_Korea.Properties.MaxLength = 300;
            this.txt_Korea.Size = new System.Drawing.Size(200, 20);
            this.txt_Korea.TabIndex = 3;
            // 
            // lbl_Department_User_CD
            // 
            this.lbl_Department_User_CD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Department_User_CD.Location = new System.Drawing.Point(5, 33);
            this.lbl_Department_User_CD.Name = "lbl_Department_User_CD";
            this.lbl_Department_User_CD.Size = new System.Drawing.Size(172, 14);
            this.lbl_Department_User_CD.TabIndex = 58;
            this.lbl_Department_User_CD.Text = "순번";
            this.lbl_Department_User_CD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Viet
            // 
            this.txt_Viet.Location = new System.Drawing.Point(183, 53);
            this.txt_Viet.Name = "txt_Viet";
            this.txt_Viet.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Viet.Properties.Appearance.Options.UseFont = true;
            this.txt_Viet.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Viet.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_Viet.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Viet.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_Viet.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Viet.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_Viet.Properties.MaxLength = 300;
            this.txt_Viet.Size = new System.Drawing.Size(200, 20);
            this.txt_Viet.TabIndex = 1;
            // 
            // lbl_Viet
            // 
            this.lbl_Viet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Viet.Location = new System.Drawing.Point(8, 56);
            this.lbl_Viet.Name = "lbl_Viet";
            this.lbl_Viet.Size = new System.Drawing.Size(169, 14);
            this.lbl_Viet.TabIndex = 59;
            this.lbl_Viet.Text = "베트남어";
            this.lbl_Viet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Department
            // 
            this.lbl_Department.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Department.Location = new System.Drawing.Point(17, 129);
            this.lbl_Department.Name = "lbl_Department";
            this.lbl_Department.Size = new System.Drawing.Size(160, 14);
            this.lbl_Department.TabIndex = 57;
            this.lbl_Department.Text = "일본어";
            this.lbl_Department.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Department.Visible = false;
            // 
            // lbl_ProductInfo
            // 
            this.lbl_ProductInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_ProductInfo.Location = new System.Drawing.Point(14, 155);
            this.lbl_ProductInfo.Name = "lbl_ProductInfo";
            this.lbl_ProductInfo.Size = new System.Drawing.Size(163, 14);
            this.lbl_ProductInfo.TabIndex = 56;
            this.lbl_ProductInfo.Text = "중국어";
            this.lbl_ProductInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_ProductInfo.Visible = false;
            // 
            // lookUpEditProductInfo
            // 
            this.lookUpEditProductInfo.Location = new System.Drawing.Point(183, 152);
            this.lookUpEditProductInfo.Name = "lookUpEditProductInfo";
            this.lookUpEditProductInfo.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditProductInfo.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditProductInfo.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditProductInfo.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lookUpEditProductInfo.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditProductInfo.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEditProductInfo.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditProductInfo.Properties.AppearanceFocused.Options.UseFont = true;
            this.lookUpEditProductInfo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditProductInfo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lookUpEditProductInfo.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEditProductInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditProductInfo.Properties.NullText = "";
            this.lookUpEditProductInfo.Properties.View = this.searchLookUpEdit1View;
            this.lookUpEditProductInfo.Size = new System.Drawing.Size(202, 20);
            this.lookUpEditProductInfo.TabIndex = 5;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PRODUCT_CD,
            this.PRODUCT_NM});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // PRODUCT_CD
            // 
            this.PRODUCT_CD.FieldName = "PRODUCT_CD";
            this.PRODUCT_CD.Name = "PRODUCT_CD";
            this.PRODUCT_CD.Visible = true;
            this.PRODUCT_CD.VisibleIndex = 0;
            // 
            // PRODUCT_NM
            // 
            this.PRODUCT_NM.FieldName = "PRODUCT_NM";
            this.PRODUCT_NM.Name = "PRODUCT_NM";
            this.PRODUCT_NM.Visible = true;
            this.PRODUCT_NM.VisibleIndex = 1;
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
            this.gridControl.Size = new System.Drawing.Size(758, 538);
            this.gridControl.TabIndex = 0;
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
            // frmDepartmentInfo
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.splBody);
            this.Controls.Add(this.ucGridNavBar1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmDepartmentInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.splBody)).EndInit();
            this.splBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plBody)).EndInit();
            this.plBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbox_OptionEntry)).EndInit();
            this.gbox_OptionEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbox_MustEntry)).EndInit();
            this.gbox_MustEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_DepartmentUserCD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Korea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Viet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditProductInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ucGridNavBar ucGridNavBar1;
        private DevExpress.XtraEditors.SplitContainerControl splBody;
        private DevExpress.XtraEditors.PanelControl plBody;
        private System.Windows.Forms.RichTextBox rtxtRemark;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl gbox_MustEntry;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl gbox_OptionEntry;
        private System.Windows.Forms.Label lbl_Department_User_CD;
        private System.Windows.Forms.Label lbl_Viet;
        private System.Windows.Forms.Label lbl_Department;
        private DevExpress.XtraEditors.TextEdit txt_Viet;
        private System.Windows.Forms.Label lbl_Korea;
        private DevExpress.XtraEditors.TextEdit txt_Korea;
        private DevExpress.XtraEditors.TextEdit txt_Eng;
        private System.Windows.Forms.Label lbl_Eng;
        private System.Windows.Forms.Label lbl_ProductInfo;
        private DevExpress.XtraEditors.CheckEdit ck_ProductType;
        private DevExpress.XtraEditors.TextEdit txt_DepartmentUserCD;
        private DevExpress.XtraEditors.SearchLookUpEdit lookUpEditProductInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn PRODUCT_CD;
        private DevExpress.XtraGrid.Columns.GridColumn PRODUCT_NM;
    }
}
