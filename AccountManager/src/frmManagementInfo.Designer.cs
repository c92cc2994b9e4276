namespace AccountManager
{
    partial class frmManagementInfo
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManagementInfo));
            this.ucGridNavBar1 = new ucGridNavBar();
            this.splBody = new DevExpress.XtraEditors.SplitContainerControl();
            this.pl_Body = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gboxNotaBene = new DevExpress.XtraEditors.GroupControl();
            this.lbl_NB_Contents = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gbox_MustEntry = new DevExpress.XtraEditors.GroupControl();
            this.txt_Eng = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Eng = new System.Windows.Forms.Label();
            this.lbl_Korea = new System.Windows.Forms.Label();
            this.txt_Korea = new DevExpress.XtraEditors.TextEdit();
            this.txt_China = new DevExpress.XtraEditors.TextEdit();
            this.txt_MgCD = new DevExpress.XtraEditors.TextEdit();
            this.txt_Japan = new DevExpress.XtraEditors.TextEdit();
            this.lblManagement_Code = new System.Windows.Forms.Label();
            this.txt_Viet = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Viet = new System.Windows.Forms.Label();
            this.lbl_Japan = new System.Windows.Forms.Label();
            this.lbl_China = new System.Windows.Forms.Label();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            ((System.ComponentModel.ISupportInitialize)(this.splBody)).BeginInit();
            this.splBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pl_Body)).BeginInit();
            this.pl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gboxNotaBene)).BeginInit();
            this.gboxNotaBene.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbox_MustEntry)).BeginInit();
            this.gbox_MustEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Korea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_China.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MgCD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Japan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Viet.Properties)).BeginInit();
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
            this.ucGridNavBar1.Size = new System.Drawing.Size(250, 639);
            this.ucGridNavBar1.TabIndex = 0;
            // 
            // splBody
            // 
            this.splBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splBody.Horizontal = false;
            this.splBody.Location = new System.Drawing.Point(250, 0);
            this.splBody.Name = "splBody";
            this.splBody.Panel1.Controls.Add(this.pl_Body);
            this.splBody.Panel1.Text = "Panel1";
            this.splBody.Panel2.Controls.Add(this.gridControl);
            this.splBody.Panel2.Text = "Panel2";
            this.splBody.Size = new System.Drawing.Size(902, 639);
            this.splBody.SplitterPosition = 136;
            this.splBody.TabIndex = 2;
            this.splBody.Text = "splitContainerControl2";
            // 
            // pl_Body
            // 
            this.pl_Body.Controls.Add(this.panelControl2);
            this.pl_Body.Controls.Add(this.panelControl1);
            this.pl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_Body.Location = new System.Drawing.Point(0, 0);
            this.pl_Body.Name = "pl_Body";
            this.pl_Body.Size = new System.Drawing.Size(902, 136);
            this.pl_Body.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl2.Appearance.Options.UseFont = true;
            this.panelControl2.Controls.Add(this.gboxNotaBene);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(395, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(505, 132);
            this.panelControl2.TabIndex = 7;
            // 
            // gboxNotaBene
            // 
            this.gboxNotaBene.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gboxNotaBene.Appearance.Options.UseFont = true;
            this.gboxNotaBene.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gboxNotaBene.AppearanceCaption.Options.UseFont = true;
            this.gboxNotaBene.Controls.Add(this.lbl_NB_Contents);
            this.gboxNotaBene.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gboxNotaBene.Location = new System.Drawing.Point(2, 2);
            this.gboxNotaBene.Name = "gboxNotaBene";
            this.gboxNotaBene.Size = new System.Drawing.Size(501, 128);
            this.gboxNotaBene.TabIndex = 8;
            this.gboxNotaBene.Text = "부가입력";
            // 
            // lbl_NB_Contents
            // 
            this.lbl_NB_Contents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_NB_Contents.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_NB_Contents.Location = new System.Drawing.Point(2, 22);
            this.lbl_NB_Contents.Name = "lbl_NB_Contents";
            this.lbl_NB_Contents.Size = new System.Drawing.Size(497, 104);
            this.lbl_NB_Contents.TabIndex = 59;
            this.lbl_NB_Contents.Text = "관리코드는 추가만 할 수 있습니다.\\r\\n수정, 삭제는 할 수 없습니다.";
            this.lbl_NB_Contents.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.gbox_MustEntry);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(393, 132);
            this.panelControl1.TabIndex = 6;
            // 
            // gbox_MustEntry
            // 
            this.gbox_MustEntry.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_MustEntry.Appearance.Options.UseFont = true;
            this.gbox_MustEntry.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_MustEntry.AppearanceCaption.Options.UseFont = true;
            this.gbox_MustEntry.Controls.Add(this.txt_Eng);
            this.gbox_MustEntry.Controls.Add(this.lbl_Eng);
            this.gbox_MustEntry.Controls.Add(this.lbl_Korea);
            this.gbox_MustEntry.Controls.Add(this.txt_Korea);
            this.gbox_MustEntry.Controls.Add(this.txt_China);
            this.gbox_MustEntry.Controls.Add(this.txt_MgCD);
            this.gbox_MustEntry.Controls.Add(this.txt_Japan);
            this.gbox_MustEntry.Controls.Add(this.lblManagement_Code);
            this.gbox_MustEntry.Controls.Add(this.txt_Viet);
            this.gbox_MustEntry.Controls.Add(this.lbl_Viet);
            this.gbox_MustEntry.Controls.Add(this.lbl_Japan);
            this.gbox_MustEntry.Controls.Add(this.lbl_China);
            this.gbox_MustEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbox_MustEntry.Location = new System.Drawing.Point(2, 2);
            this.gbox_MustEntry.Name = "gbox_MustEntry";
            this.gbox_MustEntry.Size = new System.Drawing.Size(389, 128);
            this.gbox_MustEntry.TabIndex = 1;
            this.gbox_MustEntry.Text = "필수입력";
            // 
            // txt_Eng
            // 
            this.txt_Eng.Location = new System.Drawing.Point(154, 67);
            this.txt_Eng.Name = "txt_Eng";
            this.txt_Eng.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Eng.Properties.Appearance.Options.UseFont = true;
            this.txt_Eng.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Eng.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_Eng.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Eng.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_Eng.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Eng.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_Eng.Properties.MaxLength = 100;
            this.txt_Eng.Size = new System.Drawing.Size(229, 20);
            this.txt_Eng.TabIndex = 4;
            // 
            // lbl_Eng
            // 
            this.lbl_Eng.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Eng.Location = new System.Drawing.Point(10, 70);
            this.lbl_Eng.Name = "lbl_Eng";
            this.lbl_Eng.Size = new System.Drawing.Size(137, 15);
            this.lbl_Eng.TabIndex = 63;
            this.lbl_Eng.Text = "영어";
            this.lbl_Eng.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Korea
            // 
            this.lbl_Korea.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Korea.Location = new System.Drawing.Point(10, 91);
            this.lbl_Korea.Name = "lbl_Korea";
            this.lbl_Korea.Size = new System.Drawing.Size(137, 15);
            this.lbl_Korea.TabIndex = 61;
            this.lbl_Korea.Text = "한국어";
            this.lbl_Korea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Korea
            // 
            this.txt_Korea.Location = new System.Drawing.Point(154, 88);
            this.txt_Korea.Name = "txt_Korea";
            this.txt_Korea.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Korea.Properties.Appearance.Options.UseFont = true;
            this.txt_Korea.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Korea.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_Korea.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Korea.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_Korea.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Korea.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_Korea.Properties.MaxLength = 100;
            this.txt_Korea.Size = new System.Drawing.Size(229, 20);
            this.txt_Korea.TabIndex = 5;
            // 
            // txt_China
            // 
            this.txt_China.Location = new System.Drawing.Point(154, 130);
            this.txt_China.Name = "txt_China";
            this.txt_China.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_China.Properties.Appearance.Options.UseFont = true;
            this.txt_China.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_China.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_China.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_China.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_China.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_China.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_China.Properties.MaxLength = 100;
            this.txt_China.Size = new System.Drawing.Size(229, 20);
            this.txt_China.TabIndex = 7;
            this.txt_China.Visible = false;
            // 
            // txt_MgCD
            // 
            this.txt_MgCD.Location = new System.Drawing.Point(154, 25);
            this.txt_MgCD.Name = "txt_MgCD";
            this.txt_MgCD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_MgCD.Properties.Appearance.Options.UseFont = true;
            this.txt_MgCD.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_MgCD.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_MgCD.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_MgCD.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_MgCD.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_MgCD.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_MgCD.Properties.MaxLength = 20;
            this.txt_MgCD.Size = new System.Drawing.Size(229, 20);
            this.txt_MgCD.TabIndex = 2;
            // 
            // txt_Japan
            // 
            this.txt_Japan.Location = new System.Drawing.Point(154, 109);
            this.txt_Japan.Name = "txt_Japan";
            this.txt_Japan.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Japan.Properties.Appearance.Options.UseFont = true;
            this.txt_Japan.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Japan.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_Japan.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Japan.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_Japan.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Japan.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_Japan.Properties.MaxLength = 100;
            this.txt_Japan.Size = new System.Drawing.Size(229, 20);
            this.txt_Japan.TabIndex = 6;
            this.txt_Japan.Visible = false;
            // 
            // lblManagement_Code
            // 
            this.lblManagement_Code.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblManagement_Code.Location = new System.Drawing.Point(10, 29);
            this.lblManagement_Code.Name = "lblManagement_Code";
            this.lblManagement_Code.Size = new System.Drawing.Size(137, 15);
            this.lblManagement_Code.TabIndex = 58;
            this.lblManagement_Code.Text = "관리코드";
            this.lblManagement_Code.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Viet
            // 
            this.txt_Viet.Location = new System.Drawing.Point(154, 46);
            this.txt_Viet.Name = "txt_Viet";
            this.txt_Viet.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Viet.Properties.Appearance.Options.UseFont = true;
            this.txt_Viet.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Viet.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_Viet.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Viet.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_Viet.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Viet.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_Viet.Properties.MaxLength = 100;
            this.txt_Viet.Size = new System.Drawing.Size(229, 20);
            this.txt_Viet.TabIndex = 3;
            // 
            // lbl_Viet
            // 
            this.lbl_Viet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Viet.Location = new System.Drawing.Point(10, 49);
            this.lbl_Viet.Name = "lbl_Viet";
            this.lbl_Viet.Size = new System.Drawing.Size(137, 15);
            this.lbl_Viet.TabIndex = 59;
            this.lbl_Viet.Text = "베트남어";
            this.lbl_Viet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Japan
            // 
            this.lbl_Japan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Japan.Location = new System.Drawing.Point(10, 112);
            this.lbl_Japan.Name = "lbl_Japan";
            this.lbl_Japan.Size = new System.Drawing.Size(137, 15);
            this.lbl_Japan.TabIndex = 57;
            this.lbl_Japan.Text = "일본어";
            this.lbl_Japan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Japan.Visible = false;
            // 
            // lbl_China
            // 
            this.lbl_China.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_China.Location = new System.Drawing.Point(10, 133);
            this.lbl_China.Name = "lbl_China";
            this.lbl_China.Size = new System.Drawing.Size(137, 12);
            this.lbl_China.TabIndex = 56;
            this.lbl_China.Text = "중국어";
            this.lbl_China.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_China.Visible = false;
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
            this.gridControl.Size = new System.Drawing.Size(902, 498);
            this.gridControl.TabIndex = 9;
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
            // frmManagementInfo
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1152, 639);
            this.Controls.Add(this.splBody);
            this.Controls.Add(this.ucGridNavBar1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmManagementInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.splBody)).EndInit();
            this.splBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pl_Body)).EndInit();
            this.pl_Body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gboxNotaBene)).EndInit();
            this.gboxNotaBene.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbox_MustEntry)).EndInit();
            this.gbox_MustEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Korea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_China.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MgCD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Japan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Viet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ucGridNavBar ucGridNavBar1;
        private DevExpress.XtraEditors.SplitContainerControl splBody;
        private DevExpress.XtraEditors.PanelControl pl_Body;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl gbox_MustEntry;
        private DevExpress.XtraEditors.TextEdit txt_China;
        private DevExpress.XtraEditors.TextEdit txt_MgCD;
        private DevExpress.XtraEditors.TextEdit txt_Japan;
        private System.Windows.Forms.Label lblManagement_Code;
        private DevExpress.XtraEditors.TextEdit txt_Viet;
        private System.Windows.Forms.Label lbl_Viet;
        private System.Windows.Forms.Label lbl_Japan;
        private System.Windows.Forms.Label lbl_China;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl gboxNotaBene;
        private System.Windows.Forms.Label lbl_NB_Contents;
        private System.Windows.Forms.Label lbl_Korea;
        private DevExpress.XtraEditors.TextEdit txt_Korea;
        private DevExpress.XtraEditors.TextEdit txt_Eng;
        private System.Windows.Forms.Label lbl_Eng;
    }
}
